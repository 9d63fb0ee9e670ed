/*
 * Walks the main form's create wizard step by step, checking curPanelIndex after each
 * cmdNext_Click. It then checks the converted PDF, the protected file, the document stored in
 * app.Server's JSON file, and the recipient list offered to the next wizard. Begin and Make do
 * what cmdCreate_Click and step 6 do after their licence checks, so the wizard runs without a
 * licence. Sources are made in the temp folder and deleted at the end, and paths the form keeps
 * with backslashes are turned to slashes before files are opened.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class CreateTests
    {
        [Fact]
        public void RefusedLicenceStopsTheWizardAtTheStartAndAtStepSix()
        {
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    // Without a licence, cmdCreate_Click keeps the wizard hidden and asks for a
                    // purchase.
                    app.Click("cmdCreate_Click");
                    Assert.False(app.Get<Control>("panCreate").Visible);
                    Assert.Equal(new[] { clsLang.clsLang.msg_doc_please_purchase }, UI.Messages);

                    // Begin opens the wizard anyway. From step 6, Next shows the purchase message,
                    // returns to the main panel with the index at 7 and sends nothing to the
                    // server.
                    Begin(app);
                    app.Set("curPanelIndex", 6);
                    app.Click("cmdNext_Click");
                    Assert.True(app.Get<Control>("panMain").Visible);
                    Assert.False(app.Get<Control>("panCreate").Visible);
                    Assert.Equal(7, app.Get<int>("curPanelIndex"));
                    Assert.Equal(clsLang.clsLang.msg_doc_please_purchase, UI.Messages.Last());
                    Assert.False(File.Exists(app.Server.DataFile));
                }
            });
        }

        [Fact]
        public void PdfForTwoRecipientsBecomesAProtectedDocumentOnTheServerAndTheRecipientsAreKept()
        {
            string source = NewSource(".pdf");
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    Begin(app);
                    Put(app, "txtSource", source);
                    Next(app, 1);
                    // A PDF source hides the paper size box, unlike the image source in the next
                    // test.
                    Assert.False(app.Get<Control>("cboPaperSize").Visible);
                    Put(app, "txtTitle", "Quarterly");
                    Put(app, "txtContent", "Please read");
                    Next(app, 2);
                    Put(app, "chkIsNeedInternet", true);
                    Put(app, "chkExpireCount", true);
                    // Put sets Value by reflection, and SetValue does not convert, so the count is
                    // passed as a decimal to match the property it sets.
                    Put(app, "intExpireCount", 3m);
                    Put(app, "chkIsReceiveLog", true);
                    Put(app, "txtReceiveEMail", "owner@example.com");
                    Next(app, 3);
                    Put(app, "chkDenyPrint", true);
                    Next(app, 4);
                    Put(app, "chkIsUseWM", true);
                    Put(app, "txtWaterMark", "CONFIDENTIAL");
                    app.Click("mnuWM_Left_Top_Click");
                    Next(app, 5);
                    Recipient(app, 1, "Anna", "anna@example.com", "pw-a");
                    Recipient(app, 2, "Ben", "ben@example.com", "pw-b");
                    // Messages from earlier steps are cleared so that only the conversion's
                    // success message is compared.
                    UI.Messages.Clear();
                    Next(app, 6);
                    Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_doc_convert_success, source) }, UI.Messages);
                    Assert.True(app.Get<Control>("cmdNext").Enabled);

                    // The protected file must contain an /Encrypt entry. The server's single
                    // document must carry the file ID, both recipients in row order, the watermark
                    // text and the view count 3.
                    string target = Make(app);
                    Assert.Contains("/Encrypt", File.ReadAllText(target));
                    DocServer.Document doc = JsonConvert.DeserializeObject<DocServer.Store>(File.ReadAllText(app.Server.DataFile)).Documents.Single();
                    Assert.Equal(Doc(app, "FileID"), doc.FID);
                    Assert.Equal(new[] { "anna@example.com", "ben@example.com" }, doc.Recipients.Select(r => r.RID));
                    Assert.Equal("CONFIDENTIAL", doc.F["WM_TEXT"]);
                    Assert.Equal("3", doc.F["ExpAftView"]);
                    File.Delete(target);

                    // The clipboard text must name the reader setup, and quitting returns to the
                    // main panel.
                    app.Click("cmdClip_Click");
                    Assert.Contains("Setup-SecureDoc-Reader.exe", Clipboard.GetText());
                    app.Click("cmdQuitCreate_Click");
                    Assert.True(app.Get<Control>("panMain").Visible);

                    // The next wizard offers them in the picker and in the alias autocomplete.
                    Begin(app);
                    RadGridView grid = app.Get<RadGridView>("gridRecipientList");
                    Assert.Equal(new[] { "Anna", "Ben" }, grid.Rows.Select(r => (string)r.Cells[1].Value));
                    // Clicking row 3's add picture opens the pan05_1 picker; double-clicking the
                    // second grid row closes it and fills row 3 with that recipient's address and
                    // password.
                    app.Click("picAdd_01_Click", app.Get<PictureBox>("picAdd_03"));
                    Assert.True(app.Get<Control>("pan05_1").Visible);
                    grid.CurrentRow = grid.Rows[1];
                    app.Call("gridRecipientList_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows[1], null, 1, 1, null));
                    Assert.False(app.Get<Control>("pan05_1").Visible);
                    Assert.Equal("ben@example.com|pw-b", Text(app, "txtRecipient_03") + "|" + Text(app, "txtPassword_03"));

                    // Entering row 4's alias box loads both saved aliases for autocomplete; taking
                    // the first one and the following mouse down fill in its address and password.
                    RadTextBoxControl alias = app.Get<RadTextBoxControl>("txtAlias_04");
                    app.Click("txtAlias_01_Enter", alias);
                    Assert.Equal(2, alias.AutoCompleteItems.Count);
                    alias.Text = alias.AutoCompleteItems[0].Text;
                    app.Call("txtAlias_01_MouseDown", alias, null);
                    Assert.Equal("Anna|anna@example.com|pw-a", Text(app, "txtAlias_04") + "|" + Text(app, "txtRecipient_04") + "|" + Text(app, "txtPassword_04"));
                }
            });
            File.Delete(source);
        }

        [Fact]
        public void ImageIsPutOnThePaperSizeAndDirectionAsked()
        {
            string source = NewSource(".png");
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    Begin(app);
                    Put(app, "txtSource", source);
                    Next(app, 1);
                    // An image source shows the paper size box; A4 and landscape are chosen, and
                    // one recipient without an alias is enough to pass step 5.
                    Assert.True(app.Get<Control>("cboPaperSize").Visible);
                    app.Click("mnuPaper_A4_Click");
                    app.Get<RadRadioButton>("optLandscape").CheckState = CheckState.Checked;
                    Next(app, 2); Next(app, 3); Next(app, 4); Next(app, 5);
                    Recipient(app, 1, "", "anna@example.com", "pw-a");
                    Next(app, 6);
                    // The first page of the converted PDF is opened with PdfSharp, and its size in
                    // points is compared before the stored paper fields are checked.
                    PdfPage page = PdfReader.Open(Doc(app, "szPDFFileName").Replace('\\', '/'), PdfDocumentOpenMode.Import).Pages[0];
                    Assert.Equal("825x583", page.Width.Point + "x" + page.Height.Point);

                    File.Delete(Make(app));
                    DocServer.Document doc = JsonConvert.DeserializeObject<DocServer.Store>(File.ReadAllText(app.Server.DataFile)).Documents.Single();
                    Assert.Equal("3|1", doc.F["PS"] + "|" + doc.F["PD"]);
                }
            });
            File.Delete(source);
        }

        [Fact]
        public void EachStepKeepsTheWizardThereUntilItsInputIsRightAndAPasswordSourceIsNotConverted()
        {
            // This source needs its user password to open, so conversion at step 6 must fail.
            string source = NewSource(".pdf", "open-me");
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                {
                    Begin(app);
                    // An empty source asks for a file and a missing one names its path;
                    // isProperFileForSecurePDF must also accept an .odg name.
                    Refused(app, 0, clsLang.clsLang.msg_file_inquiry);
                    Put(app, "txtSource", source + ".missing.pdf");
                    Refused(app, 0, string.Format(clsLang.clsLang.msg_file_is_not_exist, source + ".missing.pdf"));
                    Assert.True((bool)app.Call("isProperFileForSecurePDF", "drawing.odg"));

                    // A shortcut dropped on the source box is resolved to the file it points at.
                    string link = Path.ChangeExtension(source, ".lnk");
                    File.WriteAllBytes(link, Shortcut(source));
                    // The drop goes through the elevated drag-drop handler with the source box's
                    // window handle, which marks it as a drop on that box.
                    app.Call("frmSecureDocMain_ElevatedDragDrop", null, new ElevatedDrop.ElevatedDragDropArgs { HWnd = app.Get<Control>("txtSource").Handle, Files = new[] { link }.ToList() });
                    File.Delete(link);
                    Assert.Equal(source, Text(app, "txtSource"));
                    Next(app, 1);

                    // A title without content is refused at step 1; with both left empty the step
                    // passes.
                    Put(app, "txtTitle", "Title only");
                    Refused(app, 1, clsLang.clsLang.msg_doc_enter_title);
                    Put(app, "txtTitle", "");
                    Next(app, 2);

                    // With log receiving on, an empty address and then one without an @ are
                    // refused; turning receiving off lets steps 2 and 3 pass.
                    Put(app, "chkIsNeedInternet", true);
                    Put(app, "chkIsReceiveLog", true);
                    Put(app, "txtReceiveEMail", "");
                    Refused(app, 2, clsLang.clsLang.msg_doc_input_email);
                    Put(app, "txtReceiveEMail", "owner.example.com");
                    Refused(app, 2, clsLang.clsLang.msg_input_email_correctly);
                    Put(app, "chkIsReceiveLog", false);
                    Next(app, 3); Next(app, 4);

                    // Turning the watermark on requires its text before step 4 passes.
                    Put(app, "chkIsUseWM", true);
                    Refused(app, 4, clsLang.clsLang.msg_doc_wm_input_text);
                    Put(app, "txtWaterMark", "DRAFT");
                    Next(app, 5);

                    // Step 5 needs at least one recipient and a password for each, and no address
                    // twice; the same address on rows 2 and 4 gives the duplicate message naming
                    // it.
                    Refused(app, 5, clsLang.clsLang.msg_doc_input_recipient);
                    Recipient(app, 2, "", "anna@example.com", "");
                    Refused(app, 5, clsLang.clsLang.msg_doc_input_recipient_password);
                    Recipient(app, 2, "", "anna@example.com", "pw-a");
                    Recipient(app, 4, "", "anna@example.com", "pw-b");
                    Refused(app, 5, string.Format(clsLang.clsLang.msg_already_register_data, "anna@example.com"));

                    // Doc2Any exits -9 for a source that asks for a password (247 as Linux passes it on).
                    Recipient(app, 4, "", "", "");
                    UI.Messages.Clear();
                    Next(app, 6);
                    Assert.Equal(string.Format(clsLang.clsLang.msg_doc_convert_password, source), UI.Messages.First());
                    Assert.False(app.Get<Control>("cmdNext").Enabled);

                    // A converter that writes much to its error stream still ends, and its code is read.
                    string converter = Path.Combine(app.DataFolder, "MakeSecu", "Doc2Any.exe");
                    // The converter is replaced by a script that writes a million zero bytes to
                    // standard error and exits 247. Going back to step 5 and pressing Next runs it
                    // again, and it must end with the same message.
                    File.WriteAllText(converter, "#!/bin/sh\nhead -c 1000000 /dev/zero >&2\nexit 247\n");
                    System.Diagnostics.Process.Start("chmod", "+x " + converter).WaitForExit();
                    app.Set("curPanelIndex", 5);
                    UI.Messages.Clear();
                    Next(app, 6);
                    Assert.Equal(string.Format(clsLang.clsLang.msg_doc_convert_password, source), UI.Messages.First());
                }
            });
            File.Delete(source);
        }

        /// <summary>The wizard made ready and shown as cmdCreate_Click does after its licence check.</summary>
        private static void Begin(AppUnderTest app)
        {
            // ReadRecipientList fills the picker grid used later, and the close button is disabled
            // while the wizard is shown.
            app.Call("ReadRecipientList");
            app.Call("InitializeCreatePanel");
            app.Set("curPanelIndex", 0);
            app.Call("ShowPanel", 0);
            app.Get<Control>("panMain").Visible = false;
            app.Get<Control>("panCreate").Visible = true;
            app.Call("EnableCloseButton", false);
        }

        /// <summary>The document made as step 6 does after its licence check; returns the protected file.</summary>
        private static string Make(AppUnderTest app)
        {
            // Step 7 is shown first. Then CreateSecureDocMain must succeed and write
            // szTargetFileName, whose name is put in txtSecureFile.
            app.Set("curPanelIndex", 7);
            app.Call("ShowPanel", 7);
            Assert.True((bool)app.Call("CreateSecureDocMain"));
            app.Get<Control>("txtSecureFile").Text = Doc(app, "szTargetFileName");
            string target = Doc(app, "szTargetFileName").Replace('\\', '/');
            Assert.True(File.Exists(target));
            return target;
        }

        private static void Next(AppUnderTest app, int expected)
        {
            // Presses Next and asserts which step the wizard is on afterwards.
            app.Click("cmdNext_Click");
            Assert.Equal(expected, app.Get<int>("curPanelIndex"));
        }

        private static void Refused(AppUnderTest app, int step, string message)
        {
            // Clears the messages, presses Next and expects the wizard to stay on step with
            // message shown first; when no message is shown, FirstOrDefault gives null and the
            // assertion fails.
            UI.Messages.Clear();
            Next(app, step);
            Assert.Equal(message, UI.Messages.FirstOrDefault());
        }

        private static void Put(AppUnderTest app, string control, object value)
        {
            object c = app.Get<object>(control);
            // Chooses the property by the value's type: a bool sets Checked, a string sets Text,
            // and anything else sets Value; the value must already have the property's type.
            c.GetType().GetProperty(value is bool ? "Checked" : value is string ? "Text" : "Value").SetValue(c, value);
        }

        private static string Text(AppUnderTest app, string control) => app.Get<Control>(control).Text;

        private static void Recipient(AppUnderTest app, int row, string alias, string mail, string password)
        {
            Put(app, "txtAlias_0" + row, alias);
            Put(app, "txtRecipient_0" + row, mail);
            Put(app, "txtPassword_0" + row, password);
        }

        private static string Doc(AppUnderTest app, string field)
        {
            // Reads a public field of the form's SecureDocData by reflection and returns it as
            // text.
            object data = app.Get<object>("SecureDocData");
            return data.GetType().GetField(field).GetValue(data).ToString();
        }

        private static string NewSource(string ext, string password = null)
        {
            // For .png a blank 40 by 30 bitmap is written; otherwise a one-page PdfSharp document
            // is saved, with a user password when one is given. The caller deletes the file.
            string file = Path.Combine(Path.GetTempPath(), "fp-src-" + Guid.NewGuid().ToString("N") + ext);
            if (ext == ".png")
            {
                using (Bitmap bitmap = new Bitmap(40, 30))
                    bitmap.Save(file, ImageFormat.Png);
                return file;
            }
            PdfDocument pdf = new PdfDocument();
            pdf.AddPage();
            if (password != null)
                pdf.SecuritySettings.UserPassword = password;
            pdf.Save(file);
            return file;
        }

        /// <summary>A Windows shortcut (.lnk) whose link information names the local path.</summary>
        private static byte[] Shortcut(string path)
        {
            byte[] data = new byte[0x4C + 28 + path.Length + 2];
            data[0] = 0x4C;
            data[0x14] = 0x02;                                   // HasLinkInfo
            data[0x4C + 8] = 0x01;                               // VolumeIDAndLocalBasePath
            data[0x4C + 16] = 28;                                // LocalBasePathOffset
            data[0x4C + 24] = (byte)(28 + path.Length + 1);      // CommonPathSuffixOffset: ""
            // Each character of the path takes one ASCII byte, which the array length counts on,
            // and the bytes left zero after it end the path.
            System.Text.Encoding.ASCII.GetBytes(path).CopyTo(data, 0x4C + 28);
            return data;
        }
    }
}
