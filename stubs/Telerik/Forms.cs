// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// Form, buttons, labels, panels, split container and drop-down/split buttons, each on the WinForms control it stands for.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadFormTitleBarElement : RadElement { public RadElement CloseButton { get; } = new RadElement(); }
    public class RadFormElement : RadElement { public RadFormTitleBarElement TitleBar { get; } = new RadFormTitleBarElement(); }

    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// As on the other controls of this stub, ThemeName is only kept and no theme is ever
        /// applied, whereas Telerik styles the form and its title bar by it.
        /// </summary>
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadFormElement FormElement { get; } = new RadFormElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public bool TextWrap { get; set; }
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public string ThemeName { get; set; }
        public bool TextWrap { get; set; } = true;
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public string HeaderText { get => Text; set => Text = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitPanel : RadPanel { public RootRadElement RootElement { get; } = new RootRadElement(); }

    // Panels side by side, equal widths, 4 px apart.
    public class RadSplitContainer : RadPanel
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = Controls.OfType<SplitPanel>().ToArray();
            if (panels.Length == 0) return;
            int w = (ClientSize.Width - 4 * (panels.Length - 1)) / panels.Length;
            for (int i = 0; i < panels.Length; i++) panels[i].SetBounds(i * (w + 4), 0, w, ClientSize.Height);
        }
    }

    public class RadItemOwnerCollection : Collection<RadItem> { public void AddRange(params RadItem[] items) { foreach (var i in items) Add(i); } }

    public class RadMenuItem : LightVisualElement
    {
        internal ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Text, Image, (s, e) => PerformClick()) { Enabled = Enabled, Visible = Visibility == ElementVisibility.Visible };
            if (Font != null) t.Font = Font;
            return t;
        }
    }

    public class RadMenuSeparatorItem : RadItem { }

    // Click opens the menu of Items below the button.
    public class RadDropDownButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        protected virtual bool OnArrow(Point p) => true;
        protected override void OnClick(EventArgs e)
        {
            if (!OnArrow(PointToClient(MousePosition))) { base.OnClick(e); return; }
            var m = new ContextMenuStrip();
            foreach (var it in Items) m.Items.Add(it is RadMenuItem mi ? mi.ToToolStrip() : new ToolStripSeparator());
            m.Closed += (s, a) => BeginInvoke(new Action(m.Dispose));
            m.Show(this, 0, Height);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 12, y = Height / 2 - 2;
            e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // The main part raises Click, the arrow part (right 16 px) opens the menu.
    public class RadSplitButton : RadDropDownButton { protected override bool OnArrow(Point p) => p.X >= Width - 16; }
}
