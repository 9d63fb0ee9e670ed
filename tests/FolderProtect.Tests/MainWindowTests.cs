/*
 * Drives the main window through AppUnderTest on the UI thread. The first test selects each of the
 * seven pages in turn, checks that it becomes the shown one and that no message appears, then
 * closes through the close button. Those answers come from the UI.Answers queue, which is set back
 * to OK then Yes after the run. The second test writes the pipe server's close line to the app's
 * named pipe and expects the window to hide with no question at all.
 */
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Names of the page controls in mainPage; the count check below needs this list to cover
        /// every page.
        /// </summary>
        private static readonly string[] Pages = { "mainPage_Intro", "mainPage_Create", "mainPage_ViewLog", "mainPage_ChangePassword", "mainPage_Option", "mainPage_Purchase", "mainPage_Exit" };

        [Fact]
        public void StartsShowsEveryPageAndClosesThroughExitAfterConfirming()
        {
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    Assert.Empty(UI.Messages);
                    RadPageView mainPage = app.Get<RadPageView>("mainPage");
                    Assert.Equal(Pages.Length, mainPage.Controls.Count);
                    foreach (string name in Pages)
                    {
                        RadPageViewPage page = app.Get<RadPageViewPage>(name);
                        mainPage.SelectedPage = page;
                        // Pumping lets the page view finish the switch before SelectedPage and
                        // Visible are read.
                        UI.Pump(50);
                        Assert.Same(page, mainPage.SelectedPage);
                        Assert.True(page.Visible, name);
                    }
                    Assert.Empty(UI.Messages);

                    // The first close is answered No, so the form must stay visible; the second is
                    // answered Yes and hides it. The close question is recorded both times, hence
                    // the two equal entries.
                    UI.Answers = new[] { DialogResult.No };
                    app.Click("cmdClose_Click");
                    Assert.True(app.Form.Visible);
                    UI.Answers = new[] { DialogResult.Yes };
                    app.Click("cmdClose_Click");
                    Assert.False(app.Form.Visible);
                    Assert.Equal(new[] { clsLang.clsLang.msg_status_close, clsLang.clsLang.msg_status_close }, UI.Messages);
                }
            });
            UI.Answers = new[] { DialogResult.OK, DialogResult.Yes };
        }

        [Fact]
        public void CloseMessageOnThePipeClosesWithoutAsking()
        {
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.Out))
                    {
                        // Connect waits up to 5000 ms for the app's pipe server. Disposing the
                        // writer flushes the line and closes the pipe, which completes the
                        // message.
                        pipe.Connect(5000);
                        using (StreamWriter writer = new StreamWriter(pipe))
                            writer.WriteLine(clsPipeServer.main.CLOSE_MESSAGE);
                    }
                    // The close arrives through the pipe rather than through this thread's call,
                    // so the loop pumps until the form hides or 50 × 100 ms = 5 s pass.
                    for (int i = 0; i < 50 && app.Form.Visible; i++)
                        UI.Pump(100);
                    Assert.False(app.Form.Visible);
                    Assert.Empty(UI.Messages);
                }
            });
        }
    }
}
