/*
 * Checks the licence and web calls with no real licence server. With a ServerStandIn running over
 * a fresh program-data folder, the available count for a USB serial comes back as zero. An
 * increase is refused, and only the purchase message is recorded in UI.Messages. With nothing
 * listening on the configured port, a web call fails with an error text, and the connection check
 * reports false.
 */
using System.Windows.Forms;
using Xunit;

namespace FolderProtect.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void LicenceServerLeavesNoDocumentToMake()
        {
            TestData.NewProgramDataFolder();
            using (new ServerStandIn())
            {
                // The outputs start at -1, so the zero asserted below can only come from the call
                // itself.
                int count = -1, used = -1, expired = -1;
                Assert.True(new SecureUSB.clsSecureUSB().GetAvailableCountForUSB(1, "SN-1", ref count, ref used, ref expired));
                Assert.Equal(0, count);
            }
        }

        [Fact]
        public void IncreaseIsRefusedWithThePurchaseMessage()
        {
            TestData.NewProgramDataFolder();
            using (new ServerStandIn())
            {
                UI.Messages.Clear();
                bool increased = true;
                // The increase runs inside UI.Run because it shows a message, which UI.Messages
                // records. The flag starts true, so the false asserted afterwards must come from
                // the call.
                UI.Run(() =>
                {
                    int count = -1;
                    increased = new SecureUSB.clsSecureUSB().IncreaseUSBUsedCount(null, 1, "SN-1", ref count);
                });
                Assert.False(increased);
                Assert.Equal(new[] { clsLang.clsLang.msg_usb_please_purchase }, UI.Messages);
            }
        }

        [Fact]
        public void WebCallFailsWhenNothingListens()
        {
            // g_WebServer is pointed at a port from UI.FreePort with no listener, so both the
            // request and the later connection check fail.
            clsGlobal.clsGlobal.g_WebServer = "http://127.0.0.1:" + UI.FreePort();
            clsWEB.clsWEB web = new clsWEB.clsWEB();
            string reply = "", error = "";
            Assert.False(web.GetDataFromWEB("https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo.asp", "SN=1", 3000, ref reply, ref error));
            Assert.NotEqual("", error);
            Assert.False(web.IsConnectedToWEB());
        }
    }
}
