//------------------------------------------------------------------------------
// Strongly-typed access to Resources.resx (the images under ..\Resources), written in the
// shape Visual Studio's ResXFileCodeGenerator gives it.
//------------------------------------------------------------------------------

namespace FolderProtect.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("FolderProtect.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Checked {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Checked", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap back_click {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back_click", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap color_pal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("color_pal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap doc_viewer {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("doc_viewer", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap expired {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("expired", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_change_password {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_change_password", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_change_password_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_change_password_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_create_doc {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_create_doc", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_create_doc_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_create_doc_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_exit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_exit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_exit_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_exit_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_intro {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_intro", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_intro_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_intro_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_log_green {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_log_green", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_log_green_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_log_green_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_option {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_option", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_option_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_option_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_purchase {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_purchase", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pv_purchase_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pv_purchase_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tb_add_item_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tb_add_item_enable", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tb_delete_item_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tb_delete_item_enable", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_center_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_center_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_center_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_center_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_center_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_center_top", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_diagonal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_diagonal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_left_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_left_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_left_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_left_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_left_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_left_top", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_right_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_right_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_right_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_right_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_right_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_right_top", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_center_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_center_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_center_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_center_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_center_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_center_top", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_diagonal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_diagonal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_left_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_left_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_left_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_left_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_left_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_left_top", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_right_bottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_right_bottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_right_middle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_right_middle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wm_sample_right_top {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wm_sample_right_top", resourceCulture))); }
        }
    }
}
