// Stands in for Microsoft.VisualBasic.PowerPacks (Visual Basic Power Packs), which is not served
// here: a ShapeContainer control that draws the LineShapes it holds in its Paint.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        private Color borderColor = SystemColors.WindowText;
        private int borderWidth = 1;

        public string Name { get; set; }
        public ShapeContainer Parent { get; internal set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Parent?.Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Parent?.Invalidate(); }
        }

        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
        {
            // This stub always draws a solid line, because it has no BorderStyle. In Power Packs,
            // a shape's BorderStyle picks a dash pattern for the pen.
            using (Pen pen = new Pen(BorderColor, BorderWidth))
            {
                g.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes) Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    /// <summary>Transparent control that draws its shapes, laid out where the designer puts it.</summary>
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes) shape.Draw(e.Graphics);
        }
    }
}
