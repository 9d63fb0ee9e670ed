using System.Drawing;
using System.Windows.Forms;

namespace WaitForms
{
    /// <summary>
    /// A small "please wait" window over the owner while work runs on the UI thread. Show paints it
    /// at once, since the UI thread is busy afterwards; Dispose removes it.
    /// </summary>
    public class WaitForm : Form
    {
        private readonly Label lblMessage = new Label();

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(240, 70);
            BackColor = Color.White;
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular);
            lblMessage.Text = clsLang.clsLang.msg_please_wait;
            Controls.Add(lblMessage);
        }

        public new void Show(IWin32Window owner)
        {
            Show(owner, null);
        }

        /// <summary>
        /// szMessage replaces the default text; null keeps it.
        /// </summary>
        public void Show(IWin32Window owner, string szMessage)
        {
            if (szMessage != null)
                lblMessage.Text = szMessage;

            Control ctlOwner = owner as Control;
            if (ctlOwner != null)
            {
                Rectangle rcOwner = ctlOwner.RectangleToScreen(ctlOwner.ClientRectangle);
                Location = new Point(rcOwner.Left + (rcOwner.Width - Width) / 2, rcOwner.Top + (rcOwner.Height - Height) / 2);
            }
            base.Show(owner);
            Refresh();
        }
    }
}
