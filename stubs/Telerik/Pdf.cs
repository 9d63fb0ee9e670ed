// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// RadPdfViewer does not render: it checks the file is a PDF, counts its pages and shows which file is loaded.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Unreadable files, and files that do not start with %PDF, raise DataError and never
    /// DocumentLoaded. Unlike Telerik's navigator, the Open and Save buttons have no handlers, so
    /// they open and save nothing. A CommandBarButton's Update only copies its Visibility to its
    /// tool strip item.
    /// </summary>
    public enum FixedDocumentViewerMode { None, Pan, TextSelection }

    public class PdfExceptionEventArgs : EventArgs
    {
        public PdfExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }
    public delegate void PdfExceptionEventHandler(object sender, PdfExceptionEventArgs args);

    public class RadPdfViewer : Control, ISupportInitialize
    {
        readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public RadPdfViewer() { BackColor = SystemColors.AppWorkspace; Controls.Add(info); }
        public string ThemeName { get; set; }
        public bool EnableKeyMap { get; set; }
        public bool EnableThumbnails { get; set; }
        public float ThumbnailsScaleFactor { get; set; }
        public FixedDocumentViewerMode ViewerMode { get; set; }
        public event EventHandler DocumentLoaded;
        public event PdfExceptionEventHandler DataError;

        // The file is read whole and not kept open.
        public void LoadDocument(string path)
        {
            UnloadDocument();
            string s;
            try { s = Encoding.ASCII.GetString(File.ReadAllBytes(path)); }
            catch (Exception ex) { DataError?.Invoke(this, new PdfExceptionEventArgs(ex)); return; }
            if (!s.StartsWith("%PDF")) { DataError?.Invoke(this, new PdfExceptionEventArgs(new InvalidDataException("Not a PDF document: " + path))); return; }
            // Pages are counted from raw /Type /Page entries in the file's text, not from a parsed
            // page tree as in Telerik.
            int pages = Regex.Matches(s, @"/Type\s*/Page(?![A-Za-z])").Count;
            info.Text = Path.GetFileName(path) + Environment.NewLine + pages + (pages == 1 ? " page" : " pages");
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }
        public void UnloadDocument() => info.Text = "";
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CommandBarButton : RadElement { internal CommandBarButton(ToolStripItem item) { Update = () => item.Visible = Visibility == ElementVisibility.Visible; } }
    public class CommandBarStripElement : RadElement { public RadElement OverflowButton { get; } = new RadElement(); }
    public class CommandBarRowElement : RadElement { public List<CommandBarStripElement> Strips { get; } = new List<CommandBarStripElement>(); }
    public class RadCommandBarElement : RadElement { public List<CommandBarRowElement> Rows { get; } = new List<CommandBarRowElement>(); }

    public class RadPdfViewerNavigator : ToolStrip, ISupportInitialize
    {
        public RadPdfViewerNavigator()
        {
            var open = new ToolStripButton("Open"); var save = new ToolStripButton("Save");
            Items.AddRange(new ToolStripItem[] { open, save });
            OpenButton = new CommandBarButton(open);
            SaveButton = new CommandBarButton(save);
            var strip = new CommandBarStripElement();
            strip.OverflowButton.Update = () => CanOverflow = strip.OverflowButton.Visibility == ElementVisibility.Visible;
            CommandBarElement.Rows.Add(new CommandBarRowElement { Strips = { strip } });
        }
        public string ThemeName { get; set; }
        public RadPdfViewer AssociatedViewer { get; set; }
        public CommandBarButton OpenButton { get; }
        public CommandBarButton SaveButton { get; }
        public RadCommandBarElement CommandBarElement { get; } = new RadCommandBarElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
