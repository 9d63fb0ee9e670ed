/*
 * Wraps a native secure-USB library through P/Invoke and adds helpers that keep tab-separated
 * key=value records, encrypted with a shared key string, in the drive's hidden sectors. A caller
 * gets a library handle from LoadUSBLibrary_Check, passes it to every other native call, and
 * releases it with FreeUSBLibrary_Check. The evaluation helpers write and read a
 * Genuine/EvaluationCount record at hidden offset 12, and the serial helper reads a ten-sector
 * area at offset 0. The administration region sends product type and serial number to license web
 * endpoints, parses their JSON replies and reports remaining USB creation counts.
 */
using System;
using System.Text;
using SecureUSB;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SecureUSB
{
    /// <summary>
    /// Each instance owns its own common and log helpers plus one creation-parameter record, so
    /// state set on one instance is not seen by another.
    /// </summary>
    class clsSecureUSB
    {

        /// <summary>
        /// Static, so one value is shared by every instance and can be read or changed without
        /// creating one.
        /// </summary>
        public static int G_InitialCountForDemo = 100;

        /// <summary>
        /// Every import uses Unicode strings and SetLastError, so after a failing call
        /// Marshal.GetLastWin32Error reports the native error; all imports except this one take the
        /// handle it returns.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern IntPtr LoadUSBLibrary(String DllName);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern void FreeUSBLibrary(IntPtr hUSB);

        /// <summary>
        /// Sizes go in as uint, and ErrorCode is passed by ref so the native side can write its
        /// failure code back into the caller's variable.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool MyCreateSUSB(IntPtr hUSB, IntPtr myHwnd, string szDrive, uint nNormalSize, uint nHiddenSize, ushort EncodeType, ushort HalfEncodeMake, ushort modeType, ref uint ErrorCode);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool MyDestroySUSB(IntPtr hUSB, IntPtr myHwnd, string szDrive, ref uint ErrorCode);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool LoadSUSB(IntPtr hUSB, string szDrive, string szDestDrive, bool bIsReadOnly, ushort modeType, ref uint ErrorCode);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool UnloadSUSB(IntPtr hUSB, string szDrive);

        /// <summary>
        /// The caller owns pBuf; the helpers below size it at 512 bytes per sector, one sector
        /// giving 512 and ten sectors giving 5 KB.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool Writehidden(IntPtr hUSB, string szDrive, byte[] pBuf, uint nOffset, uint nSector);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool Readhidden(IntPtr hUSB, string szDrive, byte[] pBuf, uint nOffset, uint nSector);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool IsNormalUSB(IntPtr hUSB, string szDrive);

        /// <summary>
        /// Besides the bool result, the three ref arguments receive the total size, normal size and
        /// target drive value from the native side.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool IsSecureUSB(IntPtr hUSB, string szDrive, ref uint TotalSize, ref uint NormalSize, ref UInt32 dwTargetDrive);


        /// <summary>
        /// refCommon shows message boxes in IncreaseUSBUsedCount; refLog receives every failure and
        /// success message in this class.
        /// </summary>
        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// A value type whose flag fields are ints compared as 0 or 1; it only groups the settings
        /// for a new drive.
        /// </summary>
        public struct TypeSecureUSB
        {
            public string USBSerialNo;
            public string USBUniqueNo;
            public string USBName;
            public string AdminPassword;
            public string GuestPassword;
            public int IsUseInternet;
            public int IsUseExpireDate;
            public Int64 ExpireDate;
            public int IsUseExpireCount;
            public int ExpireCount;
            public int IsReleaseAfterExpired;
            public int IsReceiveLog;
            public int IsUseIdleTime;
            public int IdleTime;
            public int IsUseLogonCount;
            public int LogonCount;
        }

        /// <summary>
        /// A public field rather than a property, so callers and ClearCreateUSBParameter can assign
        /// its members in place; before clearing, its strings are null and its numbers 0.
        /// </summary>
        public TypeSecureUSB G_CreateUSBParameter;

        /// <summary>
        /// Sets the strings to empty text instead of null, so code reading the record after this
        /// call can use string members without null checks.
        /// </summary>
        public void ClearCreateUSBParameter()
        {
            G_CreateUSBParameter.USBSerialNo = "";
            G_CreateUSBParameter.USBUniqueNo = "";
            G_CreateUSBParameter.USBName = "";
            G_CreateUSBParameter.AdminPassword = "";
            G_CreateUSBParameter.GuestPassword = "";
            G_CreateUSBParameter.IsUseInternet = 0;
            G_CreateUSBParameter.IsUseExpireDate = 0;
            G_CreateUSBParameter.ExpireDate = 0;
            G_CreateUSBParameter.IsUseExpireCount = 0;
            G_CreateUSBParameter.ExpireCount = 0;
            G_CreateUSBParameter.IsReleaseAfterExpired = 0;
            G_CreateUSBParameter.IsReceiveLog = 0;
            G_CreateUSBParameter.IsUseIdleTime = 0;
            G_CreateUSBParameter.IdleTime = 0;
            G_CreateUSBParameter.IsUseLogonCount = 0;
            G_CreateUSBParameter.LogonCount = 0;
        }

        /// <summary>
        /// This wrapper and the ones after it forward their arguments unchanged to the private
        /// extern of the same stem and return its result, giving other classes access to the native
        /// calls.
        /// </summary>
        public bool MyCreateSUSB_Check(IntPtr hUSB, IntPtr myHwnd, string szDrive, uint nNormalSize, uint nHiddenSize, ushort EncodeType, ushort HalfEncodeMake, ushort modeType, ref uint ErrorCode)
        {
            bool bRet = MyCreateSUSB(hUSB, myHwnd, szDrive, nNormalSize, nHiddenSize, EncodeType, HalfEncodeMake, modeType, ref ErrorCode);
            return bRet;
        }

        public bool MyDestroySUSB_Check(IntPtr hUSB, IntPtr myHwnd, string szDrive, ref uint ErrorCode)
        {
            bool bRet = MyDestroySUSB(hUSB, myHwnd, szDrive, ref ErrorCode);
            return bRet;
        }
      
        public bool LoadSUSB_Check(IntPtr hUSB, string szDrive, string szDestDrive, bool bIsReadOnly, ushort modeType, ref uint ErrorCode)
        {
            bool bRet = LoadSUSB(hUSB, szDrive, szDestDrive, bIsReadOnly, modeType, ref ErrorCode);
            return bRet;
        }

        public bool UnloadSUSB_Check(IntPtr hUSB, string szDrive)
        {
            bool bRet = UnloadSUSB(hUSB, szDrive);
            return bRet;
        }

        public bool Writehidden_Check(IntPtr hUSB, string szDrive, byte[] pBuf, uint nOffset, uint nSector)
        {
            bool bRet = Writehidden(hUSB, szDrive, pBuf, nOffset, nSector);
            return bRet;
        }

        public bool Readhidden_Check(IntPtr hUSB, string szDrive, byte[] pBuf, uint nOffset, uint nSector)
        {
            bool bRet = Readhidden(hUSB, szDrive, pBuf, nOffset, nSector);
            return bRet;
        }

        public bool IsNormalUSB_Check(IntPtr hUSB, string szDrive)
        {
            bool bRet = IsNormalUSB(hUSB, szDrive);
            return bRet;
        }

        public bool IsSecureUSB_Check(IntPtr hUSB, string szDrive, ref uint TotalSize, ref uint NormalSize, ref UInt32 dwTargetDrive)
        {
            bool bRet = IsSecureUSB(hUSB, szDrive, ref TotalSize, ref NormalSize, ref dwTargetDrive);
            return bRet;
        }

        /// <summary>
        /// The returned handle is what every other wrapper expects as hUSB; pass it to
        /// FreeUSBLibrary_Check when the drive work is done.
        /// </summary>
        public IntPtr LoadUSBLibrary_Check(String DllName)
        {
            IntPtr hUSB = LoadUSBLibrary(DllName);
            return hUSB;
        }

		public void FreeUSBLibrary_Check(IntPtr hUSB)
        {
            FreeUSBLibrary(hUSB);
        }

        

        /// <summary>
        /// Builds a record such as "Genuine=1\tEvaluationCount=100\t" for bGenuine true and a count
        /// of 100, encrypts it, converts it to UTF-7 bytes and writes it as one hidden sector at
        /// offset 12, the same place IsEvaluationVersion reads.
        /// </summary>
        public bool WriteHiddenEvaluationGenuine(IntPtr hUSB, string szDrive, bool bGenuine, Int64 dwRemainCount)
        {
            string       szBuf = "";

            if (bGenuine)
                szBuf = "Genuine=1" + "\t" + "EvaluationCount=" + dwRemainCount + "\t";
            else
                szBuf = "Genuine=0" + "\t" + "EvaluationCount=" + dwRemainCount + "\t";

            StringBuilder szBufEnc = new StringBuilder(512);
            // The key string must match the one used by the readers in this class, or records
            // already on drives can no longer be decrypted.
            clsCommon.main.EncryptString(szBuf, szBufEnc, "EncKeyForSecure");

            byte[] szBufEncByte = new byte[512];
            // Bytes after the encoded text stay zero, which the reader trims off; encoded text
            // longer than the 512-byte array makes GetBytes throw ArgumentException.
            Encoding.UTF7.GetBytes(szBufEnc.ToString(), 0, szBufEnc.ToString().Length, szBufEncByte, 0);

            // Offset 12 and one sector must stay equal to the values in IsEvaluationVersion so
            // both methods address the same record.
            uint nOffset = 12;
            uint nSector = 1;

            bool bRet = Writehidden_Check(hUSB, szDrive, szBufEncByte, nOffset, nSector);
            return bRet;
        }

        
        
        /// <summary>
        /// Returns false only when the hidden read fails; both outputs are reset first, so on that
        /// path they stay false and 0, and on success they hold whatever tokens the record
        /// contained.
        /// </summary>
        public bool IsEvaluationVersion(IntPtr hUSB, string szDrive, ref bool bEvaluation, ref Int64 dwRemainCount)
        {
            bEvaluation = false;
            dwRemainCount = 0;

            byte[] szBuf = new byte[512];

            uint nOffset = 12;
            uint nSector = 1;

            bool bRet = Readhidden_Check(hUSB, szDrive, szBuf, nOffset, nSector);
            if (bRet == false)
            {
                refLog.WriteLogFile(string.Format("Fail to Read hidden sector for {0} drive on IsEvaluationVersion", szDrive), clsLog.main.LogType.Error);
                return false;
            }

            string szBufBase = Encoding.UTF7.GetString(szBuf);
            // Removes the zero padding left in the 512-byte buffer so only the encrypted text is
            // passed to DecryptString.
            szBufBase = szBufBase.Trim(new Char[] { '\0' });

            StringBuilder szBufDec = new StringBuilder(512);
            clsCommon.main.DecryptString(szBufBase, szBufDec, "EncKeyForSecure");

            // The record ends with a tab, so the last token is empty and is skipped by the length
            // check below.
            string[] strtok = Regex.Split(szBufDec.ToString(), "\t");

            foreach (string tok in strtok)
            {
                if (tok.Length > 0)
                {
                    // The key match is case-insensitive, and Substring then takes everything after
                    // the key's length as the value.
                    if ( tok.IndexOf("Genuine=", StringComparison.InvariantCultureIgnoreCase) >= 0 )
                    {
                        string strTemp = "";
                        strTemp = tok.Substring("Genuine=".Length);

                        // Only the exact value "1" means genuine; "0" or any other text marks an
                        // evaluation copy, and a record with no Genuine token leaves bEvaluation
                        // false.
                        if (strTemp == "1")
                            bEvaluation = false;
                        else
                            bEvaluation = true;
                    }
                    else if (tok.IndexOf("EvaluationCount=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        string strTemp = "";
                        strTemp = tok.Substring("EvaluationCount=".Length);

                        // An empty value gives 0; non-numeric text such as "abc" makes
                        // Convert.ToInt32 throw FormatException, which leaves this method.
                        if (strTemp.Length > 0)
                            dwRemainCount = Convert.ToInt32(strTemp);
                        else
                            dwRemainCount = 0;
                    }

                }
            }

            return true;
    }
        
        /// <summary>
        /// Reads ten hidden sectors from offset 0 into a 5 KB buffer, decrypts them into a builder
        /// with room for 8 KB, and picks out the serial and unique numbers; both outputs start as
        /// empty strings, so a missing token leaves its output empty.
        /// </summary>
        public void GetUSBSerialNoFromUSBSector(IntPtr hUSB, string szDrive, ref string szUSBSerialNo, ref string szUSBUniqueNo)
        {
            szUSBSerialNo = "";
            szUSBUniqueNo = "";

            byte[] szBuf = new byte[5 * 1024];

            uint nOffset = 0;
            uint nSector = 10;

            // The bool from the read is not used; parsing runs on whatever the buffer holds
            // afterwards.
            Readhidden_Check(hUSB, szDrive, szBuf, nOffset, nSector);

            string szBufBase = Encoding.UTF7.GetString(szBuf);
            szBufBase = szBufBase.Trim(new Char[] { '\0' });

            StringBuilder szBufDec = new StringBuilder(8 * 1024);
            clsCommon.main.DecryptString(szBufBase, szBufDec, "EncKeyForSecure");

            string[] strtok = Regex.Split(szBufDec.ToString(), "\t");

            foreach (string tok in strtok)
            {
                if (tok.Length > 0)
                {
                    // If a key appears more than once, the last matching token wins because each
                    // match overwrites the output.
                    if (tok.IndexOf("USBSerialNo=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        szUSBSerialNo = tok.Substring("USBSerialNo=".Length);
                    }
                    else if (tok.IndexOf("USBUniqueNo=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        szUSBUniqueNo = tok.Substring("USBUniqueNo=".Length);
                    }
                }
            }
        }

        #region "for Administration"

        /// <summary>
        /// Sends product type, serial number and the local UTC offset, then reads the remaining
        /// count, used count and document-expiry flag from the JSON reply; the result is false on a
        /// failed request or empty reply and true once all fields convert.
        /// </summary>
        public bool GetAvailableCountForUSB(int dwProductType, string szSerialNo, ref int dwCount, ref int dwUsedCount, ref int dwIsDocExpiredDate)
        {
            bool bRet = false;

            dwCount = 0;
            dwUsedCount = 0;

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            // The offset is taken for the current local time, so daylight saving is included;
            // UTC+9 sends "UTC=9" and UTC+5:30 sends "UTC=5.5".
            TimeSpan utcTimeSpan = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);

            string szHost = "https://www.license-server.example/prg/sp_GetAvailableUSBCount.asp";

            string szURI = "PC=" + dwProductType.ToString() +
                            "&SN=" + szSerialNo +
                            "&UTC=" + utcTimeSpan.TotalHours;


            int TimeOut = 10000;

            string szRecvText = "";
            string szErr = "";

            bool bWEB = refWEB.GetDataFromWEB(szHost, szURI, TimeOut, ref szRecvText, ref szErr);
            if (bWEB == false)
            {
                refLog.WriteLogFile("Fail GetAvailableCountForUSB of GetDataFromWEB", clsLog.main.LogType.Error);
                return bRet;
            }

            // An empty reply is rejected here because JObject.Parse cannot parse empty text.
            if (szRecvText.Length == 0)
            {
                refLog.WriteLogFile("return value is blank on GetAvailableCountForUSB", clsLog.main.LogType.Error);
                return bRet;
            }

            // Each cast below needs its field present with a number in the reply;
            // dwIsDocExpiredDate is not reset at the start, so it only changes when this point is
            // reached.
            JToken refLicense = JObject.Parse(szRecvText);

            dwCount = (int)refLicense.SelectToken("USBRemainCount");
            dwUsedCount = (int)refLicense.SelectToken("USBUsedCount");

            dwIsDocExpiredDate = (int)refLicense.SelectToken("DocExpiredDate");

            int dwErrCode = (int)refLicense.SelectToken("ErrorCode");

            return true;
        }

        /// <summary>
        /// Asks the server to count one more created USB; ErrorCode 0 returns true, while -1, 1 and
        /// 2 are logged and shown to the user in a message box over parent, and any other code
        /// returns false without a message.
        /// </summary>
        public bool IncreaseUSBUsedCount(Form parent, int dwProductType, string szSerialNo, ref int dwCount)
        {
            bool bRet = false;
            String szMsg = "";

            dwCount = 0;

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            string szHost = "https://www.license-server.example/prg/sp_IncreaseUSBUsedCount.asp";

            string szURI = "PC=" + dwProductType.ToString() +
                            "&SN=" + szSerialNo;

            int TimeOut = 10000;

            string szRecvText = "";
            string szErr = "";

            bool bWEB = refWEB.GetDataFromWEB(szHost, szURI, TimeOut, ref szRecvText, ref szErr);
            if (bWEB == false)
            {
                refLog.WriteLogFile("Fail IncreaseUSBUsedCount on GetDataFromWEB", clsLog.main.LogType.Error);
                return bRet;
            }

            if (szRecvText.Length == 0)
            {
                refLog.WriteLogFile("return value is blank on sp_IncreaseUSBUsedCount", clsLog.main.LogType.Error);
                return bRet;
            }

            JToken refLicense = JObject.Parse(szRecvText);

            // This check comes after parsing, so a malformed reply still throws, but with an
            // unlimited license the counts are not read and dwCount stays 0.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                return true;

            // The remaining count is read before ErrorCode, so it is set even when the switch
            // below reports a failure.
            dwCount = (int)refLicense.SelectToken("USBRemainCount");

            int dwErrCode = (int)refLicense.SelectToken("ErrorCode");
            switch (dwErrCode)
            {
                case 0:
                    refLog.WriteLogFile(string.Format("[F-MEDIA] Success on IncreaseUSBUsedCount RemainCount={0}", dwCount), clsLog.main.LogType.Information);
                    bRet = true;
                    break;
                case -1:
                    refLog.WriteLogFile("DataBase Error on IncreaseUSBUsedCount RemainCount. Error Code = -1", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "");
                    break;
                case 1:
                    refLog.WriteLogFile(string.Format("Invalid ProductNo on IncreaseUSBUsedCount. Type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_wrong_serialno;
                    refCommon.ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "");
                    break;
                case 2:
                    refLog.WriteLogFile(string.Format("No more available usb create count on IncreaseUSBUsedCount.  type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_usb_please_purchase;
                    refCommon.ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "");
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// Same request and reply handling as IncreaseUSBUsedCount, but it shows no message box and
        /// needs no form, so each error code is only logged.
        /// </summary>
        public bool DecreaseUSBUsedCount(int dwProductType, string szSerialNo, ref int dwCount)
        {
            bool bRet = false;
            dwCount = 0;

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            string szHost = "https://www.license-server.example/prg/sp_DecreaseUSBUsedCount.asp";

            string szURI = "PC=" + dwProductType.ToString() +
                            "&SN=" + szSerialNo;


            int TimeOut = 10000;

            string szRecvText = "";
            string szErr = "";

            bool bWEB = refWEB.GetDataFromWEB(szHost, szURI, TimeOut, ref szRecvText, ref szErr);
            if (bWEB == false)
            {
                refLog.WriteLogFile("Fail DecreaseUSBUsedCount on DecreaseUSBUsedCount", clsLog.main.LogType.Error);
                return bRet;
            }

            if (szRecvText.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_DecreaseUSBUsedCount", clsLog.main.LogType.Error);
                return bRet;
            }

            JToken refLicense = JObject.Parse(szRecvText);

            dwCount = (int)refLicense.SelectToken("USBRemainCount");

            int dwErrCode = (int)refLicense.SelectToken("ErrorCode");

            switch (dwErrCode)
            {
                case 0:
                    refLog.WriteLogFile(string.Format("[F-MEDIA] Success on DecreaseUSBUsedCount RemainCount={0}", dwCount), clsLog.main.LogType.Information);
                    bRet = true;
                    break;
                case -1:
                    refLog.WriteLogFile("DataBase Error on DecreaseUSBUsedCount RemainCount", clsLog.main.LogType.Error);
                    break;
                case 1:
                    refLog.WriteLogFile(string.Format("Invalid ProductNo on DecreaseUSBUsedCount.. type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    break;
                case 2:
                    refLog.WriteLogFile(string.Format("No more available usb create count on DecreaseUSBUsedCount. type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    break;

            }

            return bRet;
        }


        /// <summary>
        /// Returns true as soon as the web request succeeds; the reply text is not parsed, so a
        /// server-side error in the reply still counts as success.
        /// </summary>
        public bool ResetUSBUsedCount(int dwProductType, string szSerialNo, int dwUSBCount)
        {
            bool bRet = false;
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            string szHost = "https://www.license-server.example/prg/sp_ResetUSBUsedCount.asp";

            // USEDCOUNT carries the count the server should store for this product type and serial
            // number.
            string szURI = "PC=" + dwProductType.ToString() +
                            "&SN=" + szSerialNo + "&USEDCOUNT=" + dwUSBCount;

            int TimeOut = 10000;

            string szRecvText = "";
            string szErr = "";

            bool bWEB = refWEB.GetDataFromWEB(szHost, szURI, TimeOut, ref szRecvText, ref szErr);
            if (bWEB == false)
            {
                refLog.WriteLogFile("Fail ResetUSBUsedCount on ResetUSBUsedCount", clsLog.main.LogType.Error);
                return bRet;
            }

            bRet = true;
            return bRet;
        }

        /// <summary>
        /// Tries the reset up to three times, waiting 500 ms before the second try and 1000 ms
        /// before the third, so retries add at most 1.5 seconds; the outcome reaches only the log,
        /// since nothing is returned.
        /// </summary>
        public void ResetUSBUsedCountMain(int dwProductType, string szSerialNo, int dwUSBCount)
        {
            if ( ResetUSBUsedCount( dwProductType, szSerialNo, dwUSBCount) == true )
            {
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 1st time", clsLog.main.LogType.Error);
                return;
            }

            System.Threading.Thread.Sleep(500);
            if ( ResetUSBUsedCount( dwProductType, szSerialNo, dwUSBCount) == true )
            {
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 2nd time", clsLog.main.LogType.Error);
                return;
            }

            System.Threading.Thread.Sleep(1000);

            if ( ResetUSBUsedCount( dwProductType, szSerialNo, dwUSBCount) == true )
            {
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 3rd time", clsLog.main.LogType.Error);
                return;
            }

            // Reached only when all three attempts returned false.
            refLog.WriteLogFile("Fail on ResetUSBUsedCount on 3rd time", clsLog.main.LogType.Error);

        }


        #endregion


    }


}
