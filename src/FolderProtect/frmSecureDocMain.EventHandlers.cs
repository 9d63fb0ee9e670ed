/*
 * These handlers run the main document window. They style the log grids with a hand cursor and
 * hyperlink colours over file-name cells and row numbers in row headers, and they open PDFs whose
 * names are built from a file label and an id. They also switch panels back to panMain while
 * keeping the title-bar close button in step, and fill or clear five recipient slots from a stored
 * recipient list. MergeVertically and gridViewLog_PrintCellPaint work as a pair: merging marks
 * repeated cells with Transparent border and fore colours, and print painting turns those marks
 * into white strokes so the repeats disappear on paper. picAdd_01_Click saves the enabled state of
 * four wizard buttons that refreshButtonControl later restores, and two timers count ticks before
 * running a version check or a registration retry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using clsCommon;
using clsSQLite;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {
        private void gridViewLog_MouseMove(object sender, MouseEventArgs e)
        {
            // GetElementAtPoint returns whatever visual element is under the pointer, and the cast
            // gives null for headers, scrollbars and empty space, so only data cells can change
            // the cursor.
            var hit = gridViewLog.RootElement.ElementTree.GetElementAtPoint(e.Location) as GridDataCellElement;
            if (hit == null)
            {
                // Returning leaves the cursor as it is; it is switched back to originalCursor only
                // when the pointer lands on a data cell of another column.
                return;
            }

            if (hit != null && hit.ColumnIndex == gridViewLog_COL_FileName)
            {
                gridViewLog.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            {
                gridViewLog.Cursor = originalCursor;
            }
        }
        private void gridViewLog_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Row header cells of data rows show a 1-based number, so RowIndex 0 displays "1";
            // header cells of other row types fall to the reset branch.
            if(e.CellElement is GridRowHeaderCellElement && e.Row is GridViewDataRowInfo)
            {
                e.CellElement.Text = (e.CellElement.RowIndex+1).ToString();
                e.CellElement.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            else
            {
                // Grid cell elements are reused as rows scroll, so the local TextImageRelation set
                // above has to be cleared on every other cell or it would carry over to them.
                e.CellElement.ResetValue(LightVisualElement.TextImageRelationProperty, ValueResetFlags.Local);
            }
        }

        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            bool bIsSavePassword = false;

            string szCurPassword = txtCurPassword.Text.Trim();
            string szPassword = txtPassword.Text.Trim();
            string szPasswordConfirm = txtPasswordConfirm.Text.Trim();
            if(chkSavePassword.Checked)
            {
                bIsSavePassword = true;
            }
            // The trimmed texts of all three boxes and the save-password choice go to
            // SavePasswordToServer, which decides on validity and reports success as a bool.
            bool bRet = refCommon.SavePasswordToServer(this, szCurPassword, szPassword, szPasswordConfirm, bIsSavePassword);
            if(bRet)
            {
                // Clearing txtCurPassword raises txtCurPassword_TextChanged, which enables the
                // button again, so the disable below must come after the clears.
                txtCurPassword.Text = "";
                txtPassword.Text = "";
                txtPasswordConfirm.Text = "";
                cmdChangePassword.Enabled = false;
            }
            else
            {
                // On failure the typed values stay in place and focus returns to the
                // current-password box for another try.
                txtCurPassword.Focus();
            }
        }

        private void gridViewLogUser_Document_MouseMove(object sender, MouseEventArgs e)
        {
            // Same cursor rule as gridViewLog_MouseMove, applied to the user-document grid and its
            // own file-name column index.
            var hit = gridViewLogUser_Document.RootElement.ElementTree.GetElementAtPoint(e.Location) as GridDataCellElement;
            if(hit == null)
            {
                return;
            }

            if(hit != null && hit.ColumnIndex == gridViewLogUser_Document_COL_FileName)
            {
                gridViewLogUser_Document.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            {
                gridViewLogUser_Document.Cursor = originalCursor;
            }
        }

        private void cmdViewPDF01_Click(object sender, EventArgs e)
        {
            // The PDF path is szFolderForPDF, a backslash, the file label, an underscore, the id
            // label and ".PDF"; for example file "Report" and id "12" give
            // "<folder>\Report_12.PDF".
            string szPDFFile = lblFile_Modify.Text + "_" + lblFileID_Modify.Text + ".PDF";
            string szFileName = szFolderForPDF + @"\" + szPDFFile;
            refCommon.openPDFFile(this, "", szFileName);
        }

        private void cmdViewPDF02_Click(object sender, EventArgs e)
        {
            // Same naming as cmdViewPDF01_Click, but it reads the history panel's file and id
            // labels.
            string szPDFFile = lblFile_History.Text + "_" + lblFileID_History.Text + ".PDF";
            string szFileName = szFolderForPDF + @"\" + szPDFFile;
            refCommon.openPDFFile(this, "", szFileName);
        }

        private void cmdViewPDF03_Click(object sender, EventArgs e)
        {
            // Same naming again, reading the main detail panel's labels.
            string szPDFFile = lblFile_Main_Detail.Text + "_" + lblFileID_Main_Detail.Text + ".PDF";
            string szFileName = szFolderForPDF + @"\" + szPDFFile;
            refCommon.openPDFFile(this, "", szFileName);
        }

        private void pan06_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hiding as well as showing, so the check makes CreatePDFMain
            // run only when pan06 appears.
            if (pan06.Visible)
            {
                CreatePDFMain();
            }
        }

        private void mnuPaper_Original_Click(object sender, EventArgs e)
        {
            // Choosing the original size disables both orientation options, and the A3, A4 and B4
            // handlers enable them again; each handler also stores its choice in l_dwPaperSize.
            cboPaperSize.Text = clsLang.clsLang.msg_doc_paper_size_original;
            optPortrait.Enabled = false;
            optLandscape.Enabled = false;
            l_dwPaperSize = PaperSize.Original;
        }

        private void mnuPaper_A3_Click(object sender, EventArgs e)
        {
            cboPaperSize.Text = clsLang.clsLang.msg_doc_paper_size_A3;
            optPortrait.Enabled = true;
            optLandscape.Enabled = true;
            l_dwPaperSize = PaperSize.A3;
        }

        private void mnuPaper_A4_Click(object sender, EventArgs e)
        {
            cboPaperSize.Text = clsLang.clsLang.msg_doc_paper_size_A4;
            optPortrait.Enabled = true;
            optLandscape.Enabled = true;
            l_dwPaperSize = PaperSize.A4;
        }

        private void mnuPaper_B4_Click(object sender, EventArgs e)
        {
            cboPaperSize.Text = clsLang.clsLang.msg_doc_paper_size_B4;
            optPortrait.Enabled = true;
            optLandscape.Enabled = true;
            l_dwPaperSize = PaperSize.B4;
        }

        private void RemoveSameItems()
        {
            // Column 0 is the grouping key and columns 1 to 15 are hidden on repeated rows, so
            // gridViewLog needs at least 16 columns.
            int[] mergeIndexes = new int[] {1,2,3,4,5,6,7,8,9,10, 11, 12, 13, 14, 15};
            MergeVertically(gridViewLog, 0, mergeIndexes);
            return;
        }

        void setCellBorders(GridViewCellInfo cell, Color color)
        {
            // Left, right and bottom borders always take the given colour. A top border already
            // set to Transparent keeps that value, so a cell hidden by an earlier merge step stays
            // joined to the cell above when it is styled again.
            cell.Style.CustomizeBorder = true;
            cell.Style.BorderBoxStyle = BorderBoxStyle.FourBorders;
            cell.Style.BorderLeftColor = color;
            cell.Style.BorderRightColor = color;
            cell.Style.BorderBottomColor = color;
            if (cell.Style.BorderTopColor != Color.Transparent)
            {
                cell.Style.BorderTopColor = color;
            }
            
        }

        public void MergeVertically(RadGridView radGridView, int targetIndex, int[] mergeIndexes)
        {
            // rowToMerge holds the first row of the current run of equal key values, and each
            // later row is compared with it rather than with the row just before.
            GridViewRowInfo rowToMerge = null;
            foreach (var row in radGridView.Rows)
            {
                if (rowToMerge != null)
                {
                    var data = string.Empty;
                    var dataToMerge = string.Empty;
                    var cellInfoData = rowToMerge.Cells[targetIndex];
                    var cellinfoTomerge = row.Cells[targetIndex];
                    // Null cells and null values both become an empty string, so two rows with
                    // empty keys count as equal and are merged.
                    data = cellInfoData != null && cellInfoData.Value != null ? cellInfoData.Value.ToString() : string.Empty;
                    dataToMerge = cellinfoTomerge != null && cellinfoTomerge.Value != null ? cellinfoTomerge.Value.ToString() : string.Empty;

                    // Only consecutive rows merge: keys A, A, A, B hide columns 1 to 15 of rows 2
                    // and 3 and make row 4 a new run, while A, B, A merges nothing.
                    if (data == dataToMerge)
                    {
                        foreach (int mergeIndex in mergeIndexes)
                        {
                            var cellInfoDataToMerge = rowToMerge.Cells[mergeIndex];
                            var cellinfoTomergeToMerge = row.Cells[mergeIndex];
                            var originalData = cellInfoDataToMerge != null && cellInfoDataToMerge.Value != null ? cellInfoDataToMerge.Value.ToString() : string.Empty;
                            var mergeData = cellinfoTomergeToMerge != null && cellinfoTomergeToMerge.Value != null ? cellinfoTomergeToMerge.Value.ToString() : string.Empty;
                            // setCellBorders runs on the run's first row again for each later row,
                            // so its bottom border is reset to the colour and has to be made
                            // Transparent again on the next line.
                            setCellBorders(cellInfoDataToMerge, Color.FromArgb(233, 236, 233));
                            setCellBorders(cellinfoTomergeToMerge, Color.FromArgb(233, 236, 233));

                            cellInfoDataToMerge.Style.BorderBottomColor = Color.Transparent;
                            cellinfoTomergeToMerge.Style.BorderTopColor = Color.Transparent;
                            cellinfoTomergeToMerge.Style.BorderBottomColor = Color.Transparent;
                            // The repeated row keeps its value but gets Transparent text, so
                            // sorting and reading cell values still see the data.
                            cellinfoTomergeToMerge.Style.ForeColor = Color.Transparent;
                        }
                    }
                    else
                    {
                        rowToMerge = row;
                    }
                }
                else
                {
                    rowToMerge = row;
                }
            }
        }

        private void gridViewLog_PrintCellPaint(object sender, PrintCellPaintEventArgs e)
        {
            // Rows with a negative index are skipped, because gridViewLog.Rows can only be indexed
            // with data-row positions.
            if(e.Row.Index >= 0)
            {
                // Printing reads the style flags set by MergeVertically from the live grid cell at
                // the same row and column.
                var viewCell = gridViewLog.Rows[e.Row.Index].Cells[e.Column.Index];
                if (viewCell.Style.BorderTopColor == Color.Transparent)
                {
                    // A white line over the top edge erases the separator between a merged cell
                    // and the cell above it.
                    e.Graphics.DrawLine(Pens.White, new Point(e.CellRect.Left + 1, e.CellRect.Top), new Point(e.CellRect.Right - 1, e.CellRect.Top));
                }
                if(viewCell.Style.BorderLeftColor == Color.Transparent)
                {
                    e.Graphics.DrawLine(Pens.White, new Point(e.CellRect.Left, e.CellRect.Top), new Point(e.CellRect.Left - 1 , e.CellRect.Bottom));
                }

                if (viewCell.Style.ForeColor == Color.Transparent)
                {
                    // The rectangle is inset one pixel on each side, so the white fill covers the
                    // cell's text but leaves the printed left and right borders.
                    Rectangle rect = new Rectangle(e.CellRect.X + 1, e.CellRect.Y + 1, e.CellRect.Width - 2, e.CellRect.Height - 2);
                    e.Graphics.FillRectangle(Brushes.White, rect);
                }
            }
        }

        private void gridViewLogUser_Document_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no file to open.
            if(e.RowIndex == -1)
            {
                return;
            }

            if(e.ColumnIndex == gridViewLogUser_Document_COL_FileName)
            {
                // The file name comes from the clicked cell, while the id is read from the
                // UniqueNo column of the grid's current row; both cells are cast to string.
                int index = gridViewLogUser_Document.Rows.IndexOf(gridViewLogUser_Document.CurrentRow);
                if(index < 0)
                {
                    return;
                }
                string szFileID = (string)gridViewLogUser_Document.Rows[index].Cells[gridViewLogUser_Document_COL_UniqueNo].Value;
                string szPDFFile = (string)e.Value + "_" + szFileID + ".PDF";
                string szFileName = szFolderForPDF + @"\" + szPDFFile;
                refCommon.openPDFFile(this, "", szFileName);
                // The cell's own Style takes the clicked hyperlink colour, and
                // gridViewLogUser_Document_CellFormatting keeps that colour instead of repainting
                // it as unclicked.
                gridViewLogUser_Document.Rows[index].Cells[gridViewLogUser_Document_COL_FileName].Style.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                gridViewLogUser_Document.Rows[index].Cells[gridViewLogUser_Document_COL_FileName].Style.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;
            }
            return;
        }

        private void gridViewLogUser_Document_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            
            if(e.ColumnIndex == gridViewLogUser_Document_COL_FileName)
            {
                // With no current row the method returns before styling, so the reused cell
                // element keeps whatever formatting it last had.
                int index = gridViewLogUser_Document.Rows.IndexOf(gridViewLogUser_Document.CurrentRow);
                if (index < 0)
                {
                    return;
                }
                
                // A cell already showing the clicked colour is left alone; any other file-name
                // cell gets the hyperlink font and the unclicked colour.
                if (e.CellElement.ForeColor != clsGlobal.clsGlobal.g_ColorOfHyperlinkClick)
                {
                    e.CellElement.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                    e.CellElement.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkUnclick;
                }
            }
            else
            {
                // Non-file-name cells get the plain grid font and colour, and the local ForeColor
                // is then cleared so hyperlink colours on reused elements do not show in other
                // columns.
                e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
                e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }

        private void cmdUpdateEMail_Click(object sender, EventArgs e)
        {
            string szMessage;
            string szEMail = txtUpdateEMail.Text.Trim();
            // An empty address and an address that fails IsValidEmail show the same warning and
            // stop before any call to the server.
            if (szEMail.Length == 0)
            {
                szMessage = clsLang.clsLang.msg_input_email_correctly;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            else
            {
                bool bRet = refCommon.IsValidEmail(szEMail);
                if(!bRet)
                {
                    szMessage = clsLang.clsLang.msg_input_email_correctly;
                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;
                }
            }

            // The true argument is passed through unchanged to SaveEMailToServer; on success the
            // box is reloaded from clsGlobal.g_EMail.
            bool bRetVal = refCommon.SaveEMailToServer(this, szEMail, true);
            if(bRetVal)
            {
                // Setting Text may raise txtUpdateEMail_TextChanged and enable the button, so the
                // button is disabled only after the text is set.
                txtUpdateEMail.Text = clsGlobal.clsGlobal.g_EMail;
                cmdUpdateEMail.Enabled = false;
            }
            else
            {
                txtUpdateEMail.Focus();
            }
        }

        private void txtUpdateEMail_TextChanged(object sender, EventArgs e)
        {
            // Any edit, including the reload after saving, enables the update button.
            cmdUpdateEMail.Enabled = true;
        }

        private void txtCurPassword_TextChanged(object sender, EventArgs e)
        {
            cmdChangePassword.Enabled = true;
        }

        private void frmSecureDocMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Each panel is checked on its own, so Escape runs the close handler of every
                // panel whose button is both visible and enabled, in this order. The handlers are
                // passed null event arguments.
                if(panCreate.Visible && cmdCancel.Enabled && cmdCancel.Visible)
                {
                    cmdCancel_Click(sender, null);
                }
                if (panDocument.Visible && cmdDocumentOK.Enabled && cmdDocumentOK.Visible)
                {
                    cmdDocumentOK_Click(sender, null);
                }
                if(panUser.Visible && cmdUserOK.Enabled && cmdUserOK.Visible)
                {
                    cmdUserOK_Click(sender, null);
                }
                if(panModify.Visible && cmdCancel_Modify.Enabled && cmdCancel_Modify.Visible)
                {
                    cmdCancel_Modify_Click(sender, null);

                }
                if(panDetail.Visible && cmdCancel_Detail.Enabled && cmdCancel_Detail.Visible)
                {
                    cmdCancel_Detail_Click(sender, null);
                }
                if(panLicense.Visible && cmdLicenseCancel.Enabled && cmdLicenseCancel.Visible)
                {
                    cmdLicenseCancel_Click(sender, null);
                }
            }
        }

        private void cmdDocumentOK_Click(object sender, EventArgs e)
        {
            // Returning to panMain makes the window closable again, because EnableCloseButton
            // receives panMain.Visible, which is now true.
            panDocument.Visible = false;
            panMain.Visible = true;

            EnableCloseButton(panMain.Visible);
        }

        private void cmdCancel_Modify_Click(object sender, EventArgs e)
        {
            panModify.Visible = false;
            panMain.Visible = true;

            EnableCloseButton(panMain.Visible);
        }

        private void cmdUserOK_Click(object sender, EventArgs e)
        {
            panUser.Visible = false;
            panMain.Visible = true;

            EnableCloseButton(panMain.Visible);
        }

        private void tmrVersionUp_Tick(object sender, EventArgs e)
        {
            // dwVersionCount is never reset here. After the 15th tick the timer is stopped and
            // CheckVersionUp runs once.
            dwVersionCount++;

            if (dwVersionCount >= 15)
            {
                tmrVersionUp.Enabled = false;
                clsVersionUp.clsVersionUp ver = new clsVersionUp.clsVersionUp();
                ver.CheckVersionUp();
            }
        }

        private void SetGridWidth()
        {
            // SetGridWidth and GetGridWidth pass the same eight grids and the same ColWidth.ini
            // under g_ProgramDataProdFolder, so a grid added to one list must also be added to the
            // other.
            string szIniFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\ColWidth.ini";
            refCommon.SetGridWidth(gridRecipient_Detail, szIniFile);
            refCommon.SetGridWidth(gridViewLog, szIniFile);
            refCommon.SetGridWidth(gridViewLogDocument_User, szIniFile);
            refCommon.SetGridWidth(gridViewLogDocument, szIniFile);
            refCommon.SetGridWidth(gridViewLogUser, szIniFile);
            refCommon.SetGridWidth(gridViewLogUser_Document, szIniFile);
            refCommon.SetGridWidth(gridRecipientList, szIniFile);
            refCommon.SetGridWidth(gridRecipient_Modify, szIniFile);
        }

        private void GetGridWidth()
        {
            string szIniFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\ColWidth.ini";
            refCommon.GetGridWidth(gridRecipient_Detail, szIniFile);
            refCommon.GetGridWidth(gridViewLog, szIniFile);
            refCommon.GetGridWidth(gridViewLogDocument_User, szIniFile);
            refCommon.GetGridWidth(gridViewLogDocument, szIniFile);
            refCommon.GetGridWidth(gridViewLogUser, szIniFile);
            refCommon.GetGridWidth(gridViewLogUser_Document, szIniFile);
            refCommon.GetGridWidth(gridRecipientList, szIniFile);
            refCommon.GetGridWidth(gridRecipient_Modify, szIniFile);
        }

        private void EnableCloseButton(bool bEnable)
        {
            if (!bEnable) // disable
            {
                // bDisabledCloseMenu is always the inverse of bEnable and is kept for other code
                // to read.
                bDisabledCloseMenu = true;
            }
            else
            {
                bDisabledCloseMenu = false;
            }

            // Both the themed title-bar close button and the window's system close menu, reached
            // through the form's handle, are switched together.
            this.FormElement.TitleBar.CloseButton.Enabled = bEnable;
            refCommon.EnableDisableCloseMenuOnWinForm(this.Handle, bEnable);
        }

        private void PdfViewer_DataError(object sender, Telerik.WinControls.UI.PdfExceptionEventArgs args)
        {
            // dwPDFOpenStatus records the outcome of the viewer's latest load: a data error marks
            // it Fail and a finished load marks it Success.
            dwPDFOpenStatus = PDFOpenResult.Fail;
        }

        private void PdfViewer_DocumentLoaded(object sender, EventArgs e)
        {
            dwPDFOpenStatus = PDFOpenResult.Success;
        }

        private void cmdPurchase_Click(object sender, EventArgs e)
        {
            refCommon.LinkToPurchasePage();
        }

        private void linkMainPage_Click(object sender, EventArgs e)
        {
            // The link is recoloured before navigation so it shows as visited.
            linkMainPage.ForeColor = Color.FromArgb(0x80, 0x60, 0xCC);

            refCommon.LinkToMainPage();
        }

        private void tmrCheckRegisterUntilSuccess_Tick(object sender, EventArgs e)
        {
            // Once g_IsCheckedRegister is true the timer stops for good.
            if(clsGlobal.clsGlobal.g_IsCheckedRegister)
            {
                tmrCheckRegisterUntilSuccess.Enabled = false;
            }
            else
            {
                dwRetryCount++;
                // The counter resets after each retry, so retries repeat every 60 ticks until
                // registration is confirmed: ticks 1 to 59 only count, tick 60 retries, and tick
                // 120 retries again.
                if(dwRetryCount >= 60)
                {
                    dwRetryCount = 0;
                    clsRegister.clsRegister CReg = new clsRegister.clsRegister();
                    CReg.RetryCheckedRegisterUntilSuccess();
                }
            }
        }

        private void chkCloseAfterIdleTime_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Each toggle handler passes its checkbox and the one control it governs, and
            // EnableDisableControlOfCheckBoxPlusOneControl sets that control's state from the
            // checkbox.
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkCloseAfterIdleTime, intCloseAfterIdleTime);
        }

        private void chkCloseAfterOpenTime_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkCloseAfterOpenTime, intCloseAfterOpenTime);
        }
        private void chkExpireDate_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate_Modify, txtDate_Modify);
        }
        private void chkExpireCount_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount_Modify, intExpireCount_Modify);
        }
        private void chkMaximumPrint_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkMaximumPrint_Modify, intMaximumPrint_Modify);
        }

        private void chkWrongPassword_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkWrongPassword_Modify, intWrongPassword_Modify);
        }
        private void chkIsReceiveLog_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog_Modify, lblEMail_Modify);
        }

        private void frmSecureDocMain_Shown(object sender, EventArgs e)
        {
            // DoEvents processes pending window messages after the splash closes and before
            // setAutoComplete runs.
            clsGlobal.clsGlobal.SplashForm.Close() ;
            Application.DoEvents();
            setAutoComplete();
        }

        private void txtSource_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key outside the allowed full-path characters is marked Handled, so it never
            // reaches the text box; an allowed key hides the tool tip the check may have shown.
            if (refCommon.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", e.KeyChar.ToString(), (Control)sender, true) == false)
            {
                e.Handled = true;
            }
            else
            {
                refCommon.HideToolTip();
            }
        }

        private void txtWaterMark_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmdOpenFolder_Click(object sender, EventArgs e)
        {
            string szSecureFile = txtSecureFile.Text.Trim();
            // Explorer's /select switch opens the containing folder with the file highlighted, and
            // the quotes keep paths with spaces intact.
            Process.Start("explorer.exe", " /select, \"" + szSecureFile + "\"");
        }

        private void cmdQuitCreate_Click(object sender, EventArgs e)
        {
            panMain.Visible = true;
            panCreate.Visible = false;
            EnableCloseButton(panMain.Visible);
        }

        private void picDelete_01_Click(object sender, EventArgs e)
        {
            PictureBox tempObj = sender as PictureBox;
            // The slot number comes from the sender's Tag, not from the handler's name, so any
            // picture box whose Tag holds "1" to "5" can share this handler. A non-numeric Tag
            // makes int.Parse throw, and numbers outside 1 to 5 change nothing.
            int index = int.Parse((string)tempObj.Tag);
            switch(index)
            {
                case 1:
                    {
                        txtAlias_01.Text = "";
                        txtRecipient_01.Text = "";
                        txtPassword_01.Text = "";
                    }
                    break;
                case 2:
                    {
                        txtAlias_02.Text = "";
                        txtRecipient_02.Text = "";
                        txtPassword_02.Text = "";
                    }
                    break;
                case 3:
                    {
                        txtAlias_03.Text = "";
                        txtRecipient_03.Text = "";
                        txtPassword_03.Text = "";
                    }
                    break;
                case 4:
                    {
                        txtAlias_04.Text = "";
                        txtRecipient_04.Text = "";
                        txtPassword_04.Text = "";
                    }
                    break;
                case 5:
                    {
                        txtAlias_05.Text = "";
                        txtRecipient_05.Text = "";
                        txtPassword_05.Text = "";
                    }
                    break;
            }
        }

        private void picAdd_01_Click(object sender, EventArgs e)
        {
            PictureBox tempObj = sender as PictureBox;
            // The chosen slot is stored in dwCurrentRecipientID for cmdRecipientAdd_Click. The
            // four enabled states saved here are what refreshButtonControl restores, so this must
            // not run again before a restore, or the saved states would be the disabled ones.
            dwCurrentRecipientID = int.Parse((string)tempObj.Tag);
            bQuitEnabled = cmdQuitCreate.Enabled;
            bPrevEnabled = cmdPrev.Enabled;
            bNextEnabled = cmdNext.Enabled;
            bCancelEnabled = cmdCancel.Enabled;

            pan05.Visible = false;
            pan05_1.Visible = true;

            cmdQuitCreate.Enabled = false;
            cmdPrev.Enabled = false;
            cmdNext.Enabled = false;
            cmdCancel.Enabled = false;
        }

        private void refreshButtonControl()
        {
            // This returns from the picker pan05_1 to the slot panel pan05 and puts the four
            // buttons back as picAdd_01_Click found them.
            pan05.Visible = true;
            pan05_1.Visible = false;

            cmdQuitCreate.Enabled = bQuitEnabled;
            cmdPrev.Enabled = bPrevEnabled;
            cmdNext.Enabled = bNextEnabled;
            cmdCancel.Enabled = bCancelEnabled;
        }

        private void cmdRecipientCancel_Click(object sender, EventArgs e)
        {
            refreshButtonControl();
        }

        private void cmdRecipientAdd_Click(object sender, EventArgs e)
        {
            string szAlias = "";
            string szRecipient = "";
            string szPassword = "";
            // Nothing happens without a selection, and the picker stays open.
            if(gridRecipientList.SelectedRows.Count <= 0)
            {
                return;
            }
            // The loop takes the first selected row in grid order and ignores any further selected
            // rows.
            for(int i = 0; i < gridRecipientList.RowCount; i++)
            {
                if(gridRecipientList.Rows[i].IsSelected)
                {
                    szAlias = (string)gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Alias].Value;
                    szRecipient = (string)gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Recipient].Value;
                    szPassword = (string)gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Password].Value;
                    break;
                }
            }

            // An empty recipient leaves the slots unchanged and the picker open.
            if(szRecipient == "")
            {
                return;
            }

            // The values go into the slot chosen by the last picAdd_01_Click, and slots outside 1
            // to 5 are ignored.
            switch (dwCurrentRecipientID)
            {
                case 1:
                    {
                        txtAlias_01.Text = szAlias;
                        txtRecipient_01.Text = szRecipient;
                        txtPassword_01.Text = szPassword;
                    }
                    break;
                case 2:
                    {
                        txtAlias_02.Text = szAlias;
                        txtRecipient_02.Text = szRecipient;
                        txtPassword_02.Text = szPassword;
                    }
                    break;
                case 3:
                    {
                        txtAlias_03.Text = szAlias;
                        txtRecipient_03.Text = szRecipient;
                        txtPassword_03.Text = szPassword;
                    }
                    break;
                case 4:
                    {
                        txtAlias_04.Text = szAlias;
                        txtRecipient_04.Text = szRecipient;
                        txtPassword_04.Text = szPassword;
                    }
                    break;
                case 5:
                    {
                        txtAlias_05.Text = szAlias;
                        txtRecipient_05.Text = szRecipient;
                        txtPassword_05.Text = szPassword;
                    }
                    break;
            }

            refreshButtonControl();
        }

        private void cmdRecipientDelete_Click(object sender, EventArgs e)
        {
            if (gridRecipientList.SelectedRows.Count <= 0)
            {
                return;
            }

            clsSQLite.clsSQLite CSQL = new clsSQLite.clsSQLite();
            // The deletes use the shared clsSQLite.sql_conn, so they run only after
            // IsConnectionDB(true) reports a usable connection.
            if (!CSQL.IsConnectionDB(true))
            {
                return;
            }

            // BeginUpdate and EndUpdate batch the grid refresh so it happens once after all
            // removals.
            gridRecipientList.BeginUpdate();
            // Rows are walked from last to first so that RemoveAt does not shift the indexes of
            // rows not yet visited.
            for(int i = gridRecipientList.RowCount - 1; i >= 0; i--)
            {
                if(gridRecipientList.Rows[i].IsSelected)
                {
                    // Column 0 holds the row's rowid as a string, and it is bound as a parameter
                    // rather than pasted into the SQL text.
                    string szRowID = (string)gridRecipientList.Rows[i].Cells[0].Value;
                    string szSQL = "delete from tb_recipientlist where rowid = @rowid";
                    SQLiteCommand cmd = new SQLiteCommand(szSQL, clsSQLite.clsSQLite.sql_conn);
                    cmd.Parameters.AddWithValue("@rowid", szRowID);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    // A grid row is removed only after its database delete returns, so an
                    // exception from ExecuteNonQuery leaves that row in the grid.
                    gridRecipientList.Rows.RemoveAt(i);
                }
            }
            gridRecipientList.EndUpdate();
        }

        private void SaveRecipientList()
        {
            // Save Receiver
            if (SecureDocData.Logon01 != "")
            {
                SaveRecipient(SecureDocData.Logon01, SecureDocData.Alias01, SecureDocData.Password01);
            }
            if (SecureDocData.Logon02 != "")
            {
                SaveRecipient(SecureDocData.Logon02, SecureDocData.Alias02, SecureDocData.Password02);
            }
            if (SecureDocData.Logon03 != "")
            {
                SaveRecipient(SecureDocData.Logon03, SecureDocData.Alias03, SecureDocData.Password03);
            }
            if (SecureDocData.Logon04 != "")
            {
                SaveRecipient(SecureDocData.Logon04, SecureDocData.Alias04, SecureDocData.Password04);
            }
            if (SecureDocData.Logon05 != "")
            {
                SaveRecipient(SecureDocData.Logon05, SecureDocData.Alias05, SecureDocData.Password05);
            }
        }
    }
}
