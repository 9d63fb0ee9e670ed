/*
 * Handles the last step of the modify wizard and the read-only detail view for a secure PDF record
 * selected in gridViewLog. It also holds the formatting, hover and hyperlink handlers for the
 * grids and image buttons. On the final modify step the form reads its checkboxes, numeric fields
 * and up to five recipient rows and sends them through ChangeSecurePDFInfo; it then reads the
 * record again with GetListPDF_Modify and writes the returned values back into the matching
 * gridViewLog rows. The detail view calls GetListPDF_Detail, resets every detail control, fills
 * them from the first returned item, and lists recipients from the gridViewLog rows that share the
 * file ID. Both flows swap panMain for their own panel and pass panMain's visibility to
 * EnableCloseButton, while a Transparent ForeColor on a row's file name cell is a shared marker
 * read by the formatting and double-click handlers.
 */
using FolderProtect.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureDocMain : RadForm, IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Advances the modify wizard or, on its last page, saves the changes. While curModifyIndex
        /// is below 1 a click only moves one page forward through ShowPanel_Modify; from 1 onward
        /// the click performs the save, so this wizard has pages 0 and 1. Example: on page 0 a
        /// click sets curModifyIndex to 1 and shows that page, and the next click takes the else
        /// branch.
        /// </summary>
        void cmdNext_Modify_Click(object sender, EventArgs e)
        {
            if (curModifyIndex < 1)
            {
                curModifyIndex++;
                ShowPanel_Modify(curModifyIndex);
            }
            else
            {
                // All three wizard buttons are disabled while the save runs so a second click
                // cannot start another update; each early return below turns them back on, and so
                // does the success path at the end.
                cmdPrev_Modify.Enabled = false;
                cmdNext_Modify.Enabled = false;
                cmdCancel_Modify.Enabled = false;

                String msg;
                // The row to update is the grid's current row; with no current row IndexOf gives
                // -1 and the user sees the update failure message tagged Error=01.
                int rIdx = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
                if (rIdx < 0)
                {
                    msg = clsLang.clsLang.msg_log_fail_to_update + "\nError=01";
                    refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                    cmdPrev_Modify.Enabled = true;
                    cmdNext_Modify.Enabled = true;
                    cmdCancel_Modify.Enabled = true;
                    return;
                }

                // The file ID cell is cast straight to String; an empty ID stops with Error=02
                // before anything is sent.
                String szFileID = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_ID].Value;
                if (szFileID.Length == 0)
                {
                    msg = clsLang.clsLang.msg_log_fail_to_update + "\nError=02";
                    refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                    cmdPrev_Modify.Enabled = true;
                    cmdNext_Modify.Enabled = true;
                    cmdCancel_Modify.Enabled = true;
                    return;
                }

                // Every setting starts at 0, which is the value sent for any option whose checkbox
                // is unchecked.
                String sz_g_SerialNo = clsGlobal.clsGlobal.g_SerialNo;
                int is_date_expire = 0;
                int expire_count = 0;
                Int64 expire_datetime = 0;
                int expire_print_count = 0;
                int invalid_pwd_count = 0;
                int is_no_print = 0;
                int is_no_clipboard = 0;
                int is_acceptlog = 0;

                // An unchecked option is sent as 0. is_date_expire becomes 1 only when a date is
                // given as well.
                if (chkExpireDate_Modify.Checked == true)
                {
                    is_date_expire = 1;
                    if (txtDate_Modify.Text == "")
                    {
                        msg = clsLang.clsLang.msg_input_expire_date;
                        refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, "", null, -1);
                        cmdPrev_Modify.Enabled = true;
                        cmdNext_Modify.Enabled = true;
                        cmdCancel_Modify.Enabled = true;
                        return;
                    }

                    // The chosen date is converted by refCommon.DayToUnixTimeStamp into the Int64
                    // timestamp passed as expire_datetime; with the box unchecked the timestamp
                    // stays 0.
                    expire_datetime = refCommon.DayToUnixTimeStamp(txtDate_Modify.Value);
                }

                if (chkExpireCount_Modify.Checked == true)
                {
                    // The numeric control's Value is cast to int, so a checked box with a value of
                    // 5 sends 5; when unchecked the field stays 0 whatever the control shows.
                    expire_count = (int)this.intExpireCount_Modify.Value;
                }

                if (chkMaximumPrint_Modify.Checked == true)
                {
                    expire_print_count = (int)this.intMaximumPrint_Modify.Value;
                }

                if (chkWrongPassword_Modify.Checked == true)
                {
                    invalid_pwd_count = (int)this.intWrongPassword_Modify.Value;
                }

                // These three flags are sent as 1 when checked and 0 otherwise, with no dependent
                // input to validate.
                is_acceptlog = (chkIsReceiveLog_Modify.Checked == true ? 1 : 0);
                is_no_print = (chkDenyPrint_Modify.Checked == true ? 1 : 0);
                is_no_clipboard = (chkDenyClipCopy_Modify.Checked == true ? 1 : 0);

                // There are five fixed recipient slots; a slot with no grid row behind it keeps an
                // empty ID and 0 flags and is still passed to the call.
                String sz_RecipientID1 = "";
                String sz_RecipientID2 = "";
                String sz_RecipientID3 = "";
                String sz_RecipientID4 = "";
                String sz_RecipientID5 = "";
                int Flag_IsBlockOwner1 = 0;
                int Flag_IsBlockOwner2 = 0;
                int Flag_IsBlockOwner3 = 0;
                int Flag_IsBlockOwner4 = 0;
                int Flag_IsBlockOwner5 = 0;
                int Flag_IsExpired1 = 0;
                int Flag_IsExpired2 = 0;
                int Flag_IsExpired3 = 0;
                int Flag_IsExpired4 = 0;
                int Flag_IsExpired5 = 0;

                // Only grid rows 0 to 4 fill a slot; a sixth or later row matches no branch and is
                // not sent. Each row's Deny and PasswordResetCount cells are unboxed as bool, so
                // those cells must hold a bool. Example: with two rows where only the second has
                // Deny set, slot 2 gets Flag_IsBlockOwner2 = 1 and slots 3 to 5 stay "" and 0.
                for (int i = 0; i < this.gridRecipient_Modify.RowCount; i++)
                {
                    if (i == 0)
                    {
                        sz_RecipientID1 = (String)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Recipient].Value;
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Deny].Value == true)
                        {
                            Flag_IsBlockOwner1 = 1;
                        }
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_PasswordResetCount].Value == true)
                        {
                            Flag_IsExpired1 = 1;
                        }
                    }
                    else if (i == 1)
                    {
                        sz_RecipientID2 = (String)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Recipient].Value;
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Deny].Value == true)
                        {
                            Flag_IsBlockOwner2 = 1;
                        }
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_PasswordResetCount].Value == true)
                        {
                            Flag_IsExpired2 = 1;
                        }
                    }
                    else if (i == 2)
                    {
                        sz_RecipientID3 = (String)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Recipient].Value;
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Deny].Value == true)
                        {
                            Flag_IsBlockOwner3 = 1;
                        }
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_PasswordResetCount].Value == true)
                        {
                            Flag_IsExpired3 = 1;
                        }
                    }
                    else if (i == 3)
                    {
                        sz_RecipientID4 = (String)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Recipient].Value;
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Deny].Value == true)
                        {
                            Flag_IsBlockOwner4 = 1;
                        }
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_PasswordResetCount].Value == true)
                        {
                            Flag_IsExpired4 = 1;
                        }
                    }
                    else if (i == 4)
                    {
                        sz_RecipientID5 = (String)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Recipient].Value;
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_Deny].Value == true)
                        {
                            Flag_IsBlockOwner5 = 1;
                        }
                        if ((bool)this.gridRecipient_Modify.Rows[i].Cells[gridRecipient_Modify_PasswordResetCount].Value == true)
                        {
                            Flag_IsExpired5 = 1;
                        }
                    }
                }

                // Values go to ChangeSecurePDFInfo in a fixed order: serial number, file ID, the
                // document settings, the five recipient ID and block-flag pairs, then the five
                // expiry flags. A false result is reported as Error=03 and the modify panel stays
                // open.
                bool blnRes = ChangeSecurePDFInfo(sz_g_SerialNo, //시리얼번호
                        szFileID, //파일 ID
                        expire_count, //기한 만료 횟수 설정 값
                        is_date_expire, //기한 만료일 사용 여부
                        expire_datetime, //파일 보안 사용 만료일(1970부터 초단위 시간)
                        expire_print_count,  //최대 인쇄 횟수
                        invalid_pwd_count,  //비밀번호 입력 제한 횟수
                        is_no_print,    //프린트 권한 1:비허용, 0:허용
                        is_no_clipboard, //클립보드 1:비허용, 0:허용
                        is_acceptlog,  //로그 수신 여부 1:수신 받음
                        sz_RecipientID1,  //수신 사용자
                        Flag_IsBlockOwner1, //사용자권한설정(보낸사람) 보안문서 차단
                        sz_RecipientID2,  //수신 사용자
                        Flag_IsBlockOwner2, //사용자권한설정(보낸사람) 보안문서 차단
                        sz_RecipientID3,  //수신 사용자
                        Flag_IsBlockOwner3, //사용자권한설정(보낸사람) 보안문서 차단
                        sz_RecipientID4,  //수신 사용자
                        Flag_IsBlockOwner4, //사용자권한설정(보낸사람) 보안문서 차단
                        sz_RecipientID5,  //수신 사용자
                        Flag_IsBlockOwner5,  //사용자권한설정(보낸사람) 보안문서 차단
                        Flag_IsExpired1, //사용자설정(수신대상자) 기한만료 여부
                        Flag_IsExpired2, //사용자설정(수신대상자) 기한만료 여부
                        Flag_IsExpired3, //사용자설정(수신대상자) 기한만료 여부
                        Flag_IsExpired4, //사용자설정(수신대상자) 기한만료 여부
                        Flag_IsExpired5 //사용자설정(수신대상자) 기한만료 여부
                        );

                if (blnRes == false)
                {
                    msg = clsLang.clsLang.msg_log_fail_to_update + "\nError=03";
                    refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                    cmdPrev_Modify.Enabled = true;
                    cmdNext_Modify.Enabled = true;
                    cmdCancel_Modify.Enabled = true;
                    return;
                }

                // The success message is shown before the refresh, so a later read failure is
                // still preceded by a reported successful update.
                msg = clsLang.clsLang.msg_log_success_to_update;
                refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, "", null, -1);

                // The grid is refreshed from the values returned through GetListPDF_Modify rather
                // than from the form controls. If that read fails, the search controls are
                // re-enabled and the modify panel stays open.
                blnRes = GetListPDF_Modify(clsGlobal.clsGlobal.g_SerialNo, szFileID);
                if (blnRes == false)
                {
                    msg = clsLang.clsLang.msg_log_fail_to_get_data;
                    refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);

                    EnableDisable_Search(true);
                    cmdPrev_Modify.Enabled = true;
                    cmdNext_Modify.Enabled = true;
                    cmdCancel_Modify.Enabled = true;
                    return;
                }

                String sz_FileID = "";
                String sz_RecipientID = "";
                // Each returned item is matched to a gridViewLog row by both file ID and recipient
                // ID, because one file can span several rows, one per recipient. The break stops
                // at the first matching row, so an item updates at most one row, and an item with
                // no matching row changes nothing.
                foreach (GetListPDFType clsItem in gListPDF_Modify)
                {
                    for (int i = 0; i < this.gridViewLog.Rows.Count; i++)
                    {
                        sz_FileID = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_ID].Value;
                        sz_RecipientID = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_RECIPIENTID].Value;

                        if (sz_FileID == clsItem.FileID && sz_RecipientID == clsItem.RecipientID)
                        {
                            Bitmap bmp_IsReceiveLog = null;
                            Bitmap bmp_IsExpired = null;
                            Bitmap bmp_IsOwnerBlock = null;

                            // A flag value of 1 picks an icon from Resources; any other value
                            // leaves the image cell null, which clears an icon shown before.
                            if (clsItem.IsReceiveLog == 1)
                            {
                                bmp_IsReceiveLog = Resources.Checked;
                            }
                            if (clsItem.IsExpired == 1)
                            {
                                bmp_IsExpired = Resources.expired;
                            }
                            if (clsItem.IsOwnerBlock == 1)
                            {
                                bmp_IsOwnerBlock = Resources.expired;
                            }

                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_EXPIRE_ENABLE].Value = clsItem.IsUseExpireDate;
                            // A zero timestamp or zero count is written as null so the cell shows
                            // blank instead of 0. Example: ExpireCount 3 becomes "3" and
                            // ExpireCount 0 becomes null; any nonzero ExpireDate_UnixTime is
                            // turned into a date by UnixTimeStampToDay and shown in its default
                            // ToString form.
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_EXPIRE_DATE].Value = (clsItem.ExpireDate_UnixTime != 0 ? refCommon.UnixTimeStampToDay(clsItem.ExpireDate_UnixTime).ToString() : null);
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_EXPIRE_COUNT_ENABLE].Value = clsItem.IsUseExpireCount;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_EXPIRE_COUNT].Value = (clsItem.ExpireCount != 0 ? clsItem.ExpireCount.ToString() : null);
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_EXPIRE_PRINT_COUNT].Value = (clsItem.ExpirePrintCount != 0 ? clsItem.ExpirePrintCount.ToString() : null);
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_INVALID_PW_COUNT].Value = (clsItem.InvalidPWCount != 0 ? clsItem.InvalidPWCount.ToString() : null);
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_DENY_PRINT].Value = clsItem.DenyPrint;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_DENY_CLIPCOPY].Value = clsItem.DenyClipCopy;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_IS_RECEIVE_LOG].Value = clsItem.IsReceiveLog;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_IS_RECEIVE_LOG_IMAGE].Value = bmp_IsReceiveLog;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_EXPIRED].Value = clsItem.IsExpired;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_EXPIRED_IMAGE].Value = bmp_IsExpired;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_OWNER_BLOCK].Value = clsItem.IsOwnerBlock;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_OWNER_BLOCK_IMAGE].Value = bmp_IsOwnerBlock;
                            this.gridViewLog.Rows[i].Cells[g_LOG_POS_CUM_INVALID_PW_COUNT].Value = (clsItem.CumInvalidPWCount != 0 ? clsItem.CumInvalidPWCount.ToString() : null);
                            break;
                        }
                    }
                }

                //보안 문서 설정 화면 닫기
                this.panModify.Visible = false;
                this.panMain.Visible = true;
                cmdPrev_Modify.Enabled = true;
                cmdNext_Modify.Enabled = true;
                cmdCancel_Modify.Enabled = true;
                // EnableCloseButton receives panMain's visibility, true at this point, matching
                // the false it receives when a detail or modify panel replaces panMain.
                EnableCloseButton(this.panMain.Visible);
            }
        }

        /// <summary>
        /// Opens the read-only detail panel for the current gridViewLog row. It returns silently
        /// when there is no current row, when the file ID is empty, or when the returned list is
        /// empty; only a failed GetListPDF_Detail call shows an error.
        /// </summary>
        void cmdViewDetail_Click(object sender, EventArgs e)
        {
            String msg;
            int rIdx = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
            if (rIdx < 0)
                return;

            String szFileID = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_ID].Value;
            if (szFileID.Length == 0)
                return;

            String sz_g_SerialNo = clsGlobal.clsGlobal.g_SerialNo;

            bool blnRes = GetListPDF_Detail(sz_g_SerialNo, szFileID);
            if (blnRes == false)
            {
                msg = clsLang.clsLang.msg_log_fail_to_get_data;
                refCommon.ShowMyMessageBox(this, msg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "", null, -1);
                return;
            }

            // With an empty result list the main panel stays on screen and no detail control is
            // touched.
            if (gListPDF_Detail.Count() <= 0)
                return;

            // Every detail control is cleared before filling, because each setting below is only
            // written when its flag or value is on; without the reset a previous record's checks
            // and values would remain visible.
            this.txtTitle_Detail.Text = "";
            this.txtContent_Detail.Text = "";
            this.chkIsNeedInternet_Detail.Checked = false;
            this.chkExpireDate_Detail.Checked = false;
            this.txtDate_Detail.Text = "";
            this.chkExpireCount_Detail.Checked = false;
            this.intExpireCount_Detail.Text = "";
            this.chkMaximumPrint_Detail.Checked = false;
            this.intMaximumPrint_Detail.Text = "";
            this.chkWrongPassword_Detail.Checked = false;
            this.txtPaperSize_Detail.Text = "";
            this.optPortrait_Detail.CheckState = CheckState.Checked;
            this.intWrongPassword_Detail.Text = "";
            this.chkIsReceiveLog_Detail.Checked = false;
            this.txtReceiveEMail_Detail.Text = "";
            this.chkDenyPrint_Detail.Checked = false;
            this.chkDenyClipCopy_Detail.Checked = false;
            this.chkCloseAfterIdleTime_Detail.Checked = false;
            this.intCloseAfterIdleTime_Detail.Text = "";
            this.chkCloseAfterOpenTime_Detail.Checked = false;
            this.intCloseAfterOpenTime_Detail.Text = "";
            this.chkIsUseWM_Detail.Checked = false;
            this.txtWaterMark_Detail.Text = "";
            this.txtFontName_Detail.Text = "";
            this.txtWMPosition_Detail.Text = "";
            this.intFontSize_Detail.Text = "";
            this.chkBold_Detail.Checked = false;
            this.chkItalic_Detail.Checked = false;
            this.cmdWMColor_Detail.Text = "";
            this.intTransparent_Detail.Text = "";
            this.gridRecipient_Detail.Rows.Clear();
            this.gridRecipient_Detail.ClearSelection();

            // Title, file name and ID shown in the header come from the grid row, not from the
            // returned item.
            this.lblTitle_Main_Detail.Text = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_TITLE].Value;
            this.lblFile_Main_Detail.Text = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_FILENAME_DISP].Value;
            this.lblFileID_Main_Detail.Text = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_ID].Value;
            String szPDFFileName = szFolderForPDF + "\\" + lblFile_Main_Detail.Text + "_" + lblFileID_Main_Detail.Text + ".PDF";
            if (System.IO.File.Exists(szPDFFileName) == true)
            {
                cmdViewPDF03.Enabled = true;
            }
            else
            {
                cmdViewPDF03.Enabled = false;
            }

            // Only the first item of gListPDF_Detail feeds the settings; the check above
            // guarantees it exists.
            this.txtTitle_Detail.Text = gListPDF_Detail[0].TitleOfMessage;
            this.txtContent_Detail.Text = gListPDF_Detail[0].DescriptionOfMessage;

            if (gListPDF_Detail[0].IsUseInternet == 1)
            {
                this.chkIsNeedInternet_Detail.Checked = true;
            }

            if (gListPDF_Detail[0].IsUseExpireDate == 1)
            {
                this.chkExpireDate_Detail.Checked = true;
                // The stored timestamp is turned into a date by UnixTimeStampToDay and shown as a
                // short date in the current culture.
                this.txtDate_Detail.Text = refCommon.UnixTimeStampToDay(gListPDF_Detail[0].ExpireDate_UnixTime).ToShortDateString();
            }

            // A count of 0 or less means the option is off: the checkbox stays cleared and the
            // number box stays empty.
            if (Convert.ToInt32(gListPDF_Detail[0].ExpireCount) > 0)
            {
                this.chkExpireCount_Detail.Checked = true;
                this.intExpireCount_Detail.Text = gListPDF_Detail[0].ExpireCount.ToString();
            }

            if (Convert.ToInt32(gListPDF_Detail[0].ExpirePrintCount) > 0)
            {
                this.chkMaximumPrint_Detail.Checked = true;
                this.intMaximumPrint_Detail.Text = gListPDF_Detail[0].ExpirePrintCount.ToString();
            }

            // The wrong-password limit is shown only when the document also needs the internet; a
            // positive limit with IsUseInternet other than 1 stays hidden.
            if (gListPDF_Detail[0].IsUseInternet == 1 && Convert.ToInt32(gListPDF_Detail[0].SetInvalidPWCount) > 0)
            {
                this.chkWrongPassword_Detail.Checked = true;
                this.intWrongPassword_Detail.Text = gListPDF_Detail[0].SetInvalidPWCount.ToString();
            }

            if (gListPDF_Detail[0].IsReceiveLog == 1)
            {
                this.chkIsReceiveLog_Detail.Checked = true;
                // The email box shows the global g_EMail address, not a value taken from the
                // record.
                this.txtReceiveEMail_Detail.Text = clsGlobal.clsGlobal.g_EMail;
            }

            if (gListPDF_Detail[0].DenyPrint == 1)
            {
                this.chkDenyPrint_Detail.Checked = true;
            }

            if (gListPDF_Detail[0].DenyClipCopy == 1)
            {
                this.chkDenyClipCopy_Detail.Checked = true;
            }

            // Idle and open time limits follow the same rule as the counts: a value above 0 checks
            // the box and shows the number.
            if (Convert.ToInt32(gListPDF_Detail[0].SetIdleTime) > 0)
            {
                this.chkCloseAfterIdleTime_Detail.Checked = true;
                this.intCloseAfterIdleTime_Detail.Text = gListPDF_Detail[0].SetIdleTime.ToString();
            }

            if (Convert.ToInt32(gListPDF_Detail[0].CloseAfterSeconds) > 0)
            {
                this.chkCloseAfterOpenTime_Detail.Checked = true;
                this.intCloseAfterOpenTime_Detail.Text = gListPDF_Detail[0].CloseAfterSeconds.ToString();
            }

            // PaperSize -1 hides the paper size and orientation controls. For other values the
            // size text is set only for Original, A3, A4 and B4; any other value leaves the box
            // empty after the reset above.
            if (gListPDF_Detail[0].PaperSize != -1)
            {
                lblPaperSize_Detail.Visible = true;
                txtPaperSize_Detail.Visible = true;
                lblPaperDirection_Detail.Visible = true;
                optPortrait_Detail.Visible = true;
                optLandscape_Detail.Visible = true;

                switch (gListPDF_Detail[0].PaperSize)
                {
                    case (int)PaperSize.Original:
                        this.txtPaperSize_Detail.Text = clsLang.clsLang.msg_doc_paper_size_original;
                        break;
                    case (int)PaperSize.A3:
                        this.txtPaperSize_Detail.Text = clsLang.clsLang.msg_doc_paper_size_A3;
                        break;
                    case (int)PaperSize.A4:
                        this.txtPaperSize_Detail.Text = clsLang.clsLang.msg_doc_paper_size_A4;
                        break;
                    case (int)PaperSize.B4:
                        this.txtPaperSize_Detail.Text = clsLang.clsLang.msg_doc_paper_size_B4;
                        break;
    }

                // Direction 0 checks portrait; every other value checks landscape.
                if (gListPDF_Detail[0].PaperDirection == 0)
                {
                    optPortrait_Detail.CheckState = CheckState.Checked;
                }
                else
                {
                    optLandscape_Detail.CheckState = CheckState.Checked;
                }
            }
            else
            {
                lblPaperSize_Detail.Visible = false;
                txtPaperSize_Detail.Visible = false;
                lblPaperDirection_Detail.Visible = false;
                optPortrait_Detail.Visible = false;
                optLandscape_Detail.Visible = false;
            }

            // A non-empty watermark text turns on the whole watermark section; with an empty text,
            // font, position, color and opacity all stay cleared. WM_stamp_text must not be null,
            // since Length is read.
            if (gListPDF_Detail[0].WM_stamp_text.Length > 0)
            {
                this.chkIsUseWM_Detail.Checked = true;

                this.txtWaterMark_Detail.Text = gListPDF_Detail[0].WM_stamp_text;
                this.intFontSize_Detail.Text = gListPDF_Detail[0].WM_stamp_text_fontsize.ToString();

                if (gListPDF_Detail[0].WM_stamp_text_bold == 1)
                {
                    this.chkBold_Detail.Checked = true;
                }
                if (gListPDF_Detail[0].WM_stamp_text_italic == 1)
                {
                    this.chkItalic_Detail.Checked = true;
                }

                this.txtFontName_Detail.Text = gListPDF_Detail[0].WM_stamp_text_fontname;

                // A position value outside the ten listed cases leaves the position box empty.
                switch (gListPDF_Detail[0].WM_stamp_text_position)
                {
                    case (int)WMPosition.WM_Left_Top:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_left_top;
                        break;
                    case (int)WMPosition.WM_Center_Top:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_center_top;
                        break;
                    case (int)WMPosition.WM_Right_Top:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_right_top;
                        break;
                    case (int)WMPosition.WM_Right_Middle:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_right_middle;
                        break;
                    case (int)WMPosition.WM_Right_Bottom:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_right_bottom;
                        break;
                    case (int)WMPosition.WM_Center_Bottom:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
                        break;
                    case (int)WMPosition.WM_Left_Bottom:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
                        break;
                    case (int)WMPosition.WM_Left_Middle:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_left_middle;
                        break;
                    case (int)WMPosition.WM_Center_Middle:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_center_middle;
                        break;
                    case (int)WMPosition.WM_Diagonal:
                        this.txtWMPosition_Detail.Text = clsLang.clsLang.msg_doc_wm_diagonal;
                        break;
                }

                // WM_stamp_color is read as hex digit pairs for red, green and blue in that order.
                // Example: "FF8000" gives r = 255, g = 128, b = 0. A string shorter than six
                // characters makes Substring throw, and a non-hex pair makes int.Parse throw.
                int r = int.Parse(gListPDF_Detail[0].WM_stamp_color.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                int g = int.Parse(gListPDF_Detail[0].WM_stamp_color.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                int b = int.Parse(gListPDF_Detail[0].WM_stamp_color.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                // The color is shown as the button's background, while its Text stays empty from
                // the reset.
                this.cmdWMColor_Detail.BackColor = Color.FromArgb(r, g, b);
                this.intTransparent_Detail.Text = gListPDF_Detail[0].WM_stamp_opacity.ToString();
            }

            //
            // 수신 사용자목록
            //
            gridRecipient_Detail.BeginUpdate();

            String szRepFileID = "";
            // Recipient rows are copied from every gridViewLog row with the same file ID, not from
            // the returned items; BeginUpdate above holds the grid's refresh until EndUpdate.
            for (int i = 0; i < this.gridViewLog.Rows.Count; i++)
            {
                szRepFileID = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_ID].Value;
                if (szRepFileID == szFileID)
                {
                    String szAlias = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_ALIAS].Value;
                    String szRecipientID = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_RECIPIENTID].Value;
                    String szPassword = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_PASSWORD].Value;
                    String sz_IsExpired = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_EXPIRED].Value;
                    Bitmap bmp_IsExpired = (Bitmap)this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_EXPIRED_IMAGE].Value;
                    String sz_IsOwnerBlock = (String)this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_OWNER_BLOCK].Value;
                    Bitmap bmp_IsOwnerBlock = (Bitmap)this.gridViewLog.Rows[i].Cells[g_LOG_POS_FLAG_IS_OWNER_BLOCK_IMAGE].Value;
                    // Each count cell may be null; a non-null value is unboxed as decimal, so
                    // these cells must hold a decimal. A null cell stays null and shows empty in
                    // the detail grid.
                    decimal? sz_Used_count = null;
                    if (this.gridViewLog.Rows[i].Cells[g_LOG_POS_USED_COUNT].Value != null)
                    {
                        sz_Used_count = (decimal?)this.gridViewLog.Rows[i].Cells[g_LOG_POS_USED_COUNT].Value;
                    }
                    decimal? sz_Print_count = null;
                    if (this.gridViewLog.Rows[i].Cells[g_LOG_POS_PRINT_COUNT].Value != null)
                    {
                        sz_Print_count = (decimal?)this.gridViewLog.Rows[i].Cells[g_LOG_POS_PRINT_COUNT].Value;
                    }
                    decimal? sz_Cum_Invalid_PW_Count = null;
                    if (this.gridViewLog.Rows[i].Cells[g_LOG_POS_CUM_INVALID_PW_COUNT].Value != null)
                    {
                        sz_Cum_Invalid_PW_Count = (decimal?)this.gridViewLog.Rows[i].Cells[g_LOG_POS_CUM_INVALID_PW_COUNT].Value;
                    }

                    // The ten values are added by position, so their order must follow the column
                    // order of gridRecipient_Detail.
                    gridRecipient_Detail.Rows.Add(szAlias, szRecipientID, szPassword
                        , sz_IsExpired, bmp_IsExpired, sz_IsOwnerBlock, bmp_IsOwnerBlock, sz_Used_count, sz_Print_count, sz_Cum_Invalid_PW_Count);
                }
            }

            gridRecipient_Detail.EndUpdate();

            // The first recipient becomes current so the panel opens with a selected row; with no
            // rows nothing is selected.
            if (gridRecipient_Detail.Rows.Count > 0)
                gridRecipient_Detail.CurrentRow = gridRecipient_Detail.Rows[0];

            // The detail panel always opens on its first page, index 0.
            curDetailIndex = 0;
            ShowPanel_Detail(curDetailIndex);

            // panMain is hidden before EnableCloseButton is called, so it receives false.
            panMain.Visible = false;
            panDetail.Visible = true;
            EnableCloseButton(panMain.Visible);
        }

        /// <summary>
        /// Applies the shared grid font and color from clsGlobal to each cell of the recipient grid
        /// every time a cell is formatted.
        /// </summary>
        private void gridRecipient_Detail_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
            e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
        }

        /// <summary>
        /// These four handlers cast sender to RadButton, so they can only be attached to RadButton
        /// controls; any other sender throws InvalidCastException. Each passes the button to
        /// refCommon to switch its image for the pressed, hovered, normal or disabled state.
        /// </summary>
        private void cmdToHome01_MouseDown(object sender, MouseEventArgs e)
        {
            RadButton btn = (RadButton)sender;
            refCommon.SetImageButton_MouseDown(btn);
        }

        private void cmdToHome01_MouseEnter(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            refCommon.SetImageButton_MouseEnter(btn);
        }

        private void cmdToHome01_MouseLeave(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            refCommon.SetImageButton_Normal(btn);
        }

        /// <summary>
        /// Both mouse-leave and re-enabling return to the normal image, while disabling shows the
        /// disabled image, so the picture follows Enabled changes made from code as well as from
        /// the mouse.
        /// </summary>
        private void cmdToHome01_EnabledChanged(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;

            if (btn.Enabled)
                refCommon.SetImageButton_Normal(btn);
            else
                refCommon.SetImageButton_Disable(btn);

        }
        /// <summary>
        /// Per-cell formatting for gridViewLog; header cells, with RowIndex -1, are left untouched.
        /// The file name column is styled as a hyperlink, the internet and receive-log icon columns
        /// are collapsed for rows whose file name cell is marked Transparent, and remaining columns
        /// get the default grid font.
        /// </summary>
        private void gridViewLog_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            //로그 객체명
            if (e.ColumnIndex == g_LOG_POS_FILENAME_DISP)
            {
                // Hyperlink styling is skipped while the grid has no current row.
                int rIdx = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
                if (rIdx < 0)
                    return;

                //hyperlink 폰트 설정
                if(e.CellElement.ForeColor != Color.Transparent && e.CellElement.ForeColor != clsGlobal.clsGlobal.g_ColorOfHyperlinkClick)
                {   
                    e.CellElement.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                    e.CellElement.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkUnclick;
                }
            }
            //파일이 없을 시 아이콘 숨김
            else if (e.ColumnIndex == gridViewLog_COL_IsNeedInternet || e.ColumnIndex == g_LOG_POS_IS_RECEIVE_LOG_IMAGE)
            {
                e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;

                // A Transparent ForeColor on the file name cell marks a row whose PDF is absent.
                // For such rows, the icon cells are collapsed; for the others they are shown again.
                if (gridViewLog.Rows[e.RowIndex].Cells[g_LOG_POS_FILENAME_DISP].Style.ForeColor == Color.Transparent)
                {
                    e.CellElement.Visibility = ElementVisibility.Collapsed;
                }
                else
                {
                    e.CellElement.Visibility = ElementVisibility.Visible;
                }
            }
            else if (e.ColumnIndex == gridViewLog_COL_Title || e.ColumnIndex == gridViewLog_COL_CreateDate || e.ColumnIndex == gridViewLog_COL_ExpireDate || 
                e.ColumnIndex == gridViewLog_COL_ExpireCount || e.ColumnIndex == gridViewLog_COL_MaximumPrintCount || e.ColumnIndex == gridViewLog_COL_MaximumInvalidPasswordCount)
            {
                // For these six columns nothing is changed; the branch only returns early when no
                // row is current, and the cells keep whatever styling they already had.
                int rIdx = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
                if (rIdx < 0)
                    return;
            }

            //기본 스타일 적용
            else
            {
                // Sets the default font and color, then, when the color is not Transparent, clears
                // the element's local ForeColor value so it falls back to the color it inherits.
                e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;

                if (e.CellElement.ForeColor != Color.Transparent)
                {
                    e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
                }
            }
        }

        private void gridViewLog_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            //객체명 Hyperlink
            else if (e.ColumnIndex == g_LOG_POS_FILENAME_DISP)
            {
                int rIdx = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
                if (rIdx < 0)
                    return;

                // The file ID comes from the current row, while the file name comes from the
                // clicked cell's value.
                String sz_FileID = (String)this.gridViewLog.Rows[rIdx].Cells[g_LOG_POS_ID].Value;
                String sz_PdfFile = (String)e.Value + "_" + sz_FileID + ".PDF";
                String sz_PdfPathFile = szFolderForPDF + "\\" + sz_PdfFile;
                refCommon.openPDFFile(this, "", sz_PdfPathFile);
                // The clicked hyperlink font and color are stored on the cell's Style; a row
                // marked Transparent keeps its marker, so its icon columns stay collapsed.
                if (gridViewLog.Rows[rIdx].Cells[g_LOG_POS_FILENAME_DISP].Style.ForeColor != Color.Transparent)
                {
                    gridViewLog.Rows[rIdx].Cells[g_LOG_POS_FILENAME_DISP].Style.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                    gridViewLog.Rows[rIdx].Cells[g_LOG_POS_FILENAME_DISP].Style.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;
                }
            }
        }
    }
}
