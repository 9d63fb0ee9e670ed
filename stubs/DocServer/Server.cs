// Stands in for the vendor's document server (https://www.dalmeTix.example/prg/vPDF/sp_*.asp and
// https://www.docvendor.example/prg/vPDF/sp_DeleteDocument.asp) and for its licence server
// (https://www.license-server.example/prg/sp_*.asp). The program's host setting sends those URLs
// here, so only the paths arrive. Form posts come in; JSON goes out with the keys the callers in
// frmSecureDocMain (Conversion, ServerLists, ViewLogCommands) and clsSecureUSB read. Documents,
// recipients and reader events are kept in a JSON data file, written after each change and read
// at start. The licence part always refuses. Reader events (the reader app is not here) come in
// through POST /stub/ReaderEvent.asp.
// Usage: mono DocServer.exe [port, default 8765] [data file, default docserver.json beside the exe]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DocServer
{
    public class Recipient
    {
        public string RID = "", Alias = "", Pass = "";
        public int OwnerBlock, Views, Prints, BadPW;
    }

    public class ReaderEvent
    {
        public string RID = "", IP = "", OS = "";
        public string[] Loc = { "", "", "", "", "", "" };   // country, region, city, zip, latitude, longitude
        public long ADT;
        public int ACT, BLT;
    }

    public class Document
    {
        public string SN = "", FID = "";
        public long Created;
        public Dictionary<string, string> F = new Dictionary<string, string>();   // fields as posted by sp_SetSecurePDFInfo
        public List<Recipient> Recipients = new List<Recipient>();
        public List<ReaderEvent> Events = new List<ReaderEvent>();
    }

    public class Account
    {
        public string EMail = "", Password = "";
    }

    public class Store
    {
        public List<Document> Documents = new List<Document>();
        public Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public string LatestVersion = "1.0.0.0";
    }

    public sealed class Server
    {
        // Reply key of sp_ListSecurePDFInfo_OneRecord = posted field of sp_SetSecurePDFInfo; '$' marks text.
        static readonly string[] DetailMap = {
            "IsNeedInternet=IsNeedInt", "ExpireAfterViews=ExpAftView", "IsUseExpireAfterDate=IsUseExpAftDate",
            "ExpireAfterDate=ExpAftDate", "ExpirePrintCount=ExpPrnCnt", "DenyPrint=DP", "DenyClipCopy=DC",
            "SetIdleTime=SIT", "CloseAfterSeconds=CAS", "SetInvalidPWCount=SIPWCnt", "PaperSize=PS", "PaperDirection=PD",
            "$LimitDiskID=LDI", "$LimitIP=LIP", "$LimitUSBID=LUI", "WM_stamp_type=WM_TYPE", "$WM_stamp_text=WM_TEXT",
            "WM_stamp_text_position=WM_TEXT_POSITION", "$WM_stamp_text_fontname=WM_FONT", "WM_stamp_text_fontsize=WM_FONT_SIZE",
            "WM_stamp_text_bold=WM_BOLD", "WM_stamp_text_italic=WM_ITALIC", "WM_stamp_opacity=WM_OPA",
            "WM_stamp_angle=WM_ANGLE", "$WM_stamp_color=WM_COLOR", "IsReceiveLog=ISLOG",
            "$TitleOfMessage=NOTMSG", "$DescriptionOfMessage=CONTENT" };
        // Row keys of sp_ListSecurePDFInfo / _Modify taken straight from a posted number.
        static readonly string[] RowMap = {
            "INI=IsNeedInt", "ISD=IsUseExpAftDate", "EAS=ExpAftDate", "EAV=ExpAftView", "EPC=ExpPrnCnt",
            "IPC=SIPWCnt", "DPR=DP", "DCL=DC", "IRL=ISLOG" };
        static readonly string[] LocKeys = { "CON", "REG", "CIT", "ZIP", "LAT", "LON" };

        readonly HttpListener listener = new HttpListener();
        readonly string dataFile;
        readonly Store store;
        Thread thread;

        Server(int port, string file)
        {
            dataFile = file;
            store = (File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file)) : null) ?? new Store();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static Server Start(int port, string dataFile)
        {
            var s = new Server(port, dataFile);
            s.listener.Start();
            s.thread = new Thread(s.Run) { IsBackground = true };
            s.thread.Start();
            return s;
        }

        public void Stop()
        {
            listener.Close();
            thread.Join();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "docserver.json");
            Start(port, file);
            Console.WriteLine("DocServer on http://127.0.0.1:" + port + "/ data " + file);
            Thread.Sleep(Timeout.Infinite);
        }

        void Run()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch (Exception) { return; }
                try
                {
                    int status = 200;
                    string body;
                    using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                    try { body = Handle(c.Request.Url.AbsolutePath.ToLowerInvariant(), Parse(body), ref status).ToString(Formatting.None); }
                    catch (Exception e) { status = 500; body = e.Message; }
                    var bytes = Encoding.UTF8.GetBytes(body);
                    c.Response.StatusCode = status;
                    c.Response.ContentType = "application/json; charset=utf-8";
                    c.Response.ContentLength64 = bytes.Length;
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    c.Response.Close();
                }
                catch (Exception) { }
            }
        }

        JObject Handle(string path, Dictionary<string, string> f, ref int status)
        {
            string sn = FieldText(f, "SN");
            switch (path)
            {
                case "/prg/vpdf/sp_setsecurepdfinfo.asp": return Register(f);
                case "/prg/vpdf/sp_changesecurepdfinfo.asp": return Change(f);
                case "/prg/vpdf/sp_listsecurepdfinfo.asp":
                    {
                        string fn = FieldText(f, "FN");
                        long from = FieldNumber(f, "FD"), to = f.ContainsKey("TD") ? FieldNumber(f, "TD") : long.MaxValue;
                        return Rows(Docs(sn).Where(d => (fn == "" || FieldText(d.F, "FN").IndexOf(fn, StringComparison.OrdinalIgnoreCase) >= 0)
                                                        && d.Created >= from && d.Created <= to), FieldText(f, "REC"));
                    }
                case "/prg/vpdf/sp_listsecurepdfinfo_modify.asp": return Rows(Docs(sn).Where(d => d.FID == FieldText(f, "FI")), "");
                case "/prg/vpdf/sp_listsecurepdfinfo_onerecord.asp": return Detail(Find(sn, FieldText(f, "FI")));
                case "/prg/vpdf/sp_listsecurepdfinfo_document.asp":
                    return Find(sn, FieldText(f, "FI")) == null ? Reply(1) : History(Docs(sn).Where(d => d.FID == FieldText(f, "FI")), "");
                case "/prg/vpdf/sp_listsecurepdfinfo_user.asp": return History(Docs(sn), FieldText(f, "REC"));
                case "/prg/vpdf/sp_deletedocument.asp": return Delete(f);
                case "/prg/vpdf/sp_setemail.asp": return SetAccount(f, true);
                case "/prg/vpdf/sp_setpassword.asp": return SetAccount(f, false);
                case "/prg/vpdf/sp_getversion.asp": return new JObject { ["ErrorCode"] = 0, ["Version"] = store.LatestVersion };
                case "/stub/readerevent.asp": return Event(f);

                // Licence server: always refuses. No count left, no increase, no decrease, no reset.
                case "/prg/sp_getavailableusbcount.asp":
                    return new JObject { ["ErrorCode"] = 0, ["USBRemainCount"] = 0, ["USBUsedCount"] = 0, ["DocExpiredDate"] = 0 };
                case "/prg/sp_increaseusbusedcount.asp": return new JObject { ["ErrorCode"] = 2, ["USBRemainCount"] = 0 };
                case "/prg/sp_decreaseusbusedcount.asp": return new JObject { ["ErrorCode"] = 1, ["USBRemainCount"] = 0 };
                case "/prg/sp_resetusbusedcount.asp": status = 403; return Reply(1);   // the caller only fails on a failed request
            }
            if (path.StartsWith("/prg/sp_") && path.EndsWith(".asp")) return Reply(1);   // licence-key calls: wrong key
            status = 404;
            return Reply(-1);
        }

        JObject Register(Dictionary<string, string> f)
        {
            string sn = FieldText(f, "SN"), fid = FieldText(f, "FI");
            if (sn == "" || fid == "") return Reply(1);
            var d = new Document { SN = sn, FID = fid, Created = Now, F = f };
            for (int i = 1; i <= 5; i++)
            {
                if (FieldText(f, "RECI0" + i) == "") continue;
                d.Recipients.Add(new Recipient { RID = FieldText(f, "RECI0" + i), Alias = FieldText(f, "ALIAS0" + i), Pass = FieldText(f, "PASS0" + i) });
                d.Events.Add(new ReaderEvent { RID = FieldText(f, "RECI0" + i), ADT = d.Created, ACT = 1 });   // ActionType_Create
            }
            store.Documents.RemoveAll(x => x.SN == sn && x.FID == fid);
            store.Documents.Add(d);
            Save();
            return Reply(0);
        }

        JObject Change(Dictionary<string, string> f)
        {
            var d = Find(FieldText(f, "SN"), FieldText(f, "FI"));
            if (d == null) return Reply(1);
            foreach (var k in new[] { "ExpAftView", "IsUseExpAftDate", "ExpAftDate", "ExpPrnCnt", "DP", "DC", "ISLOG" })
                if (f.ContainsKey(k)) d.F[k] = f[k];
            if (f.ContainsKey("PWCnt")) d.F["SIPWCnt"] = f["PWCnt"];
            for (int i = 1; i <= 5; i++)
            {
                var r = d.Recipients.FirstOrDefault(x => Same(x.RID, FieldText(f, "REC0" + i)));
                if (r == null) continue;
                r.OwnerBlock = (int)FieldNumber(f, "BLK0" + i);
                if (FieldNumber(f, "RES0" + i) == 1) r.BadPW = 0;
            }
            Save();
            return Reply(0);
        }

        JObject Delete(Dictionary<string, string> f)
        {
            var d = Find(FieldText(f, "SN"), FieldText(f, "FI"));
            string rec = FieldText(f, "REC");
            if (d == null) return Reply(1);
            if (rec == "") store.Documents.Remove(d);
            else if (d.Recipients.RemoveAll(r => Same(r.RID, rec)) == 0) return Reply(1);
            else d.Events.RemoveAll(e => Same(e.RID, rec));
            Save();
            return Reply(0);
        }

        JObject SetAccount(Dictionary<string, string> f, bool isEMail)
        {
            string sn = FieldText(f, "SN");
            if (sn == "") return Reply(1);
            Account a;
            if (!store.Accounts.TryGetValue(sn, out a)) store.Accounts[sn] = a = new Account();
            if (isEMail) a.EMail = FieldText(f, "EMail"); else a.Password = FieldText(f, "Password");
            Save();
            return Reply(0);
        }

        // A reader event: open (2) and print (4) are decided here from the stored limits; a wrong
        // password (3) counts and becomes BlockType 4 once the document's limit is reached.
        JObject Event(Dictionary<string, string> f)
        {
            var d = store.Documents.FirstOrDefault(x => x.FID == FieldText(f, "FID"));
            var r = d == null ? null : d.Recipients.FirstOrDefault(x => Same(x.RID, FieldText(f, "RecipientID")));
            if (r == null) return Reply(1);
            int act = (int)FieldNumber(f, "ActionType"), bt = (int)FieldNumber(f, "BlockType");
            long maxPrint = FieldNumber(d.F, "ExpPrnCnt");
            if (act == 2 && bt == 0 && (bt = Block(d, r)) == 0) r.Views++;
            if (act == 3) { r.BadPW++; bt = Block(d, r) == 4 ? 4 : 3; }
            if (act == 4 && bt != 11)
            {
                bt = Block(d, r) != 0 || FieldNumber(d.F, "DP") == 1 || (maxPrint > 0 && r.Prints >= maxPrint) ? 11 : 10;
                if (bt == 10) r.Prints++;
            }
            var e = new ReaderEvent { RID = r.RID, ADT = Now, ACT = act, BLT = bt, IP = FieldText(f, "IP"), OS = FieldText(f, "OS") };
            var p = FieldText(f, "Location").Split(',');
            for (int k = 0; k < 6 && k < p.Length; k++) e.Loc[k] = p[k].Trim();
            d.Events.Add(e);
            Save();
            var o = Reply(0);
            o["BlockType"] = bt;
            return o;
        }

        // 4 wrong-password limit, 5 blocked by the owner, 1 past the expiry day, 2 views used up, 0 open.
        static int Block(Document d, Recipient r)
        {
            long pwLimit = FieldNumber(d.F, "SIPWCnt"), views = FieldNumber(d.F, "ExpAftView");
            if (FieldNumber(d.F, "IsNeedInt") == 1 && pwLimit > 0 && r.BadPW >= pwLimit) return 4;
            if (r.OwnerBlock == 1) return 5;
            if (FieldNumber(d.F, "IsUseExpAftDate") == 1 && Now >= FieldNumber(d.F, "ExpAftDate") + 86400) return 1;
            if (views > 0 && r.Views >= views) return 2;
            return 0;
        }

        // One row per recipient (one blank row for a document without any), newest document first.
        static JObject Rows(IEnumerable<Document> docs, string rec)
        {
            var o = Reply(0);
            int n = 0;
            foreach (var d in docs)
                foreach (var r in d.Recipients.Count > 0 ? d.Recipients : new List<Recipient> { new Recipient() })
                {
                    if (rec != "" && r.RID.IndexOf(rec, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    string i = (n++).ToString();
                    int b = Block(d, r);
                    o["FID" + i] = d.FID;
                    o["FNA" + i] = FieldText(d.F, "FN");
                    o["TOM" + i] = FieldText(d.F, "NOTMSG");
                    o["CDT" + i] = d.Created;
                    foreach (var m in RowMap) o[m.Substring(0, 3) + i] = FieldNumber(d.F, m.Substring(4));
                    o["ISE" + i] = b == 1 || b == 2 || b == 4 ? 1 : 0;
                    o["IEC" + i] = FieldNumber(d.F, "ExpAftView") > 0 ? 1 : 0;
                    o["ALS" + i] = r.Alias;
                    o["RID" + i] = r.RID;
                    o["PAS" + i] = r.Pass;
                    o["IOB" + i] = r.OwnerBlock;
                    o["COC" + i] = r.Views;
                    o["CPC" + i] = r.Prints;
                    o["CIP" + i] = r.BadPW;
                }
            o["RecordCount"] = n;
            return o;
        }

        static JObject Detail(Document d)
        {
            if (d == null) return Reply(1);
            var o = Reply(0);
            foreach (var m in DetailMap)
            {
                var p = m.Split('=');
                if (p[0][0] == '$') o[p[0].Substring(1)] = FieldText(d.F, p[1]);
                else o[p[0]] = FieldNumber(d.F, p[1]);
            }
            o["CreateDateTime"] = d.Created;
            return o;
        }

        // Events newest first; rec (if given) keeps one recipient's events.
        static JObject History(IEnumerable<Document> docs, string rec)
        {
            var o = Reply(0);
            int n = 0;
            foreach (var d in docs)
                foreach (var e in Enumerable.Reverse(d.Events))
                {
                    if (rec != "" && !Same(e.RID, rec)) continue;
                    string i = (n++).ToString();
                    o["FID" + i] = d.FID;
                    o["RID" + i] = e.RID;
                    o["ADT" + i] = e.ADT;
                    o["ACT" + i] = e.ACT;
                    o["BLT" + i] = e.BLT;
                    o["MAC" + i] = e.OS;
                    for (int k = 0; k < 6; k++) o[LocKeys[k] + i] = e.Loc[k];
                }
            o["RecordCount"] = n;
            return o;
        }

        IEnumerable<Document> Docs(string sn) { return store.Documents.Where(d => d.SN == sn).Reverse(); }
        Document Find(string sn, string fid) { return store.Documents.FirstOrDefault(d => d.SN == sn && d.FID == fid); }
        void Save() { File.WriteAllText(dataFile, JsonConvert.SerializeObject(store, Formatting.Indented)); }

        static Dictionary<string, string> Parse(string body)
        {
            var f = new Dictionary<string, string>();
            foreach (var part in body.Split('&'))
            {
                int i = part.IndexOf('=');
                if (i > 0) f[UrlDecode(part.Substring(0, i))] = UrlDecode(part.Substring(i + 1));
            }
            return f;
        }

        static string UrlDecode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }
        static string FieldText(Dictionary<string, string> f, string k) { string v; return f.TryGetValue(k, out v) ? v : ""; }
        static long FieldNumber(Dictionary<string, string> f, string k)
        {
            long v;
            return long.TryParse(FieldText(f, k), out v) ? v : (Same(FieldText(f, k), "True") ? 1 : 0);
        }
        static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
        static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }
        static JObject Reply(int errorCode) { return new JObject { ["ErrorCode"] = errorCode }; }
    }
}
