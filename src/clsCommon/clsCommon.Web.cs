using System;
using System.Diagnostics;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace clsCommon
{
    /// <summary>
    /// Web pages, and the account values kept in the database and on the document server.
    /// </summary>
    public partial class main
    {
        private const string c_MainPageURL = "https://www.docvendor.example/";
        private const string c_PurchasePageURL = "https://www.dalmeTix.example/purchase.asp";

        public void LinkToMainPage()
        {
            OpenWebPage(c_MainPageURL);
        }

        public void LinkToPurchasePage()
        {
            OpenWebPage(c_PurchasePageURL);
        }

        public void LinkToGoogleMapPage(string szLatitude, string szLongitude)
        {
            OpenWebPage("https://www.google.com/maps?q=" + szLatitude + "," + szLongitude);
        }

        private void OpenWebPage(string szURL)
        {
            try
            {
                // Mono 6 no longer hands a web address to xdg-open itself (mono/mono#19836).
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + szURL + "\"");
                else
                    Process.Start(szURL);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail to open " + szURL + ". Error=" + ex.Message, clsLog.main.LogType.Error);
            }
        }

        /// <summary>
        /// Sends the e-mail address to the document server, then keeps it in g_EMail and the
        /// product info. The result is shown when bDisplayMessage.
        /// </summary>
        public bool SaveEMailToServer(IWin32Window parent, string szEMail, bool bDisplayMessage)
        {
            bool bRet = PostAccount(parent, "https://www.dalmeTix.example/prg/vPDF/sp_SetEMail.asp",
                "SN=" + clsGlobal.clsGlobal.g_SerialNo + "&EMail=" + ConvertToASP(szEMail), bDisplayMessage);
            if (bRet)
            {
                clsGlobal.clsGlobal.g_EMail = szEMail;
                SaveProdInfo();
                if (bDisplayMessage)
                    ShowMyMessageBox(parent, clsLang.clsLang.msg_log_success_to_update, MessageBoxButtons.OK, MessageType.Notify);
            }
            return bRet;
        }

        /// <summary>
        /// Checks the password rules, sends the new password to the document server when
        /// bIsSavePassword, then keeps it with the flag. Each broken rule shows its message.
        /// </summary>
        public bool SavePasswordToServer(IWin32Window parent, string szCurPassword, string szPassword, string szPasswordConfirm, bool bIsSavePassword)
        {
            clsSQLite.clsSQLite refSQL = new clsSQLite.clsSQLite();
            if (refSQL.IsConnectionDB(true) == false)
                return false;

            string szKeptPassword = "";
            refSQL.GetPassword(ref szKeptPassword);
            string szMsg = null;
            if (szCurPassword != szKeptPassword)
                szMsg = clsLang.clsLang.msg_change_wrong_cur_password;
            else if (szPassword.Length == 0)
                szMsg = clsLang.clsLang.msg_change_input_password;
            else if (szPassword != szPasswordConfirm)
                szMsg = clsLang.clsLang.msg_change_not_match_password;
            if (szMsg != null)
            {
                ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, MessageType.Warning);
                return false;
            }

            if (bIsSavePassword && PostAccount(parent, "https://www.dalmeTix.example/prg/vPDF/sp_SetPassword.asp",
                    "SN=" + clsGlobal.clsGlobal.g_SerialNo + "&Password=" + ConvertToASP(szPassword), true) == false)
                return false;

            refSQL.SetRegisterPassword(szPassword, bIsSavePassword);
            ShowMyMessageBox(parent, clsLang.clsLang.msg_log_success_to_update, MessageBoxButtons.OK, MessageType.Notify);
            return true;
        }

        /// <summary>
        /// Keeps g_SerialNo, g_ProductType and g_EMail as the product info (a JSON object).
        /// </summary>
        public bool SaveProdInfo()
        {
            JObject info = new JObject
            {
                ["SerialNo"] = clsGlobal.clsGlobal.g_SerialNo,
                ["ProductType"] = clsGlobal.clsGlobal.g_ProductType,
                ["EMail"] = clsGlobal.clsGlobal.g_EMail
            };
            clsSQLite.clsSQLite refSQL = new clsSQLite.clsSQLite();
            return refSQL.IsConnectionDB(true) && refSQL.SetRegisterProdInfo(info.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>
        /// Reads the product info into g_SerialNo, g_ProductType and g_EMail; false when none is
        /// kept.
        /// </summary>
        public bool LoadProdInfo()
        {
            string szProdInfo = "";
            clsSQLite.clsSQLite refSQL = new clsSQLite.clsSQLite();
            if (refSQL.IsConnectionDB(true) == false || refSQL.GetProdInfo(ref szProdInfo) == false || szProdInfo.Length == 0)
                return false;
            JToken info = JObject.Parse(szProdInfo);
            clsGlobal.clsGlobal.g_SerialNo = (string)info.SelectToken("SerialNo") ?? "";
            clsGlobal.clsGlobal.g_ProductType = (int?)info.SelectToken("ProductType") ?? 0;
            clsGlobal.clsGlobal.g_EMail = (string)info.SelectToken("EMail") ?? "";
            return clsGlobal.clsGlobal.g_SerialNo.Length > 0;
        }

        /// <summary>
        /// Posts to the document server; true when it answers ErrorCode 0. A failure is logged
        /// and, when bDisplayMessage, shown.
        /// </summary>
        private bool PostAccount(IWin32Window parent, string szURL, string szPost, bool bDisplayMessage)
        {
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            string szResult = "";
            string szError = "";
            int dwErrCode = -1;
            if (refWEB.GetDataFromWEB(szURL, szPost, 10000, ref szResult, ref szError))
            {
                try
                {
                    dwErrCode = (int)JObject.Parse(szResult).SelectToken("ErrorCode");
                }
                catch (Exception ex)
                {
                    szError = ex.Message;
                }
            }
            if (dwErrCode == 0)
                return true;

            refLog.WriteLogFile(string.Format("Fail {0}. Error={1} JSON={2}", szURL, szError, szResult), clsLog.main.LogType.Error);
            if (bDisplayMessage)
                ShowMyMessageBox(parent, clsLang.clsLang.msg_log_fail_to_update, MessageBoxButtons.OK, MessageType.Error);
            return false;
        }
    }
}
