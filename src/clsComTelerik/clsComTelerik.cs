/*
 * Checks the rows of a WinForms ListView or a Telerik RadGridView for a case-insensitive match
 * against a given text. It does this either as exact equality on one column or as substring
 * containment on a path column. The containment checks can also show an error message box naming
 * the matching row through clsCommon.main, and one variant looks only at rows whose check-box
 * column is ticked. Every method stops at the first match and returns true, and returns false when
 * no row matches; nothing is kept between calls.
 */
using System;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using clsGlobal;


namespace clsComTelerik
{
    public class clsComTelerik
    {
        public clsComTelerik()
        {
        }

        /// <summary>
        /// Compares szText with the text of sub-item iSubItem of each item, ignoring case under the
        /// invariant culture, so "Report.PDF" matches "report.pdf". An empty list returns false.
        /// </summary>
        public bool IsDuplicateExist(ListView lstControl, int iSubItem, string szText)
        {    
            for (int jj = 0; jj < lstControl.Items.Count; jj++)
            {
                // szText is the instance the call is made on, so a null szText throws a
                // NullReferenceException instead of returning false.
                if (szText.Equals(lstControl.Items[jj].SubItems[iSubItem].Text, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }            
            }

            return false;
        }

        /// <summary>
        /// Does the same check over grid rows. Each cell value is cast to string, and string.Equals
        /// with a null argument returns false, so empty cells never match.
        /// </summary>
        public bool IsDuplicateExist(RadGridView gridControl, int iSubItem, string szText)
        {          
            for (int jj = 0; jj < gridControl.Rows.Count; jj++)
            {
                // The cast throws InvalidCastException if the cell holds a value that is not a
                // string.
                if (szText.Equals((string)gridControl.Rows[jj].Cells[iSubItem].Value, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            
            return false;
        }


        /// <summary>
        /// 重覆確認訊息: 考慮 目錄之間 包含的 關係
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="gridControl"></param>
        /// <param name="iTargetItem"></param>
        /// <param name="iNameItem"></param>
        /// <param name="bIsDisplayMessage"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        public bool IsIncludeTargetDirectory(Form parent, RadGridView gridControl, int iTargetItem, int iNameItem, bool bIsDisplayMessage, string szText)
        {
            string strTmp;

            clsCommon.main refCommon = new clsCommon.main();

            for (int jj = 0; jj < gridControl.Rows.Count; jj++)
            {
                // The cell value is cast to string, so a null target cell makes the IndexOf call
                // below throw.
                strTmp = (string)gridControl.Rows[jj].Cells[iTargetItem].Value;

                // Matches when szText appears anywhere in the target cell, not only at its start:
                // with szText "C:\Data", both "c:\data\docs" and "C:\Data2" match. An empty szText
                // matches the first row, because IndexOf("") returns 0.
                if (strTmp.IndexOf(szText, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    if (bIsDisplayMessage)
                    {
                        string strName = (string)gridControl.Rows[jj].Cells[iNameItem].Value;

                        // The message is the localized text, then two newlines, then the row's
                        // name cell. It is shown as an error with only an OK button and is owned
                        // by parent.
                        string szMessage = clsLang.clsLang.msg_backup_need_not_include + "\n\n" + strName;
                        refCommon.ShowMyMessageBox(parent, szMessage, MessageBoxButtons.OK,
                           clsCommon.main.MessageType.Error, "", null, -1);
                    }
                    // Returns at the first match, so at most one message is shown even when
                    // several rows contain szText.
                    return true;
                }

            }

            return false;
        }


        /// <summary>
        /// Works like IsIncludeTargetDirectory, but rows whose iApply cell is false are skipped.
        /// That cell is unboxed as bool, so it must hold a bool, and a null value throws.
        /// </summary>
        public bool IsIncludeTargetDirectoryWithApplyCheckBox(Form parent, RadGridView gridControl, int iApply, int iTargetItem, int iNameItem, bool bIsDisplayMessage, string szText)
        {
            string strTmp;

            clsCommon.main refCommon = new clsCommon.main();

            for (int jj = 0; jj < gridControl.Rows.Count; jj++)
            {
                // 중요 체크 박스를 체크하여야 함
                if ((bool)gridControl.Rows[jj].Cells[iApply].Value)
                {
                    strTmp = (string)gridControl.Rows[jj].Cells[iTargetItem].Value;

                    if (strTmp.IndexOf(szText, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        if (bIsDisplayMessage)
                        {
                            string strName = (string)gridControl.Rows[jj].Cells[iNameItem].Value;

                            string szMessage = clsLang.clsLang.msg_backup_need_not_include + "\n\n" + strName;
                            refCommon.ShowMyMessageBox(parent, szMessage, MessageBoxButtons.OK,
                               clsCommon.main.MessageType.Error, "", null, -1);
                        }
                        return true;
                    }
                }
            }

            return false;
        }

    }//end of class clsComTelerik
}
