/*
 * Sets up the main form once at startup by assigning properties to controls that already exist:
 * docking and starting visibility for every screen panel, fixed-size tabs, the watermark position
 * menu, font and paper-size choices, the log date range, and the layout of seven grids. It also
 * seeds state that the rest of the form reads later: refPipeServer, l_isDebug, l_dwWMPosition,
 * l_dwPaperSize, originalCursor, and the bIsIgnore flag that brackets the language fill. Debug
 * mode is decided first from a marker file, because the grid and label steps further down branch
 * on it. Grid columns are reached by index constants or literal positions, so the column order
 * built in the designer is a precondition for every grid block. The method ends by asking
 * refSecureUSB for the remaining count, then either writes it to a label or shows an error and
 * returns.
 */
using System;
using System.IO;
using System.Web;
using System.Security;
using System.Drawing;
using System.Windows.Forms;

namespace FolderProtect
{
    public partial class frmSecureDocMain
    {
        /// <summary>
        /// Builds the startup state of the main form: layout, tab strip, watermark defaults, log
        /// grids, input limits and the remaining-license label. The license check comes last, so
        /// its early return on failure skips no other setup.
        /// </summary>
        private void InitializeStep()
        {
            // The pipe server gets a reference to this form before any control is set up.
            refPipeServer = new clsPipeServer.main(this);

            // The caption is assigned in code, so it replaces whatever caption the form held
            // before this method ran.
            this.Text = "Secure Doc";
            // Debug mode is on only when a file named Debug.Dat sits in the startup folder. It
            // must be set here, before the grid, column and file-ID label steps below read
            // l_isDebug.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Debug.Dat"))
            {
                // This method only ever sets l_isDebug to true. When the file is missing, the
                // field keeps the value it had before this call.
                l_isDebug = true;
            }

       
            // mainPage fills the client area of its parent. The screen panels below are each
            // docked Fill inside their own containers and take turns being visible.
            mainPage.Dock = DockStyle.Fill;
          
            // panMain is the start screen. It shares its Fill area with panCreate and panDetail,
            // and only one of the three is made visible further down.
            panMain.Dock = DockStyle.Fill;

            // The create screen uses a top bar, a bottom bar and a left menu around a Fill body. A
            // Fill child gets only the space its Top, Bottom and Left siblings leave over.
            panCreate.Dock = DockStyle.Fill;
            // The top and bottom bars take their height from the designer. Only the edge they hug
            // is set here.
            panCreate_Top.Dock = DockStyle.Top;
            panCreate_Bottom.Dock = DockStyle.Bottom;
            // The left menu keeps its designer width and stretches between the top and bottom
            // bars.
            panCreate_Menu.Dock = DockStyle.Left;
            // panLog_Top is docked Top in whichever container holds it in the designer. It is
            // grouped with the create screen's bars here only by position in the code.
            panLog_Top.Dock = DockStyle.Top;


            // The detail screen repeats the create screen's pattern: Fill body, top bar, bottom
            // bar and left menu.
            panDetail.Dock = DockStyle.Fill;
            panDetail_Top.Dock = DockStyle.Top;
            panDetail_Bottom.Dock = DockStyle.Bottom;
            // As on the create screen, the menu takes the left edge that remains after the top and
            // bottom bars are placed.
            panDetail_Menu.Dock = DockStyle.Left;

            // The document log screen has a title bar on top, a bottom bar, and a split container
            // that takes the space between them.
            panDocument.Dock = DockStyle.Fill;
            panDocument_Title.Dock = DockStyle.Top;
            panDocument_Bottom.Dock = DockStyle.Bottom;
            // splitDocument fills the middle of panDocument, so its two panes grow and shrink with
            // the window.
            splitDocument.Dock = DockStyle.Fill;
            // Both document grids are docked Fill, so each covers the whole of the container it
            // sits in, with no fixed size of its own.
            gridViewLogDocument.Dock = DockStyle.Fill;
            gridViewLogDocument_User.Dock = DockStyle.Fill;
            // The two history labels are also docked Fill and cover their own containers
            // completely.
            lblHistory03.Dock = DockStyle.Fill;
            lblHistory04.Dock = DockStyle.Fill;

            // The user log screen mirrors the document log screen: title, bottom bar, splitUser in
            // between, two Fill grids and two Fill history labels.
            panUser.Dock = DockStyle.Fill;
            panUser_Title.Dock = DockStyle.Top;
            panUser_Bottom.Dock = DockStyle.Bottom;
            // splitUser plays the same role for the user screen that splitDocument plays for the
            // document screen.
            splitUser.Dock = DockStyle.Fill;
            gridViewLogUser.Dock = DockStyle.Fill;
            gridViewLogUser_Document.Dock = DockStyle.Fill;
            // lblHistory01 and lblHistory02 are the user screen's counterparts of lblHistory03 and
            // lblHistory04.
            lblHistory01.Dock = DockStyle.Fill;
            lblHistory02.Dock = DockStyle.Fill;

            
            // The modify screen uses the same four-way layout as the create and detail screens.
            panModify.Dock = DockStyle.Fill;
            panModify_Title.Dock = DockStyle.Top;
            panModify_Bottom.Dock = DockStyle.Bottom;
            // panModify_Menu keeps its designer width on the left side of the modify screen.
            panModify_Menu.Dock = DockStyle.Left;

            // The restriction label and gridRecipient_Modify are docked as a pair. The label keeps
            // the top strip and the grid fills what is left.
            lblRestrictRecipient_Modify.Dock = DockStyle.Top;
            // Because the grid is docked Fill, its visible rows depend on the window height, not
            // on a size set in code.
            gridRecipient_Modify.Dock = DockStyle.Fill;


            // The license screen fills its container. Its title bar is docked Top, and several
            // content panels are stacked under the title.
            panLicense.Dock = DockStyle.Fill;
            // panLicense_Title gets the standard panel background a few lines below.
            panLicense_Title.Dock = DockStyle.Top;

            // Panels docked Top stack by their z-order in the parent, not by the order of these
            // assignments. Reordering these lines does not reorder the license panels on screen.
            panLicense_Middle.Dock = DockStyle.Top;
            panLicense_Middle_2.Dock = DockStyle.Top;
            panLicense_Middle_3.Dock = DockStyle.Top;
           
            // The info, action and current panels stack with the middle panels in the same Top
            // chain. Their order on screen comes from the designer z-order.
            panLicense_Info.Dock = DockStyle.Top;
            panLicense_Action.Dock = DockStyle.Top;
            panLicense_Current.Dock = DockStyle.Top;
      
            // panLicense_Bottom is the only license panel docked Bottom, so it stays at the foot
            // of the screen whatever the window height.
            panLicense_Bottom.Dock = DockStyle.Bottom;

            // License panel colours come from shared values in clsGlobal, so this screen matches
            // the create, user, document, detail and modify bars coloured near the end of this
            // method.
            panLicense_Title.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            // The action panel is the only license panel given the darker background shade, so it
            // stands apart from the panels around it.
            panLicense_Action.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
            panLicense_Info.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panLicense_Current.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panLicense_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
          

            // With the border collapsed and the panel's background colour, the serial and key
            // boxes blend into the panel around them.
            txtLicSerialNo.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // The box is given the same background colour as the panels, which works together with
            // the collapsed border set just above.
            txtLicSerialNo.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // The latest-key box gets the same borderless, panel-coloured look as the serial
            // number box.
            txtLatestLicenseKey.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            txtLatestLicenseKey.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // Only the border of txtSerialNo is collapsed. Its background colour is not set here.
            txtSerialNo.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            // pan00 to pan07, with pan05_1 between pan05 and pan06, all fill the same area. Which
            // one shows is decided only by the Visible flags set below.
            pan00.Dock = DockStyle.Fill;
            pan01.Dock = DockStyle.Fill;
            pan02.Dock = DockStyle.Fill;
            pan03.Dock = DockStyle.Fill;
            pan04.Dock = DockStyle.Fill;
            pan05.Dock = DockStyle.Fill;
            pan05_1.Dock = DockStyle.Fill;
            pan06.Dock = DockStyle.Fill;
            // Nine panels in all share this area: pan00 to pan07 plus pan05_1.
            pan07.Dock = DockStyle.Fill;

            // The navigator is a toolbar docked Top and the viewer fills the rest. For the
            // navigator to sit above the viewer in one container, the usual z-order rules for
            // docking apply.
            pdfNavigator.Dock = System.Windows.Forms.DockStyle.Top;            
            // PdfViewer is the viewer that the navigator is linked to below.
            PdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;            
            // The navigator acts on this viewer only after this association. Both controls are
            // docked first so the navigator sits above the viewer.
            pdfNavigator.AssociatedViewer = this.PdfViewer;
            
            // Only the save and open buttons are hidden; the other navigator commands stay.
            pdfNavigator.SaveButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            pdfNavigator.OpenButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            // This reaches the first strip of the first command-bar row and assumes the navigator
            // has both.
            pdfNavigator.CommandBarElement.Rows[0].Strips[0].OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            

            // Only pan00 starts visible; the other panels share the same Fill area and are hidden.
            pan00.Visible = true;
            // To show a different panel at startup, flip these flags together so that exactly one
            // of the nine stays visible.
            pan01.Visible = false;
            pan02.Visible = false;
            pan03.Visible = false;
            pan04.Visible = false;
            pan05.Visible = false;
            pan05_1.Visible = false;
            pan06.Visible = false;
            pan07.Visible = false;

            // pan00_Detail to pan04_Detail share one Fill area in the same way the main panels do.
            pan00_Detail.Dock = DockStyle.Fill;
            pan01_Detail.Dock = DockStyle.Fill;
            pan02_Detail.Dock = DockStyle.Fill;
            pan03_Detail.Dock = DockStyle.Fill;
            // Five detail panels exist, numbered 00 to 04.
            pan04_Detail.Dock = DockStyle.Fill;

            // Only the first detail panel starts visible, and likewise only the first modify panel
            // below.
            pan00_Detail.Visible = true;
            // The detail panels follow the one-visible-at-a-time rule used for the main panels.
            pan01_Detail.Visible = false;
            pan02_Detail.Visible = false;
            pan03_Detail.Visible = false;
            pan04_Detail.Visible = false;

            // The modify screen has only two sub-panels, pan00_Modify and pan01_Modify, which
            // share one Fill area.
            pan00_Modify.Dock = DockStyle.Fill;
            pan01_Modify.Dock = DockStyle.Fill;

            pan00_Modify.Visible = true;
            // pan01_Modify starts hidden behind pan00_Modify.
            pan01_Modify.Visible = false;
            

            // The main panel is the start screen; the create and detail panels share its Fill area
            // and are hidden.
            panMain.Visible = true;
            // Only panMain is made visible. The create and detail screens stay hidden until
            // something sets their Visible flag.
            panCreate.Visible = false;
            panDetail.Visible = false;

            // The detail screen's recipient label and grid use the same Top-label, Fill-grid
            // pairing as the modify screen.
            lblRecipient_Detail.Dock = DockStyle.Top;
            // gridRecipient_Detail takes all space below lblRecipient_Detail in their shared
            // container.
            gridRecipient_Detail.Dock = DockStyle.Fill;

            // Tab captions may wrap because every tab is held to a fixed size below.
            mainPage_Intro.Item.TextWrap = true;
            mainPage_Create.Item.TextWrap = true;
            mainPage_ViewLog.Item.TextWrap = true;
            mainPage_ChangePassword.Item.TextWrap = true;
            mainPage_Option.Item.TextWrap = true;
            mainPage_Purchase.Item.TextWrap = true;
            mainPage_Exit.Item.TextWrap = true;

             // ItemDragMode None stops tabs from being dragged to a new order, so the seven tabs
             // keep the order set in the designer.
             mainPage.ViewElement.ItemDragMode = Telerik.WinControls.UI.PageViewItemDragMode.None;

             // This assumes the page view is in strip mode; for any other view mode the cast gives
             // null.
             Telerik.WinControls.UI.RadPageViewStripElement strip = this.mainPage.ViewElement as Telerik.WinControls.UI.RadPageViewStripElement;
             // The loop runs once, over the items that exist at this moment. A tab added later
             // keeps its default size.
             foreach (Telerik.WinControls.UI.RadPageViewItem item in strip.Items)
            {
                // Setting the same minimum and maximum fixes every tab at 250 by 50, whatever its
                // caption length.
                item.MinSize = new Size(250, 50);
                // If all seven tabs lie in one horizontal row, 7 times 250 needs 1750 pixels of
                // width.
                item.MaxSize = new Size(250, 50);
            }

            // EqualHeight asks the page view for equal item heights. With every item already fixed
            // at 50 high, all heights are already the same.
            mainPage.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;

            // The default watermark colour is RGB 128, 0, 0, a dark red.
            cmdWMColor.BackColor = System.Drawing.Color.FromArgb(128, 0, 0);
            
            // ImageBeforeText places the combo's image, the icon of the chosen position, to the
            // left of its text.
            cboWMPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // Each position menu item carries its position name in both AccessibleName and
            // AccessibleDescription, next to its preview icon.
            mnuWM_Left_Top.AccessibleDescription = "LeftTop";
            // Each position menu item is set up the same way: a name string and a preview icon
            // from the project resources. The nine items differ only in the position word and the
            // resource used.
            mnuWM_Left_Top.AccessibleName = "LeftTop";
            // The icon resource names follow the same left, center, right by top, middle, bottom
            // scheme as the position strings.
            mnuWM_Left_Top.Image = FolderProtect.Properties.Resources.wm_left_top;
            
            mnuWM_Center_Top.AccessibleDescription = "CenterTop";
            mnuWM_Center_Top.AccessibleName = "CenterTop";
            mnuWM_Center_Top.Image = FolderProtect.Properties.Resources.wm_center_top;
            
            mnuWM_Right_Top.AccessibleDescription = "RightTop";
            mnuWM_Right_Top.AccessibleName = "RightTop";
            mnuWM_Right_Top.Image = FolderProtect.Properties.Resources.wm_right_top;
            
            mnuWM_Left_Middle.AccessibleDescription = "LeftMiddle";
            mnuWM_Left_Middle.AccessibleName = "LeftMiddle";
            mnuWM_Left_Middle.Image = FolderProtect.Properties.Resources.wm_left_middle;
            
            mnuWM_Center_Middle.AccessibleDescription = "CenterMiddle";
            mnuWM_Center_Middle.AccessibleName = "CenterMiddle";
            mnuWM_Center_Middle.Image = FolderProtect.Properties.Resources.wm_center_middle;
            
            mnuWM_Right_Middle.AccessibleDescription = "RightMiddle";
            mnuWM_Right_Middle.AccessibleName = "RightMiddle";
            mnuWM_Right_Middle.Image = FolderProtect.Properties.Resources.wm_right_middle;
            
            mnuWM_Left_Bottom.AccessibleDescription = "LeftBottom";
            mnuWM_Left_Bottom.AccessibleName = "LeftBottom";
            mnuWM_Left_Bottom.Image = FolderProtect.Properties.Resources.wm_left_bottom;
            
            mnuWM_Center_Bottom.AccessibleDescription = "CenterBottom";
            mnuWM_Center_Bottom.AccessibleName = "CenterBottom";
            mnuWM_Center_Bottom.Image = FolderProtect.Properties.Resources.wm_center_bottom;
            
            mnuWM_Right_Bottom.AccessibleDescription = "RightBottom";
            mnuWM_Right_Bottom.AccessibleName = "RightBottom";
            mnuWM_Right_Bottom.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            
            // Diagonal is the ninth choice. It is the one that falls outside the three-by-three
            // grid of left, center and right by top, middle and bottom.
            mnuWM_Diagonal.AccessibleDescription = "Diagonal";
            mnuWM_Diagonal.AccessibleName = "Diagonal";
            mnuWM_Diagonal.Image = FolderProtect.Properties.Resources.wm_diagonal;
            
            // The startup watermark position is diagonal. The combo icon, the preview image and
            // l_dwWMPosition must agree, so change all three together.
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_diagonal;

            // The preview uses wm_sample_diagonal, a separate resource from wm_diagonal, the icon
            // used by the menu item and the combo.
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_diagonal;
            l_dwWMPosition = WMPosition.WM_Diagonal;

            // Lists every installed font family by name, in the order FontFamily.Families returns
            // them.
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                // FontFamily.Families lists the fonts installed on the machine running the
                // program, so this list differs from one computer to another.
                cboFontList.Items.Add(font.Name);
            }

