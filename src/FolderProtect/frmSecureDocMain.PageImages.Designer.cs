#pragma warning disable
using clsGlobal;
namespace FolderProtect
{
    partial class frmSecureDocMain
    {

        private Telerik.WinControls.UI.RadPageViewPage mainPage_Create;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_ViewLog;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_Exit;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_ChangePassword;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_Option;

        private System.Windows.Forms.Panel panLog_Top;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_Purchase;

        private Telerik.WinControls.UI.RadPageViewPage mainPage_Intro;
        private void SetToolbarFrame()
        {
            this.panLog_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        private void SetImageToControls()
        {
            this.mainPage_Intro.Image = global::FolderProtect.Properties.Resources.pv_intro_select;
            this.mainPage_Create.Image = global::FolderProtect.Properties.Resources.pv_create_doc;
            this.mainPage_ViewLog.Image = global::FolderProtect.Properties.Resources.pv_log_green;
            this.mainPage_ChangePassword.Image = global::FolderProtect.Properties.Resources.pv_change_password;
            this.mainPage_Option.Image = global::FolderProtect.Properties.Resources.pv_option;
            this.mainPage_Purchase.Image = global::FolderProtect.Properties.Resources.pv_purchase;
            this.mainPage_Exit.Image = global::FolderProtect.Properties.Resources.pv_exit;

            this.mainPage_Intro.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            this.mainPage_Intro.Item.DrawFill = true;
            this.mainPage_Intro.Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
        }
    }
}
