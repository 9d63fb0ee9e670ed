/*
 * Tests the View log page of the main window against the server behind AppUnderTest. Run prepares
 * the same two documents and three reader events for every test, searches, and passes the app, the
 * FileID of a.pdf and the result grid to the test body. The tests cover the result grid, date
 * limits, history by document and by recipient, deleting, the detail and policy panels, opening
 * the kept PDF, and saved column widths. Stored reads the server's data file directly to confirm
 * what a change wrote. Confirmations are answered from UI.Answers, which Run resets to OK then Yes
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Xunit;
using L = clsLang.clsLang;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The View log page against the server stand-in. Each test registers a.pdf (Ann, Bob; online) and
    /// b.pdf (Bob; offline) as the Create wizard does, posts reader events for a.pdf and searches.
    /// </summary>
    public class ViewLogTests
    {
        private const string Ann = "ann@x.example", Bob = "bob@x.example";

        /// <summary>
        /// Each test gets a fresh app on the UI thread. Tests that queue their own answers replace
        /// UI.Answers, so the finally block always puts the defaults back.
        /// </summary>
        private static void Run(Action<AppUnderTest, string, RadGridView> test)
        {
            try
            {
                UI.Run(() =>
                {
                    using (AppUnderTest app = new AppUnderTest())
                    {
                        // Only a.pdf gets events. Ann's first event carries an OS code and a
                        // six-part comma-separated location, Ann's second has neither, and Bob's
                        // is the wrong-password one. The history test shows these as open, print
                        // and logon failure.
                        string a = Register(app, "a.pdf", true, "Ann|" + Ann + "|pw1", "Bob|" + Bob + "|pw2");
                        Register(app, "b.pdf", false, "Bob|" + Bob + "|pw3");
                        ReaderEvent(a, Ann, 2, "1", "KR,Seoul,Gangnam,06000,37.5,127.0");
                        ReaderEvent(a, Ann, 4);
                        ReaderEvent(a, Bob, 3);
                        app.Click("cmdSearch_Click");
                        test(app, a, app.Get<RadGridView>("gridViewLog"));
                    }
                });
            }
            finally { UI.Answers = new[] { DialogResult.OK, DialogResult.Yes }; }
        }

        /// <summary>As the Create wizard: its fields, CreatePDF (SecureDocData and the kept source PDF), RegisterSecurePDFInfo.</summary>
        private static string Register(AppUnderTest app, string name, bool online, params string[] recipients)
        {
            // The relative path climbs from the test build folder to the program's language
            // folder. File.Copy throws if the target exists, so each name is registered once per
            // data folder.
            string source = Path.Combine(app.DataFolder, name);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/FolderProtect/Language/DocIntro_en.pdf"), source);
            app.Get<RadTextBox>("txtSource").Text = source;
            app.Get<RadTextBox>("txtTitle").Text = "Title " + name;
            app.Get<RadCheckBox>("chkIsNeedInternet").Checked = online;
            for (int i = 1; i <= 5; i++)
            {
                string[] r = (i <= recipients.Length ? recipients[i - 1] : "||").Split('|');
                app.Get<RadTextBoxControl>("txtAlias_0" + i).Text = r[0];
                app.Get<RadTextBoxControl>("txtRecipient_0" + i).Text = r[1];
                app.Get<RadTextBoxBase>("txtPassword_0" + i).Text = r[2];
            }
            app.Call("CreatePDF");
            Assert.True((bool)app.Call("RegisterSecurePDFInfo"));
            // The returned FileID is the ID under which the server stores the document (its FID)
            // and which the grid shows in column 0.
            return app.Get<frmSecureDocMain.SecureDocDataStru>("SecureDocData").FileID;
        }

        /// <summary>A server on this machine, where the program's server setting now points, that answers every request with an HTML page.</summary>
        private static HttpListener ErrorPageServer()
        {
            HttpListener listener = new HttpListener();
            // The setting is changed before Start, so every program call made while the listener
            // lives reaches it. The setting stays on this port after disposal, and the next calls
            // fail to connect.
            clsGlobal.clsGlobal.g_WebServer = "http://127.0.0.1:" + UI.FreePort();
            listener.Prefixes.Add(clsGlobal.clsGlobal.g_WebServer + "/");
            listener.Start();
            // Every request gets the same page with the default 200 status, so only a caller that
            // checks the reply's content sees a failure. Disposing the listener makes GetContext
            // throw, and the empty catch then ends the thread.
            new System.Threading.Thread(() =>
            {
                byte[] page = System.Text.Encoding.UTF8.GetBytes("<html><body>Internal error</body></html>");
                try
                {
                    while (true)
                        using (HttpListenerResponse response = listener.GetContext().Response)
                            response.OutputStream.Write(page, 0, page.Length);
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>A reader event as the reader app posts it.</summary>
        private static void ReaderEvent(string fileID, string recipient, int action, string os = "", string location = "")
        {
            // Posts to whatever g_WebServer names at call time. The OS and Location fields are
            // sent even when empty.
            using (WebClient web = new WebClient())
                web.UploadValues(clsGlobal.clsGlobal.g_WebServer + "/stub/ReaderEvent.asp", new NameValueCollection {
                    { "FID", fileID }, { "RecipientID", recipient }, { "ActionType", action.ToString() }, { "OS", os }, { "Location", location } });
        }

        /// <summary>
        /// Returns the stored document with that FID, or null when none matches; the delete test
        /// relies on the null.
        /// </summary>
        private static JObject Stored(AppUnderTest app, string fileID) =>
            (JObject)JObject.Parse(File.ReadAllText(app.Server.DataFile))["Documents"].FirstOrDefault(d => (string)d["FID"] == fileID);

        /// <summary>
        /// Values of the requested column indexes in one row, in the order given.
        /// </summary>
        private static object[] Cells(RadGridView grid, int row, params int[] columns) => columns.Select(c => grid.Rows[row].Cells[c].Value).ToArray();

        private static object[] Column(AppUnderTest app, string grid, int column) => app.Get<RadGridView>(grid).Rows.Select(r => r.Cells[column].Value).ToArray();

        private static bool Enabled(AppUnderTest app, params string[] controls) => controls.All(b => app.Get<Control>(b).Enabled);

        private static bool Shown(AppUnderTest app, string panel) => app.Get<Panel>(panel).Visible;

        private static void Select(AppUnderTest app, string grid, int row)
        {
            // Setting CurrentRow fires the grid's selection handling; the pump lets the form
            // process it before buttons or dependent grids are read.
            app.Get<RadGridView>(grid).CurrentRow = app.Get<RadGridView>(grid).Rows[row];
            UI.Pump(50);
        }

        /// <summary>Runs the action, closing each PDF viewer it opens; gives their titles.</summary>
        private static List<string> Viewed(Action action)
        {
            List<string> titles = new List<string>();
            // A WinForms timer ticks only while the UI thread processes messages, for example
            // inside a viewer shown from the action. On each 50 ms tick it records and closes
            // every visible viewer, so the action can return.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => UI.VisibleForms<frmPDFViewer>().ForEach(f => { titles.Add(f.Text); f.Close(); });
                timer.Start();
                action();
            }
            return titles;
        }

        [Fact]
        public void SearchListsEachRecipientRowMergedByDocumentAndEnablesTheListActions()
        {
            Run((app, a, grid) =>
            {
                // Newest document first, one row per recipient, as the server holds them.
                Assert.Equal(3, grid.Rows.Count);
                // Row 0 is b.pdf, offline with "0" in column 4, and its single recipient Bob. Rows
                // 1 and 2 are a.pdf's Ann and Bob. Columns 23 and 24 hold decimal values, hence
                // 1m.
                Assert.Equal(new object[] { "b.pdf", "0", Bob, "pw3" }, Cells(grid, 0, 1, 4, 17, 18));
                Assert.Equal(new object[] { a, "a.pdf", "Title a.pdf", "1", "Ann", Ann, "pw1", 1m, 1m }, Cells(grid, 1, 0, 1, 2, 4, 16, 17, 18, 23, 24));
                // The second row of a.pdf shows its document cells merged into the first; its icon is not drawn.
                Assert.NotEqual(System.Drawing.Color.Transparent, grid.Rows[1].Cells[1].Style.ForeColor);
                // Columns 1–15 of the second a.pdf row hold the document's data in transparent
                // text, so only the first row shows it.
                Assert.All(Enumerable.Range(1, 15), c => Assert.Equal(System.Drawing.Color.Transparent, grid.Rows[2].Cells[c].Style.ForeColor));
                DataGridView view = grid;
                // On row 1 FormattedValue is the value object itself; on the merged row 2 it is a
                // different object. Reading row 1 again must give the value back, so row 2's
                // formatting must not stay on the shared cell element.
                Assert.Same(grid.Rows[1].Cells[5].Value, view.Rows[1].Cells[5].FormattedValue);
                Assert.NotSame(grid.Rows[2].Cells[5].Value, view.Rows[2].Cells[5].FormattedValue);
                Assert.Same(grid.Rows[1].Cells[5].Value, view.Rows[1].Cells[5].FormattedValue);   // the cell element comes back from row 2

                // The offline document allows only Delete and Detail; an online one every action.
                Assert.False(Enabled(app, "cmdHistory") || Enabled(app, "cmdPermission"));
                Assert.True(Enabled(app, "cmdDelete", "cmdViewDetail"));
                // Row 1 is a.pdf, which is online, so selecting it enables every list action.
                Select(app, "gridViewLog", 1);
                Assert.True(Enabled(app, "cmdHistory", "cmdDelete", "cmdPermission", "cmdViewDetail"));
                Assert.Empty(UI.Messages);
            });
        }

        [Fact]
        public void SearchKeepsToTheDateRangeAndShowsAFailedCall()
        {
            Run((app, a, grid) =>
            {
                RadDateTimePicker from = app.Get<RadDateTimePicker>("dateFrom"), to = app.Get<RadDateTimePicker>("dateTo");
                // A range lying in the future holds no documents. The grid empties and the
                // row-bound buttons are disabled, and no message is shown.
                from.Value = DateTime.Today.AddDays(1);
                to.Value = DateTime.Today.AddDays(2);
                app.Click("cmdSearch_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.False(Enabled(app, "cmdDelete") || Enabled(app, "cmdViewDetail"));
                Assert.Empty(UI.Messages);

                // A to date before the from date gives the duration message. A 367-day span gives
                // the range message and then the duration message, separated by a blank line.
                to.Value = DateTime.Today;
                app.Click("cmdSearch_Click");
                from.Value = DateTime.Today.AddDays(-367);
                app.Click("cmdSearch_Click");
                Assert.Equal(new[] { L.msg_log_check_duration, L.msg_log_view_range + "\n\n" + L.msg_log_check_duration }, UI.Messages);
                // A range of today alone holds all three rows again.
                from.Value = DateTime.Today;
                app.Click("cmdSearch_Click");
                Assert.Equal(3, grid.Rows.Count);

                UI.Messages.Clear();
                // With the server setting moved to a free port, the search fails, clears the grid
                // and shows only the fetch-failure message.
                clsGlobal.clsGlobal.g_WebServer = "http://127.0.0.1:" + UI.FreePort();
                app.Click("cmdSearch_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(new[] { L.msg_log_fail_to_get_data }, UI.Messages);
            });
        }

        [Fact]
        public void HistoryByDocumentAndByRecipientShowTheReaderEvents()
        {
            // The browser: an xdg-open on PATH that keeps the address it is given.
            string bin = Path.Combine(Path.GetTempPath(), "fp-open-" + Guid.NewGuid().ToString("N")), opened = Path.Combine(bin, "opened"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            // The script must be executable, or the lookup on PATH will not run it.
            System.Diagnostics.Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Run((app, a, grid) =>
                {
                    Select(app, "gridViewLog", 1);
                    app.Click("cmdHistory_Click");
                    // Row 1 is a.pdf, so the history menu item names that document.
                    Assert.Equal(L.msg_log_history_by_document + " : a.pdf", app.Get<RadMenuItem>("cmdViewByDocument").Text);

                    app.Click("cmdViewByDocument_Click");
                    Assert.True(Shown(app, "panDocument"));
                    // Both recipients are listed with Ann first and selected. Her events come
                    // newest first: the print, then the open that carries the OS and location,
                    // then the creation entry.
                    Assert.Equal(new object[] { Ann, Bob }, Column(app, "gridViewLogDocument_User", 1));
                    RadGridView events = app.Get<RadGridView>("gridViewLogDocument");
                    Assert.Equal(new object[] { L.msg_log_doc_print + " (" + L.msg_log_doc_success + ")", L.msg_log_open_document, L.msg_create }, Column(app, "gridViewLogDocument", 2));
                    // The OS code "1" sent by ReaderEvent shows as "Windows". The six location
                    // parts fill columns 6 to 11.
                    Assert.Equal(new object[] { "Windows", "KR", "Seoul", "Gangnam", "06000", "37.5", "127.0" }, Cells(events, 1, 5, 6, 7, 8, 9, 10, 11));

                    // A double-click on the city opens the map of the access in the browser.
                    Select(app, "gridViewLogDocument", 1);
                    // Called directly with the city cell (column 8) of row 1. The map address is
                    // built from the latitude and longitude cells, 37.5 and 127.0.
                    app.Call("gridViewLogDocument_CellDoubleClick", events, new GridViewCellEventArgs(events.Rows[1], events.Columns[8], 1, 8, "Gangnam"));
                    // The script runs in its own process, so the loop waits up to 50 × 50 ms for
                    // its file to appear.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) UI.Pump(50);
                    Assert.Equal("https://www.google.com/maps?q=37.5,127.0", File.ReadAllText(opened).Trim());

                    Select(app, "gridViewLogDocument_User", 1);
                    // Selecting Bob reloads the events grid with his wrong-password logon failure
                    // at the top.
                    Assert.Equal(new object[] { L.msg_log_status_logon_fail, L.msg_log_doc_wrong_password }, Cells(events, 0, 2, 4));
                    app.Click("cmdDocumentOK_Click");

                    // Row 2 is a.pdf's Bob row. The by-user view lists Bob's documents with b.pdf
                    // first. The events shown are the selected document's: b.pdf has only its
                    // creation, while a.pdf also has the logon failure.
                    Select(app, "gridViewLog", 2);
                    app.Click("cmdViewByUser_Click");
                    Assert.True(Shown(app, "panUser"));
                    Assert.Equal(new object[] { "b.pdf", "a.pdf" }, Column(app, "gridViewLogUser_Document", 1));
                    Assert.Equal(new object[] { L.msg_create }, Column(app, "gridViewLogUser", 2));
                    Select(app, "gridViewLogUser_Document", 1);
                    Assert.Equal(new object[] { L.msg_log_status_logon_fail, L.msg_create }, Column(app, "gridViewLogUser", 2));
                    Assert.Empty(UI.Messages);
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void DeleteByRecipientAndByDocumentAfterConfirming()
        {
            Run((app, a, grid) =>
            {
                Select(app, "gridViewLog", 1);
                app.Click("cmdDelete_Click");
                // Row 1 is Ann's row of a.pdf, so the by-recipient delete names her address.
                Assert.Equal(L.msg_log_history_by_recipient + " : " + Ann, app.Get<RadMenuItem>("cmdDeleteByUser").Text);
                // Answering No leaves both recipients stored. Answering Yes removes only Ann, and
                // the refreshed grid keeps a.pdf with Bob in row 1.
                UI.Answers = new[] { DialogResult.No };
                app.Click("cmdDeleteByUser_Click");
                Assert.Equal(2, Stored(app, a)["Recipients"].Count());
                UI.Answers = new[] { DialogResult.Yes };
                app.Click("cmdDeleteByUser_Click");
                Assert.Equal(new[] { Bob }, Stored(app, a)["Recipients"].Select(r => (string)r["RID"]));
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new object[] { a, "a.pdf", Bob, "pw2" }, Cells(grid, 1, 0, 1, 17, 18));

                // Deleting by document removes a.pdf from the data file and the grid. The
                // confirmation text has then appeared three times: the refused delete, the
                // accepted one, and this one.
                app.Click("cmdDeleteByDocument_Click");
                Assert.Null(Stored(app, a));
                Assert.Equal(new object[] { "b.pdf" }, Column(app, "gridViewLog", 1));
                Assert.Equal(Enumerable.Repeat(L.msg_log_delete_confirm, 3), UI.Messages);

                // A server that answers with an error page: the delete fails with its message and the list stays usable.
                using (ErrorPageServer())
                    app.Click("cmdDeleteByDocument_Click");
                // The HTML reply is treated as a failed delete. b.pdf stays listed, and Search and
                // Delete stay enabled.
                Assert.Equal(L.msg_log_delete_fail, UI.Messages.Last());
                Assert.Equal(new object[] { "b.pdf" }, Column(app, "gridViewLog", 1));
                Assert.True(Enabled(app, "cmdSearch", "cmdDelete"));
            });
        }

        [Fact]
        public void DetailShowsTheDocumentInFivePanels()
        {
            Run((app, a, grid) =>
            {
                Select(app, "gridViewLog", 1);
                app.Click("cmdViewDetail_Click");
                Assert.True(Shown(app, "panDetail"));
                Assert.Equal("Title a.pdf", app.Get<RadTextBox>("txtTitle_Detail").Text);
                Assert.True(app.Get<RadCheckBox>("chkIsNeedInternet_Detail").Checked);
                Assert.Equal(new object[] { Ann, Bob }, Column(app, "gridRecipient_Detail", 1));
                // Exactly one of pan00 to pan04 is visible at each step. Prev is enabled from the
                // second panel onwards, and Next until the fifth panel is shown.
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(new[] { i }, Enumerable.Range(0, 5).Where(p => Shown(app, "pan0" + p + "_Detail")));
                    Assert.Equal(new[] { i > 0, i < 4 }, new[] { Enabled(app, "cmdPrev_Detail"), Enabled(app, "cmdNext_Detail") });
                    if (i < 4) app.Click("cmdNext_Detail_Click");
                }
                // Prev from the last panel returns to pan03; Cancel goes back to the main panel.
                app.Click("cmdPrev_Detail_Click");
                Assert.True(Shown(app, "pan03_Detail"));
                app.Click("cmdCancel_Detail_Click");
                Assert.True(Shown(app, "panMain"));
                Assert.Empty(UI.Messages);
            });
        }

        [Fact]
        public void PolicyChangeIsStoredAndReadBackByTheDetailView()
        {
            Run((app, a, grid) =>
            {
                Select(app, "gridViewLog", 1);
                app.Click("cmdPermission_Click");
                Assert.True(Shown(app, "panModify") && Shown(app, "pan00_Modify"));
                // On the first panel: expire after 3 views and deny printing.
                app.Get<RadCheckBox>("chkExpireCount_Modify").Checked = true;
                app.Get<RadSpinEditor>("intExpireCount_Modify").Value = 3;
                app.Get<RadCheckBox>("chkDenyPrint_Modify").Checked = true;
                app.Click("cmdNext_Modify_Click");
                Assert.True(Shown(app, "pan01_Modify"));
                // On the last panel Next reads OK and commits the change.
                Assert.Equal(L.msg_ok, app.Get<RadButton>("cmdNext_Modify").Text);
                Assert.Equal(new object[] { Ann, Bob }, Column(app, "gridRecipient_Modify", 4));
                GridViewRowInfo bob = app.Get<RadGridView>("gridRecipient_Modify").Rows[1];
                bob.Cells[0].Value = bob.Cells[2].Value = true;   // block Bob, reset his wrong-password count
                app.Click("cmdNext_Modify_Click");

                Assert.Equal(new[] { L.msg_log_success_to_update }, UI.Messages);
                Assert.True(Shown(app, "panMain"));
                JObject stored = Stored(app, a);
                // The server stores the policy as strings, "3" for ExpAftView and "1" for DP.
                // OwnerBlock is 0 for Ann and 1 for Bob. BadPW is 0 for both, because Bob's count
                // was reset.
                Assert.Equal(new[] { "3", "1" }, new[] { (string)stored["F"]["ExpAftView"], (string)stored["F"]["DP"] });
                Assert.Equal(new[] { 0, 1, 0, 0 }, stored["Recipients"].Select(r => (int)r["OwnerBlock"]).Concat(stored["Recipients"].Select(r => (int)r["BadPW"])));
                // The list is refreshed: row 1 carries the expire flag, the count (as decimal 3)
                // and the deny-print flag. Column 21 is "0" on Ann's row and "1" on Bob's row 2.
                Assert.Equal(new object[] { "1", 3m, "1", "0" }, Cells(grid, 1, 8, 9, 12, 21));
                Assert.Equal("1", Cells(grid, 2, 21)[0]);

                app.Click("cmdViewDetail_Click");
                Assert.True(app.Get<RadCheckBox>("chkExpireCount_Detail").Checked && app.Get<RadCheckBox>("chkDenyPrint_Detail").Checked);
                Assert.Equal("3", app.Get<RadTextBox>("intExpireCount_Detail").Text);
                // Bob shows as blocked by the owner, not as expired.
                RadGridView detail = app.Get<RadGridView>("gridRecipient_Detail");
                Assert.Equal(new object[] { "0", "0", "0", "1" }, Cells(detail, 0, 3, 5).Concat(Cells(detail, 1, 3, 5)));
            });
        }

        [Fact]
        public void ViewButtonsOpenTheKeptSourcePdf()
        {
            Run((app, a, grid) =>
            {
                // The viewer's title is the source file name, an underscore and the FileID, which
                // shows that it opened the kept source of a.pdf.
                string[] title = { "a.pdf_" + a };
                Select(app, "gridViewLog", 1);
                // Each way of opening the PDF is tried from its own panel: a double-click in the
                // list, then the view buttons of the modify, by-document and detail panels. Each
                // panel is left before the next is opened.
                Assert.Equal(title, Viewed(() => app.Call("gridViewLog_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows[1], grid.Columns[1], 1, 1, "a.pdf"))));
                app.Click("cmdPermission_Click");
                Assert.Equal(title, Viewed(() => app.Click("cmdViewPDF01_Click")));
                app.Click("cmdCancel_Modify_Click");
                app.Click("cmdViewByDocument_Click");
                Assert.Equal(title, Viewed(() => app.Click("cmdViewPDF02_Click")));
                app.Click("cmdDocumentOK_Click");
                app.Click("cmdViewDetail_Click");
                Assert.True(Enabled(app, "cmdViewPDF03"));
                Assert.Equal(title, Viewed(() => app.Click("cmdViewPDF03_Click")));
                Assert.Empty(UI.Messages);
            });
        }

        [Fact]
        public void ColumnWidthsAreSavedOnExitAndReadAtStart()
        {
            try
            {
                UI.Run(() =>
                {
                    using (AppUnderTest app = new AppUnderTest())
                    {
                        // Column 1 is widened to 321 and the window is closed with Yes. That must
                        // write ColWidth.ini in the data folder with a gridViewLog line whose
                        // second comma-separated value is 321.
                        app.Get<RadGridView>("gridViewLog").Columns[1].Width = 321;
                        UI.Answers = new[] { DialogResult.Yes };
                        app.Click("cmdClose_Click");
                        Assert.Matches("gridViewLog=[0-9]+,321,", File.ReadAllText(Path.Combine(app.DataFolder, "ColWidth.ini")));

                        // A second main window reads the file while it loads, so its column 1 must
                        // start at 321.
                        frmSecureDocMain again = new frmSecureDocMain();
                        again.Show();
                        UI.Pump(100);
                        Assert.Equal(321, ((RadGridView)again.Controls.Find("gridViewLog", true)[0]).Columns[1].Width);
                        again.Close();
                    }
                });
            }
            finally { UI.Answers = new[] { DialogResult.OK, DialogResult.Yes }; }
        }
    }
}
