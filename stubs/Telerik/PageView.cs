// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// RadPageView: a strip of page items (left or top) painted by the control, one page shown at a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Pages added as child controls are kept in order and all take the area beside a strip of item
    /// boxes that this class paints and hit-tests itself. Unlike Telerik, only Left puts the strip
    /// at the side, while Bottom and Right are laid out like Top. StripButtons, the size modes,
    /// ItemContentOrientation and ItemDragMode are stored but change nothing here.
    /// </summary>
    public enum StripViewAlignment { Top, Bottom, Left, Right }
    [Flags] public enum StripViewButtons { None = 0, LeftScroll = 1, RightScroll = 2, Close = 4, ItemList = 8, All = 15 }
    public enum PageViewItemDragMode { None, Preview, Immediate }
    public enum PageViewItemSizeMode { Individual, EqualWidth, EqualHeight, EqualSize }
    public enum PageViewContentOrientation { Auto, Horizontal, Vertical90, Vertical270 }

    public class RadPageViewItem : LightVisualElement
    {
        public RadPageViewPage Page { get; internal set; }
        public override string Text { get => Page.Text; set => Page.Text = value; }
    }

    public class RadPageViewPage : Panel
    {
        internal RadPageView Owner;
        public RadPageViewPage() { Item = new RadPageViewItem { Page = this }; Item.Update = () => Owner?.Invalidate(); }
        public RadPageViewItem Item { get; }
        public Image Image { get => Item.Image; set { Item.Image = value; Owner?.Invalidate(); } }
        public SizeF ItemSize { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Owner?.Invalidate(); }
    }

    public class RadPageViewElement : RadElement { public PageViewItemDragMode ItemDragMode { get; set; } }

    public class RadPageViewStripElement : RadPageViewElement
    {
        readonly RadPageView owner;
        StripViewAlignment align;
        internal RadPageViewStripElement(RadPageView view) { owner = view; }
        public IReadOnlyList<RadPageViewItem> Items => owner.Pages.Select(p => p.Item).ToList();
        public StripViewAlignment StripAlignment { get => align; set { align = value; owner.PerformLayout(); owner.Invalidate(); } }
        public StripViewButtons StripButtons { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public PageViewContentOrientation ItemContentOrientation { get; set; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    public class RadPageView : Control, ISupportInitialize
    {
        internal readonly List<RadPageViewPage> Pages = new List<RadPageViewPage>();
        RadPageViewPage selected;
        public RadPageView()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            ViewElement = new RadPageViewStripElement(this);
        }
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadPageViewElement ViewElement { get; }
        public RadElement GetChildAt(int index) => ViewElement;
        public RadPageViewPage DefaultPage { get; set; }
        public Size ItemSize { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;
        public event EventHandler SelectedPageChanged;
        public RadPageViewPage SelectedPage
        {
            get => selected;
            set
            {
                if (value == null || value == selected) return;
                var a = new RadPageViewCancelEventArgs(value);
                SelectedPageChanging?.Invoke(this, a);
                if (a.Cancel) return;
                selected = value;
                foreach (var p in Pages) p.Visible = p == selected;
                Invalidate();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        bool OnLeft => ((RadPageViewStripElement)ViewElement).StripAlignment == StripViewAlignment.Left;
        Size ItemSz(RadPageViewPage p)
        {
            var s = p.Item.MinSize.IsEmpty ? ItemSize : p.Item.MinSize;
            if (s.IsEmpty) s = Size.Round(p.ItemSize);
            return s.IsEmpty ? new Size(120, 30) : s;
        }
        Rectangle[] ItemRects()
        {
            var r = new Rectangle[Pages.Count];
            for (int i = 0, off = 0; i < r.Length; i++)
            {
                var s = ItemSz(Pages[i]);
                r[i] = OnLeft ? new Rectangle(0, off, s.Width, s.Height) : new Rectangle(off, 0, s.Width, s.Height);
                off += OnLeft ? s.Height : s.Width;
            }
            return r;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is RadPageViewPage p)) return;
            Pages.Add(p);
            p.Owner = this;
            if (selected == null) selected = p;
            p.Visible = p == selected;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int s = Pages.Count == 0 ? 0 : Pages.Max(p => OnLeft ? ItemSz(p).Width : ItemSz(p).Height) + 1;
            var c = OnLeft ? new Rectangle(s, 0, Width - s, Height) : new Rectangle(0, s, Width, Height - s);
            foreach (var p in Pages) p.Bounds = c;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ItemRects();
            for (int i = 0; i < r.Length; i++)
            {
                var p = Pages[i]; var it = p.Item; var rc = r[i];
                var back = it.DrawFill && !it.BackColor.IsEmpty ? it.BackColor : p == selected ? SystemColors.Window : SystemColors.ControlLight;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, rc);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                int x = rc.X + 6;
                if (it.Image != null) { e.Graphics.DrawImage(it.Image, x, rc.Y + (rc.Height - it.Image.Height) / 2, it.Image.Width, it.Image.Height); x += it.Image.Width + 6; }
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (it.TextWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                TextRenderer.DrawText(e.Graphics, p.Text, Font, new Rectangle(x, rc.Y, rc.Right - x - 4, rc.Height), ForeColor, flags);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var r = ItemRects();
            for (int i = 0; i < r.Length; i++) if (r[i].Contains(e.Location)) { SelectedPage = Pages[i]; break; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
