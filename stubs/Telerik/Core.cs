// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// Core element model: elements are plain objects; where a property matters the owning control listens via Update.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum ValueResetFlags { None = 0, Local = 1, All = 255 }
    public enum GradientStyles { Solid, Linear }
    public enum BorderBoxStyle { SingleBorder, FourBorders }
    public enum RadDropDownStyle { DropDown, DropDownList }
    public sealed class RadProperty { }

    public class RadElement
    {
        internal Action Update;
        bool enabled = true; ElementVisibility visibility;
        public RadElement Parent { get; set; }
        public string Name { get; set; }
        public ComponentThemableElementTree ElementTree { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update?.Invoke(); } }
        public ElementVisibility Visibility { get => visibility; set { visibility = value; Update?.Invoke(); } }
        /// <summary>
        /// The base ResetValue does nothing in this stub. In Telerik, ResetValue clears the
        /// element's local value for the given property, so the themed or default value applies
        /// again.
        /// </summary>
        public virtual void ResetValue(RadProperty property, ValueResetFlags flags) { }
    }

    public class RootRadElement : RadElement { public bool ApplyShapeToControl { get; set; } }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty ForeColorProperty = new RadProperty(), BackColorProperty = new RadProperty();
        Color back;
        public Color BackColor { get => back; set { back = value; Update?.Invoke(); } }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public override void ResetValue(RadProperty p, ValueResetFlags flags)
        {
            // In this stub a reset sets the colour to Color.Empty and ignores the flags. In
            // Telerik the local value is dropped and the theme's colour comes back.
            if (p == ForeColorProperty) ForeColor = Color.Empty;
            else if (p == BackColorProperty) BackColor = Color.Empty;
        }
    }

    public class RadItem : VisualElement
    {
        public virtual string Text { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class ComponentThemableElementTree
    {
        readonly Func<Point, RadElement> hit;
        public ComponentThemableElementTree(Control control, Func<Point, RadElement> hitTest) { Control = control; hit = hitTest; }
        public Control Control { get; }
        public RadElement GetElementAtPoint(Point p) => hit?.Invoke(p);
    }

    public struct HslColor
    {
        public double H, S, L;
        public static HslColor FromAhsl(double h, double s, double l) => new HslColor { H = h, S = s, L = l };
    }

    public class RadColorDialogForm
    {
        public bool AllowColorPickFromScreen { get; set; }
        public bool AllowEditHEXValue { get; set; }
        public bool ShowCustomColors { get; set; }
        public bool ShowHEXColorValue { get; set; }
        public bool ShowProfessionalColors { get; set; }
        public bool ShowSystemColors { get; set; }
        public bool ShowWebColors { get; set; }
        public string BasicTabHeading { get; set; }
        public string OldColorLabelHeading { get; set; }
        public string SelectedColorLabelHeading { get; set; }
    }

    public class RadColorDialog : Component
    {
        readonly ColorDialog dlg = new ColorDialog { FullOpen = true };
        public RadColorDialogForm ColorDialogForm { get; } = new RadColorDialogForm();
        public Color SelectedColor { get => dlg.Color; set => dlg.Color = value; }
        /// <summary>
        /// In this stub SelectedHslColor is a separate value that never follows SelectedColor,
        /// whereas Telerik keeps the two in step. The ColorDialogForm options, Icon and RightToLeft
        /// are stored but never passed to the WinForms ColorDialog that ShowDialog opens.
        /// </summary>
        public HslColor SelectedHslColor { get; set; }
        public Icon Icon { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public DialogResult ShowDialog() => dlg.ShowDialog();
    }
}

namespace Telerik.WinControls.Enumerations { public enum ToggleState { Off, On, Indeterminate } }
namespace Telerik.WinControls.Themes { public class TelerikMetroTheme : System.ComponentModel.Component { } }
namespace Telerik.WinControls.Primitives { public class BorderPrimitive : RadElement { } }
namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs { public PositionChangedEventArgs(int position) { Position = position; } public int Position { get; } }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public class UIItemBase : RadItem
    {
        bool drawFill; GradientStyles gradient = GradientStyles.Linear;
        public bool DrawFill { get => drawFill; set { drawFill = value; Update?.Invoke(); } }
        public GradientStyles GradientStyle { get => gradient; set { gradient = value; Update?.Invoke(); } }
    }

    public class LightVisualElement : UIItemBase
    {
        public static readonly RadProperty TextImageRelationProperty = new RadProperty(), DrawFillProperty = new RadProperty(), GradientStyleProperty = new RadProperty();
        public Image Image { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public bool TextWrap { get; set; }
        public override void ResetValue(RadProperty p, ValueResetFlags flags)
        {
            if (p == DrawFillProperty) DrawFill = false;
            else if (p == GradientStyleProperty) GradientStyle = GradientStyles.Linear;
            else if (p == TextImageRelationProperty) TextImageRelation = TextImageRelation.Overlay;
            else base.ResetValue(p, flags);
        }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(Enumerations.ToggleState state) { ToggleState = state; }
        public Enumerations.ToggleState ToggleState { get; }
    }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
}

// Namespaces the program imports without using a type from them.
namespace Telerik.WinControls.Layouts { internal class NamespaceMarker { } }
namespace Telerik.WinControls.Data { internal class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Docking { internal class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Export { internal class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Menu { internal class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Localization { internal class NamespaceMarker { } }
