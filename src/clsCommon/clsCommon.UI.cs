using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;

namespace clsCommon
{
    /// <summary>
    /// Helpers for the controls of the main window.
    /// </summary>
    public partial class main
    {
        /// <summary>
        /// Characters a full path may not hold.
        /// </summary>
        public static string g_DisAllow_Characters_FullPath = "*?\"<>|";

        private clsLog.main refLog = new clsLog.main();

        private static ToolTip tipCharacter;
        private static Control ctlToolTip;

        /// <summary>
        /// Moves the step mark beside the step's label and shows that label as the current one.
        /// </summary>
        public void SetMarkLocation(PictureBox picMark, Control lblMenu)
        {
            picMark.Top = lblMenu.Top + (lblMenu.Height - picMark.Height) / 2;
            lblMenu.ForeColor = clsGlobal.clsGlobal.g_color_normal;
        }

        /// <summary>
        /// The control can be used only while the check box is checked and enabled.
        /// </summary>
        public void EnableDisableControlOfCheckBoxPlusOneControl(RadCheckBox chkBox, Control ctlTarget)
        {
            ctlTarget.Enabled = chkBox.Checked && chkBox.Enabled;
        }

        public void SetImageButton_Normal(RadButton btn)
        {
            btn.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        public void SetImageButton_MouseEnter(RadButton btn)
        {
            btn.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
        }

        public void SetImageButton_MouseDown(RadButton btn)
        {
            btn.BackColor = clsGlobal.clsGlobal.g_BorderColor;
        }

        public void SetImageButton_Disable(RadButton btn)
        {
            btn.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        /// <summary>
        /// Keeps the grid's column widths in szIniFile as a line "gridName=w1,w2,...".
        /// </summary>
        public void SetGridWidth(RadGridView grid, string szIniFile)
        {
            try
            {
                List<string> lines = File.Exists(szIniFile) ? File.ReadAllLines(szIniFile).ToList() : new List<string>();
                lines.RemoveAll(x => x.StartsWith(grid.Name + "="));
                List<string> widths = new List<string>();
                for (int i = 0; i < grid.Columns.Count; i++)
                    widths.Add(grid.Columns[i].Width.ToString());
                lines.Add(grid.Name + "=" + string.Join(",", widths));
                File.WriteAllLines(szIniFile, lines);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("SetGridWidth " + grid.Name + ". Error=" + ex.Message, clsLog.main.LogType.Error);
            }
        }

        /// <summary>
        /// Applies the widths SetGridWidth kept for the grid, if any.
        /// </summary>
        public void GetGridWidth(RadGridView grid, string szIniFile)
        {
            try
            {
                if (!File.Exists(szIniFile))
                    return;
                string szLine = File.ReadAllLines(szIniFile).FirstOrDefault(x => x.StartsWith(grid.Name + "="));
                if (szLine == null)
                    return;
                string[] widths = szLine.Substring(grid.Name.Length + 1).Split(',');
                for (int i = 0; i < widths.Length && i < grid.Columns.Count; i++)
                    grid.Columns[i].Width = int.Parse(widths[i]);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("GetGridWidth " + grid.Name + ". Error=" + ex.Message, clsLog.main.LogType.Error);
            }
        }

        /// <summary>
        /// False when szText holds one of szDisAllowChars. The warning goes to a tool tip on
        /// ctlTarget when bShowToolTip is set, else to a message box over parent.
        /// </summary>
        public bool CheckFileNameCharacter(IWin32Window parent, string szDisAllowChars, string szTitle, string szText, Control ctlTarget, bool bShowToolTip = false)
        {
            if (szText.IndexOfAny(szDisAllowChars.ToCharArray()) < 0)
                return true;

            string szMsg = szTitle + string.Format(clsLang.clsLang.msg_disallow_character, string.Join(" ", szDisAllowChars.ToCharArray()));
            if (bShowToolTip && ctlTarget != null)
            {
                if (tipCharacter == null)
                    tipCharacter = new ToolTip();
                ctlToolTip = ctlTarget;
                tipCharacter.Show(szMsg, ctlTarget, 0, ctlTarget.Height, 3000);
            }
            else
            {
                ShowMyMessageBox(parent, szMsg, MessageBoxButtons.OK, MessageType.Warning);
            }
            return false;
        }

        public void HideToolTip()
        {
            if (ctlToolTip != null)
                tipCharacter.Hide(ctlToolTip);
            ctlToolTip = null;
        }

        /// <summary>
        /// Enables or disables the window's close button (no system menu here).
        /// </summary>
        public void EnableDisableCloseMenuOnWinForm(IntPtr hWnd, bool bEnable)
        {
            Form frm = Control.FromHandle(hWnd) as Form;
            if (frm is RadForm)
                ((RadForm)frm).FormElement.TitleBar.CloseButton.Enabled = bEnable;
            else if (frm != null)
                frm.ControlBox = bEnable;
        }

        /// <summary>
        /// Shows the PDF in the viewer window; szTitle "" gives the file name as title.
        /// </summary>
        public void openPDFFile(IWin32Window parent, string szTitle, string szFile)
        {
            if (!File.Exists(szFile))
            {
                ShowMyMessageBox(parent, clsLang.clsLang.msg_file_is_not_exist + "\n" + szFile, MessageBoxButtons.OK, MessageType.Warning);
                return;
            }
            try
            {
                using (FolderProtect.frmPDFViewer frm = new FolderProtect.frmPDFViewer(szTitle, szFile))
                {
                    frm.ShowDialog(parent);
                }
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("openPDFFile " + szFile + ". Error=" + ex.Message, clsLog.main.LogType.Error);
                ShowMyMessageBox(parent, string.Format(clsLang.clsLang.msg_com_error_01, ex.Message), MessageBoxButtons.OK, MessageType.Error);
            }
        }
    }
}
