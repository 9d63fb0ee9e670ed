/*
 * Drives the main form through AppUnderTest by filling its controls and invoking its handlers by
 * name. Each test checks the outcome in the messages gathered in UI.Messages, the static state in
 * clsGlobal and clsLang, the password kept through clsSQLite, and the JSON file named by
 * app.Server.DataFile. Every test goes through Run, which builds a fresh AppUnderTest on the UI
 * thread and disposes it afterwards. Choosing a language changes static captions, so the language
 * test puts English back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Xunit;
using G = clsGlobal.clsGlobal;
using L = clsLang.clsLang;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The account, language, purchase and licence pages, the exit by Escape and the close box, and the timers.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Runs the test inside UI.Run with a new AppUnderTest that is disposed when the test
        /// returns; afterwards UI.Answers is set to OK and Yes again for the next run.
        /// </summary>
        private static void Run(Action<AppUnderTest> test)
        {
            UI.Run(() =>
            {
                using (AppUnderTest app = new AppUnderTest())
                    test(app);
            });
            UI.Answers = new[] { DialogResult.OK, DialogResult.Yes };
        }

        /// <summary>
        /// Gives this serial number's entry under Accounts in the server's JSON file, or null when
        /// that file does not exist, which these tests read as nothing having reached the server.
        /// </summary>
        private static JToken Account(AppUnderTest app)
        {
            return File.Exists(app.Server.DataFile) ? JObject.Parse(File.ReadAllText(app.Server.DataFile))["Accounts"][G.g_SerialNo] : null;
        }

        /// <summary>
        /// Reads the locally kept password through GetPassword; the empty start value is what the
        /// refusal test expects when nothing was kept.
        /// </summary>
        private static string KeptPassword()
        {
            string password = "";
            new clsSQLite.clsSQLite().GetPassword(ref password);
            return password;
        }

        /// <summary>
        /// Fills the current, new and confirmation boxes, sets the send-to-server box, then runs
        /// cmdChangePassword_Click as a click would.
        /// </summary>
        private static void ChangePassword(AppUnderTest app, string current, string password, string confirm, bool toServer)
        {
            app.Get<RadTextBox>("txtCurPassword").Text = current;
            app.Get<RadTextBox>("txtPassword").Text = password;
            app.Get<RadTextBox>("txtPasswordConfirm").Text = confirm;
            app.Get<RadCheckBox>("chkSavePassword").Checked = toServer;
            app.Click("cmdChangePassword_Click");
        }

        [Fact]
        public void ChangedPasswordIsKeptAndSentToTheServerOnlyWhenAsked()
        {
            Run(app =>
            {
                // No password is kept yet, so the current one is given empty; with toServer
                // ticked, pw1 is kept locally and stored on the server account, and the new
                // password box is emptied afterwards.
                ChangePassword(app, "", "pw1", "pw1", true);
                Assert.Equal("pw1", KeptPassword());
                Assert.True(G.g_IsSavePasswordToServer);
                Assert.Equal("pw1", (string)Account(app)["Password"]);
                Assert.Equal("", app.Get<RadTextBox>("txtPassword").Text);

                // With the server box unticked, the local password becomes pw2 and the global flag
                // turns false, while the server still holds pw1; each of the two changes shows one
                // success message.
                ChangePassword(app, "pw1", "pw2", "pw2", false);
                Assert.Equal("pw2", KeptPassword());
                Assert.False(G.g_IsSavePasswordToServer);
                Assert.Equal("pw1", (string)Account(app)["Password"]);
                Assert.Equal(new[] { L.msg_log_success_to_update, L.msg_log_success_to_update }, UI.Messages);
            });
        }

        [Fact]
        public void EachBrokenPasswordRuleShowsItsMessageAndKeepsNothing()
        {
            Run(app =>
            {
                // A wrong current password, an empty new password and a confirmation that differs
                // are tried in that order, each giving its own message.
                ChangePassword(app, "wrong", "pw1", "pw1", true);
                ChangePassword(app, "", "", "", true);
                ChangePassword(app, "", "pw1", "pw2", true);
                Assert.Equal(new[] { L.msg_change_wrong_cur_password, L.msg_change_input_password, L.msg_change_not_match_password }, UI.Messages);
                // None of the three keeps a password or creates the server file, and the
                // confirmation box keeps what was typed into it.
                Assert.Equal("", KeptPassword());
                Assert.Null(Account(app));
                Assert.Equal("pw2", app.Get<RadTextBox>("txtPasswordConfirm").Text);
            });
        }

        [Fact]
        public void UpdatedEMailIsKeptAndSentToTheServer()
        {
            Run(app =>
            {
                // The spaces around the address are trimmed before it is kept and sent.
                app.Get<RadTextBox>("txtUpdateEMail").Text = " owner@example.com ";
                app.Click("cmdUpdateEMail_Click");
                Assert.Equal("owner@example.com", G.g_EMail);
                Assert.Equal("owner@example.com", (string)Account(app)["EMail"]);
                // Clearing g_EMail and reloading it through LoadProdInfo shows the address was
                // also stored locally; the update button is disabled after a success.
                G.g_EMail = "";
                Assert.True(new clsCommon.main().LoadProdInfo());
                Assert.Equal("owner@example.com", G.g_EMail);
                Assert.False(app.Get<RadButton>("cmdUpdateEMail").Enabled);
                Assert.Equal(new[] { L.msg_log_success_to_update }, UI.Messages);
            });
        }

        [Fact]
        public void EmptyOrMalformedEMailShowsItsMessageAndSendsNothing()
        {
            Run(app =>
            {
                // A blank address and one with no dot after the @ are each refused with the same
                // message, and neither creates the server file.
                foreach (string address in new[] { "  ", "owner@example" })
                {
                    app.Get<RadTextBox>("txtUpdateEMail").Text = address;
                    app.Click("cmdUpdateEMail_Click");
                }
                Assert.Equal(Enumerable.Repeat(L.msg_input_email_correctly, 2), UI.Messages);
                Assert.Null(Account(app));
            });
        }

        [Fact]
        public void ChosenLanguageReloadsTheCaptionsAndIsKeptForTheNextStart()
        {
            // Language is static state, so finally restores English even when an assertion fails,
            // keeping the other tests on English captions.
            try
            {
                Run(app =>
                {
                    RadDropDownList languages = app.Get<RadDropDownList>("cboLanguage");
                    // The list offers English then German, with the code in each item's Tag, and
                    // starts on English.
                    Assert.Equal(new[] { "en", "de" }, languages.Items.Select(i => (string)i.Tag));
                    Assert.Equal(0, languages.SelectedIndex);

                    // Picking German must relabel the exit page, the licence button and the
                    // password label, yet the intro PDF stays the English file, and the code de is
                    // written to Language.dat in the data folder.
                    languages.SelectedIndex = 1;
                    UI.Pump(50);
                    Assert.Equal("Beenden", app.Get<RadPageViewPage>("mainPage_Exit").Text);
                    Assert.Equal("Registrieren", app.Get<RadButton>("cmdLicenseOK").Text);
                    Assert.Equal("Passwort ändern", app.Get<RadLabel>("lblChangePassword").Text);
                    Assert.EndsWith("DocIntro_en.pdf", app.Get<string>("szIntroPDFFile"));
                    Assert.Equal("de", File.ReadAllText(Path.Combine(app.DataFolder, "Language.dat")));

                    // English values are put back by hand before Program.Setup runs again; Setup
                    // must read Language.dat and restore German without any message.
                    L.g_LanguageCode = "en";
                    L.msg_exit = "Exit";
                    Assert.True(Program.Setup());
                    Assert.Equal("de", L.g_LanguageCode);
                    Assert.Equal("Beenden", L.msg_exit);
                    Assert.Empty(UI.Messages);
                });
            }
            finally
            {
                new L().SetLanguage("English", "en");
            }
        }

        [Fact]
        public void PurchasePageShowsTheLicenceAndOpensItsPagesInTheBrowser()
        {
            // A shell script named xdg-open, put first on PATH, appends each argument it gets to a
            // file named opened beside it, so the addresses the app hands to xdg-open are
            // recorded; PATH is restored in finally.
            string bin = Path.Combine(Path.GetTempPath(), "fp-open-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/opened\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Run(app =>
                {
                    // Selecting the purchase page must fill it with the serial number, the
                    // evaluation product type and a count of 0 times.
                    app.Get<RadPageView>("mainPage").SelectedPage = app.Get<RadPageViewPage>("mainPage_Purchase");
                    UI.Pump(50);
                    Assert.Equal(G.g_SerialNo, app.Get<RadTextBox>("txtSerialNo").Text);
                    Assert.Equal(L.msg_product_type_evaluation, app.Get<RadLabel>("lblProductType").Text);
                    Assert.Equal("0 " + L.msg_times, app.Get<RadLabel>("lblExpireDate").Text);

                    // Each click starts the script as a separate process, so the file is polled,
                    // at most 50 calls of UI.Pump(100), until it holds two lines; the purchase
                    // address must come before the main page address.
                    app.Click("cmdPurchase_Click");
                    app.Click("linkMainPage_Click");
                    string opened = Path.Combine(bin, "opened");
                    for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
                        UI.Pump(100);
                    Assert.Equal(new[] { "https://www.dalmeTix.example/purchase.asp", "https://www.docvendor.example/" }, File.ReadAllLines(opened));
                    Assert.Empty(UI.Messages);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void LicenceKeyOfTenIsRefusedOtherLengthsAreWarnedAndAForgottenKeyIsNotFound()
        {
            Run(app =>
            {
                // Opening the licence panel shows the evaluation product type and no latest key.
                app.Click("cmdLicense_Click");
                Assert.True(app.Get<Panel>("panLicense").Visible);
                Assert.Equal(L.msg_product_type_evaluation, app.Get<RadLabel>("lblLicProductType").Text);
                Assert.Equal(L.msg_none, app.Get<RadTextBox>("txtLatestLicenseKey").Text);

                // A ten-character key is refused as wrong, a three-character key asks for a key,
                // and asking for a forgotten key finds none; the three messages come in that
                // order.
                RadMaskedEditBox key = app.Get<RadMaskedEditBox>("txtLicenseKey");
                key.Value = "abcdefghij";
                app.Click("cmdLicenseOK_Click");
                key.Value = "abc";
                app.Click("cmdLicenseOK_Click");
                app.Click("linkGetLicenseKey_Click");
                Assert.Equal(new[] { L.msg_register_wrong_licensekey, L.msg_register_input_licensekey, L.msg_licensekey_not_found }, UI.Messages);
                // After the refusals the key box and the OK button stay enabled, and the copy is
                // still not genuine.
                Assert.True(app.Get<RadButton>("cmdLicenseOK").Enabled && app.Get<RadMaskedEditBox>("txtLicenseKey").Enabled);
                Assert.False(G.g_IsGenuine);
            });
        }

        [Fact]
        public void EscapeClosesTheLicencePanelAndTheCloseBoxThenAsksAndKeepsTheColumnWidths()
        {
            Run(app =>
            {
                // While the licence panel is up, closing the form is ignored and shows no message.
                app.Click("cmdLicense_Click");
                app.Form.Close();
                Assert.True(app.Form.Visible);
                Assert.Empty(UI.Messages);

                // Escape, sent through the form's KeyDown handler, hides the licence panel and
                // shows the main panel again.
                app.Call("frmSecureDocMain_KeyDown", app.Form, new KeyEventArgs(Keys.Escape));
                Assert.False(app.Get<Panel>("panLicense").Visible);
                Assert.True(app.Get<Panel>("panMain").Visible);

                // Closing now asks with msg_status_close, the OK and Yes answers let it close, and
                // the log grid's widths go to ColWidth.ini, the changed second column after a
                // first of 50.
                app.Get<RadGridView>("gridViewLog").Columns[1].Width = 321;
                app.Form.Close();
                Assert.False(app.Form.Visible);
                Assert.Equal(new[] { L.msg_status_close }, UI.Messages);
                Assert.StartsWith("gridViewLog=50,321,", File.ReadAllLines(Path.Combine(app.DataFolder, "ColWidth.ini")).Single(l => l.StartsWith("gridViewLog=")));
            });
        }

        [Fact]
        public void TimersCheckTheVersionAndRetryTheRegistrationWithoutAnErrorBox()
        {
            Run(app =>
            {
                // With dwVersionCount at 14, one more tick turns tmrVersionUp off.
                app.Set("dwVersionCount", 14);
                app.Click("tmrVersionUp_Tick");
                Assert.False(app.Get<Timer>("tmrVersionUp").Enabled);

                // With dwRetryCount at 59, one tick resets it to 0 and retries the registration;
                // the check fails with a wrong licence key that is only written to SecureDoc.log,
                // and the timer stays on for another try.
                app.Set("dwRetryCount", 59);
                app.Click("tmrCheckRegisterUntilSuccess_Tick");
                Assert.Equal(0, app.Get<int>("dwRetryCount"));
                Assert.False(G.g_IsCheckedRegister);
                Assert.True(app.Get<Timer>("tmrCheckRegisterUntilSuccess").Enabled);
                Assert.Empty(UI.Messages);
                Assert.Contains("sp_CheckRegister.asp: wrong license key", File.ReadAllText(Path.Combine(app.DataFolder, "Log", "SecureDoc.log")));
            });
        }
    }
}
