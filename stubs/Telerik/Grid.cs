// Stand-in for Telerik UI for WinForms (the vendor's library, not served here), written from the program's calls.
// RadGridView on a DataGridView: Rows keeps the data order (as Telerik does) and each row wraps its DataGridViewRow;
// a cell value is converted to the column's data type on set, as in Telerik's unbound mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class TableViewDefinition { }

    public class GridViewDataColumn
    {
        internal readonly DataGridViewColumn BaseColumn;
        readonly Type dataType;
        protected GridViewDataColumn(DataGridViewColumn col, Type type) { BaseColumn = col; dataType = type; }
        public int Index => BaseColumn.Index;
        public string Name { get => BaseColumn.Name; set => BaseColumn.Name = value; }
        public string HeaderText { get => BaseColumn.HeaderText; set => BaseColumn.HeaderText = value; }
        public int Width { get => BaseColumn.Width; set => BaseColumn.Width = value; }
        public bool IsVisible { get => BaseColumn.Visible; set => BaseColumn.Visible = value; }
        public bool ReadOnly { get => BaseColumn.ReadOnly; set => BaseColumn.ReadOnly = value; }
        public bool AllowSort { get => BaseColumn.SortMode != DataGridViewColumnSortMode.NotSortable; set => BaseColumn.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        public bool WrapText { get => BaseColumn.DefaultCellStyle.WrapMode == DataGridViewTriState.True; set => BaseColumn.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        public ContentAlignment TextAlignment { get => (ContentAlignment)BaseColumn.DefaultCellStyle.Alignment; set => BaseColumn.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        public string FormatString { get; set; }
        internal object Convert(object v)
        {
            if (v == null || dataType == null || dataType.IsInstanceOfType(v)) return v;
            try { return System.Convert.ChangeType(v, dataType); } catch (Exception) { return v; }
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn { public GridViewTextBoxColumn() : base(new DataGridViewTextBoxColumn(), typeof(string)) { } }
    public class GridViewDateTimeColumn : GridViewDataColumn { public GridViewDateTimeColumn() : base(new DataGridViewTextBoxColumn(), typeof(DateTime)) { } }
    public class GridViewCheckBoxColumn : GridViewDataColumn { public GridViewCheckBoxColumn() : base(new DataGridViewCheckBoxColumn(), typeof(bool)) { } }
    public class GridViewImageColumn : GridViewDataColumn { public GridViewImageColumn() : base(new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }, null) { } }
    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() : base(new DataGridViewTextBoxColumn(), typeof(decimal)) { }
        /// <summary>
        /// Only stored, as is ThousandsSeparator below: nothing in this grid reads them, whereas
        /// Telerik applies both to the column's spin editor.
        /// </summary>
        public int DecimalPlaces { get; set; } = 2;
        public bool ThousandsSeparator { get; set; }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        internal DataGridViewColumnCollection Mirror;
        public GridViewDataColumn this[string name] => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(params GridViewDataColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int i, GridViewDataColumn c) { base.InsertItem(i, c); Mirror.Insert(i, c.BaseColumn); }
        protected override void RemoveItem(int i) { Mirror.Remove(this[i].BaseColumn); base.RemoveItem(i); }
        protected override void SetItem(int i, GridViewDataColumn c) { RemoveItem(i); InsertItem(i, c); }
        protected override void ClearItems() { base.ClearItems(); Mirror.Clear(); }
    }

    public class GridViewCellStyle
    {
        internal Action Update;
        Font font; Color fore;
        public Font Font { get => font; set { font = value; Update?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Update?.Invoke(); } }
        public bool CustomizeBorder { get; set; }
        public BorderBoxStyle BorderBoxStyle { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public Color BorderBottomColor { get; set; }
    }

    public class GridViewCellInfo
    {
        readonly int col;
        internal GridViewCellInfo(GridViewRowInfo row, int column)
        {
            RowInfo = row; col = column;
            Style.Update = () => { if (row.BaseRow.Index >= 0) row.Grid.InvalidateCell(col, row.BaseRow.Index); };
        }
        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo => RowInfo.Grid.Columns[col];
        public GridViewCellStyle Style { get; } = new GridViewCellStyle();
        public object Value { get => RowInfo.BaseRow.Cells[col].Value; set => RowInfo.BaseRow.Cells[col].Value = ColumnInfo.Convert(value); }
    }

    public class GridViewCellInfoCollection
    {
        readonly GridViewRowInfo row;
        readonly Dictionary<int, GridViewCellInfo> cells = new Dictionary<int, GridViewCellInfo>();
        internal GridViewCellInfoCollection(GridViewRowInfo r) { row = r; }
        public int Count => row.BaseRow.Cells.Count;
        public GridViewCellInfo this[int i] => cells.TryGetValue(i, out var c) ? c : cells[i] = new GridViewCellInfo(row, i);
        public GridViewCellInfo this[string name] => this[row.Grid.Columns[name].Index];
    }

    public class GridViewRowInfo
    {
        internal DataGridViewRow BaseRow;
        internal readonly RadGridView Grid;
        internal int index;
        internal GridViewRowInfo(RadGridView g, DataGridViewRow r) { Grid = g; BaseRow = r; Cells = new GridViewCellInfoCollection(this); }
        public int Index => index;
        public GridViewCellInfoCollection Cells { get; }
        public bool IsSelected { get => BaseRow.Selected; set => BaseRow.Selected = value; }
    }

    public class GridViewDataRowInfo : GridViewRowInfo { internal GridViewDataRowInfo(RadGridView g, DataGridViewRow r) : base(g, r) { } }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly RadGridView g;
        readonly List<GridViewRowInfo> list = new List<GridViewRowInfo>();
        internal GridViewRowCollection(RadGridView grid) { g = grid; }
        public int Count => list.Count;
        public GridViewRowInfo this[int i] => list[i];
        public int IndexOf(GridViewRowInfo row) => row == null ? -1 : list.IndexOf(row);
        public GridViewRowInfo Add(params object[] values)
        {
            var dr = new DataGridViewRow();
            dr.CreateCells(g);
            var r = new GridViewDataRowInfo(g, dr) { index = list.Count };
            for (int k = 0; k < values.Length && k < dr.Cells.Count; k++) dr.Cells[k].Value = g.Columns[k].Convert(values[k]);
            dr.Tag = r;
            list.Add(r);
            r.BaseRow = g.BaseRows[g.BaseRows.Add(dr)];
            r.BaseRow.Tag = r;
            return r;
        }
        public void RemoveAt(int i)
        {
            g.BaseRows.Remove(list[i].BaseRow);
            list.RemoveAt(i);
            for (int k = i; k < list.Count; k++) list[k].index = k;
        }
        public void Clear() { g.BaseRows.Clear(); list.Clear(); }
        public IEnumerator<GridViewRowInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridCellElement : LightVisualElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewDataColumn ColumnInfo { get; internal set; }
        public int RowIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }
    }
    public class GridDataCellElement : GridCellElement { }
    public class GridRowHeaderCellElement : GridCellElement { }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cell) { CellElement = cell; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row => CellElement.RowInfo;
        public GridViewDataColumn Column => CellElement.ColumnInfo;
        public int RowIndex => CellElement.RowIndex;
        public int ColumnIndex => CellElement.ColumnIndex;
    }
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column, int rowIndex, int columnIndex, object value) { Row = row; Column = column; RowIndex = rowIndex; ColumnIndex = columnIndex; Value = value; }
        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public object Value { get; }
    }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class PrintCellPaintEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle CellRect { get; set; }
        public GridViewRowInfo Row { get; set; }
        public GridViewDataColumn Column { get; set; }
    }
    public delegate void PrintCellPaintEventHandler(object sender, PrintCellPaintEventArgs e);

    public class GridViewTemplate : ISupportInitialize
    {
        readonly RadGridView g;
        internal GridViewTemplate(RadGridView grid) { g = grid; }
        public GridViewColumnCollection Columns => g.Columns;
        public bool MultiSelect { get => g.MultiSelect; set => g.MultiSelect = value; }
        public bool ShowRowHeaderColumn { get => g.RowHeadersVisible; set => g.RowHeadersVisible = value; }
        /// <summary>
        /// Only stored: no add-new row is ever shown in this grid, while Telerik shows one when
        /// this is true, which is its default.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowRowHeaderContextMenu { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GridTableElement : RadElement
    {
        readonly RadGridView g;
        internal GridTableElement(RadGridView grid) { g = grid; }
        /// <summary>
        /// Only stored: the row header keeps DataGridView's own current-row glyph instead of
        /// showing this image as Telerik does.
        /// </summary>
        public Image CurrentRowHeaderImage { get; set; }
        public int RowHeaderColumnWidth { get => g.RowHeadersWidth; set => g.RowHeadersWidth = value; }
        public int RowHeight { get => g.RowTemplate.Height; set => g.RowTemplate.Height = value; }
        public int TableHeaderHeight { get => g.ColumnHeadersHeight; set => g.ColumnHeadersHeight = value; }
    }

    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            BackgroundColor = SystemColors.Window;
            Columns = new GridViewColumnCollection { Mirror = base.Columns };
            Rows = new GridViewRowCollection(this);
            MasterTemplate = new GridViewTemplate(this);
            TableElement = new GridTableElement(this);
            RootElement.ElementTree = new ComponentThemableElementTree(this, p =>
            {
                var h = HitTest(p.X, p.Y);
                return h.Type == DataGridViewHitTestType.Cell && BaseRows[h.RowIndex].Tag is GridViewRowInfo r ? Cell<GridDataCellElement>(r, h.ColumnIndex) : null;
            });
        }
        internal DataGridViewRowCollection BaseRows => base.Rows;
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public new GridViewColumnCollection Columns { get; }
        public new GridViewRowCollection Rows { get; }
        public GridViewTemplate MasterTemplate { get; }
        public GridTableElement TableElement { get; }
        public new int RowCount => Rows.Count;
        public new IList<GridViewRowInfo> SelectedRows => base.SelectedRows.Cast<DataGridViewRow>().Select(r => (GridViewRowInfo)r.Tag).ToList();
        public new GridViewRowInfo CurrentRow
        {
            get => base.CurrentRow?.Tag as GridViewRowInfo;
            set
            {
                var c = base.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).FirstOrDefault();
                CurrentCell = value == null || c == null ? null : value.BaseRow.Cells[c.Index];
            }
        }
        public bool AllowColumnReorder { get => AllowUserToOrderColumns; set => AllowUserToOrderColumns = value; }
        /// <summary>
        /// Only stored: the constructor turns off the base grid's user delete and nothing reads
        /// this flag, so the Delete key removes no row, whereas Telerik lets the user delete rows
        /// when it is true.
        /// </summary>
        public bool AllowDeleteRow { get; set; }
        /// <summary>
        /// Only stored: no group panel is drawn above this grid, unlike Telerik, which shows one
        /// when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        /// <summary>
        /// Only stored: an empty grid stays blank here, whereas Telerik writes a no-data message
        /// over it when this is true.
        /// </summary>
        public bool ShowNoDataText { get; set; }
        /// <summary>
        /// Both calls do nothing in this stub, so every change repaints at once; in Telerik,
        /// BeginUpdate holds back the grid's refresh until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public new event CellFormattingEventHandler CellFormatting;
        public event CellFormattingEventHandler ViewCellFormatting;
        public new event GridViewCellEventHandler CellDoubleClick;
        public event PrintCellPaintEventHandler PrintCellPaint { add { } remove { } } // raised only when printing, which this grid does not do

        static readonly Bitmap NoImage = new Bitmap(1, 1);
        readonly Dictionary<int, GridDataCellElement> cellElements = new Dictionary<int, GridDataCellElement>();

        T Cell<T>(GridViewRowInfo r, int col) where T : GridCellElement, new() =>
            new T { RowInfo = r, RowIndex = r.Index, ColumnIndex = col, ColumnInfo = col >= 0 ? Columns[col] : null };

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(base.Rows[e.RowIndex].Tag is GridViewRowInfo row)) return;
            var col = Columns[e.ColumnIndex];
            var style = row.Cells[e.ColumnIndex].Style;
            // As in Telerik, a column's cell element is reused for whichever row it shows next, so
            // what a handler sets and does not reset carries over to that row.
            if (!cellElements.TryGetValue(e.ColumnIndex, out GridDataCellElement el))
                cellElements[e.ColumnIndex] = el = new GridDataCellElement();
            el.RowInfo = row; el.RowIndex = row.Index; el.ColumnIndex = e.ColumnIndex; el.ColumnInfo = col;
            el.Font = style.Font ?? e.CellStyle.Font;
            el.ForeColor = style.ForeColor.IsEmpty ? e.CellStyle.ForeColor : style.ForeColor;
            bool image = col is GridViewImageColumn;
            string text = image || e.Value == null ? "" : col.FormatString != null ? string.Format(col.FormatString, e.Value) : e.Value.ToString();
            el.Text = text;
            var args = new CellFormattingEventArgs(el);
            ViewCellFormatting?.Invoke(this, args);
            CellFormatting?.Invoke(this, args);
            e.CellStyle.Font = el.Font ?? e.CellStyle.Font;
            if (!el.ForeColor.IsEmpty) e.CellStyle.ForeColor = el.ForeColor;
            if (el.ForeColor == Color.Transparent) e.CellStyle.SelectionForeColor = el.ForeColor;
            if (el.Visibility != ElementVisibility.Visible) { e.Value = image ? null : ""; e.FormattingApplied = true; }
            else if (!image && (col.FormatString != null || el.Text != text)) { e.Value = el.Text; e.FormattingApplied = true; }
            if (image && e.Value == null) { e.Value = NoImage; e.FormattingApplied = true; }   // Mono paints a red cross for no image; Telerik nothing
        }

        // Row headers go through ViewCellFormatting too; a Text set there shows in the header.
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            if (ViewCellFormatting == null || !(base.Rows[e.RowIndex].Tag is GridViewRowInfo row)) return;
            var el = Cell<GridRowHeaderCellElement>(row, -1);
            el.Text = row.BaseRow.HeaderCell.Value as string ?? "";
            ViewCellFormatting(this, new CellFormattingEventArgs(el));
            if (el.Text != (row.BaseRow.HeaderCell.Value as string ?? "")) row.BaseRow.HeaderCell.Value = el.Text;
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            var row = e.RowIndex >= 0 ? base.Rows[e.RowIndex].Tag as GridViewRowInfo : null;
            var col = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] : null;
            CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(row, col, row?.Index ?? -1, e.ColumnIndex, row != null && col != null ? row.Cells[e.ColumnIndex].Value : null));
        }
    }
}
