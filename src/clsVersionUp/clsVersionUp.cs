/*
 * Posts the product type and version number to the server's version page, reads the JSON reply and
 * tells the user when the server names a newer version. The request goes through
 * clsWEB.GetDataFromWEB with a ten-second limit. Every failure only writes an error to the log and
 * returns, so the user sees a message only when a newer version exists.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace clsVersionUp
{
    /// <summary>
    /// Asks the document server for the latest version and tells the user when it is newer.
    /// </summary>
    public class clsVersionUp
    {
        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// A server that cannot be reached or a reply that cannot be read is only logged.
        /// </summary>
        public void CheckVersionUp()
        {
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            string szHost = "https://www.dalmeTix.example/prg/vPDF/sp_GetVersion.asp";
            string szURI = "PC=" + clsGlobal.clsGlobal.g_ProductType.ToString() + "&Version=" + clsGlobal.clsGlobal.g_VersionNo;
            string szRecvText = "";
            string szErr = "";

            // 10000 is milliseconds. A false result leaves szErr holding the exception text and
            // szRecvText empty.
            if (refWEB.GetDataFromWEB(szHost, szURI, 10000, ref szRecvText, ref szErr) == false)
            {
                refLog.WriteLogFile("Fail CheckVersionUp on GetDataFromWEB. Error=" + szErr, clsLog.main.LogType.Error);
                return;
            }

            try
            {
                JToken refVersion = JObject.Parse(szRecvText);
                // The int cast throws when ErrorCode is missing or not a number. The Version
                // constructor below also throws when Version is missing or is not dotted numbers.
                // Both cases end in the catch and are logged together with the raw reply.
                int dwErrCode = (int)refVersion.SelectToken("ErrorCode");
                string szVersion = (string)refVersion.SelectToken("Version");
                if (dwErrCode != 0)
                {
                    refLog.WriteLogFile("Fail CheckVersionUp. ErrorCode=" + dwErrCode, clsLog.main.LogType.Error);
                    return;
                }
                if (new Version(szVersion) > new Version(clsGlobal.clsGlobal.g_VersionNo))
                {
                    // msg_version_new receives the server version as {0} and the running version
                    // as {1}.
                    string szMsg = string.Format(clsLang.clsLang.msg_version_new, szVersion, clsGlobal.clsGlobal.g_VersionNo);
                    refCommon.ShowMyMessageBox(null, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                }
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail CheckVersionUp. JSON=" + szRecvText + " Error=" + ex.Message, clsLog.main.LogType.Error);
            }
        }
    }
}
