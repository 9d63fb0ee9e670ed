/*
 * Holds process-wide static settings: folders and addresses read from the application
 * configuration, account and licence state, download links, and the colours, fonts and row sizes
 * the forms share. Every field is public and mutable, so a value set by one part is seen by all
 * others. Static initialisers run once, in declaration order, the first time the class is used,
 * and that is when the configuration is read.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace clsGlobal
{
    /// <summary>
    /// Values shared by every part of the program. The account and licence values are filled at start
    /// from the database and the licence server.
    /// </summary>
    public class clsGlobal
    {
        public static Form SplashForm;

        /// <summary>
        /// Computed once. If the ProgramDataFolder setting holds an invalid path, the exception
        /// surfaces as a TypeInitializationException on first use of clsGlobal.
        /// </summary>
        public static string g_ProgramDataProdFolder = GetProgramDataProdFolder();
        /// <summary>
        /// Base address (scheme and host) that replaces the hosts the program names, from the
        /// WebServer setting; empty keeps the named hosts.
        /// </summary>
        public static string g_WebServer = ConfigurationManager.AppSettings["WebServer"] ?? "";
        public static string g_VersionNo = "1.0.0.0";
        /// <summary>
        /// clsPipeServer creates its server under this name, so any client must use the same text.
        /// </summary>
        public static string g_PipeNameOfMainApp = "SecureDocMainPipe";

        /// <summary>
        /// Until start-up fills these fields, code reading them sees an empty serial, zero counts
        /// and g_IsGenuine false.
        /// </summary>
        public static string g_SerialNo = "";
        public static string g_EMail = "";
        public static int g_ProductType = 0;
        public static bool g_IsGenuine = false;
        public static bool g_IsUnlimitedLicense = false;
        public static bool g_IsCheckedRegister = false;
        public static bool g_IsSavePasswordToServer = false;
        public static int g_USBRemainCount = 0;

        public static string g_Link_SerialNo = "";
        public static string g_Link_LicenseKey = "";
        public static int g_Link_USBCount = 0;
        public static long g_Link_PurchaseDate = 0;
        public static long g_Link_LinkDate = 0;

        public static string g_MS2007_PDF_DownloadSite = "https://www.microsoft.com/download";
        public static string g_OpenOffice_DownloadSite = "https://www.openoffice.org/download";

        public static Color g_BorderColor = Color.FromArgb(200, 200, 200);
        public static Color g_PanelColor_BackGround = Color.FromArgb(245, 245, 245);
        public static Color g_PanelColor_BackGround_dark = Color.FromArgb(225, 225, 225);
        public static Color g_PageView_BackColor_Green = Color.FromArgb(146, 208, 80);
        public static Color g_Unselect_TextColor = Color.FromArgb(160, 160, 160);
        public static Color g_NullTextColor = Color.FromArgb(170, 170, 170);
        public static Color g_MsgBox_Error_Color = Color.FromArgb(192, 0, 0);
        public static Color g_ColorOfHyperlinkClick = Color.Purple;
        public static Color g_ColorOfHyperlinkUnclick = Color.Blue;
        public static Color g_color_normal = Color.FromArgb(64, 64, 64);
        public static Color g_color_success = Color.FromArgb(0, 128, 0);
        public static Color g_grid_fontcolor = Color.FromArgb(64, 64, 64);

        /// <summary>
        /// Each font is one shared instance for the life of the process rather than one per form.
        /// </summary>
        public static Font g_font_regular = new Font("Segoe UI", 9.75F, FontStyle.Regular);
        public static Font g_font_bold = new Font("Segoe UI", 9.75F, FontStyle.Bold);
        public static Font g_grid_font = new Font("Segoe UI", 9F, FontStyle.Regular);
        public static Font g_FontOfHyperLink = new Font("Segoe UI", 9F, FontStyle.Underline);

        /// <summary>
        /// Sizes are in pixels.
        /// </summary>
        public static int g_RowHeight_medium = 28;
        public static int g_RowHeaderHeight_medium = 30;
        public static int g_RowHeaderWidth = 20;

        /// <summary>
        /// The ProgramDataFolder setting (relative to the program's folder when not rooted), else
        /// SecureDoc under CommonApplicationData.
        /// </summary>
        private static string GetProgramDataProdFolder()
        {
            string szSetting = ConfigurationManager.AppSettings["ProgramDataFolder"];
            // A missing or empty setting falls back to a SecureDoc folder under
            // CommonApplicationData.
            if (string.IsNullOrEmpty(szSetting))
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SecureDoc");
            // Path.Combine returns szSetting itself when it is rooted. Example: Data becomes the
            // program folder plus \Data, while D:\Store stays D:\Store; GetFullPath also resolves
            // .. segments.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, szSetting));
        }
    }
}
