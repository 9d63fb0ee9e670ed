using System.Drawing;
using System.Windows.Forms;

namespace FolderProtect
{
    /// <summary>
    /// Borderless start-up window with the product name. frmSecureDocMain runs it on its own thread
    /// with Application.Run and closes it from the UI thread in frmSecureDocMain_Shown.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 140);
            BackColor = Color.White;
            Controls.Add(new Label
            {
                Text = clsLang.clsLang.msg_product_securedoc,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Segoe UI", 18F, FontStyle.Bold)
            });
            // The window exists before the constructor returns (and before SplashForm is set), so
            // a Close from the main thread always goes through the window's close message, handled
            // on this form's thread, and never disposes the form before Application.Run shows it.
            CreateHandle();
        }
    }
}