            // The combo text and l_dwPaperSize both start at Original and must be kept in step.
            cboPaperSize.Text = "Original";
            // Text is set on the combo directly, not through a selected index, so the string must
            // match what the rest of the form expects for the Original size.
            l_dwPaperSize = PaperSize.Original;

            //Log Date Setting
            System.DateTime dtTo = System.DateTime.Today;
            // The log range defaults to the last three months up to today. AddMonths clamps the
            // day, so starting from the 31st the range begins on the last day of a shorter month.
            System.DateTime dtFrom = System.DateTime.Today.AddMonths(-3);
            // DateTime.Today has no time part, so both pickers start at midnight. dateFrom is
            // three months back and dateTo is today.
            this.dateFrom.Value = dtFrom;
            // dateTo is assigned after dateFrom. Both values are computed from Today above, so
            // they come from the same day.
            this.dateTo.Value = dtTo;

            //Document  
            gridViewLog.Columns[gridViewLog_COL_UniqueNo].ReadOnly = true;
            // Every log column is read-only. These calls index columns by position, so the grid
            // must have at least 26 columns, in the order set in the designer.
            gridViewLog.Columns[gridViewLog_COL_FileName].ReadOnly = true;
            // Each ReadOnly assignment stands alone, so adding a column to the grid means adding a
            // matching line here and in every block below that should cover it.
            gridViewLog.Columns[gridViewLog_COL_Title].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_CreateDate].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseInternet].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsNeedInternet].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireDate].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_ExpireDate].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireCount].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_ExpireCount].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_DenyPrint].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_DenyClipCopy].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog_Ex].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_Alias].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_Recipient].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_Password].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsExpire].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_is_Expired].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_ViewCount].ReadOnly = true;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].ReadOnly = true;
            // InvalidPasswordCount is the last column configured for gridViewLog, which is why the
            // grid needs at least 26 columns.
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].ReadOnly = true;

            // Column 0 is shown only in debug mode.
            if (l_isDebug)
                gridViewLog.Columns[gridViewLog_COL_UniqueNo].IsVisible = true;
            else
                gridViewLog.Columns[gridViewLog_COL_UniqueNo].IsVisible = false;

            // Hidden columns stay in the Columns collection, so the indices used here do not
            // shift. Their widths of 10 below apply only if they are shown again.
            gridViewLog.Columns[gridViewLog_COL_IsUseInternet].IsVisible = false;
            // Twelve of the 26 columns are hidden outright, and column 0 depends on debug mode.
            // That leaves 13 visible columns normally and 14 in debug mode.
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireDate].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireCount].IsVisible = false;
            // MaximumPrintCount and MaximumInvalidPasswordCount are hidden too, even though they
            // are sized at 126 and right-aligned below.
            gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_DenyPrint].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_DenyClipCopy].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_IsExpire].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].IsVisible = false;
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].IsVisible = false;

            // Dates and yes/no-style columns are centred and counts are right-aligned. Columns
            // left out of this list keep the grid's default alignment.
            gridViewLog.Columns[gridViewLog_COL_CreateDate].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLog.Columns[gridViewLog_COL_IsNeedInternet].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLog.Columns[gridViewLog_COL_ExpireDate].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Right alignment lines up the digits of counts such as ExpireCount, ViewCount and
            // PrintCount from row to row.
            gridViewLog.Columns[gridViewLog_COL_ExpireCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog_Ex].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLog.Columns[gridViewLog_COL_is_Expired].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLog.Columns[gridViewLog_COL_ViewCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

            // WrapText is turned on for all 26 columns, hidden ones included, so long file names
            // and titles break inside the cell instead of being cut at the column edge.
            gridViewLog.Columns[gridViewLog_COL_UniqueNo].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_FileName].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_Title].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_CreateDate].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseInternet].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsNeedInternet].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireDate].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_ExpireDate].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_ExpireCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_DenyPrint].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_DenyClipCopy].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog_Ex].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_Alias].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_Recipient].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_Password].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsExpire].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_is_Expired].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_ViewCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].WrapText = true;
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].WrapText = true;
          

            // Widths are fixed pixel values per column index; a column added in the designer moves
            // every index after it.
            gridViewLog.Columns[gridViewLog_COL_UniqueNo].Width = 50;
            // The widths of the visible columns add up to 1895 pixels, or 1945 in debug mode when
            // the 50-pixel column 0 is shown. The row header width is added on top.
            gridViewLog.Columns[gridViewLog_COL_FileName].Width = 217;
            gridViewLog.Columns[gridViewLog_COL_Title].Width = 181;
            gridViewLog.Columns[gridViewLog_COL_CreateDate].Width = 136;
            // The 10-pixel widths belong to columns that are hidden above: IsUseInternet,
            // IsUseExpireDate, IsUseExpireCount, DenyPrint, DenyClipCopy and IsReceiveLog.
            gridViewLog.Columns[gridViewLog_COL_IsUseInternet].Width = 10;
            gridViewLog.Columns[gridViewLog_COL_IsNeedInternet].Width = 161;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireDate].Width = 10;
            gridViewLog.Columns[gridViewLog_COL_ExpireDate].Width = 126;
            gridViewLog.Columns[gridViewLog_COL_IsUseExpireCount].Width = 10;
            gridViewLog.Columns[gridViewLog_COL_ExpireCount].Width = 128;
            // These two print-related columns get full widths of 126 even though they start
            // hidden.
            gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].Width = 126;
            gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].Width = 126;
            gridViewLog.Columns[gridViewLog_COL_DenyPrint].Width = 10;
            gridViewLog.Columns[gridViewLog_COL_DenyClipCopy].Width = 10;
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog].Width =  10;
            // IsReceiveLog_Ex is visible at 140, while its partner IsReceiveLog is hidden at 10.
            // The same pairing appears for IsOwnerBlock_Ex, visible at 141, and IsOwnerBlock,
            // hidden.
            gridViewLog.Columns[gridViewLog_COL_IsReceiveLog_Ex].Width = 140;
            gridViewLog.Columns[gridViewLog_COL_Alias].Width = 100;
            gridViewLog.Columns[gridViewLog_COL_Recipient].Width = 166;
            gridViewLog.Columns[gridViewLog_COL_Password].Width = 174;
            gridViewLog.Columns[gridViewLog_COL_IsExpire].Width = 92;
            gridViewLog.Columns[gridViewLog_COL_is_Expired].Width = 108;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].Width = 112;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].Width = 141;
            gridViewLog.Columns[gridViewLog_COL_ViewCount].Width = 117;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].Width = 121;
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].Width = 121;

            // The grid cursor is saved here, before anything changes it, so it can be restored
            // later.
            originalCursor = gridViewLog.Cursor;


            // Columns 16 to 25 cannot be sorted; columns 0 to 15 keep sorting.
            gridViewLog.Columns[gridViewLog_COL_Alias].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_Recipient].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_Password].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_IsExpire].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_is_Expired].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_ViewCount].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_PrintCount].AllowSort = false;
            gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].AllowSort = false;

            // "{0:d} {0:t}" shows the short date and then the short time of one value, in the
            // current culture. Column 7 shows the date only.
            gridViewLog.Columns[gridViewLog_COL_CreateDate].FormatString = "{0:d} {0:t}";
            gridViewLog.Columns[gridViewLog_COL_ExpireDate].FormatString = "{0:d}";

            // Header height and row height come from the same pair of clsGlobal values for every
            // grid set up in this method, so all the grids share one row rhythm.
            gridViewLog.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridViewLog.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            // Removing the current-row image leaves the row header column as plain space of the
            // global width.
            gridViewLog.TableElement.CurrentRowHeaderImage = null;
            // gridViewLog is the only grid here whose row header column is switched on and sized
            // explicitly.
            gridViewLog.MasterTemplate.ShowRowHeaderColumn = true;
            // g_RowHeaderWidth sets the width of that header column. The current-row image is
            // cleared just above, so the column shows no marker.
            gridViewLog.TableElement.RowHeaderColumnWidth = clsGlobal.clsGlobal.g_RowHeaderWidth;

            // User deletion and column dragging are both turned off. Dragging would break the
            // column positions the index constants in this method depend on.
            gridViewLog.AllowDeleteRow = false;
            // Each grid below repeats these two settings.
            gridViewLog.AllowColumnReorder = false;
            // Only one log row can be selected at a time.
            gridViewLog.MultiSelect = false;

            //Document User Log
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Alias].ReadOnly = true;
            // This grid needs at least 10 columns; columns 3, 5, 8 and 9 are hidden but still
            // aligned and sized.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Recipient].ReadOnly = true;
            // The ten columns of this grid have the same names as those of gridRecipient_Detail,
            // and the two grids hide the same four columns.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Password].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsExpire].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_is_Expired].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock_Ex].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_ViewCount].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].ReadOnly = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].ReadOnly = true;

            // IsExpire, IsOwnerBlock, PrintCount and InvalidPasswordCount are hidden. Their _Ex or
            // count partners, where present, remain visible.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsExpire].IsVisible = false;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock].IsVisible = false;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].IsVisible = false;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].IsVisible = false;

            // is_Expired and IsOwnerBlock_Ex are centred. The three count columns are
            // right-aligned, two of them while hidden.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_is_Expired].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock_Ex].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_ViewCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

            // All ten columns wrap text, including the four hidden ones.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Alias].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Recipient].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Password].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsExpire].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_is_Expired].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock_Ex].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_ViewCount].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].WrapText = true;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].WrapText = true;

            // The six visible columns here add up to 734 pixels: 100, 185, 113, 111, 116 and 109.
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Alias].Width = 100;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Recipient].Width = 185;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Password].Width = 113;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsExpire].Width = 100;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_is_Expired].Width = 111;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock].Width = 100;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock_Ex].Width = 116;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_ViewCount].Width = 109;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].Width = 109;
            gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].Width = 109;
            
            // This grid sets no row header settings and keeps the grid's own defaults for the row
            // header column.
            gridViewLogDocument_User.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridViewLogDocument_User.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            // Same protection as gridViewLog: rows cannot be deleted and columns cannot be
            // reordered.
            gridViewLogDocument_User.AllowDeleteRow = false;
            gridViewLogDocument_User.AllowColumnReorder = false;


           
            //Document
            gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].ReadOnly = true;
            // This grid needs at least 12 columns. Its layout is the same as gridViewLogUser's
            // below apart from three widths, columns 0, 2 and 4.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType].ReadOnly = true;
            // All twelve columns are read-only. They run from the sent date through the action and
            // block types, OS type, and the location fields from country down to longitude.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType_Ex].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType_Ex].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_OS_Type].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Country].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Region].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_City].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Zip].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Latitude].ReadOnly = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Longitude].ReadOnly = true;

            // The raw ActionType and BlockType columns are hidden, and their _Ex partners show
            // instead. OS type, latitude and longitude are hidden too.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType].IsVisible = false;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType].IsVisible = false;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_OS_Type].IsVisible = false;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Latitude].IsVisible = false;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Longitude].IsVisible = false;

            // SentDate is the only column in this grid given an explicit alignment. The others
            // keep the default.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType_Ex].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType_Ex].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_OS_Type].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Country].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Region].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_City].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Zip].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Latitude].WrapText = true;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Longitude].WrapText = true;

            // The seven visible columns add up to 1044 pixels: 140, 222, 210, 143, 125, 109 and
            // 95.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].Width = 140;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType].Width = 100;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType_Ex].Width = 222;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType].Width = 100;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType_Ex].Width = 210;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_OS_Type].Width = 113;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Country].Width = 143;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Region].Width = 125;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_City].Width = 109;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Zip].Width = 95;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Latitude].Width = 100;
            gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Longitude].Width = 100;

            // Column 0 holds the date and time of a log entry, shown in short form.
            gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].FormatString = "{0:d} {0:t}";

            gridViewLogDocument.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridViewLogDocument.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            gridViewLogDocument.AllowDeleteRow = false;
            gridViewLogDocument.AllowColumnReorder = false;
            


            //User Log
            gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].ReadOnly = true;
            // This grid needs at least 12 columns; columns 1, 3, 5, 10 and 11 are hidden.
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type].ReadOnly = true;
            // Action_Type_1 and Block_Type_Str are the visible columns here. Their raw partners,
            // Action_Type and Block_Type, are hidden below.
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type_1].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type_Str].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_OS_Type].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Country].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Region].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_City].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Zip].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Latitude].ReadOnly = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Longitude].ReadOnly = true;

            // The same five columns are hidden as in gridViewLogDocument: the two raw type
            // columns, OS type, latitude and longitude.
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type].IsVisible = false;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type].IsVisible = false;
            gridViewLogUser.Columns[gridViewLogUser_COL_OS_Type].IsVisible = false;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Latitude].IsVisible = false;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Longitude].IsVisible = false;

            // Only the create date column is centred. The location columns keep the default
            // alignment.
            gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            
            gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type_1].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type_Str].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_OS_Type].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Country].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Region].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_City].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Zip].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Latitude].WrapText = true;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Longitude].WrapText = true;

            // The visible widths are 145, 240, 192, 143, 125, 109 and 95, which add up to 1049
            // pixels, 5 more than the document log grid.
            gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].Width = 145;
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type].Width = 100;
            gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type_1].Width = 240;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type].Width = 100;
            gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type_Str].Width = 192;
            gridViewLogUser.Columns[gridViewLogUser_COL_OS_Type].Width = 113;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Country].Width = 143;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Region].Width = 125;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_City].Width = 109;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Zip].Width = 95;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Latitude].Width = 100;
            gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Longitude].Width = 100;

            // Same short date and time format as the other log date columns, so dates read the
            // same across all grids.
            gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].FormatString = "{0:d} {0:t}";

            gridViewLogUser.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridViewLogUser.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            gridViewLogUser.AllowDeleteRow = false;
            gridViewLogUser.AllowColumnReorder = false;


            //Document User Log
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].ReadOnly = true;
            // This grid needs at least 14 columns. Like gridViewLog, its column 0 is shown only in
            // debug mode.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_FileName].ReadOnly = true;
            // Fourteen columns, from UniqueNo through DenyClipCopy, are all read-only.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_Title].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseInternet].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsNeedInternet].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_is_Expired].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireDate].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireCount].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireCount_Count].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyPrint].ReadOnly = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyClipCopy].ReadOnly = true;

            if (l_isDebug)
                gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].IsVisible = true;
            else
                gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].IsVisible = false;

            // The hidden columns are the IsUse flags, MaximumPrintCount, DenyPrint and
            // DenyClipCopy. The shown date and count columns are UseExpireDate_Date and
            // UseExpireCount_Count.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseInternet].IsVisible = false;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireDate].IsVisible = false;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireCount].IsVisible = false;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].IsVisible = false;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyPrint].IsVisible = false;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyClipCopy].IsVisible = false;

            // CreateDate, IsNeedInternet, is_Expired and the expiry date are centred. The expiry
            // count and maximum print columns are right-aligned.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsNeedInternet].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_is_Expired].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireCount_Count].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;


            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_FileName].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_Title].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseInternet].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsNeedInternet].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_is_Expired].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireDate].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireCount].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireCount_Count].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyPrint].WrapText = true;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyClipCopy].WrapText = true;
            
          

            // The visible widths add up to 1076 pixels without debug mode: 214, 183, 143, 160,
            // 160, 106 and 110. Debug mode adds the 50-pixel column 0, for 1126.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].Width = 50;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_FileName].Width = 214;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_Title].Width = 183;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].Width = 143;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseInternet].Width = 10;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsNeedInternet].Width = 160;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_is_Expired].Width = 160;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireDate].Width = 10;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].Width = 106;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireCount].Width = 10;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireCount_Count].Width = 110;
            // MaximumPrintCount gets 143 pixels although it is hidden above. The other hidden
            // columns here get 10.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].Width = 143;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyPrint].Width = 10;
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyClipCopy].Width = 10;
            
            
            // Column 3 shows the date and time; column 8 shows the date only.
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].FormatString = "{0:d} {0:t}";
            gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].FormatString = "{0:d}";
            
            // Same shared header and row heights as every other grid in this method.
            gridViewLogUser_Document.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridViewLogUser_Document.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            gridViewLogUser_Document.AllowDeleteRow = false;
            gridViewLogUser_Document.AllowColumnReorder = false;


            //Recipient Detail
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Alias].ReadOnly = true;
            // All 10 recipient detail columns are read-only; columns 3, 5, 8 and 9 are hidden.
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Recipient].ReadOnly = true;
            // The layout below matches gridViewLogDocument_User column for column, apart from the
            // widths.
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Password].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsExpire].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_is_Expired].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock_Ex].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_ViewCount].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].ReadOnly = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].ReadOnly = true;

            // The same four columns are hidden as in gridViewLogDocument_User.
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsExpire].IsVisible = false;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock].IsVisible = false;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].IsVisible = false;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].IsVisible = false;

            // The alignments repeat those of gridViewLogDocument_User: the two status columns are
            // centred and the three counts are right-aligned.
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_is_Expired].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock_Ex].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_ViewCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Alias].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Recipient].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Password].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsExpire].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_is_Expired].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock_Ex].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_ViewCount].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].WrapText = true;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].WrapText = true;

            // The visible widths here are wider than the matching log grid: 150, 228, 163, 116,
            // 126 and 113, a total of 896 pixels against 734.
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Alias].Width = 150;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Recipient].Width = 228;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Password].Width = 163;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsExpire].Width = 100;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_is_Expired].Width = 116;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock].Width = 100;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock_Ex].Width = 126;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_ViewCount].Width = 113;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].Width = 135;
            gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].Width = 135;

            // The recipient detail grid uses the same clsGlobal header and row heights as the log
            // grids.
            gridRecipient_Detail.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridRecipient_Detail.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            gridRecipient_Detail.AllowDeleteRow = false;
            gridRecipient_Detail.AllowColumnReorder = false;


            // Only columns 0 and 2 of the modify grid are editable; every other column is
            // read-only.
            gridRecipient_Modify.Columns[gridRecipient_Modify_Deny].ReadOnly = false;
            // Columns 1 and 6 are reached by literal index, not by a named constant, so they
            // depend on the designer's column order just as the named ones do.
            gridRecipient_Modify.Columns[1].ReadOnly = true;
            // Column 2 accepts edits but is hidden a few lines below. At startup, column 0 is
            // therefore the only editable column the user can see.
            gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].ReadOnly = false;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Alias].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Recipient].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Password].ReadOnly = true;
            // Column 6 is read-only and hidden, but it still gets wrapping and a width of 100
            // below.
            gridRecipient_Modify.Columns[6].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_is_Expired].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_ViewCount].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].ReadOnly = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].ReadOnly = true;

            // Five columns are hidden: 1, 2, 6, PrintCount and InvalidPasswordCount.
            gridRecipient_Modify.Columns[1].IsVisible = false;
            // Hiding a column does not change its ReadOnly setting, so column 2 stays editable
            // while hidden.
            gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].IsVisible = false;
            gridRecipient_Modify.Columns[6].IsVisible = false;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].IsVisible = false;
            gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].IsVisible = false;

            // The editable Deny column is centred, and so are the password reset count and
            // is_Expired. The counts are right-aligned.
            gridRecipient_Modify.Columns[gridRecipient_Modify_Deny].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridRecipient_Modify.Columns[gridRecipient_Modify_is_Expired].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridRecipient_Modify.Columns[gridRecipient_Modify_ViewCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

            // Wrapping is set on nine columns. Column 1 and is_Expired are not in this list and
            // keep the grid's default.
            gridRecipient_Modify.Columns[gridRecipient_Modify_Deny].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Alias].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Recipient].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Password].WrapText = true;
            gridRecipient_Modify.Columns[6].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_ViewCount].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].WrapText = true;
            gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].WrapText = true;
            
            // The visible columns are Deny at 145, then 110, 160, 115, 105 and 105, a total of 740
            // pixels.
            gridRecipient_Modify.Columns[gridRecipient_Modify_Deny].Width = 145;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].Width = 145;
            gridRecipient_Modify.Columns[1].Width = 145;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Alias].Width = 110;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Recipient].Width = 160;
            gridRecipient_Modify.Columns[gridRecipient_Modify_Password].Width = 115;
            gridRecipient_Modify.Columns[6].Width = 100;
            // is_Expired, ViewCount, PrintCount and InvalidPasswordCount all share a width of 105.
            gridRecipient_Modify.Columns[gridRecipient_Modify_is_Expired].Width = 105;
            gridRecipient_Modify.Columns[gridRecipient_Modify_ViewCount].Width = 105;
            gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].Width = 105;
            gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].Width = 105;


            gridRecipient_Modify.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridRecipient_Modify.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;

            gridRecipient_Modify.AllowDeleteRow = false;
            gridRecipient_Modify.AllowColumnReorder = false;


            
            // Column 0 of the recipient list is hidden; the other four show left-aligned text and
            // a centred date and time.
            gridRecipientList.Columns[0].ReadOnly = true;
            // The alias, recipient, password and date-sent columns are all read-only, so this grid
            // is display-only.
            gridRecipientList.Columns[gridRecipientList_COL_Alias].ReadOnly = true;
            gridRecipientList.Columns[gridRecipientList_COL_Recipient].ReadOnly = true;
            gridRecipientList.Columns[gridRecipientList_COL_Password].ReadOnly = true;
            gridRecipientList.Columns[gridRecipientList_COL_DateSent].ReadOnly = true;

            // Column 0 is reached by literal index and is the only hidden column in this grid.
            gridRecipientList.Columns[0].IsVisible = false;

            gridRecipientList.Columns[gridRecipientList_COL_Alias].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridRecipientList.Columns[gridRecipientList_COL_Recipient].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridRecipientList.Columns[gridRecipientList_COL_Password].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // Here, unlike most other grids, the text columns are left-aligned explicitly. The
            // date column is centred.
            gridRecipientList.Columns[gridRecipientList_COL_DateSent].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            

            gridRecipientList.Columns[gridRecipientList_COL_Alias].WrapText = true;
            gridRecipientList.Columns[gridRecipientList_COL_Recipient].WrapText = true;
            gridRecipientList.Columns[gridRecipientList_COL_Password].WrapText = true;
            gridRecipientList.Columns[gridRecipientList_COL_DateSent].WrapText = true;
           
            
            // The four visible widths add up to 654 pixels: 163, 222, 111 and 158.
            gridRecipientList.Columns[gridRecipientList_COL_Alias].Width = 163;
            gridRecipientList.Columns[gridRecipientList_COL_Recipient].Width = 222;
            gridRecipientList.Columns[gridRecipientList_COL_Password].Width = 111;
            gridRecipientList.Columns[gridRecipientList_COL_DateSent].Width = 158;
          


            // DateSent uses the same short date and time format as the log date columns.
            gridRecipientList.Columns[gridRecipientList_COL_DateSent].FormatString = "{0:d} {0:t}";
            
            gridRecipientList.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridRecipientList.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;
            
            // Rows cannot be deleted and columns cannot be reordered, as in the other grids.
            gridRecipientList.AllowDeleteRow = false;
            gridRecipientList.AllowColumnReorder = false;



            // bIsIgnore is true only while makeLanguageCode fills cboLanguage. Keep the fill
            // between the two assignments.
            bIsIgnore = true;

            // The clsLang instance is local and is used only for this one call.
            clsLang.clsLang lang = new clsLang.clsLang();
            lang.makeLanguageCode(cboLanguage);

            // bIsIgnore goes back to false right after the fill, so it is false for the rest of
            // this method.
            bIsIgnore = false;


            // The create, user and document bars share g_PanelColor_BackGround with the license
            // panels coloured earlier.
            panCreate_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panCreate_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panUser_Title.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panUser_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panDocument_Title.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panDocument_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // The detail screen's top and bottom bars get the same shade.
            panDetail_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panDetail_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;


            // The modify screen's title and bottom bars complete the set. No bar is given the dark
            // shade except panLicense_Action.
            panModify_Title.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panModify_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // The history, delete, permission and detail buttons all start disabled.
            cmdHistory.Enabled = false;
            cmdDelete.Enabled = false;
            cmdPermission.Enabled = false;
            cmdViewDetail.Enabled = false;

            // All six home buttons, cmdToHome01 to cmdToHome05 and cmdToHomeLicense, go through
            // the same refCommon call, so they start out treated alike.
            refCommon.SetImageButton_Normal(cmdToHome01);
            refCommon.SetImageButton_Normal(cmdToHome02);
            refCommon.SetImageButton_Normal(cmdToHome03);
            refCommon.SetImageButton_Normal(cmdToHome04);
            refCommon.SetImageButton_Normal(cmdToHome05);
            // cmdToHomeLicense sits on the license screen and is set up with the five numbered
            // home buttons.
            refCommon.SetImageButton_Normal(cmdToHomeLicense);


            // File ID labels follow the same debug rule as the ID columns: visible only when
            // Debug.Dat exists.
            if (l_isDebug)
            {
                lblFileID_Modify.Visible = true;
                lblFileID_History.Visible = true;
                lblFileID_Main_Detail.Visible = true;
            }
            else
            {
                // All three file ID labels are set in both branches, so they are never left at
                // their designer visibility.
                lblFileID_Modify.Visible = false;
                lblFileID_History.Visible = false;
                lblFileID_Main_Detail.Visible = false;
            }
            //user 설정



            intExpireCount.Minimum = 1;
            // Counts run from 1 to 1000 and both time limits from 1 to 1440, so none of them can
            // be set to 0. Font size runs from 6 to 128. Transparency is the only field that
            // accepts 0, with a range of 0 to 100.
            intExpireCount.Maximum = 1000;
            // Each Minimum is set just before its Maximum, following the pattern set for
            // intExpireCount.
            intMaximumPrint.Minimum = 1;
            intMaximumPrint.Maximum = 1000;
            intWrongPassword.Minimum = 1;
            intWrongPassword.Maximum = 1000;
            // The two time limits share one range, 1 to 1440. It is wider than the 1 to 1000 range
            // used for the counts.
            intCloseAfterIdleTime.Minimum = 1;
            intCloseAfterIdleTime.Maximum = 1440;
            intCloseAfterOpenTime.Minimum = 1;
            intCloseAfterOpenTime.Maximum = 1440;
            // intFontSize bounds the watermark font size, which is chosen together with the family
            // from cboFontList.
            intFontSize.Minimum = 6;
            intFontSize.Maximum = 128;
            // intTransparent is the only spin box here whose minimum is 0.
            intTransparent.Minimum = 0;
            intTransparent.Maximum = 100;


            // The modify screen keeps the same 1 to 1000 ranges as the create screen for expiry
            // count, wrong passwords and prints.
            intExpireCount_Modify.Minimum = 1;
            // No idle, open-time, font or transparency limits are set for the modify screen. Only
            // these three fields have modify-screen counterparts.
            intExpireCount_Modify.Maximum = 1000;
            intWrongPassword_Modify.Minimum = 1;
            intWrongPassword_Modify.Maximum = 1000;
            intMaximumPrint_Modify.Minimum = 1;
            intMaximumPrint_Modify.Maximum = 1000;

            // The Excel sheet option takes the exact position of the paper-size label, so the two
            // share one spot on the form.
            chkExcelSheet.Left = lblPaperSize.Left;
            // Both Left and Top are copied, so the check box sits at the label's top-left corner.
            // Its own size is left as it is.
            chkExcelSheet.Top = lblPaperSize.Top;
           


            // ShowClearButton adds an in-box button that empties the text field.
            txtContent.ShowClearButton = true;
            // The password, alias, recipient, source, title, update e-mail and watermark boxes all
            // get a clear button. The two receive e-mail boxes are the exception.
            txtCurPassword.ShowClearButton = true;
            txtPassword.ShowClearButton = true;
         
            txtPassword_01.ShowClearButton = true;
            // ShortcutsEnabled false turns off keyboard shortcuts, such as copy and paste, in the
            // recipient password boxes. The main password boxes get the same setting below.
            txtPassword_01.ShortcutsEnabled = false;
            txtPassword_02.ShowClearButton = true;
            txtPassword_02.ShortcutsEnabled = false;
            txtPassword_03.ShowClearButton = true;
            txtPassword_03.ShortcutsEnabled = false;
            txtPassword_04.ShowClearButton = true;
            txtPassword_04.ShortcutsEnabled = false;
            txtPassword_05.ShowClearButton = true;
            txtPassword_05.ShortcutsEnabled = false;


            // txtPasswordConfirm gets a clear button here, and its shortcuts are turned off with
            // the other main password boxes below.
            txtPasswordConfirm.ShowClearButton = true;
            // Both e-mail boxes are disabled and have no clear button, so the user cannot edit
            // them here.
            txtReceiveEMail.ShowClearButton = false;
            txtReceiveEMail.Enabled = false;
            // The modify screen's e-mail box gets the same disabled, no-clear-button treatment as
            // the create screen's.
            txtReceiveEMail_Modify.ShowClearButton = false;
            txtReceiveEMail_Modify.Enabled = false;
            // The aliases and recipients come in numbered sets of five, matching txtPassword_01 to
            // txtPassword_05 above.
            txtAlias_01.ShowClearButton = true;
            txtAlias_02.ShowClearButton = true;
            txtAlias_03.ShowClearButton = true;
            txtAlias_04.ShowClearButton = true;
            txtAlias_05.ShowClearButton = true;
            txtRecipient_01.ShowClearButton = true;
            txtRecipient_02.ShowClearButton = true;
            txtRecipient_03.ShowClearButton = true;
            txtRecipient_04.ShowClearButton = true;
            txtRecipient_05.ShowClearButton = true;
            // txtSource, txtTitle, txtUpdateEMail and txtWaterMark each get a clear button like
            // the recipient boxes.
            txtSource.ShowClearButton = true;
            txtTitle.ShowClearButton = true;
            // txtUpdateEMail has a clear button, unlike the two receive e-mail boxes, which are
            // disabled above.
            txtUpdateEMail.ShowClearButton = true;
            txtWaterMark.ShowClearButton = true;

            // These three boxes, together with txtPassword_01 to txtPassword_05, are the eight
            // boxes with shortcuts turned off.
            txtCurPassword.ShortcutsEnabled = false;
            txtPassword.ShortcutsEnabled = false;
            txtPasswordConfirm.ShortcutsEnabled = false;

            // All three line shapes use the shared g_BorderColor, so the separators match
            // everywhere on the form.
            lineShape1.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
            lineShape2.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
            lineShape3.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
            
            //최대 가용 횟수 계산
            lblAvailableCount.Text = "";
            // The label is cleared before this check, so it stays empty if the license check
            // fails. An unlimited license skips the count lookup entirely.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                // For an unlimited license the label shows a localized message instead of a
                // number, and refSecureUSB is not called at all.
                lblAvailableCount.Text = clsLang.clsLang.msg_unlimited_license;
            }
            else
            {
                // intExpired receives the count that ends up in the label.
                int intExpired = 0;
                int intVersion = 0;
                int intMaximumUsb = 0;
                // strError is declared here but only assigned on the failure path just before the
                // message box.
                string strError;

                // The ref arguments start at 0 because C# requires ref arguments to be assigned
                // before the call. Only intExpired is shown from the result.
                if (!refSecureUSB.GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo,
                                                    ref intExpired, ref intMaximumUsb, ref intVersion))
                {
                      // On failure, an error message box appears and the method returns with the
                      // count label left empty.
                      strError = clsLang.clsLang.msg_doc_check_internet;
                      // The same localized message, msg_doc_check_internet, is shown for every
                      // failure. GetAvailableCountForUSB reports only true or false to this code.
                      refCommon.ShowMyMessageBox((Form)this, strError, MessageBoxButtons.OK,
                                                clsCommon.main.MessageType.Error);
                      // This is the method's last step, so returning here skips only the count
                      // label and leaves every earlier setting in place.
                      return;
                }
                    // The label is the count followed by a space and the localized word, for
                    // example 25 followed by msg_times.
                    lblAvailableCount.Text = intExpired.ToString() + " " + clsLang.clsLang.msg_times;
            }
        }

      

    }
}
