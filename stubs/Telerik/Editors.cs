// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// Editors: text boxes (with the suggestion list of RadTextBoxControl), masked box, check/radio, spin, date picker, drop-down list.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() => Text;
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        internal IList Mirror;
        public void Add(string text) => Add(new RadListDataItem(text));
        protected override void InsertItem(int i, RadListDataItem item) { base.InsertItem(i, item); Mirror?.Insert(i, item); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); Mirror?.RemoveAt(i); }
        protected override void SetItem(int i, RadListDataItem item) { base.SetItem(i, item); if (Mirror != null) Mirror[i] = item; }
        protected override void ClearItems() { base.ClearItems(); Mirror?.Clear(); }
    }

    public class RadListVisualItem : LightVisualElement { }
    public class RadListElement : RadElement { }
    public class RadTextBoxItem : RadItem { public Color NullTextColor { get; set; } }
    public class RadTextBoxElement : RadItem
    {
        public BorderPrimitive Border { get; } = new BorderPrimitive();
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
        public Color NullTextColor { get; set; }
    }

    public class RadTextBoxBase : TextBox, ISupportInitialize
    {
        public RadTextBoxBase() { TextBoxElement.Border.Update = () => BorderStyle = TextBoxElement.Border.Visibility == ElementVisibility.Visible ? BorderStyle.Fixed3D : BorderStyle.None; }
        /// <summary>
        /// Only stored: no theme is applied to the box, whereas Telerik styles the control by the
        /// named theme.
        /// </summary>
        public string ThemeName { get; set; }
        /// <summary>
        /// Only stored: an empty box shows no grey hint here, unlike Telerik, which draws NullText
        /// inside the box while it is empty.
        /// </summary>
        public string NullText { get; set; }
        /// <summary>
        /// Only stored: no clear button ever appears in this stub, unlike Telerik, which shows one
        /// in the box when this is true.
        /// </summary>
        public bool ShowClearButton { get; set; }
        // A text box cannot be transparent: Transparent gives the default colour.
        public override Color BackColor { get => base.BackColor; set => base.BackColor = value.A < 255 ? Color.Empty : value; }
        public RadTextBoxElement TextBoxElement { get; } = new RadTextBoxElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : RadTextBoxBase { }

    // Suggest mode: while the user types, the items starting with the text drop down below the box; click or Enter takes one.
    public class RadTextBoxControl : RadTextBoxBase
    {
        readonly ListBox list = new ListBox { Visible = false, IntegralHeight = false, TabStop = false };
        public RadTextBoxControl()
        {
            ListElement.ElementTree = new ComponentThemableElementTree(list, p => { int i = list.IndexFromPoint(p); return i < 0 ? null : new RadListVisualItem { Text = (string)list.Items[i] }; });
            list.Click += (s, e) => Pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); else if (e.KeyCode == Keys.Escape) Close(); };
            list.Leave += (s, e) => list.Visible = false;
        }
        public RadListDataItemCollection AutoCompleteItems { get; } = new RadListDataItemCollection();
        /// <summary>
        /// Any mode other than None only opens the suggestion list here; Telerik's Append and
        /// SuggestAppend modes also complete the typed text in the box itself.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public RadListElement ListElement { get; } = new RadListElement();
        void Pick()
        {
            if (list.SelectedItem == null) return;
            Text = (string)list.SelectedItem;
            SelectionStart = Text.Length;
            BeginInvoke(new Action(Close));
        }
        void Close() { list.Visible = false; Focus(); }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var f = FindForm();
            if (AutoCompleteMode == AutoCompleteMode.None || !Focused || f == null) return;
            var m = Text.Length == 0 ? new string[0] : AutoCompleteItems.Select(i => i.Text).Where(t => t != null && t.StartsWith(Text, StringComparison.CurrentCultureIgnoreCase)).ToArray();
            list.Visible = m.Length > 0;
            if (m.Length == 0) return;
            list.Items.Clear();
            list.Items.AddRange(m);
            if (list.Parent != f) f.Controls.Add(list);
            var p = f.PointToClient(PointToScreen(new Point(0, Height)));
            list.SetBounds(p.X, p.Y, Width, Math.Min(m.Length, 8) * list.ItemHeight + 4);
            list.BringToFront();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Down && list.Visible) { list.Focus(); list.SelectedIndex = 0; e.Handled = true; }
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); BeginInvoke(new Action(() => { if (!list.Focused) list.Visible = false; })); }
    }

    public enum MaskType { None, Standard, Numeric, DateTime }

    // Text shows prompt and literals ("_____-_____"); Value follows TextMaskFormat.
    public class RadMaskedEditBox : MaskedTextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        /// <summary>
        /// Only stored: input follows the Mask alone here, while in Telerik MaskType decides how
        /// the mask is read, for example as a numeric or date-time format.
        /// </summary>
        public MaskType MaskType { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool UseGenericBorderPaint { get; set; }
        public object Value { get => base.Text; set => base.Text = value?.ToString(); }
        public new string Text { get => MaskedTextProvider?.ToDisplayString() ?? base.Text; set => base.Text = value; }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
            else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public bool TextWrap { get; set; }
        public bool ReadOnly { get => !AutoCheck; set => AutoCheck = !value; }
        public ToggleState ToggleState { get => (ToggleState)CheckState; set => CheckState = (CheckState)value; }
        public event StateChangedEventHandler ToggleStateChanged;
        ToggleState last;
        // Mono's Checked setter raises only CheckedChanged, its CheckState setter CheckStateChanged: both lead here once.
        void Raise() { if (last == ToggleState) return; last = ToggleState; ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(last)); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Raise(); }
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); Raise(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public bool ReadOnly { get => !AutoCheck; set => AutoCheck = !value; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public ToggleState ToggleState { get => Checked ? ToggleState.On : ToggleState.Off; set => Checked = value == ToggleState.On; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadSpinEditor : NumericUpDown
    {
        public string ThemeName { get; set; }
        // Kept, not applied: Mono's NumericUpDown draws no number at all when it is right-aligned.
        public HorizontalAlignment TextAlignment { get; set; }
    }

    // SetToNullValue blanks the box and makes Text empty until a value is set or picked.
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        bool isNull; DateTimePickerFormat format = DateTimePickerFormat.Long;
        public string ThemeName { get; set; }
        public new DateTimePickerFormat Format { get => format; set { format = value; if (!isNull) base.Format = value; } }
        public new DateTime Value { get => base.Value; set { Unblank(); base.Value = value; } }
        public override string Text { get => isNull ? "" : base.Text; set { if (DateTime.TryParse(value, out var d) && d >= MinDate && d <= MaxDate) Value = d; } }
        public void SetToNullValue() { isNull = true; CustomFormat = " "; base.Format = DateTimePickerFormat.Custom; }
        void Unblank() { isNull = false; base.Format = format; }
        protected override void OnValueChanged(EventArgs e) { Unblank(); base.OnValueChanged(e); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public RadDropDownList() { Items.Mirror = base.Items; }
        public string ThemeName { get; set; }
        public new RadListDataItemCollection Items { get; } = new RadListDataItemCollection();
        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public new event PositionChangedEventHandler SelectedIndexChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex)); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
