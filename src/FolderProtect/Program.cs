using System;
using System.IO;
using System.Windows.Forms;

namespace FolderProtect
{
    static class Program
    {
        /// <summary>
        /// Prepares what the main window reads when it is made: the program-data folder, the
        /// database (kept open while the program runs), the serial number, product type, e-mail and
        /// password flag kept there, and the saved language.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Setup() == false)
                return;
            Application.Run(new frmSecureDocMain());
            new clsSQLite.clsSQLite().SQL_Close();
        }

        internal static bool Setup()
        {
            Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder);

            clsSQLite.clsSQLite refSQL = new clsSQLite.clsSQLite();
            clsCommon.main refCommon = new clsCommon.main();
            if (refSQL.CreateDBIfNotExist() == false)
            {
                refCommon.ShowMyMessageBox(null, clsLang.clsLang.msg_db_error, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return false;
            }
            if (refSQL.SQL_Connect(true) == false)
                return false;

            // A new installation gets its serial number once: four groups of five letters and digits.
            if (refCommon.LoadProdInfo() == false)
            {
                clsComFile.main refComFile = new clsComFile.main();
                clsGlobal.clsGlobal.g_SerialNo = refComFile.RandomKeyString(5) + "-" + refComFile.RandomKeyString(5) + "-" +
                                                 refComFile.RandomKeyString(5) + "-" + refComFile.RandomKeyString(5);
                refCommon.SaveProdInfo();
                refSQL.SetRegisterPassword("", false);
            }
            string szPassword = "";
            refSQL.GetPassword(ref szPassword);     // sets g_IsSavePasswordToServer

            new clsLang.clsLang().LoadSavedLanguage();
            return true;
        }
    }
}
