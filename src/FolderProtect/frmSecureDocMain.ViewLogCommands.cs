/*
 * Handles the log grid's commands: history by document or by recipient, deleting a whole document
 * or one recipient's entry, and opening the permission-edit panel. Each command starts from
 * gridViewLog's current row and reads its cells through the gridViewLog_COL_* indexes. The views
 * then switch panels by hiding panMain and passing its visibility to EnableCloseButton. Deletes
 * call DeleteDocument, which posts to the server, and the grid is changed locally only when that
 * succeeds. Rows sharing a document's UniqueNo are sought only within five rows either side of the
 * current row. The edit panel is a two-page wizard whose page lives in curModifyIndex and is drawn
 * by ShowPanel_Modify.
 */
using System.Windows.Forms;
using clsLang;
using clsWEB;

using clsCommon;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using clsLog;
using System.IO;

using System.Drawing;


using Newtonsoft.Json.Linq;
using System.Web;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {




        

        /*
         * 
         *  Display User List 
         * 
         */
        private void ListOfUser(string szSerialNo, string szRecipientID, string szAlias)
        {
            // Both recipient-view grids are emptied first, so no rows or selection from an earlier
            // recipient remain.
            gridViewLogUser_Document.Rows.Clear();
            gridViewLogUser_Document.ClearSelection();
            gridViewLogUser.Rows.Clear();
            gridViewLogUser.ClearSelection();


            // BeginUpdate and the EndUpdate after the loop batch the row adds into one refresh of
            // the grid.
            gridViewLogUser_Document.BeginUpdate();
            // The document list is built from the main log grid already in memory, not fetched
            // again. A row is kept only when its Recipient cell equals szRecipientID exactly, with
            // case and spaces counting.
            for (int i = 0; i < gridViewLog.Rows.Count; i++)
            {
                string str_recipientID;



                str_recipientID = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_Recipient].Value;
                if (str_recipientID == szRecipientID)
                {
                    string docID = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_UniqueNo].Value;
                    string fileName = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_FileName].Value;
                    string fileTitle = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_Title].Value;
                    // CreateDate is cast straight to DateTime, so a matching row must hold a date
                    // there. The expiry and count cells below are cast only when not null, which
                    // leaves their values null in the new row.
                    DateTime creationDate = (DateTime)gridViewLog.Rows[i].Cells[gridViewLog_COL_CreateDate].Value; ;
                    string isUseInternet = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsUseInternet].Value;
                    System.Drawing.Bitmap imgIsUseInternet = (System.Drawing.Bitmap)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsNeedInternet].Value;
                    System.Drawing.Bitmap imgIsExpired = (System.Drawing.Bitmap)gridViewLog.Rows[i].Cells[gridViewLog_COL_is_Expired].Value;
                    string isExpireDate = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsUseExpireDate].Value;
                    DateTime? ExpireDate;
                    if (gridViewLog.Rows[i].Cells[gridViewLog_COL_ExpireDate].Value != null)
                        ExpireDate = (DateTime)gridViewLog.Rows[i].Cells[gridViewLog_COL_ExpireDate].Value;
                    else
                        ExpireDate = null;
                    string isExpireCount = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsUseExpireCount].Value; ;
                    decimal? ExpireCount = null;
                    if (gridViewLog.Rows[i].Cells[gridViewLog_COL_ExpireCount].Value != null)
                        ExpireCount = (decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_ExpireCount].Value;

                    decimal? MaximumPrintCount = null;
                    if (gridViewLog.Rows[i].Cells[gridViewLog_COL_MaximumPrintCount].Value != null)
                        MaximumPrintCount = (decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_MaximumPrintCount].Value;

                    string isDenyPrint = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_DenyPrint].Value;
                    string isPreventClipCopy = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_DenyClipCopy].Value;

                    // The values are added in the document grid's column order, which differs from
                    // the main grid: the IsExpired image from cell 20 follows the IsUseInternet one.
                    gridViewLogUser_Document.Rows.Add(new object[]
                      {
                            docID,
                            fileName, 
                            fileTitle,
                            creationDate,
                            isUseInternet,
                            imgIsUseInternet,
                            imgIsExpired,
                            isExpireDate,
                            ExpireDate,
                            isExpireCount,
                            ExpireCount,
                            MaximumPrintCount,
                            isDenyPrint,
                            isPreventClipCopy
                      });


                    
                }
            }

            gridViewLogUser_Document.EndUpdate();
            // When the recipient has at least one document, the first row is made current so a
            // document is selected when the panel opens.
            if (gridViewLogUser_Document.Rows.Count > 0)
            {
                gridViewLogUser_Document.CurrentRow = gridViewLogUser_Document.Rows[0];
            }

            // If fetching the recipient's list fails, a network error is shown and the method
            // returns before any panel switch. The user stays on the main panel, but the document
            // grid filled above keeps its rows.
            if (GetListPDF_User(szSerialNo, szRecipientID, szAlias) == false)
            {
                string szMsg;
                szMsg = clsLang.clsLang.msg_register_network_fail;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }


            // The panels switch only after the list has loaded. EnableCloseButton receives false
            // because panMain was just hidden.
            DisplayListByDocument();
            panUser.Visible = true;
            panMain.Visible = false;
            EnableCloseButton(panMain.Visible);
        }

        /// <summary>
        /// Changing the selected row in this grid redraws the recipient list through
        /// DisplayListByRecipientID.
        /// </summary>
        private void gridViewLogDocument_User_SelectionChanged(object sender, EventArgs e)
        {
            DisplayListByRecipientID();
        }

        /// <summary>
        /// Changing the selected document in the recipient view refreshes the matching list through
        /// DisplayListByDocument.
        /// </summary>
        private void gridViewLogUser_Document_SelectionChanged(object sender, EventArgs e)
        {
            DisplayListByDocument();
        }


        /// <summary>
        /// History View Handling
        /// </summary>
        private void cmdHistory_Click(object sender, EventArgs e)
        {
            // Sets the captions and enabled state of the two history sub-commands before either
            // can be chosen. Each one is enabled only when a current row exists and its key cell
            // is non-empty.
            int index;
            string szDocid, szRecipient;
            bool isSelectView;

            // Document
            isSelectView = true;
            // With no current row, IndexOf gives -1, and the ternaries below fall back to an empty
            // id and file name rather than reading a row.
            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                isSelectView = false;
            }

            // An empty UniqueNo disables the by-document view even when a row is current.
            szDocid = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            if (szDocid.Length == 0)
                isSelectView = false;
            string fileName = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_FileName].Value;
            ((Telerik.WinControls.RadItem)this.cmdViewByDocument).Text = clsLang.clsLang.msg_log_history_by_document + " : " + fileName;
            ((Telerik.WinControls.RadElement)this.cmdViewByDocument).Enabled = isSelectView;


            // Recipient
            isSelectView = true;
            // The same current row is looked up again for the recipient item. An empty Recipient
            // disables cmdViewByUser, and its caption then ends in " : ".
            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                isSelectView = false;
            }
            szRecipient = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Recipient].Value;
            if (szRecipient.Length == 0)
                isSelectView = false;
            ((Telerik.WinControls.RadItem)this.cmdViewByUser).Text = clsLang.clsLang.msg_log_history_by_recipient + " : " + szRecipient;
            ((Telerik.WinControls.RadElement)this.cmdViewByUser).Enabled = isSelectView;
        }

        /// <summary>
        /// Opens the history of the current row's document. The document's title, file name and id
        /// are shown in the history labels before the list loads.
        /// </summary>
        private void cmdViewByDocument_Click(object sender, EventArgs e)
        {
            int index;
            string szDocid;

            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                return;
            }
            szDocid = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            // Rows without a UniqueNo have no document to list, so nothing happens.
            if (szDocid.Length == 0)
            {
                return;
            }

            lblTitle_History.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Title].Value;
            lblFile_History.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_FileName].Value;
            lblFileID_History.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;

            // The local PDF's path is built as folder, backslash, FileName, underscore, UniqueNo
            // and ".PDF". For example, FileName "report" and UniqueNo "A1" give szFolderForPDF +
            // "\report_A1.PDF". The view button is enabled only if that file exists.
            String szFilePath = szFolderForPDF + "\\" + lblFile_History.Text + "_" + lblFileID_History.Text + ".PDF";
            if (System.IO.File.Exists(szFilePath) == true)
            {
                cmdViewPDF02.Enabled = true;
            }
            else
            {
                cmdViewPDF02.Enabled = false;
            }

            // Search controls are disabled while ListOfDocument runs and turned back on when it
            // returns.
            EnableDisable_Search(false);
            ListOfDocument(clsGlobal.clsGlobal.g_SerialNo, szDocid);
            EnableDisable_Search(true);
        }

        /// <summary>
        /// Opens the recipient view for the current row. It needs a non-empty Recipient; the Alias
        /// is passed along and is not checked.
        /// </summary>
        private void cmdViewByUser_Click(object sender, EventArgs e)
        {
            int index;

            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                return;
            }
            string AliasName = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Alias].Value;
            string RecipientID = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Recipient].Value;
            if (RecipientID.Length == 0)
            {
                return;
            }

            // The recipient and alias headers are filled from the current row before ListOfUser
            // builds the lists.
            lblRecipient_Title_Document.Text = clsLang.clsLang.msg_doc_recipient + "  :  " + (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Recipient].Value;
            lblAlias_Title_Document.Text = clsLang.clsLang.msg_doc_alias + "  :  " + (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Alias].Value;

            EnableDisable_Search(false);
            ListOfUser(clsGlobal.clsGlobal.g_SerialNo, RecipientID, AliasName);
            EnableDisable_Search(true);
        }

        /// <summary>
        /// Delete Document and User.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Sets the captions and enabled state of the two delete sub-commands, much as
            // cmdHistory_Click does. These captions reuse the history message texts followed by
            // the file name or the recipient.
            int index;
            string szDocid, szRecipient;
            bool isSelectDelete;

            // Document
            isSelectDelete = true;
            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                isSelectDelete = false;
            }
            szDocid = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            if (szDocid.Length == 0)
                isSelectDelete = false;
            string fileName = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_FileName].Value;
            ((Telerik.WinControls.RadItem)this.cmdDeleteByDocument).Text = clsLang.clsLang.msg_log_history_by_document + " : " + fileName;
            ((Telerik.WinControls.RadElement)this.cmdDeleteByDocument).Enabled = isSelectDelete;


            // User
            isSelectDelete = true;
            // The recipient item is enabled only when the current row has a Recipient. Its
            // document id is not checked here, though cmdDeleteByUser_Click also requires one.
            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                isSelectDelete = false;
            }
            szRecipient = index < 0 ? "" : (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Recipient].Value;
            if (szRecipient.Length == 0)
                isSelectDelete = false;
            ((Telerik.WinControls.RadItem)this.cmdDeleteByUser).Text = clsLang.clsLang.msg_log_history_by_recipient + " : " + szRecipient;
            ((Telerik.WinControls.RadElement)this.cmdDeleteByUser).Enabled = isSelectDelete;
        }


        /// <summary>
        /// Deletes every recipient entry of the current row's document, after a yes/no
        /// confirmation. An empty recipient is sent to DeleteDocument to select the whole document.
        /// </summary>
        private void cmdDeleteByDocument_Click(object sender, EventArgs e)
        {
            int index;
            string szDocid;
            string szMsg;

            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                return;
            }
            szDocid = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            if (szDocid.Length == 0)
            {
                return;
            }

            szMsg = clsLang.clsLang.msg_log_delete_confirm;
            DialogResult result = refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
            // Any answer other than Yes cancels, and no server call is made.
            if (result != DialogResult.Yes)
            {
                return;
            }


            EnableDisable_Search(false);
            // On failure only an error box appears, and the grid is left as it was.
            if (DeleteDocument(clsGlobal.clsGlobal.g_SerialNo, szDocid, "") == false)
            {
                szMsg = clsLang.clsLang.msg_log_delete_fail;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            }
            else
            {
                gridViewLog.BeginUpdate();
                // Only rows from index-5 to index+5 are checked, so entries of the document
                // further away stay in the grid. The loop runs downward, so RemoveAt never shifts
                // a row still to be checked. For example, with index 10 and matches at 9, 10 and
                // 11, row 11 goes first, then 10, then 9.
                for (int i = index + 5; i >= index - 5; i--)
                {
                    // Window positions outside the grid are skipped. This covers a current row
                    // near the top, such as index 2 giving i = -3.
                    if (i >= 0 && i < gridViewLog.RowCount)
                    {
                        String t = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_UniqueNo].Value;
                        if (t == szDocid)
                        {
                            gridViewLog.Rows.RemoveAt(i);
                        }
                    }
                }
                gridViewLog.EndUpdate();
            }
            EnableDisable_Search(true);
        }

        /// <summary>
        /// Deletes only the current row's recipient entry for its document. Both the UniqueNo and
        /// the Recipient must be non-empty, and the user must confirm.
        /// </summary>
        private void cmdDeleteByUser_Click(object sender, EventArgs e)
        {
            int index;
            string szDocid, szRecipient;
            string szMsg;

            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                return;
            }
            szDocid = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            if (szDocid.Length == 0)
            {
                return;
            }
            szRecipient = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Recipient].Value;
            if (szRecipient.Length == 0)
            {
                return;
            }


            szMsg = clsLang.clsLang.msg_log_delete_confirm;
            DialogResult result = refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
            if (result != DialogResult.Yes)
            {
                return;
            }


            EnableDisable_Search(false);
            if (DeleteDocument(clsGlobal.clsGlobal.g_SerialNo, szDocid, szRecipient) == false)
            {
                szMsg = clsLang.clsLang.msg_log_delete_fail;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            }
            else
            {
                // This scan finds the first row in the ±5 window holding this document and counts
                // how many rows in the window hold it.
                int iFindStartIndex = -1;
                int iFindCount = 0;
                for (int i = index - 5; i <= index + 5; i++)
                {
                    if (i >= 0 && i < gridViewLog.RowCount)
                    {
                        String t = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_UniqueNo].Value;
                        if (t == szDocid)
                        {
                            if (iFindStartIndex == -1) iFindStartIndex = i;
                            iFindCount++;
                        }
                    }
                }
                // When the current row is the first of two or more rows for the document, that row
                // is kept. The recipient columns from Alias to InvalidPasswordCount are copied up
                // from the next row, and the next row is removed. This leaves the document's other
                // columns on the first row. For example, with matches at 10, 11 and 12 and index
                // 10, row 11's values move into row 10 and row 11 is deleted. With index 11, row
                // 11 is simply removed.
                if (iFindCount >= 2 && index == iFindStartIndex)
                {
                    gridViewLog.BeginUpdate();
                    // The loop walks column indexes, so it depends on every column between
                    // gridViewLog_COL_Alias and gridViewLog_COL_InvalidPasswordCount being
                    // recipient-specific.
                    for (int c = gridViewLog_COL_Alias; c <= gridViewLog_COL_InvalidPasswordCount; c++)
                    {
                        gridViewLog.Rows[iFindStartIndex].Cells[c].Value = gridViewLog.Rows[index + 1].Cells[c].Value;
                    }
                    gridViewLog.Rows.RemoveAt(index + 1);
                    gridViewLog.EndUpdate();
                }
                else
                {
                    gridViewLog.BeginUpdate();
                    gridViewLog.Rows.RemoveAt(index);
                    gridViewLog.EndUpdate();
                }
            }
            EnableDisable_Search(true);
        }

        /// <summary>
        /// Returns true only when the server answers with ErrorCode 0. An empty szRecipientID
        /// removes the whole document, and a non-empty one removes only that recipient. Every
        /// failure path is logged.
        /// </summary>
        private bool DeleteDocument(string szSerialNo, string szFileID, string szRecipientID)
        {
            bool retValue = false;

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            // Without a connection the method gives up before building any request, and shows no
            // message of its own.
            if (refWEB.IsConnectedToWEB() == false)
            {
                refLog.WriteLogFile("During Delete secure doc data from Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return retValue;
            }

            string szRequstURL = "https://www.docvendor.example/prg/vPDF/sp_DeleteDocument.asp";
            // The form body carries the serial number, file id and recipient. Only the recipient
            // goes through ConvertToASP and then ConvertToDB; the serial and file id are sent as
            // given.
            string szRequestPost = "SN=" + szSerialNo + "&FI=" + szFileID + "&REC=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipientID));
            int timeOut = 10000;
            string szResult = "";
            string szError = "";



            // On a transport failure the error text is shown here, and the caller then shows its
            // own delete-failed box as well.
            bool boolValue = refWEB.GetDataFromWEB(szRequstURL, szRequestPost, timeOut, ref szResult, ref szError);
            if (boolValue == false)
            {
                refCommon.ShowMyMessageBox(this, szError, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetDataFromWEB on sp_DeleteDocument", clsLog.main.LogType.Error);
                return retValue;
            }

            // An empty reply counts as failure even when the request succeeded.
            if (szResult.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_DeleteDocument", clsLog.main.LogType.Error);
                return retValue;
            }



            // A reply that is not JSON, or has no ErrorCode, gives -1 and returns false below.
            int errorCode = GetErrorCodeOfReply(szResult, out _);
            // Only code 0 counts as success; every other code, including -1, ends in the log line
            // and false.
            if (errorCode == 0)
            {
                retValue = true;
                return retValue;
            }

            refLog.WriteLogFile(String.Format("Fail JSON on sp_DeleteDocument.. ErrorCode=-1. JSON={0}", szResult), clsLog.main.LogType.Error);
            return retValue;
        }

        /// <summary>
        /// Opens the permission-edit panel for the current row's document. It copies the row's
        /// settings into the edit controls and lists the document's recipients, then shows wizard
        /// page 0.
        /// </summary>
        private void cmdPermission_Click(object sender, EventArgs e)
        {
            int index;
            string szDocid;

            index = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (index < 0)
            {
                return;
            }
            szDocid = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;
            if (szDocid.Length == 0)
            {
                return;
            }


            lblTitle_Modify.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_Title].Value;
            lblFile_Modify.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_FileName].Value;
            lblFileID_Modify.Text = (string)gridViewLog.Rows[index].Cells[gridViewLog_COL_UniqueNo].Value;

            // Same local PDF path rule as in cmdViewByDocument_Click: FileName_UniqueNo.PDF in
            // szFolderForPDF.
            String szFilePath = szFolderForPDF + "\\" + lblFile_Modify.Text + "_" + lblFileID_Modify.Text + ".PDF";
            if (System.IO.File.Exists(szFilePath) == true)
            {
                cmdViewPDF01.Enabled = true;
            }
            else
            {
                cmdViewPDF01.Enabled = false;
            }


            // The flag cells hold strings, and only "1" counts as on. When the expiry flag is set
            // but no date is stored, the date control is cleared.
            if ((String)gridViewLog.Rows[index].Cells[gridViewLog_COL_IsUseExpireDate].Value == "1")
            {
                chkExpireDate_Modify.Checked = true;
                if (gridViewLog.Rows[index].Cells[gridViewLog_COL_ExpireDate].Value != null)
                    txtDate_Modify.Value = (DateTime)gridViewLog.Rows[index].Cells[gridViewLog_COL_ExpireDate].Value;
                else
                    txtDate_Modify.SetToNullValue();
            }
            else
            {
                chkExpireDate_Modify.Checked = false;
                txtDate_Modify.SetToNullValue();
            }


            // The count controls default to 10 whenever the flag is off or no value is stored.
            if ((String)gridViewLog.Rows[index].Cells[gridViewLog_COL_IsUseExpireCount].Value == "1")
            {
                chkExpireCount_Modify.Checked = true;
                if (gridViewLog.Rows[index].Cells[gridViewLog_COL_ExpireCount].Value != null)
                {
                    intExpireCount_Modify.Value = (Decimal)gridViewLog.Rows[index].Cells[gridViewLog_COL_ExpireCount].Value;
                }
                else
                    intExpireCount_Modify.Value = 10;
            }
            else
            {
                chkExpireCount_Modify.Checked = false;
                intExpireCount_Modify.Value = 10;
            }


            // The print and wrong-password limits have no flag column. A non-null cell both checks
            // the box and supplies the value, and null leaves the box unchecked with 10 shown.
            if (gridViewLog.Rows[index].Cells[gridViewLog_COL_MaximumPrintCount].Value != null)
            {
                chkMaximumPrint_Modify.Checked = true;
                intMaximumPrint_Modify.Value = (Decimal)gridViewLog.Rows[index].Cells[gridViewLog_COL_MaximumPrintCount].Value;
            }
            else
            {
                chkMaximumPrint_Modify.Checked = false;
                intMaximumPrint_Modify.Value = 10;
            }



            if (gridViewLog.Rows[index].Cells[gridViewLog_COL_MaximumInvalidPasswordCount].Value != null)
            {
                chkWrongPassword_Modify.Checked = true;
                intWrongPassword_Modify.Value = (Decimal)gridViewLog.Rows[index].Cells[gridViewLog_COL_MaximumInvalidPasswordCount].Value;
            }
            else
            {
                chkWrongPassword_Modify.Checked = false;
                intWrongPassword_Modify.Value = 10;
            }


            // Both branches fill the address with g_EMail, so only the checkbox depends on the
            // row.
            if ((String)gridViewLog.Rows[index].Cells[gridViewLog_COL_IsReceiveLog].Value == "1")
            {
                chkIsReceiveLog_Modify.Checked = true;
                txtReceiveEMail_Modify.Text = clsGlobal.clsGlobal.g_EMail;
            }
            else
            {
                chkIsReceiveLog_Modify.Checked = false;
                txtReceiveEMail_Modify.Text = clsGlobal.clsGlobal.g_EMail;
            }


            if ((String)gridViewLog.Rows[index].Cells[gridViewLog_COL_DenyPrint].Value == "1")
            {
                chkDenyPrint_Modify.Checked = true;
            }
            else
            {
                chkDenyPrint_Modify.Checked = false;
            }


            if ((String)gridViewLog.Rows[index].Cells[gridViewLog_COL_DenyClipCopy].Value == "1")
            {
                chkDenyClipCopy_Modify.Checked = true;
            }
            else
            {
                chkDenyClipCopy_Modify.Checked = false;
            }

            // Each paired control's enabled state is brought into line with its checkbox now that
            // the checkboxes have been set.
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate_Modify, txtDate_Modify);
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount_Modify, intExpireCount_Modify);
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkMaximumPrint_Modify, intMaximumPrint_Modify);
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkWrongPassword_Modify, intWrongPassword_Modify);
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog_Modify, lblEMail_Modify);


            // The recipient list is rebuilt from rows within five of the current row that share
            // its UniqueNo. It uses the same window as the delete commands, and the current row is
            // always among the matches.
            gridRecipient_Modify.Rows.Clear();
            gridRecipient_Modify.ClearSelection();
            gridRecipient_Modify.BeginUpdate();
            for (int i = index - 5; i <= index + 5; i++)
            {
                if (i >= 0 && i < gridViewLog.RowCount)
                {
                    String t = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_UniqueNo].Value;
                    if (t == szDocid)
                    {
                        string AliasName = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_Alias].Value;
                        string RecipientID = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_Recipient].Value;
                        string password = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_Password].Value;
                        string isExpired = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsExpire].Value;
                        System.Drawing.Bitmap imgIsExpired = (System.Drawing.Bitmap)gridViewLog.Rows[i].Cells[gridViewLog_COL_is_Expired].Value;
                        string valueOwnerBlock = (String)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsOwnerBlock].Value;

                        Decimal? valueUsedCount = null;
                        if (gridViewLog.Rows[i].Cells[gridViewLog_COL_ViewCount].Value != null)
                            valueUsedCount = (Decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_ViewCount].Value;

                        Decimal? valuePrintCount = null;
                        if (gridViewLog.Rows[i].Cells[gridViewLog_COL_PrintCount].Value != null)
                            valuePrintCount = (Decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_PrintCount].Value;

                        Decimal? valueInvalidPWCount = null;
                        if (gridViewLog.Rows[i].Cells[gridViewLog_COL_InvalidPasswordCount].Value != null)
                            valueInvalidPWCount = (Decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_InvalidPasswordCount].Value;


                        // The first cell is a boolean made from OwnerBlock "1", and the raw string
                        // follows it. The third cell always starts as false.
                        gridRecipient_Modify.Rows.Add(new object[]
                        {
                                    valueOwnerBlock=="1"?true:false,
                                    valueOwnerBlock,
                                    false,
                                    AliasName, 
                                    RecipientID,
                                    password,
                                    isExpired,
                                    imgIsExpired,
                                    valueUsedCount,
                                    valuePrintCount,
                                    valueInvalidPWCount
                        });
                    }
                }
            }
            gridRecipient_Modify.EndUpdate();
            if (gridRecipient_Modify.Rows.Count > 0)
            {
                gridRecipient_Modify.CurrentRow = gridRecipient_Modify.Rows[0];
            }



            // Captions and buttons are reset here because ShowPanel_Modify changes
            // cmdNext_Modify's text and enabled state depending on the page.
            cmdPrev_Modify.Text = clsLang.clsLang.msg_prev;
            cmdNext_Modify.Text = clsLang.clsLang.msg_next;
            cmdCancel_Modify.Text = clsLang.clsLang.msg_cancel;
            cmdPrev_Modify.Enabled = true;
            cmdNext_Modify.Enabled = true;
            cmdCancel_Modify.Enabled = true;

            // Every time the panel opens, the wizard starts at page 0.
            curModifyIndex = 0;
            ShowPanel_Modify(curModifyIndex);

            panMain.Visible = false;
            panModify.Visible = true;
            EnableCloseButton(panMain.Visible);
        }

        /// <summary>
        /// Shows one of the two wizard pages and updates the buttons and menu marker. Page 0
        /// disables Prev, and page 1 turns Next into OK. An index other than 0 or 1 hides both
        /// pages and leaves the buttons as they were.
        /// </summary>
        private void ShowPanel_Modify(int index)
        {
            pan00_Modify.Visible = false;
            pan01_Modify.Visible = false;
            lblMenu00_Modify.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu01_Modify.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;

            switch (index)
            {
                case 0:
                    pan00_Modify.Visible = true;
                    cmdPrev_Modify.Enabled = false;
                    cmdNext_Modify.Enabled = true;
                    cmdNext_Modify.Text = clsLang.clsLang.msg_next;

                    refCommon.SetMarkLocation(picMenuMark_Modify, lblMenu00_Modify);
                    break;
                case 1:
                    pan01_Modify.Visible = true;
                    cmdPrev_Modify.Enabled = true;
                    cmdNext_Modify.Enabled = true;
                    cmdNext_Modify.Text = clsLang.clsLang.msg_ok;

                    refCommon.SetMarkLocation(picMenuMark_Modify, lblMenu01_Modify);
                    break;
            }
        }

        /// <summary>
        /// Moves back one page in curModifyIndex. Prev is disabled on page 0, so this button does
        /// not take the index below 0.
        /// </summary>
        private void cmdPrev_Modify_Click(object sender, EventArgs e)
        {
            curModifyIndex--;
            ShowPanel_Modify(curModifyIndex);
        }




    }
}
