/*
 * Runs the document-creation wizard and the main tab strip of the form. cmdNext_Click checks the
 * current step's fields and moves curPanelIndex forward. On the last step it counts remaining
 * uses, builds the document and shows the result. GatherPDFInformation copies the wizard's
 * controls into SecureDocData, which is shared state on the form. l_IsImage is set by step 0 and
 * read later when paper settings are gathered. The page-view handlers restyle the tabs, refresh
 * the password page when it opens, and reload license details whenever the purchase tab is shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Validates the step shown by curPanelIndex before moving on. A failed check returns and
        /// leaves the wizard on the same step. A break falls through to the shared advance at the
        /// bottom. Step 6 has already advanced before it builds the document, so it returns on its
        /// own, whether or not that succeeds, and the shared advance is skipped.
        /// </summary>
        private void cmdNext_Click(System.Object sender, System.EventArgs e)
        {
            // szMessage is reused for every warning below. convResult is only used by the final
            // step.
            string szMessage = "";
            bool convResult = default;
            switch (curPanelIndex)
            {
                case 0:
                    {
                        // Every check in this step reads the source path trimmed again. A path of
                        // only spaces counts as empty.
                        if (txtSource.Text.Trim() == "")
                        {
                            szMessage = clsLang.clsLang.msg_file_inquiry;
                            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                            return;
                        }
                        // The checks run in this order: forbidden characters in the full path,
                        // then whether the file suits conversion, then whether it exists. Each one
                        // returns on failure and leaves the wizard on step 0.
                        if (!refCommon.CheckFileNameCharacter(this, clsCommon.main.g_DisAllow_Characters_FullPath, "", txtSource.Text.Trim(), null))
                            return;
                        if (!isProperFileForSecurePDF(txtSource.Text.Trim()))
                            return;
                        if (!File.Exists(txtSource.Text.Trim()))
                        {
                            szMessage = clsLang.clsLang.msg_file_is_not_exist;
                            // The message template gets the trimmed path put in its first
                            // placeholder.
                            szMessage = string.Format(szMessage, txtSource.Text.Trim());
                            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                            return;
                        }
                        // All image and Excel controls are hidden and l_IsImage is cleared before
                        // the file is sorted again. Without this, going back and picking another
                        // kind of file would keep the previous file's options.
                        chkExcelSheet.Visible = false;
                        lblPaperSize.Visible = false;
                        lblPaperDirection.Visible = false;
                        cboPaperSize.Visible = false;
                        optPortrait.Visible = false;
                        optLandscape.Visible = false;
                        l_IsImage = false;
                        // For "C:\docs\Photo.JPG" this gives ".jpg", then "*.jpg", then "*.jpg;".
                        // The trailing semicolon makes "*.jp;" fail to match inside "*.jpg;", so
                        // only a whole filter entry followed by a semicolon matches.
                        string ext = Path.GetExtension(txtSource.Text.Trim()).ToLower();
                        // A file with no extension skips both lookups, so it is treated as neither
                        // an image nor an Excel file.
                        if (ext.Length > 0)
                        {
                            ext = "*" + ext;
                            string stext = ext + ";";
                            // The lookup ignores case, so ".JPG" and ".jpg" are handled alike.
                            if (c_Image_Filter.IndexOf(stext, System.StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                lblPaperSize.Visible = true;
                                lblPaperDirection.Visible = true;
                                cboPaperSize.Visible = true;
                                optPortrait.Visible = true;
                                optLandscape.Visible = true;
                                // GatherPDFInformation reads l_IsImage later to decide whether the
                                // paper size and direction are sent.
                                l_IsImage = true;
                            }

                            // This check does not depend on the image check. An extension listed
                            // in both filters would show both sets of controls.
                            if (c_Excel_Filter.IndexOf(stext, System.StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                chkExcelSheet.Visible = true;
                            }
                        }
                        break;
                    }

                case 1:
                    {
                        // Title and content must be filled together or left empty together. Title
                        // "Q3" with empty content is rejected; both empty passes.
                        if (txtTitle.Text.Trim() != "" || txtContent.Text.Trim() != "")
                        {
                            if (txtTitle.Text.Trim() == "" || txtContent.Text.Trim() == "")
                            {
                                szMessage = clsLang.clsLang.msg_doc_enter_title;
                                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                return;
                            }
                        }

                        break;
                    }

                case 2:
                    {
                        // A receive address is required only when internet checking and log
                        // collection are both on. GatherPDFInformation likewise stores the log
                        // flag only in internet mode.
                        if (chkIsNeedInternet.Checked && chkIsReceiveLog.Checked)
                        {
                            if (txtReceiveEMail.Text.Trim().Length == 0)
                            {
                                szMessage = clsLang.clsLang.msg_doc_input_email;
                                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                return;
                            }

                            // The format check runs only after the empty check has passed, so an
                            // empty box always gets the input message, not the format message.
                            if (!refCommon.IsValidEmail(txtReceiveEMail.Text.Trim()))
                            {
                                szMessage = clsLang.clsLang.msg_input_email_correctly;
                                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                return;
                            }
                        }

                        break;
                    }

                case 3:
                    {
                        // Nothing in this step can stop the wizard; it always falls through to the
                        // shared advance.
                        bool bChecked = chkCloseAfterIdleTime.Checked;
                        bool bChecked2 = chkCloseAfterOpenTime.Checked;
                        break;
                    }

                case 4:
                    {
                        // Watermark text is required only when the watermark is turned on. Spaces
                        // alone count as no text.
                        if (chkIsUseWM.Checked && txtWaterMark.Text.Trim() == "")
                        {
                            szMessage = clsLang.clsLang.msg_doc_wm_input_text;
                            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                            return;
                        }

                        break;
                    }

                case 5:
                    {
                        // Recipient rows are checked in two passes. The first needs a password for
                        // every row that has an address, plus at least one address. The second
                        // rejects repeated addresses.
                        string szEMail = "";
                        string szPassword = "";
                        bool bSet = false;
                        // i = 0..4 maps to rows 1..5. A row with a password but no address is
                        // ignored. The first row with an address but no password stops the check.
                        for (int i = 0; i < 5; i++)
                        {
                            if (i == 0)
                            {
                                txtAlias_01.Text.Trim();
                                szEMail = txtRecipient_01.Text.Trim();
                                szPassword = txtPassword_01.Text.Trim();
                            }
                            else if (i == 1)
                            {
                                txtAlias_02.Text.Trim();
                                szEMail = txtRecipient_02.Text.Trim();
                                szPassword = txtPassword_02.Text.Trim();
                            }
                            else if (i == 2)
                            {
                                txtAlias_03.Text.Trim();
                                szEMail = txtRecipient_03.Text.Trim();
                                szPassword = txtPassword_03.Text.Trim();
                            }
                            else if (i == 3)
                            {
                                txtAlias_04.Text.Trim();
                                szEMail = txtRecipient_04.Text.Trim();
                                szPassword = txtPassword_04.Text.Trim();
                            }
                            else if (i == 4)
                            {
                                txtAlias_05.Text.Trim();
                                szEMail = txtRecipient_05.Text.Trim();
                                szPassword = txtPassword_05.Text.Trim();
                            }
                            if (szEMail.Length > 0)
                            {
                                if (szPassword.Length <= 0)
                                {
                                    szMessage = clsLang.clsLang.msg_doc_input_recipient_password;
                                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                    return;
                                }

                                bSet = true;
                            }
                        }

                        // bSet is still false only if all five address boxes were empty after
                        // trimming.
                        if (!bSet)
                        {
                            szMessage = clsLang.clsLang.msg_doc_input_recipient;
                            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                            return;
                        }

                        string szDupEMail = "";
                        for (int i = 0, loopTo1 = 4; i <= loopTo1; i++)
                        {
                            if (i == 0)
                            {
                                szEMail = txtRecipient_01.Text.Trim();
                                if (szEMail != "")
                                {
                                    if (szEMail == txtRecipient_02.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        // This break leaves the for loop, not the switch, so only
                                        // the first duplicate found is reported.
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_03.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_04.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_05.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                }
                            }
                            else if (i == 1)
                            {
                                szEMail = txtRecipient_02.Text.Trim();
                                if (szEMail != "")
                                {
                                    if (szEMail == txtRecipient_03.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_04.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_05.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                }
                            }
                            else if (i == 2)
                            {
                                szEMail = txtRecipient_03.Text.Trim();
                                if (szEMail != "")
                                {
                                    if (szEMail == txtRecipient_04.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                    else if (szEMail == txtRecipient_05.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                }
                            }
                            else if (i == 3)
                            {
                                szEMail = txtRecipient_04.Text.Trim();
                                if (szEMail != "")
                                {
                                    if (szEMail == txtRecipient_05.Text.Trim())
                                    {
                                        szDupEMail = szEMail;
                                        break;
                                    }
                                }
                            }
                        }

                        if (szDupEMail.Length > 0)
                        {
                            szMessage = clsLang.clsLang.msg_already_register_data;
                            // The duplicate address goes into the message template's placeholder.
                            szMessage = string.Format(szMessage, szDupEMail);
                            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                            return;
                        }

                        break;
                    }

                case 6:
                    {
                        // The index moves forward before the work, so ShowPanel shows the creation
                        // panel. The DoEvents calls let the status label paint before the
                        // long-running steps below block the UI thread.
                        curPanelIndex += 1;
                        ShowPanel(curPanelIndex);
                        Application.DoEvents();
                        lblCreateStatus.Text = clsLang.clsLang.msg_doc_creating;
                        Application.DoEvents();
                        bool b_cmdPrev_Enabled = cmdPrev.Enabled;
                        bool b_cmdNext_Enabled = cmdNext.Enabled;
                        bool b_cmdCancel_Enabled = cmdCancel.Enabled;
                        // Prev, Next, Cancel and the home button are disabled so nobody can
                        // navigate away while the document is being built.
                        cmdPrev.Enabled = false;
                        cmdNext.Enabled = false;
                        cmdCancel.Enabled = false;
                        cmdToHome05.Enabled = false;
                        var nAvailableCount = 0;
                        // nAvailableCount is filled by reference. If the count check fails, the
                        // form returns to the main panel instead of creating anything.
                        if (!GetAvailableCount(ref nAvailableCount, true))
                        {
                            panMain.Visible = true;
                            panCreate.Visible = false;
                            EnableCloseButton(panMain.Visible);
                            return;
                        }

                        // CreateSecureDocMain reports success as a bool. The message on success
                        // uses SecureDocData.szTargetFileName, so that field must be set by then.
                        convResult = CreateSecureDocMain();
                        if (convResult == true)
                        {
                            // On success the status is shown in bold with the success colour, and
                            // the result controls appear. Next is hidden and cmdQuitCreate takes
                            // its place.
                            szMessage = string.Format(clsLang.clsLang.msg_doc_created, SecureDocData.szTargetFileName);
                            lblCreateStatus.Text = szMessage;
                            lblCreateStatus.Font = clsGlobal.clsGlobal.g_font_bold;
                            lblCreateStatus.ForeColor = clsGlobal.clsGlobal.g_color_success;
                            lblViewerInfo.Visible = true;
                            richViewerInfo.Visible = true;
                            lblSecureFile.Visible = true;
                            txtSecureFile.Visible = true;
                            cmdOpenFolder.Visible = true;
                            cmdClip.Visible = true;
                            txtSecureFile.Text = SecureDocData.szTargetFileName;
                            cmdQuitCreate.Visible = true;
                            cmdNext.Visible = false;
                            // Focusing the viewer info and scrolling to the caret at position 0
                            // shows its text from the top.
                            richViewerInfo.Focus();
                            richViewerInfo.SelectionStart = 0;
                            richViewerInfo.ScrollToCaret();

                            // 보안문서를 만들때 남은 횟수를 구한다.
                            if (refSecureUSB.IncreaseUSBUsedCount(this, clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount))
                            {
                                // The count label changes only when IncreaseUSBUsedCount returns
                                // true, since that call refreshes nAvailableCount by reference. An
                                // unlimited license shows the unlimited text instead of a number.
                                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                                {
                                    lblAvailableCount.Text = clsLang.clsLang.msg_unlimited_license;
                                }
                                else
                                {
                                    lblAvailableCount.Text = nAvailableCount.ToString() + " " + clsLang.clsLang.msg_times;
                                }
                            }

                            return;
                        }
                        else
                        {
                            // A failed creation goes back to the main panel the same way a failed
                            // count check does.
                            panMain.Visible = true;
                            panCreate.Visible = false;
                            EnableCloseButton(panMain.Visible);
                        }

                        // Both outcomes return here, so the shared advance at the bottom never
                        // moves the index a second time.
                        return;
                    }
            }

            // Cases 0 to 5 reach this line through break, as does any curPanelIndex with no case,
            // which always advances.
            curPanelIndex += 1;
            ShowPanel(curPanelIndex);
        }

        private void cmdNext_Detail_Click(System.Object sender, System.EventArgs e)
        {
            // The detail pages have no checks; each click simply shows the next one.
            curDetailIndex += 1;
            ShowPanel_Detail(curDetailIndex);
        }

        /// <summary>
        /// e.Page is the page about to be selected and gets a solid green fill. The page still
        /// selected has its local colour, fill and gradient values cleared, so it goes back to the
        /// theme's look.
        /// </summary>
        private void mainPage_SelectedPageChanging(System.Object sender, RadPageViewCancelEventArgs e)
        {
            ((VisualElement)e.Page.Item).BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            ((UIItemBase)e.Page.Item).DrawFill = true;
            ((UIItemBase)e.Page.Item).GradientStyle = GradientStyles.Solid;
            mainPage.SelectedPage.Item.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            // Each time the password tab opens, its fields are refilled. The stored e-mail and
            // save-password setting are reloaded, the password boxes are emptied, and both action
            // buttons start disabled.
            if (e.Page == mainPage_ChangePassword)
            {
                txtUpdateEMail.Text = clsGlobal.clsGlobal.g_EMail;
                cmdUpdateEMail.Enabled = false;
                txtCurPassword.Text = "";
                txtPassword.Text = "";
                txtPasswordConfirm.Text = "";
                chkSavePassword.Checked = clsGlobal.clsGlobal.g_IsSavePasswordToServer;
                cmdChangePassword.Enabled = false;
            }
        }

        private void mainPage_SelectedPageChanged(object sender, EventArgs e)
        {
            // All tab images are first set to their normal versions, then only the selected tab
            // gets its highlighted image, so exactly one tab at most is highlighted.
            mainPage_Intro.Image = Properties.Resources.pv_intro;
            mainPage_Create.Image = Properties.Resources.pv_create_doc;
            mainPage_ViewLog.Image = Properties.Resources.pv_log_green;
            mainPage_ChangePassword.Image = Properties.Resources.pv_change_password;
            mainPage_Option.Image = Properties.Resources.pv_option;
            mainPage_Purchase.Image = Properties.Resources.pv_purchase;
            mainPage_Exit.Image = Properties.Resources.pv_exit;
            if (mainPage.SelectedPage == mainPage_Intro)
            {
                mainPage_Intro.Image = Properties.Resources.pv_intro_select;
            }
            else if (mainPage.SelectedPage == mainPage_Create)
            {
                mainPage_Create.Image = Properties.Resources.pv_create_doc_select;
            }
            else if (mainPage.SelectedPage == mainPage_ViewLog)
            {
                mainPage_ViewLog.Image = Properties.Resources.pv_log_green_select;
            }
            else if (mainPage.SelectedPage == mainPage_ChangePassword)
            {
                mainPage_ChangePassword.Image = Properties.Resources.pv_change_password_select;
            }
            else if (mainPage.SelectedPage == mainPage_Option)
            {
                mainPage_Option.Image = Properties.Resources.pv_option_select;
            }
            else if (mainPage.SelectedPage == mainPage_Purchase)
            {
                mainPage_Purchase.Image = Properties.Resources.pv_purchase_select;
            }
            else if (mainPage.SelectedPage == mainPage_Exit)
            {
                mainPage_Exit.Image = Properties.Resources.pv_exit_select;
            }

            // License details are loaded again every time the purchase tab is selected. The labels
            // stay hidden until the new values are written.
            if (mainPage.SelectedPage == mainPage_Purchase)
            {
                lblProductType.Visible = false;
                lblExpireDate.Visible = false;
                WaitForms.WaitForm wait_form = new WaitForms.WaitForm();
                // The wait form is shown modeless while GetLicense runs and is disposed right
                // after it.
                wait_form.Show(this);
                clsRegister.clsRegister register = new clsRegister.clsRegister();
                register.GetLicense();
                wait_form.Dispose();
                // These labels read global license flags after GetLicense has run.
                if (clsGlobal.clsGlobal.g_IsGenuine)
                {
                    lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
                }
                else
                {
                    lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
                }

                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                {
                    lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                    // 무제한 라이센스 사용자는 구매 자체를 할필요가 없으므로 버튼을 숨김 처리한다.
                    cmdPurchase.Enabled = false;
                    // With an unlimited license, purchasing and license entry are disabled.
                    cmdLicense.Enabled = false;
                }
                else
                {
                    // For a limited license the remaining use count is shown with the word for
                    // times, for example "12 times".
                    lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
                }

                // The available-count label on the creation page shows the same text as the
                // purchase page.
                lblAvailableCount.Text = lblExpireDate.Text;
                lblProductType.Visible = true;
                lblExpireDate.Visible = true;
            }
        }

        /// <summary>
        /// Copies every wizard setting into SecureDocData. Fields are set to defaults first and
        /// then overwritten only by the options that are turned on, so nothing carries over from an
        /// earlier run. CreateSecureDocFolder runs before szFolderForPDF and szFolderForSecurePDF
        /// are used to build the paths.
        /// </summary>
        private void GatherPDFInformation()
        {
            CreateSecureDocFolder();
            clsComFile.main com_file = new clsComFile.main();
            // FileID is a random 10-character string. It goes into the intermediate PDF name, so
            // running the same source twice gives two different PDF paths.
            SecureDocData.FileID = com_file.RandomKeyString(10);
            // 구지 중복 체크를 하지 않음
            SecureDocData.FileKey = com_file.RandomKeyString(10);
            SecureDocData.szSourceFileName = txtSource.Text.Trim();
            // For source "D:\in\Report.docx" the PDF is szFolderForPDF\Report.docx_<FileID>.PDF
            // and the target is szFolderForSecurePDF\Report.docx.vpdf. The original extension is
            // kept in both, and the target name has no FileID.
            SecureDocData.szPDFFileName = szFolderForPDF + @"\" + Path.GetFileName(SecureDocData.szSourceFileName) + "_" + SecureDocData.FileID + ".PDF";
            SecureDocData.szTargetFileName = szFolderForSecurePDF + @"\" + Path.GetFileName(SecureDocData.szSourceFileName) + ".vpdf";
            SecureDocData.FileName = Path.GetFileName(SecureDocData.szSourceFileName);
            SecureDocData.TitleOfMessage = txtTitle.Text.Trim();
            SecureDocData.DescriptionOfMessage = txtContent.Text.Trim();
            // Flags are stored as integers, 1 for on and 0 for off.
            SecureDocData.IsNeedInternet = chkIsNeedInternet.Checked ? 1 : 0;
            // The view, date, print, password-attempt and log limits all default to 0 here. They
            // are set only in internet mode, so with internet off every one of them except the
            // password count stays 0.
            SecureDocData.ExpireAfterViews = 0;
            SecureDocData.IsUseExpireAfterDate = 0;
            SecureDocData.ExpireAfterDate = 0L;
            SecureDocData.ExpirePrintCount = 0;
            SecureDocData.SetInvalidPWCount = 0;
            SecureDocData.IsReceiveLog = 0;
            if (SecureDocData.IsNeedInternet == 1)
            {
                // 허용횟수가 있는 경우 몇 번인지 구한다.
                if (chkExpireCount.Checked)
                {
                    // The control's value is cast to int before it is stored.
                    SecureDocData.ExpireAfterViews = (int)intExpireCount.Value;
                }

                // 유효기간이 있는 경우 기간을 구할 돌씨구나
                if (chkExpireDate.Checked)
                {
                    SecureDocData.IsUseExpireAfterDate = 1;
                    // The chosen date is stored as a Unix timestamp through DayToUnixTimeStamp,
                    // together with the flag that turns the date limit on.
                    SecureDocData.ExpireAfterDate = refCommon.DayToUnixTimeStamp(txtDate.Value);
                }

                // 허용인쇄회수
                if (chkMaximumPrint.Checked)
                {
                    SecureDocData.ExpirePrintCount = (int)intMaximumPrint.Value;
                }

                // 접속시도회차단값
                if (chkWrongPassword.Checked)
                {
                    SecureDocData.SetInvalidPWCount = (int)intWrongPassword.Value;
                }

                // 열람로그수집 여부
                SecureDocData.IsReceiveLog = chkIsReceiveLog.Checked ? 1 : 0;
            }
            else
            {
                // 인터넷 인증을 하지 않는 경우 사전에 정한 개수로 지정함. 확인할 수 없기 때문에
                SecureDocData.SetInvalidPWCount = 5;
            }

            // Print and clipboard blocking are stored whether or not internet mode is on.
            SecureDocData.DenyPrint = chkDenyPrint.Checked ? 1 : 0;
            SecureDocData.DenyClipCopy = chkDenyClipCopy.Checked ? 1 : 0;
            // Idle-close and open-time-close each store 0 when their checkbox is off.
            if (chkCloseAfterIdleTime.Checked)
            {
                SecureDocData.SetIdleTime = (int)intCloseAfterIdleTime.Value;
            }
            else
            {
                SecureDocData.SetIdleTime = 0;
            }

            if (chkCloseAfterOpenTime.Checked)
            {
                SecureDocData.CloseAfterSeconds = (int)intCloseAfterOpenTime.Value;
            }
            else
            {
                SecureDocData.CloseAfterSeconds = 0;
            }

            // Files that are not images get -1 for paper size and direction. Images get
            // l_dwPaperSize and 0 for portrait, or 1 for any other state of the portrait option.
            if (l_IsImage == false)
            {
                SecureDocData.PaperSize = -1;
                SecureDocData.PaperDirection = -1;
            }
            else
            {
                SecureDocData.PaperSize = (int)l_dwPaperSize;
                SecureDocData.PaperDirection = (optPortrait.CheckState == CheckState.Checked) ? 0 : 1;
            }

            // Disk, IP and USB limits are always stored empty here.
            SecureDocData.LimitDiskID = "";
            SecureDocData.LimitIP = "";
            SecureDocData.LimitUSBID = "";
            // Watermark fields default to off with black colour "000000". They are filled only
            // when the watermark checkbox is on.
            SecureDocData.WM_stamp_type = 0;
            SecureDocData.WM_stamp_text = "";
            SecureDocData.WM_stamp_text_position = 0;
            SecureDocData.WM_stamp_text_fontname = "";
            SecureDocData.WM_stamp_text_fontsize = 0;
            SecureDocData.WM_stamp_text_bold = 0;
            SecureDocData.WM_stamp_text_italic = 0;
            SecureDocData.WM_stamp_opacity = 0;
            SecureDocData.WM_stamp_angle = 0;
            SecureDocData.WM_stamp_color = "000000";
            if (chkIsUseWM.Checked == true)
            {
                SecureDocData.WM_stamp_type = 1;
                SecureDocData.WM_stamp_text = txtWaterMark.Text.Trim();
                SecureDocData.WM_stamp_text_position = (int)l_dwWMPosition;
                // The font name is taken from the selected item, so an item must be selected in
                // cboFontList when the watermark is on.
                SecureDocData.WM_stamp_text_fontname = cboFontList.Items[cboFontList.SelectedIndex].Text;
                SecureDocData.WM_stamp_text_fontsize = (int)intFontSize.Value;
                SecureDocData.WM_stamp_text_bold = chkBold.Checked ? 1 : 0;
                SecureDocData.WM_stamp_text_italic = chkItalic.Checked ? 1 : 0;
                SecureDocData.WM_stamp_opacity = (int)intTransparent.Value;
                SecureDocData.WM_stamp_angle = 0;
                // The colour becomes six uppercase hex digits in R, G, B order, and alpha is
                // dropped. For example R=255, G=128, B=0 gives "FF8000".
                SecureDocData.WM_stamp_color = cmdWMColor.BackColor.R.ToString("X2") + cmdWMColor.BackColor.G.ToString("X2") + cmdWMColor.BackColor.B.ToString("X2");
            }

            // All five recipient slots are cleared first, then filled in order from the rows that
            // have an address.
            SecureDocData.Logon01 = "";
            SecureDocData.Alias01 = "";
            SecureDocData.Password01 = "";
            SecureDocData.Logon02 = "";
            SecureDocData.Alias02 = "";
            SecureDocData.Password02 = "";
            SecureDocData.Logon03 = "";
            SecureDocData.Alias03 = "";
            SecureDocData.Password03 = "";
            SecureDocData.Logon04 = "";
            SecureDocData.Alias04 = "";
            SecureDocData.Password04 = "";
            SecureDocData.Logon05 = "";
            SecureDocData.Alias05 = "";
            SecureDocData.Password05 = "";
            // Filled rows are packed into the lowest free slot. If only rows 2 and 4 have
            // addresses, row 2 goes to Logon01 and row 4 to Logon02. There are five rows and five
            // slots, so every row fits.
            for (int i = 0, loopTo = 4; i <= loopTo; i++)
            {
                string szAlias = "";
                string szEMail = "";
                string szPassword = "";
                if (i == 0)
                {
                    szAlias = txtAlias_01.Text.Trim();
                    szEMail = txtRecipient_01.Text.Trim();
                    szPassword = txtPassword_01.Text.Trim();
                }
                else if (i == 1)
                {
                    szAlias = txtAlias_02.Text.Trim();
                    szEMail = txtRecipient_02.Text.Trim();
                    szPassword = txtPassword_02.Text.Trim();
                }
                else if (i == 2)
                {
                    szAlias = txtAlias_03.Text.Trim();
                    szEMail = txtRecipient_03.Text.Trim();
                    szPassword = txtPassword_03.Text.Trim();
                }
                else if (i == 3)
                {
                    szAlias = txtAlias_04.Text.Trim();
                    szEMail = txtRecipient_04.Text.Trim();
                    szPassword = txtPassword_04.Text.Trim();
                }
                else if (i == 4)
                {
                    szAlias = txtAlias_05.Text.Trim();
                    szEMail = txtRecipient_05.Text.Trim();
                    szPassword = txtPassword_05.Text.Trim();
                }

                // A row with no address is skipped even if it has an alias or password. The alias
                // may be empty.
                if (szEMail != "")
                {
                    if (SecureDocData.Logon01 == "")
                    {
                        SecureDocData.Logon01 = szEMail;
                        SecureDocData.Alias01 = szAlias;
                        SecureDocData.Password01 = szPassword;
                    }
                    else if (SecureDocData.Logon02 == "")
                    {
                        SecureDocData.Logon02 = szEMail;
                        SecureDocData.Alias02 = szAlias;
                        SecureDocData.Password02 = szPassword;
                    }
                    else if (SecureDocData.Logon03 == "")
                    {
                        SecureDocData.Logon03 = szEMail;
                        SecureDocData.Alias03 = szAlias;
                        SecureDocData.Password03 = szPassword;
                    }
                    else if (SecureDocData.Logon04 == "")
                    {
                        SecureDocData.Logon04 = szEMail;
                        SecureDocData.Alias04 = szAlias;
                        SecureDocData.Password04 = szPassword;
                    }
                    else if (SecureDocData.Logon05 == "")
                    {
                        SecureDocData.Logon05 = szEMail;
                        SecureDocData.Alias05 = szAlias;
                        SecureDocData.Password05 = szPassword;
                    }
                }
            }

            // The conversion status fields are reset so each creation starts with no converter
            // started, no hang result and process ID 0.
            SecureDocData.bStartDoc2Any = false;
            SecureDocData.returnCausedByHang = 0;
            SecureDocData.Doc2AnyProcessID = 0;
        }
    }
}
