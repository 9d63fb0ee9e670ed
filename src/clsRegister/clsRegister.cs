using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace clsRegister
{
    /// <summary>
    /// Licence-key calls to the licence server. Every reply carries ErrorCode: 0 success, 1 wrong
    /// licence key (for sp_GetLicenseKey: no key for the serial number), 2 wrong serial number,
    /// 3 key already linked (SerialNo names the serial it is linked to), -1 server database error.
    /// A successful reply also carries SerialNo, LicenseKey, USBCount, PurchaseDate and LinkDate
    /// (unix time) and IsUnlimited (1 or 0), which fill the g_Link_* values.
    /// </summary>
    public class clsRegister
    {
        public enum LicenseType { Success, AlreadyUsed, Error_Network, Error_DB, Error_WrongSerialNo, Error_WrongLicenseKey }

        private const string c_LicenseServer = "https://www.license-server.example/prg/";

        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// Links szLicenseKey to szSerialNo. On success the licence becomes genuine.
        /// </summary>
        public LicenseType SetLinkLicenseKey(string szSerialNo, string szLicenseKey)
        {
            LicenseType result = Request("sp_SetLinkLicenseKey.asp", "SN=" + szSerialNo + "&LK=" + refCommon.ConvertToASP(szLicenseKey));
            if (result == LicenseType.Success)
                RefreshRemainCount();
            return result;
        }

        /// <summary>
        /// Asks for the licence key linked to this serial number (a forgotten key) and shows the
        /// answer over parent.
        /// </summary>
        public bool GetLicenseKey(Form parent)
        {
            string szMsg;
            clsCommon.main.MessageType type = clsCommon.main.MessageType.Error;
            switch (Request("sp_GetLicenseKey.asp", "SN=" + clsGlobal.clsGlobal.g_SerialNo))
            {
                case LicenseType.Success:
                    szMsg = clsLang.clsLang.msg_licensekey_latest + ": " + clsGlobal.clsGlobal.g_Link_LicenseKey;
                    type = clsCommon.main.MessageType.Notify;
                    break;
                case LicenseType.Error_Network:
                    szMsg = clsLang.clsLang.msg_register_network_fail;
                    break;
                case LicenseType.Error_WrongSerialNo:
                    szMsg = clsLang.clsLang.msg_register_wrong_serialno;
                    break;
                case LicenseType.Error_WrongLicenseKey:
                    szMsg = clsLang.clsLang.msg_licensekey_not_found;
                    break;
                default:
                    szMsg = clsLang.clsLang.msg_register_internal_error;
                    break;
            }
            refCommon.ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, type);
            return type == clsCommon.main.MessageType.Notify;
        }

        /// <summary>
        /// Refreshes the licence state shown on the purchase page (remaining count, genuine,
        /// unlimited) without messages.
        /// </summary>
        public void GetLicense()
        {
            RefreshRemainCount();
            Request("sp_GetLicenseKey.asp", "SN=" + clsGlobal.clsGlobal.g_SerialNo);
        }

        /// <summary>
        /// Confirms this installation's registration with the licence server; g_IsCheckedRegister
        /// is set once the server accepts it.
        /// </summary>
        public void RetryCheckedRegisterUntilSuccess()
        {
            LicenseType result = Request("sp_CheckRegister.asp", "SN=" + clsGlobal.clsGlobal.g_SerialNo + "&PC=" + clsGlobal.clsGlobal.g_ProductType.ToString());
            if (result == LicenseType.Success)
                clsGlobal.clsGlobal.g_IsCheckedRegister = true;
        }

        private void RefreshRemainCount()
        {
            int dwCount = 0, dwUsedCount = 0, dwExpired = 0;
            if (new SecureUSB.clsSecureUSB().GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref dwCount, ref dwUsedCount, ref dwExpired))
                clsGlobal.clsGlobal.g_USBRemainCount = dwCount;
        }

        private LicenseType Request(string szPage, string szPost)
        {
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            string szRecvText = "";
            string szErr = "";

            if (refWEB.GetDataFromWEB(c_LicenseServer + szPage, szPost, 10000, ref szRecvText, ref szErr) == false)
            {
                refLog.WriteLogFile("Fail " + szPage + " on GetDataFromWEB. Error=" + szErr, clsLog.main.LogType.Error);
                return LicenseType.Error_Network;
            }

            try
            {
                JToken root = JObject.Parse(szRecvText);
                int dwErrCode = (int)root.SelectToken("ErrorCode");
                switch (dwErrCode)
                {
                    case 0:
                        clsGlobal.clsGlobal.g_Link_SerialNo = (string)root.SelectToken("SerialNo") ?? "";
                        clsGlobal.clsGlobal.g_Link_LicenseKey = (string)root.SelectToken("LicenseKey") ?? "";
                        clsGlobal.clsGlobal.g_Link_USBCount = (int?)root.SelectToken("USBCount") ?? 0;
                        clsGlobal.clsGlobal.g_Link_PurchaseDate = (long?)root.SelectToken("PurchaseDate") ?? 0;
                        clsGlobal.clsGlobal.g_Link_LinkDate = (long?)root.SelectToken("LinkDate") ?? 0;
                        clsGlobal.clsGlobal.g_IsUnlimitedLicense = ((int?)root.SelectToken("IsUnlimited") ?? 0) == 1;
                        clsGlobal.clsGlobal.g_IsGenuine = clsGlobal.clsGlobal.g_Link_LicenseKey.Length > 0;
                        return LicenseType.Success;
                    case 1:
                        refLog.WriteLogFile(szPage + ": wrong license key", clsLog.main.LogType.Error);
                        return LicenseType.Error_WrongLicenseKey;
                    case 2:
                        refLog.WriteLogFile(szPage + ": wrong serial number", clsLog.main.LogType.Error);
                        return LicenseType.Error_WrongSerialNo;
                    case 3:
                        clsGlobal.clsGlobal.g_Link_SerialNo = (string)root.SelectToken("SerialNo") ?? "";
                        return LicenseType.AlreadyUsed;
                    default:
                        refLog.WriteLogFile(szPage + ": ErrorCode=" + dwErrCode, clsLog.main.LogType.Error);
                        return LicenseType.Error_DB;
                }
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail JSON on " + szPage + ". JSON=" + szRecvText + " Error=" + ex.Message, clsLog.main.LogType.Error);
                return LicenseType.Error_DB;
            }
        }
    }
}
