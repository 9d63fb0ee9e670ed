/*
 * Declares the data shapes the form passes between its wizard, the server result lists and the
 * grids, and the column indexes of each grid. It also holds the helpers that make a location
 * column act as a link. Each index constant must equal the position of a column in the designer's
 * order; moving a column without changing its constant makes code read or patch the wrong cell.
 * The link behavior is split across three events. CellFormatting styles the City column as a link,
 * MouseMove shows a hand cursor over it, and CellDoubleClick opens the map and marks the cell as
 * clicked. GetMachineType turns the reported OS value into the text of the OS column.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {
        #region :: TYPES ::

        /// <summary>
        /// Everything the create wizard collects for one secure document: the converter's files,
        /// the policy sent to the server and the five recipient slots.
        /// </summary>
        public struct SecureDocDataStru
        {
            public string FileID;
            public string FileKey;
            public string FileName;
            public string szSourceFileName;
            public string szPDFFileName;
            public string szTargetFileName;
            public string TitleOfMessage;
            public string DescriptionOfMessage;

            public int IsNeedInternet;
            public int ExpireAfterViews;
            public int IsUseExpireAfterDate;
            /// <summary>
            /// A long, the same width as the ExpireDate_UnixTime fields of the list types below.
            /// </summary>
            public long ExpireAfterDate;
            public int ExpirePrintCount;
            public int SetInvalidPWCount;
            public int IsReceiveLog;
            public int DenyPrint;
            public int DenyClipCopy;
            public int SetIdleTime;
            public int CloseAfterSeconds;
            public int PaperSize;
            public int PaperDirection;

            public string LimitDiskID;
            public string LimitIP;
            public string LimitUSBID;

            public int WM_stamp_type;
            public string WM_stamp_text;
            public int WM_stamp_text_position;
            public string WM_stamp_text_fontname;
            public int WM_stamp_text_fontsize;
            public int WM_stamp_text_bold;
            public int WM_stamp_text_italic;
            public int WM_stamp_opacity;
            public int WM_stamp_angle;
            public string WM_stamp_color;

            public string Logon01, Alias01, Password01;
            public string Logon02, Alias02, Password02;
            public string Logon03, Alias03, Password03;
            public string Logon04, Alias04, Password04;
            public string Logon05, Alias05, Password05;

            /// <summary>
            /// Holds state of the conversion run itself rather than document policy.
            /// </summary>
            public bool bStartDoc2Any;
            public int returnCausedByHang;
            public int Doc2AnyProcessID;
        }

        public enum PDFOpenResult
        {
            /// <summary>
            /// Waiting is the first member (value 0), so a new or default PDFOpenResult reads as
            /// Waiting.
            /// </summary>
            Waiting,
            Success,
            Fail,
            PASSWORD_ERROR
        }

        /// <summary>
        /// The number goes to the converter as position= and to the server as WM_TEXT_POSITION;
        /// the detail view reads it back in the same numbering.
        /// </summary>
        public enum WMPosition
        {
            /// <summary>
            /// Numbering goes clockwise around the edge from top-left (1) to left-middle (8), then
            /// center (9) and diagonal (10). Nothing is numbered 0, so default(WMPosition) matches
            /// no member.
            /// </summary>
            WM_Left_Top = 1,
            WM_Center_Top = 2,
            WM_Right_Top = 3,
            WM_Right_Middle = 4,
            WM_Right_Bottom = 5,
            WM_Center_Bottom = 6,
            WM_Left_Bottom = 7,
            WM_Left_Middle = 8,
            WM_Center_Middle = 9,
            WM_Diagonal = 10
        }

        public enum PaperSize
        {
            /// <summary>
            /// Starts at 1 like WMPosition. The struct's PaperSize field is an int and must be cast
            /// to compare with these members.
            /// </summary>
            Original = 1,
            A3 = 2,
            A4 = 3,
            B4 = 4
        }

        /// <summary>One row of sp_ListSecurePDFInfo (and of its _Modify twin): a document and one recipient.</summary>
        public class GetListPDFType
        {
            /// <summary>
            /// The document fields repeat on every row for the same FileID, once per recipient,
            /// while the Cum* counters belong to that recipient.
            /// </summary>
            public string FileID;
            public string FileName;
            public string Title;
            public long CreateDate_UnixTime;
            public int IsUseInternet;
            public int IsExpired;
            public int IsUseExpireDate;
            public long ExpireDate_UnixTime;
            public int IsUseExpireCount;
            public int ExpireCount;
            public int ExpirePrintCount;
            public int InvalidPWCount;
            public int DenyPrint;
            public int DenyClipCopy;
            public int IsReceiveLog;
            public string Alias;
            public string RecipientID;
            public string Password;
            public int IsOwnerBlock;
            public int CumUsedCount;
            public int CumPrintCount;
            public int CumInvalidPWCount;
        }

        /// <summary>The settings of one document, from sp_ListSecurePDFInfo_OneRecord.</summary>
        public class GetListPDF_DetailType
        {
            public int IsUseInternet;
            public int ExpireCount;
            public int IsUseExpireDate;
            public long ExpireDate_UnixTime;
            public int ExpirePrintCount;
            public int DenyPrint;
            public int DenyClipCopy;
            public int SetIdleTime;
            public int CloseAfterSeconds;
            public int SetInvalidPWCount;
            public int PaperSize;
            public int PaperDirection;
            public string LimitDiskID;
            public string LimitIP;
            public string LimitUSBID;
            public int WM_stamp_type;
            public string WM_stamp_text;
            public int WM_stamp_text_position;
            public string WM_stamp_text_fontname;
            public int WM_stamp_text_fontsize;
            public int WM_stamp_text_bold;
            public int WM_stamp_text_italic;
            public int WM_stamp_opacity;
            public int WM_stamp_angle;
            public string WM_stamp_color;
            public int IsReceiveLog;
            public string TitleOfMessage;
            public string DescriptionOfMessage;
            public long CreateDateTime_UnixTime;
        }

        /// <summary>One access of a document by a recipient, from sp_ListSecurePDFInfo_Document.</summary>
        public class GetListPDF_DocumentType
        {
            public string RecipientID;
            public long ActionDateTime_UnixTime;
            public int ActionType;
            public int BlockType;
            public string MCType;
            public string Country;
            public string Region;
            public string City;
            public string Zip;
            public string Latitude;
            public string Longitude;
        }

        /// <summary>One access by a recipient of one of the documents, from sp_ListSecurePDFInfo_User.</summary>
        public class GetListPDF_UserType
        {
            public string FileID;
            public long ActionDateTime_UnixTime;
            public int ActionType;
            public int BlockType;
            public string MCType;
            public string Country;
            public string Region;
            public string City;
            public string Zip;
            public string Latitude;
            public string Longitude;
        }

        #endregion

        #region :: GRID COLUMNS :: (indexes in the order the designer adds each grid's columns)

        // gridViewLog: FileID, FileName, Title, CreateDate, IsUseInternet, Image_IsUseInternet,
        // IsUseExpireDate, ExpireDate, IsUseExpireCount, ExpireCount, ExpirePrintCount,
        // InvalidPWCount, DenyPrint, DenyClipCopy, IsReceiveLog, Image_IsReceiveLog, Alias,
        // RecipientID, Password, IsExpired, Image_IsExpired, IsOwnerBlock, image_IsOwnerBlock,
        // UsedCount, PrintCount, CumInvalidPWCount
        private const int gridViewLog_COL_UniqueNo = 0;
        /// <summary>
        /// Some constant names differ from the designer column names: UniqueNo is FileID (0),
        /// IsNeedInternet is Image_IsUseInternet (5), IsExpire is IsExpired (19) and is_Expired is
        /// Image_IsExpired (20).
        /// </summary>
        private const int gridViewLog_COL_FileName = 1;
        private const int gridViewLog_COL_Title = 2;
        private const int gridViewLog_COL_CreateDate = 3;
        private const int gridViewLog_COL_IsUseInternet = 4;
        private const int gridViewLog_COL_IsNeedInternet = 5;
        private const int gridViewLog_COL_IsUseExpireDate = 6;
        private const int gridViewLog_COL_ExpireDate = 7;
        private const int gridViewLog_COL_IsUseExpireCount = 8;
        private const int gridViewLog_COL_ExpireCount = 9;
        private const int gridViewLog_COL_MaximumPrintCount = 10;
        private const int gridViewLog_COL_MaximumInvalidPasswordCount = 11;
        private const int gridViewLog_COL_DenyPrint = 12;
        private const int gridViewLog_COL_DenyClipCopy = 13;
        private const int gridViewLog_COL_IsReceiveLog = 14;
        private const int gridViewLog_COL_IsReceiveLog_Ex = 15;
        private const int gridViewLog_COL_Alias = 16;
        private const int gridViewLog_COL_Recipient = 17;
        private const int gridViewLog_COL_Password = 18;
        private const int gridViewLog_COL_IsExpire = 19;
        private const int gridViewLog_COL_is_Expired = 20;
        private const int gridViewLog_COL_IsOwnerBlock = 21;
        private const int gridViewLog_COL_IsOwnerBlock_Ex = 22;
        private const int gridViewLog_COL_ViewCount = 23;
        private const int gridViewLog_COL_PrintCount = 24;
        private const int gridViewLog_COL_InvalidPasswordCount = 25;

        // The same gridViewLog cells as read and patched by the detail and modify code.
        private const int g_LOG_POS_ID = 0;
        /// <summary>
        /// These hold the same numbers as the gridViewLog_COL constants above, so a column move
        /// must change both sets. Columns 3 to 5 have no name here.
        /// </summary>
        private const int g_LOG_POS_FILENAME_DISP = 1;
        private const int g_LOG_POS_TITLE = 2;
        private const int g_LOG_POS_EXPIRE_ENABLE = 6;
        private const int g_LOG_POS_EXPIRE_DATE = 7;
        private const int g_LOG_POS_EXPIRE_COUNT_ENABLE = 8;
        private const int g_LOG_POS_EXPIRE_COUNT = 9;
        private const int g_LOG_POS_EXPIRE_PRINT_COUNT = 10;
        private const int g_LOG_POS_INVALID_PW_COUNT = 11;
        private const int g_LOG_POS_DENY_PRINT = 12;
        private const int g_LOG_POS_DENY_CLIPCOPY = 13;
        private const int g_LOG_POS_IS_RECEIVE_LOG = 14;
        private const int g_LOG_POS_IS_RECEIVE_LOG_IMAGE = 15;
        private const int g_LOG_POS_ALIAS = 16;
        private const int g_LOG_POS_RECIPIENTID = 17;
        private const int g_LOG_POS_PASSWORD = 18;
        private const int g_LOG_POS_FLAG_IS_EXPIRED = 19;
        private const int g_LOG_POS_FLAG_IS_EXPIRED_IMAGE = 20;
        private const int g_LOG_POS_FLAG_IS_OWNER_BLOCK = 21;
        private const int g_LOG_POS_FLAG_IS_OWNER_BLOCK_IMAGE = 22;
        private const int g_LOG_POS_USED_COUNT = 23;
        private const int g_LOG_POS_PRINT_COUNT = 24;
        private const int g_LOG_POS_CUM_INVALID_PW_COUNT = 25;

        // gridViewLogDocument_User and gridRecipient_Detail: Alias, RecipientID, Password,
        // IsExpired, Image_IsExpired, IsOwnerBlock, image_IsOwnerBlock, UsedCount, PrintCount,
        // CumInvalidPWCount
        private const int gridViewLogDocument_User_COL_Alias = 0;
        /// <summary>
        /// Both grids share one layout, so each constant here equals the gridRecipient_Detail one
        /// with the same suffix.
        /// </summary>
        private const int gridViewLogDocument_User_COL_Recipient = 1;
        private const int gridViewLogDocument_User_COL_Password = 2;
        private const int gridViewLogDocument_User_COL_IsExpire = 3;
        private const int gridViewLogDocument_User_COL_is_Expired = 4;
        private const int gridViewLogDocument_User_COL_IsOwnerBlock = 5;
        private const int gridViewLogDocument_User_COL_IsOwnerBlock_Ex = 6;
        private const int gridViewLogDocument_User_COL_ViewCount = 7;
        private const int gridViewLogDocument_User_COL_PrintCount = 8;
        private const int gridViewLogDocument_User_COL_InvalidPasswordCount = 9;

        private const int gridRecipient_Detail_COL_Alias = 0;
        private const int gridRecipient_Detail_COL_Recipient = 1;
        private const int gridRecipient_Detail_COL_Password = 2;
        private const int gridRecipient_Detail_COL_IsExpire = 3;
        private const int gridRecipient_Detail_COL_is_Expired = 4;
        private const int gridRecipient_Detail_COL_IsOwnerBlock = 5;
        private const int gridRecipient_Detail_COL_IsOwnerBlock_Ex = 6;
        private const int gridRecipient_Detail_COL_ViewCount = 7;
        private const int gridRecipient_Detail_COL_PrintCount = 8;
        private const int gridRecipient_Detail_COL_InvalidPasswordCount = 9;

        // gridViewLogDocument and gridViewLogUser: ActionDateTime, ActionType, ActionString,
        // BlockType, BlockString, MCType, Country, Region, City, Zip, Latitude, Longitude
        private const int gridViewLogDocument_COL_SentDate = 0;
        /// <summary>
        /// SentDate (0) is the ActionDateTime column, and the _Ex columns are the ActionString and
        /// BlockString texts.
        /// </summary>
        private const int gridViewLogDocument_COL_ActionType = 1;
        private const int gridViewLogDocument_COL_ActionType_Ex = 2;
        private const int gridViewLogDocument_COL_BlockType = 3;
        private const int gridViewLogDocument_COL_BlockType_Ex = 4;
        private const int gridViewLogDocument_COL_OS_Type = 5;
        private const int gridViewLogDocument_COL_LOC_Country = 6;
        private const int gridViewLogDocument_COL_LOC_Region = 7;
        private const int gridViewLogDocument_COL_LOC_City = 8;
        private const int gridViewLogDocument_COL_LOC_Zip = 9;
        private const int gridViewLogDocument_COL_LOC_Latitude = 10;
        private const int gridViewLogDocument_COL_LOC_Longitude = 11;

        private const int gridViewLogUser_COL_CreateDate = 0;
        /// <summary>
        /// CreateDate (0) is the ActionDateTime column; Action_Type_1 and Block_Type_Str are the
        /// ActionString and BlockString texts.
        /// </summary>
        private const int gridViewLogUser_COL_Action_Type = 1;
        private const int gridViewLogUser_COL_Action_Type_1 = 2;
        private const int gridViewLogUser_COL_Block_Type = 3;
        private const int gridViewLogUser_COL_Block_Type_Str = 4;
        private const int gridViewLogUser_COL_OS_Type = 5;
        private const int gridViewLogUser_COL_LOC_Country = 6;
        private const int gridViewLogUser_COL_LOC_Region = 7;
        private const int gridViewLogUser_COL_LOC_City = 8;
        private const int gridViewLogUser_COL_LOC_Zip = 9;
        private const int gridViewLogUser_COL_LOC_Latitude = 10;
        private const int gridViewLogUser_COL_LOC_Longitude = 11;

        // gridViewLogUser_Document: FileID, FileName, Title, CreateDate, IsUseInternet,
        // Image_IsUseInternet, Image_IsExpired, IsUseExpireDate, ExpireDate, IsUseExpireCount,
        // ExpireCount, ExpirePrintCount, DenyPrint, DenyClipCopy
        private const int gridViewLogUser_Document_COL_UniqueNo = 0;
        /// <summary>
        /// Column 5 (IsNeedInternet) is Image_IsUseInternet and column 6 is Image_IsExpired, which
        /// come before the expiry settings in this grid.
        /// </summary>
        private const int gridViewLogUser_Document_COL_FileName = 1;
        private const int gridViewLogUser_Document_COL_Title = 2;
        private const int gridViewLogUser_Document_COL_CreateDate = 3;
        private const int gridViewLogUser_Document_COL_IsUseInternet = 4;
        private const int gridViewLogUser_Document_COL_IsNeedInternet = 5;
        private const int gridViewLogUser_Document_COL_is_Expired = 6;
        private const int gridViewLogUser_Document_COL_IsUseExpireDate = 7;
        private const int gridViewLogUser_Document_COL_UseExpireDate_Date = 8;
        private const int gridViewLogUser_Document_COL_IsUseExpireCount = 9;
        private const int gridViewLogUser_Document_COL_UseExpireCount_Count = 10;
        private const int gridViewLogUser_Document_COL_MaximumPrintCount = 11;
        private const int gridViewLogUser_Document_COL_DenyPrint = 12;
        private const int gridViewLogUser_Document_COL_DenyClipCopy = 13;

        // gridRecipient_Modify: IsOwnerBlock, PrevIsOwnerBlock, ResetInvalidPWCount, Alias,
        // RecipientID, Password, IsExpired, Image_IsExpired, UsedCount, PrintCount,
        // CumInvalidPWCount
        private const int gridRecipient_Modify_Deny = 0;
        /// <summary>
        /// Deny (0) is IsOwnerBlock and PasswordResetCount (2) is ResetInvalidPWCount.
        /// PrevIsOwnerBlock (1) and IsExpired (6) have no constant, and is_Expired (7) is the image
        /// column.
        /// </summary>
        private const int gridRecipient_Modify_PasswordResetCount = 2;
        private const int gridRecipient_Modify_Alias = 3;
        private const int gridRecipient_Modify_Recipient = 4;
        private const int gridRecipient_Modify_Password = 5;
        private const int gridRecipient_Modify_is_Expired = 7;
        private const int gridRecipient_Modify_ViewCount = 8;
        private const int gridRecipient_Modify_PrintCount = 9;
        private const int gridRecipient_Modify_InvalidPasswordCount = 10;

        // gridRecipientList: RowID, Alias, RecipientID, Password, LatestDate
        private const int gridRecipientList_COL_Alias = 1;
        /// <summary>
        /// RowID at 0 has no constant; the order matches the values ReadRecipientList passes to
        /// Rows.Add. DateSent is the LatestDate column.
        /// </summary>
        private const int gridRecipientList_COL_Recipient = 2;
        private const int gridRecipientList_COL_Password = 3;
        private const int gridRecipientList_COL_DateSent = 4;

        #endregion

        /// <summary>
        /// The OS the viewer reported (MAC of the server's history rows) as shown in the OS
        /// column: Windows, Mac, Android or iOS by name or by its number 1 to 4; anything else
        /// is shown as it came.
        /// </summary>
        private string GetMachineType(string szMCType)
        {
            // Null or empty gives an empty cell rather than an exception.
            if (string.IsNullOrEmpty(szMCType))
                return "";

            // Matching ignores case and surrounding spaces: " mac " and "2" both give "Mac".
            switch (szMCType.Trim().ToUpperInvariant())
            {
                case "1": case "WINDOWS": return "Windows";
                case "2": case "MAC": return "Mac";
                case "3": case "ANDROID": return "Android";
                case "4": case "IOS": return "iOS";
            }
            // Unknown values such as "5" are returned exactly as received, including any spaces.
            return szMCType;
        }

        /// <summary>
        /// The City column is a link to the map of the access, as in gridViewLogUser.
        /// </summary>
        private void gridViewLogDocument_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            FormatLocationLinkCell(gridViewLogDocument, gridViewLogDocument_COL_LOC_City, e);
        }

        private void gridViewLogUser_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            FormatLocationLinkCell(gridViewLogUser, gridViewLogUser_COL_LOC_City, e);
        }

        /// <summary>
        /// Styles cells of dwLinkColumn as links and puts every other cell back to the plain grid
        /// font and color. Cell elements are reused while the grid scrolls, so a non-link cell
        /// could otherwise keep link styling.
        /// </summary>
        private void FormatLocationLinkCell(RadGridView grid, int dwLinkColumn, CellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == dwLinkColumn)
            {
                // When the grid has no current row, even the link column is left unstyled for this
                // pass.
                int index = grid.Rows.IndexOf(grid.CurrentRow);
                if (index < 0)
                {
                    return;
                }

                // A cell already showing the clicked color keeps it; any other link cell gets the
                // link font and the unclicked color.
                if (e.CellElement.ForeColor != clsGlobal.clsGlobal.g_ColorOfHyperlinkClick)
                {
                    e.CellElement.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                    e.CellElement.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkUnclick;
                }
            }
            else
            {
                e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
                e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Double-clicking the City cell opens the map for that row's latitude and longitude cells
        /// and marks the cell with the clicked color, which FormatLocationLinkCell then keeps.
        /// </summary>
        private void gridViewLogDocument_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == gridViewLogDocument_COL_LOC_City)
            {
                int i = gridViewLogDocument.Rows.IndexOf(gridViewLogDocument.CurrentRow);
                if (i < 0)
                {
                    return;
                }

                string latitude = (string)this.gridViewLogDocument.Rows[i].Cells[gridViewLogDocument_COL_LOC_Latitude].Value;
                string longitude = (string)this.gridViewLogDocument.Rows[i].Cells[gridViewLogDocument_COL_LOC_Longitude].Value;

                refCommon.LinkToGoogleMapPage(latitude, longitude);
                this.gridViewLogDocument.Rows[i].Cells[gridViewLogDocument_COL_LOC_City].Style.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                this.gridViewLogDocument.Rows[i].Cells[gridViewLogDocument_COL_LOC_City].Style.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;
            }
        }

        private void gridViewLogDocument_MouseMove(object sender, MouseEventArgs e)
        {
            SetLocationLinkCursor(gridViewLogDocument, gridViewLogDocument_COL_LOC_City, e);
        }

        private void gridViewLogUser_MouseMove(object sender, MouseEventArgs e)
        {
            SetLocationLinkCursor(gridViewLogUser, gridViewLogUser_COL_LOC_City, e);
        }

        private void SetLocationLinkCursor(RadGridView grid, int dwLinkColumn, MouseEventArgs e)
        {
            // Only data cells count: header cells and empty areas produce null, and the cursor is
            // left as it was.
            var hit = grid.RootElement.ElementTree.GetElementAtPoint(e.Location) as GridDataCellElement;
            if (hit == null)
            {
                return;
            }

            if (hit.ColumnIndex == dwLinkColumn)
            {
                grid.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            {
                // Any other data cell brings back originalCursor, so the hand shows only while
                // over the link column.
                grid.Cursor = originalCursor;
            }
        }
    }
}
