/*
 * Builds a fixed-size modal dialog laid out in one column: the message label, an optional
 * clickable link, then a right-anchored row of buttons. The MessageBoxButtons value picks which
 * DialogResult buttons are created. Each button closes the dialog with its own result when the box
 * is shown through ShowDialog. AddButtons sets the Enter and Escape buttons first, and the
 * constructor may then move the Enter button to nDefaultButton.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SecuDoc.FormMessages
{
    /// <summary>
    /// The program's message box: a caption by kind, the message, an optional link and the buttons
    /// of a MessageBoxButtons value.
    /// </summary>
    public class CustomMessageBox : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly FlowLayoutPanel panButtons = new FlowLayoutPanel();

        public CustomMessageBox(string szMessage, string szCaption, MessageBoxButtons buttons, string szLink, Color textColor, int nDefaultButton)
        {
            Text = szCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(16);

            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill };
            lblMessage.AutoSize = true;
            // Width 460 with height 0 makes the label wrap long text at 460 pixels and grow
            // downwards without limit.
            lblMessage.MaximumSize = new Size(460, 0);
            lblMessage.Text = szMessage;
            lblMessage.ForeColor = textColor;
            layout.Controls.Add(lblMessage);

            if (!string.IsNullOrEmpty(szLink))
            {
                LinkLabel lnk = new LinkLabel { AutoSize = true, Text = szLink };
                // The link text itself is passed to Process.Start, so it opens whatever handler
                // the system has for that string.
                lnk.LinkClicked += (s, e) => Process.Start(szLink);
                layout.Controls.Add(lnk);
            }

            panButtons.AutoSize = true;
            panButtons.Anchor = AnchorStyles.Right;
            layout.Controls.Add(panButtons);
            Controls.Add(layout);

            // This must run before the nDefaultButton check, which counts the buttons added here.
            // Any value not listed, including OK, gets a single OK button.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: AddButtons(DialogResult.OK, DialogResult.Cancel); break;
                case MessageBoxButtons.YesNo: AddButtons(DialogResult.Yes, DialogResult.No); break;
                case MessageBoxButtons.YesNoCancel: AddButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel); break;
                case MessageBoxButtons.RetryCancel: AddButtons(DialogResult.Retry, DialogResult.Cancel); break;
                case MessageBoxButtons.AbortRetryIgnore: AddButtons(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore); break;
                default: AddButtons(DialogResult.OK); break;
            }
            // Out-of-range values, such as the -1 default, keep the first button as AcceptButton.
            // Example: YesNoCancel with nDefaultButton 1 makes No answer Enter, while Escape still
            // gives Cancel.
            if (nDefaultButton >= 0 && nDefaultButton < panButtons.Controls.Count)
                AcceptButton = (IButtonControl)panButtons.Controls[nDefaultButton];
        }

        public string Message
        {
            get { return lblMessage.Text; }
        }

        private void AddButtons(params DialogResult[] results)
        {
            foreach (DialogResult result in results)
            {
                // The caption is the enum name, e.g. OK or Retry, not localised text.
                Button cmd = new Button { Text = result.ToString(), DialogResult = result };
                panButtons.Controls.Add(cmd);
            }
            // Enter defaults to the first button and Escape to the last; with a single OK button,
            // both are that button.
            AcceptButton = (IButtonControl)panButtons.Controls[0];
            CancelButton = (IButtonControl)panButtons.Controls[panButtons.Controls.Count - 1];
        }
    }
}
