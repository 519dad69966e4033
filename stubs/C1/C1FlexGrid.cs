// Stands in for ComponentOne C1.Win.C1FlexGrid (C1FlexGrid, rows, columns, cell styles, ranges, events):
// an own-painted WinForms grid with fixed rows/columns, styles, check boxes, cell buttons, merged
// header cells, sorting and in-place editing, holding only what the suite's grids use.
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum CheckEnum { None, Checked, Unchecked }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, Scale, Stretch, Tile, Hide }
    public enum CellStyleEnum { Normal, Fixed, Highlight, Focus, Editor }
    public enum BorderDirEnum { Both, Horizontal, Vertical }
    public enum ShowButtonsEnum { WhenEditing, WithFocus, Always }
    [Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        public SortFlags Order { get; }
    }
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);

    public class CellBorder
    {
        public BorderDirEnum Direction { get; set; }
    }

    /// <summary>A named style; values not set here come from the Normal style.</summary>
    public class CellStyle
    {
        internal CellStyle Parent;
        private Color? _back, _fore;
        private TextAlignEnum? _align;
        private bool? _wrap;
        private string _combo, _mask, _format;

        internal CellStyle(string name, CellStyle parent) { Name = name; Parent = parent; }
        public string Name { get; }
        public CellBorder Border { get; } = new CellBorder();
        public object UserData { get; set; }
        public Color BackColor { get { return _back ?? (Parent != null ? Parent.BackColor : SystemColors.Window); } set { _back = value; } }
        public Color ForeColor { get { return _fore ?? (Parent != null ? Parent.ForeColor : SystemColors.WindowText); } set { _fore = value; } }
        public TextAlignEnum TextAlign { get { return _align ?? (Parent != null ? Parent.TextAlign : TextAlignEnum.LeftCenter); } set { _align = value; } }
        public bool WordWrap { get { return _wrap ?? (Parent != null && Parent.WordWrap); } set { _wrap = value; } }
        public string ComboList { get { return _combo ?? (Parent != null ? Parent.ComboList : ""); } set { _combo = value; } }
        public string EditMask { get { return _mask ?? (Parent != null ? Parent.EditMask : null); } set { _mask = value; } }
        public string Format { get { return _format ?? (Parent != null ? Parent.Format : null); } set { _format = value; } }
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>();
        internal CellStyleCollection()
        {
            Normal = new CellStyle("Normal", null);
            Fixed = new CellStyle("Fixed", Normal) { BackColor = SystemColors.Control };
            Highlight = new CellStyle("Highlight", Normal) { BackColor = SystemColors.Highlight, ForeColor = SystemColors.HighlightText };
            _styles["Normal"] = Normal; _styles["Fixed"] = Fixed; _styles["Highlight"] = Highlight;
        }
        public CellStyle Normal { get; }
        public CellStyle Fixed { get; }
        public CellStyle Highlight { get; }
        public CellStyle this[string name] { get { CellStyle s; return _styles.TryGetValue(name, out s) ? s : null; } }
        /// <summary>
        /// Only Normal, Fixed and Highlight are registered, so Focus and Editor give the Normal
        /// style in this stub. ComponentOne keeps separate built-in styles for them, and for others
        /// such as Alternate.
        /// </summary>
        public CellStyle this[CellStyleEnum e] { get { return this[e.ToString()] ?? Normal; } }
        public CellStyle Add(string name)
        {
            CellStyle s = new CellStyle(name, Normal);
            _styles[name] = s;
            return s;
        }
    }

    internal class Cell
    {
        public object Data;
        public CellStyle Style;
        public object UserData;
        public CheckEnum Check;
    }

    public class Row
    {
        internal C1FlexGrid Grid;
        internal Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();
        internal Row(C1FlexGrid grid) { Grid = grid; }
        public int Index { get { return Grid.Rows.IndexOf(this); } }
        public int Height { get; set; } = -1;
        public int HeightDisplay { get { return Visible ? (Height >= 0 ? Height : Grid.Rows.DefaultSize) : 0; } }
        public bool Visible { get; set; } = true;
        public bool AllowMerging { get; set; }
        /// <summary>
        /// Always false in this stub. In ComponentOne, IsNode is true for outline node rows, such
        /// as those that Subtotal creates or that are marked as nodes.
        /// </summary>
        public bool IsNode { get { return false; } }
        public CellStyle Style { get; set; }
        public object UserData { get; set; }
        internal Cell GetCell(int col, bool create)
        {
            Cell c;
            if (!Cells.TryGetValue(col, out c) && create) Cells[col] = c = new Cell();
            return c;
        }
    }

    public class Col
    {
        internal C1FlexGrid Grid;
        private int _width = -1;
        internal Col(C1FlexGrid grid) { Grid = grid; }
        public int Index { get { return Grid.Cols.IndexOf(this); } }
        public string Name { get; set; }
        public string Caption
        {
            get { return Grid.Rows.Count > 0 ? Convert.ToString(Grid[0, Index]) : Name; }
            set { if (Grid.Rows.Count > 0) Grid[0, Index] = value; }
        }
        public int Width { get { return _width; } set { _width = value; Grid.Invalidate(); } }
        public int WidthDisplay { get { return Visible ? (_width >= 0 ? _width : Grid.Cols.DefaultSize) : 0; } set { Width = value; } }
        public int Left { get { int x = 0; for (int c = 0; c < Index; c++) x += Grid.Cols[c].WidthDisplay; return x; } }
        public int Right { get { return Left + WidthDisplay; } }
        public bool Visible { get; set; } = true;
        public bool AllowEditing { get; set; } = true;
        public Type DataType { get; set; }
        public string Format { get; set; }
        public string ComboList { get; set; }
        public string EditMask { get; set; }
        public CellStyle Style { get; set; }
        public ImageAlignEnum ImageAlign { get; set; }
        public Control Editor { get; set; }
    }

    public class RowCollection : IEnumerable
    {
        private readonly C1FlexGrid _grid;
        internal readonly List<Row> List = new List<Row>();
        internal RowCollection(C1FlexGrid grid) { _grid = grid; }
        public int Fixed { get; set; } = 1;
        public int DefaultSize { get; set; } = 18;
        public int Count
        {
            get { return List.Count; }
            set
            {
                while (List.Count < value) List.Add(new Row(_grid));
                if (List.Count > value) List.RemoveRange(value, List.Count - value);
                _grid.Changed();
            }
        }
        public Row this[int index] { get { return List[index]; } }
        public int IndexOf(Row row) { return List.IndexOf(row); }
        public Row Add() { Row r = new Row(_grid); List.Add(r); _grid.Changed(); return r; }
        public void Remove(int index) { List.RemoveAt(index); _grid.Changed(); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class ColumnCollection : IEnumerable
    {
        private readonly C1FlexGrid _grid;
        internal readonly List<Col> List = new List<Col>();
        internal ColumnCollection(C1FlexGrid grid) { _grid = grid; }
        public int Fixed { get; set; } = 1;
        public int DefaultSize { get; set; } = 75;
        public int Count
        {
            get { return List.Count; }
            set
            {
                while (List.Count < value) List.Add(new Col(_grid));
                if (List.Count > value) List.RemoveRange(value, List.Count - value);
                _grid.Changed();
            }
        }
        public Col this[int index] { get { return List[index]; } }
        public Col this[string name] { get { return List.Find(c => c.Name == name); } }
        public int IndexOf(Col col) { return List.IndexOf(col); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>A block of cells from (r1, c1) to (r2, c2).</summary>
    public struct CellRange
    {
        internal C1FlexGrid Grid;
        public int r1, c1, r2, c2;
        internal CellRange(C1FlexGrid grid, int row1, int col1, int row2, int col2)
        {
            Grid = grid; r1 = Math.Min(row1, row2); c1 = Math.Min(col1, col2); r2 = Math.Max(row1, row2); c2 = Math.Max(col1, col2);
        }
        public bool Contains(int row, int col) { return row >= r1 && row <= r2 && col >= c1 && col <= c2; }

        public CellStyle Style
        {
            get { Cell c = Grid.Rows[r1].GetCell(c1, false); return c != null ? c.Style : null; }
            set { for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) Grid.Rows[r].GetCell(c, true).Style = value; Grid.Invalidate(); }
        }
        public object UserData
        {
            get { Cell c = Grid.Rows[r1].GetCell(c1, false); return c != null ? c.UserData : null; }
            set { for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) Grid.Rows[r].GetCell(c, true).UserData = value; }
        }
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        // Designer code brackets its settings with BeginInit/EndInit; nothing is deferred here.
        public void BeginInit() { }
        public void EndInit() { }
        private readonly VScrollBar _vs = new VScrollBar();
        private readonly HScrollBar _hs = new HScrollBar();
        private int _row = -1, _col = -1, _rowSel = -1, _colSel = -1;
        private Control _editor;
        private int _editRow, _editCol;
        private int _sortCol = -1;
        private bool _sortDesc;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            Rows.Count = 50; Cols.Count = 10;
            BackColor = SystemColors.Window;
            _vs.Dock = DockStyle.Right; _hs.Dock = DockStyle.Bottom;
            _vs.Scroll += (s, e) => { EndEdit(); Invalidate(); };
            _hs.Scroll += (s, e) => { EndEdit(); Invalidate(); };
            Controls.Add(_vs); Controls.Add(_hs);
        }

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowDelete { get; set; }
        public bool AllowSorting { get; set; } = true;
        /// <summary>
        /// AllowResizing, AllowDragging, AutoResize and AutoSearchDelay are only stored, and
        /// nothing in this stub reads them. In ComponentOne, AllowResizing lets the user resize
        /// columns or rows with the mouse, and AllowDragging lets the user drag columns or rows to
        /// new positions.
        /// </summary>
        public AllowResizingEnum AllowResizing { get; set; }
        public AllowDraggingEnum AllowDragging { get; set; }
        public bool AutoResize { get; set; }
        public int AutoSearchDelay { get; set; }
        public bool ExtendLastCol { get; set; }
        public ShowButtonsEnum ShowButtons { get; set; }

        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellButtonClick;
        public event RowColEventHandler CellChanged;
        public event RowColEventHandler BeforeDeleteRow;
        public event RowColEventHandler AfterDeleteRow;
        public event RangeEventHandler AfterSelChange;
        public event EventHandler SelChange;
        public event EventHandler RowColChange;
        public event EventHandler EnterCell;
        public event SortColEventHandler AfterSort;

        /// <summary>
        /// Layout as the designer writes it: "cols,fixedRows,fixedCols,..,..,rowHeight,Columns:" followed by
        /// tab-separated "index{Width:n;Caption:"text";AllowEditing:False;...}" entries.
        /// </summary>
        public string ColumnInfo
        {
            // Always null in this stub. ComponentOne returns a string that describes the current
            // column layout, in the same form the setter accepts.
            get { return null; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                int p = value.IndexOf("Columns:");
                string[] head = (p >= 0 ? value.Substring(0, p) : value).Split(',');
                Cols.Count = int.Parse(head[0]);
                Rows.Fixed = int.Parse(head[1]);
                Cols.Fixed = int.Parse(head[2]);
                if (p < 0) return;
                foreach (string entry in value.Substring(p + 8).Split('\t'))
                {
                    int b = entry.IndexOf('{');
                    if (b < 0) continue;
                    Col col = Cols[int.Parse(entry.Substring(0, b))];
                    foreach (string item in entry.Substring(b + 1).TrimEnd('}').Split(';'))
                    {
                        int k = item.IndexOf(':');
                        if (k < 0) continue;
                        string name = item.Substring(0, k), v = item.Substring(k + 1).Trim('"');
                        switch (name)
                        {
                            case "Width": col.Width = int.Parse(v); break;
                            case "Caption": col.Caption = v; break;
                            case "Name": col.Name = v; break;
                            case "AllowEditing": col.AllowEditing = bool.Parse(v); break;
                            case "Visible": col.Visible = bool.Parse(v); break;
                            case "DataType": col.DataType = Type.GetType(v); break;
                        }
                    }
                }
            }
        }

        public object this[int row, int col]
        {
            get { Cell c = Rows[row].GetCell(col, false); return c != null ? c.Data : null; }
            set
            {
                Rows[row].GetCell(col, true).Data = value;
                Invalidate();
                if (CellChanged != null) CellChanged(this, new RowColEventArgs(row, col));
            }
        }

        public object this[int row, string colName] { get { return this[row, Cols[colName].Index]; } set { this[row, Cols[colName].Index] = value; } }

        public int Row { get { return _row; } set { Select(value, _col < 0 ? Cols.Fixed : _col); } }
        public int Col { get { return _col; } set { Select(_row < 0 ? Rows.Fixed : _row, value); } }
        public int RowSel { get { return _rowSel; } set { Select(_row, _col, value, _colSel); } }
        public int ColSel { get { return _colSel; } }
        public CellRange Selection { get { return new CellRange(this, _row, _col, _rowSel, _colSel); } }

        public int TopRow { get { return Math.Max(Rows.Fixed, _vs.Value + Rows.Fixed); } set { _vs.Value = Math.Max(_vs.Minimum, Math.Min(_vs.Maximum, value - Rows.Fixed)); Invalidate(); } }
        public int LeftCol { get { return Math.Max(Cols.Fixed, _hs.Value + Cols.Fixed); } set { _hs.Value = Math.Max(_hs.Minimum, Math.Min(_hs.Maximum, value - Cols.Fixed)); Invalidate(); } }

        public new void Select(int row, int col) { Select(row, col, row, col); }

        public void Select(int row, int col, int rowSel, int colSel)
        {
            CellRange old = Selection;
            bool moved = row != _row || col != _col;
            _row = row; _col = col; _rowSel = rowSel; _colSel = colSel;
            Invalidate();
            if (moved && RowColChange != null) RowColChange(this, EventArgs.Empty);
            if (moved && EnterCell != null) EnterCell(this, EventArgs.Empty);
            if (old.r1 != Selection.r1 || old.c1 != Selection.c1 || old.r2 != Selection.r2 || old.c2 != Selection.c2)
            {
                if (SelChange != null) SelChange(this, EventArgs.Empty);
                if (AfterSelChange != null) AfterSelChange(this, new RangeEventArgs(old, Selection));
            }
        }

        public void Clear()
        {
            EndEdit();
            foreach (Row r in Rows.List) { r.Cells.Clear(); r.Style = null; r.UserData = null; r.Height = -1; }
            Invalidate();
        }

        public CellRange GetCellRange(int row, int col) { return new CellRange(this, row, col, row, col); }
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) { return new CellRange(this, r1, c1, r2, c2); }

        public CheckEnum GetCellCheck(int row, int col)
        {
            Cell c = Rows[row].GetCell(col, false);
            if (c == null) return CheckEnum.None;
            if (c.Check == CheckEnum.None && Cols[col].DataType == typeof(bool) && c.Data is bool) return (bool)c.Data ? CheckEnum.Checked : CheckEnum.Unchecked;
            return c.Check;
        }

        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            Rows[row].GetCell(col, true).Check = check;
            Invalidate();
        }

        public void SetCellStyle(int row, int col, CellStyle style) { Rows[row].GetCell(col, true).Style = style; Invalidate(); }
        public void SetCellStyle(int row, int col, string styleName) { SetCellStyle(row, col, Styles[styleName]); }

        public object GetUserData(int row, int col) { Cell c = Rows[row].GetCell(col, false); return c != null ? c.UserData : null; }
        public void SetUserData(int row, int col, object data) { Rows[row].GetCell(col, true).UserData = data; }

        internal string GetDataDisplay(int row, int col)
        {
            object v = this[row, col];
            if (v == null) return "";
            string fmt = Cols[col].Format ?? StyleOf(row, col).Format;
            if (!string.IsNullOrEmpty(fmt) && v is IFormattable)
            {
                try { return ((IFormattable)v).ToString(fmt, null); } catch (FormatException) { }
            }
            return v.ToString();
        }

        /// <summary>Returns the first row from rowStart on whose cell in col holds the text, or -1.</summary>
        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            StringComparison cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int n = Rows.Count - Rows.Fixed;
            for (int i = 0; i < n; i++)
            {
                int r = rowStart + i;
                if (r >= Rows.Count) { if (!wrap) break; r = Rows.Fixed + (r - Rows.Count); }
                string s = Convert.ToString(this[r, col]) ?? "";
                if (fullMatch ? string.Equals(s, text, cmp) : s.StartsWith(text, cmp)) return r;
            }
            return -1;
        }

        public void RemoveItem(int row) { Rows.Remove(row); }

        public void ShowCell(int row, int col)
        {
            if (row >= Rows.Fixed && (row < TopRow || row >= TopRow + VisibleRows())) TopRow = row;
            if (col >= Cols.Fixed && col < LeftCol) LeftCol = col;
        }

        public void Sort(SortFlags order, int col)
        {
            EndEdit();
            List<Row> body = Rows.List.GetRange(Rows.Fixed, Rows.Count - Rows.Fixed);
            Comparison<Row> cmp = (a, b) =>
            {
                object x = a.Cells.ContainsKey(col) ? a.Cells[col].Data : null, y = b.Cells.ContainsKey(col) ? b.Cells[col].Data : null;
                int res;
                if (x == null || y == null) res = (x == null ? 0 : 1) - (y == null ? 0 : 1);
                else if (x is IComparable && x.GetType() == y.GetType()) res = ((IComparable)x).CompareTo(y);
                else res = string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
                return (order & SortFlags.Descending) != 0 ? -res : res;
            };
            SortRows(body, cmp);
        }

        public void Sort(System.Collections.IComparer comparer)
        {
            EndEdit();
            SortRows(Rows.List.GetRange(Rows.Fixed, Rows.Count - Rows.Fixed), comparer.Compare);
        }

        private void SortRows(List<Row> body, Comparison<Row> cmp)
        {
            // stable sort: equal rows keep their order
            List<KeyValuePair<int, Row>> idx = new List<KeyValuePair<int, Row>>();
            for (int i = 0; i < body.Count; i++) idx.Add(new KeyValuePair<int, Row>(i, body[i]));
            idx.Sort((a, b) => { int r = cmp(a.Value, b.Value); return r != 0 ? r : a.Key - b.Key; });
            for (int i = 0; i < idx.Count; i++) Rows.List[Rows.Fixed + i] = idx[i].Value;
            Invalidate();
        }

        public void AutoSizeCols()
        {
            using (Graphics g = CreateGraphics())
                for (int c = 0; c < Cols.Count; c++)
                {
                    int w = 20;
                    for (int r = 0; r < Rows.Count; r++)
                        w = Math.Max(w, (int)g.MeasureString(GetDataDisplay(r, c), Font).Width + 8);
                    Cols[c].Width = w;
                }
        }

        internal void Changed()
        {
            if (_row >= Rows.Count || _col >= Cols.Count) { _row = _rowSel = Math.Min(_row, Rows.Count - 1); _col = _colSel = Math.Min(_col, Cols.Count - 1); }
            Invalidate();
        }

        private CellStyle StyleOf(int row, int col)
        {
            Cell c = Rows[row].GetCell(col, false);
            if (c != null && c.Style != null) return c.Style;
            if (Rows[row].Style != null) return Rows[row].Style;
            if (row < Rows.Fixed || col < Cols.Fixed) return Styles.Fixed;
            return Cols[col].Style ?? Styles.Normal;
        }

        private string ComboListOf(int row, int col)
        {
            return Cols[col].ComboList ?? StyleOf(row, col).ComboList;
        }

        // ---------- layout ----------
        private int VisibleRows()
        {
            int h = ClientSize.Height - (_hs.Visible ? _hs.Height : 0), n = 0;
            for (int r = 0; r < Rows.Fixed && r < Rows.Count; r++) h -= Rows[r].HeightDisplay;
            for (int r = TopRow; r < Rows.Count && h > 0; r++) { h -= Rows[r].HeightDisplay; n++; }
            return Math.Max(1, n);
        }

        // rows and columns in screen order: fixed ones first, then the scrolled part
        private IEnumerable<int> Order(int fixedCount, int count, int first)
        {
            for (int i = 0; i < fixedCount && i < count; i++) yield return i;
            for (int i = Math.Max(first, fixedCount); i < count; i++) yield return i;
        }

        private Rectangle CellRect(int row, int col)
        {
            int y = 0, x = 0;
            bool found = false;
            foreach (int r in Order(Rows.Fixed, Rows.Count, TopRow)) { if (r == row) { found = true; break; } y += Rows[r].HeightDisplay; }
            if (!found) return Rectangle.Empty;
            found = false;
            foreach (int c in Order(Cols.Fixed, Cols.Count, LeftCol)) { if (c == col) { found = true; break; } x += Cols[c].WidthDisplay; }
            if (!found) return Rectangle.Empty;
            int w = Cols[col].WidthDisplay;
            if (ExtendLastCol && col == Cols.Count - 1) w = Math.Max(w, ClientSize.Width - _vs.Width - x);
            return new Rectangle(x, y, w, Rows[row].HeightDisplay);
        }

        private bool HitTest(Point p, out int row, out int col)
        {
            row = col = -1;
            int y = 0, x = 0;
            foreach (int r in Order(Rows.Fixed, Rows.Count, TopRow)) { int h = Rows[r].HeightDisplay; if (p.Y >= y && p.Y < y + h) { row = r; break; } y += h; }
            foreach (int c in Order(Cols.Fixed, Cols.Count, LeftCol))
            {
                int w = Cols[c].WidthDisplay;
                if (ExtendLastCol && c == Cols.Count - 1) w = Math.Max(w, ClientSize.Width - x);
                if (p.X >= x && p.X < x + w) { col = c; break; }
                x += w;
            }
            return row >= 0 && col >= 0;
        }

        private void UpdateScrollBars()
        {
            _vs.Minimum = 0; _vs.Maximum = Math.Max(0, Rows.Count - Rows.Fixed - 1); _vs.LargeChange = 1;
            _hs.Minimum = 0; _hs.Maximum = Math.Max(0, Cols.Count - Cols.Fixed - 1); _hs.LargeChange = 1;
            int totalH = 0, totalW = 0;
            foreach (Row r in Rows.List) totalH += r.HeightDisplay;
            foreach (Col c in Cols.List) totalW += c.WidthDisplay;
            _vs.Visible = totalH > ClientSize.Height;
            _hs.Visible = totalW > ClientSize.Width;
        }

        // ---------- painting ----------
        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScrollBars();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            CellRange sel = Selection;
            List<int> cols = new List<int>(Order(Cols.Fixed, Cols.Count, LeftCol));
            int y = 0;
            foreach (int r in Order(Rows.Fixed, Rows.Count, TopRow))
            {
                Row row = Rows[r];
                int h = row.HeightDisplay;
                if (h == 0) continue;
                if (y > ClientSize.Height) break;
                int x = 0;
                for (int i = 0; i < cols.Count && x < ClientSize.Width; i++)
                {
                    int c = cols[i];
                    int w = Cols[c].WidthDisplay;
                    if (w == 0) continue;
                    if (ExtendLastCol && c == Cols.Count - 1) w = Math.Max(w, ClientSize.Width - _vs.Width - x);
                    Rectangle rc = new Rectangle(x, y, w, h);
                    string text = GetDataDisplay(r, c);
                    // merged row: neighbouring cells with the same text are drawn as one cell
                    while (row.AllowMerging && text.Length > 0 && i + 1 < cols.Count && GetDataDisplay(r, cols[i + 1]) == text)
                    {
                        i++;
                        rc.Width += Cols[cols[i]].WidthDisplay;
                    }
                    bool selected = r >= Rows.Fixed && c >= Cols.Fixed && sel.Contains(r, c) && _row >= 0;
                    DrawCell(g, r, c, rc, text, selected);
                    x += rc.Width;
                }
                y += h;
            }
            base.OnPaint(e);
        }

        private void DrawCell(Graphics g, int r, int c, Rectangle rc, string text, bool selected)
        {
            CellStyle st = StyleOf(r, c);
            Color back = selected ? Styles.Highlight.BackColor : st.BackColor;
            Color fore = selected ? Styles.Highlight.ForeColor : st.ForeColor;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, rc);
            g.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            Rectangle inner = Rectangle.Inflate(rc, -2, -1);
            CheckEnum chk = GetCellCheck(r, c);
            if (chk != CheckEnum.None)
            {
                Rectangle box = new Rectangle(rc.X + (rc.Width - 13) / 2, rc.Y + (rc.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, chk == CheckEnum.Checked ? ButtonState.Checked : ButtonState.Normal);
                return;
            }
            string combo = ComboListOf(r, c);
            // The stub treats WhenEditing the same as WithFocus and draws the button on the
            // current cell. In ComponentOne, WhenEditing shows the button only while the cell
            // editor is active.
            bool button = r >= Rows.Fixed && c >= Cols.Fixed && !string.IsNullOrEmpty(combo) && (ShowButtons == ShowButtonsEnum.Always || (r == _row && c == _col));
            if (button)
            {
                Rectangle btn = new Rectangle(rc.Right - 16, rc.Y + 1, 15, rc.Height - 2);
                if (combo == "...") ControlPaint.DrawButton(g, btn, ButtonState.Normal);
                else ControlPaint.DrawComboButton(g, btn, ButtonState.Normal);
                if (combo == "...") g.DrawString("...", Font, SystemBrushes.ControlText, btn.X, btn.Y);
                inner.Width -= 16;
            }
            TextFormatFlags f = TextFormatFlags.NoPrefix | (st.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            string a = st.TextAlign.ToString();
            if (a.StartsWith("Center")) f |= TextFormatFlags.HorizontalCenter;
            else if (a.StartsWith("Right") || (a.StartsWith("General") && IsNumber(this[r, c]))) f |= TextFormatFlags.Right;
            if (a.EndsWith("Center")) f |= TextFormatFlags.VerticalCenter;
            else if (a.EndsWith("Bottom")) f |= TextFormatFlags.Bottom;
            TextRenderer.DrawText(g, text, Font, inner, fore, f);
        }

        private static bool IsNumber(object v) { return v is int || v is short || v is long || v is float || v is double || v is decimal || v is byte; }

        // ---------- mouse and keys ----------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int r, c;
            if (!HitTest(e.Location, out r, out c)) return;
            if (r < Rows.Fixed)
            {
                // A header click sorts only when an AfterSort handler is attached. ComponentOne
                // sorts on a header click whenever AllowSorting is on, whether or not any sort
                // events have handlers.
                if (c >= Cols.Fixed && AllowSorting && AfterSort != null)
                {
                    _sortDesc = _sortCol == c && !_sortDesc;
                    _sortCol = c;
                    SortFlags order = _sortDesc ? SortFlags.Descending : SortFlags.Ascending;
                    Sort(order, c);
                    AfterSort(this, new SortColEventArgs(c, order));
                }
                return;
            }
            if (c < Cols.Fixed) { Select(r, Cols.Fixed, r, Cols.Count - 1); return; }
            EndEdit();
            if ((ModifierKeys & Keys.Shift) != 0 && _row >= 0) Select(_row, _col, r, c);
            else Select(r, c);
            Rectangle rc = CellRect(r, c);
            string combo = ComboListOf(r, c);
            if (!string.IsNullOrEmpty(combo) && e.X >= rc.Right - 16)
            {
                if (CellButtonClick != null) CellButtonClick(this, new RowColEventArgs(r, c));
                if (combo != "..." && r < Rows.Count && c < Cols.Count) StartEditing(r, c, null);
                return;
            }
            if (GetCellCheck(r, c) != CheckEnum.None && CanEdit(r, c))
            {
                RowColEventArgs be = new RowColEventArgs(r, c);
                if (BeforeEdit != null) BeforeEdit(this, be);
                if (be.Cancel) return;
                CheckEnum now = GetCellCheck(r, c) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked;
                if (Cols[c].DataType == typeof(bool)) this[r, c] = now == CheckEnum.Checked;
                SetCellCheck(r, c, now);
                if (AfterEdit != null) AfterEdit(this, new RowColEventArgs(r, c));
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (_row >= Rows.Fixed && _col >= Cols.Fixed && GetCellCheck(_row, _col) == CheckEnum.None) StartEditing(_row, _col, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TopRow = TopRow - Math.Sign(e.Delta) * 3;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode) { case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true; }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_row < 0 || e.Handled) return;
            int r = _row, c = _col;
            switch (e.KeyCode)
            {
                case Keys.Up: r = Math.Max(Rows.Fixed, r - 1); break;
                case Keys.Down: r = Math.Min(Rows.Count - 1, r + 1); break;
                case Keys.Left: c = Math.Max(Cols.Fixed, c - 1); break;
                case Keys.Right: c = Math.Min(Cols.Count - 1, c + 1); break;
                case Keys.F2: case Keys.Enter: StartEditing(r, c, null); return;
                case Keys.Delete:
                    if (AllowDelete) DeleteSelectedRows();
                    return;
                default: return;
            }
            Select(r, c);
            ShowCell(r, c);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (_row >= Rows.Fixed && _col >= Cols.Fixed && !char.IsControl(e.KeyChar) && _editor == null)
                StartEditing(_row, _col, e.KeyChar.ToString());
        }

        private void DeleteSelectedRows()
        {
            CellRange sel = Selection;
            for (int r = sel.r2; r >= sel.r1 && r >= Rows.Fixed; r--)
            {
                RowColEventArgs be = new RowColEventArgs(r, -1);
                if (BeforeDeleteRow != null) BeforeDeleteRow(this, be);
                if (be.Cancel) continue;
                Rows.Remove(r);
                if (AfterDeleteRow != null) AfterDeleteRow(this, new RowColEventArgs(r, -1));
            }
        }

        // ---------- editing ----------
        private bool CanEdit(int r, int c) { return AllowEditing && Cols[c].AllowEditing && r >= Rows.Fixed && c >= Cols.Fixed; }

        private bool StartEditing(int r, int c, string firstKey)
        {
            if (!CanEdit(r, c)) return false;
            RowColEventArgs be = new RowColEventArgs(r, c);
            if (BeforeEdit != null) BeforeEdit(this, be);
            if (be.Cancel) return false;
            EndEdit();
            ShowCell(r, c);
            string combo = ComboListOf(r, c);
            string mask = Cols[c].EditMask ?? StyleOf(r, c).EditMask;
            Control ed;
            if (Cols[c].Editor != null) ed = Cols[c].Editor;
            else if (!string.IsNullOrEmpty(combo) && combo != "...")
            {
                ComboBox cb = new ComboBox();
                cb.DropDownStyle = combo.StartsWith("|") ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                foreach (string item in combo.TrimStart('|').Split('|')) cb.Items.Add(item);
                cb.SelectedIndexChanged += (s, e) => { if (cb.DroppedDown == false && _editor == cb) EndEdit(); };
                ed = cb;
            }
            else if (!string.IsNullOrEmpty(mask) && mask.IndexOfAny(new[] { '0', '9', '#', 'L', '?', 'a', 'A', '&', 'C' }) >= 0)
                ed = new MaskedTextBox(mask);
            else ed = new TextBox();
            ed.Text = firstKey ?? (ed is ComboBox ? Convert.ToString(this[r, c]) : GetDataDisplay(r, c));
            if (ed is ComboBox && ((ComboBox)ed).DropDownStyle == ComboBoxStyle.DropDownList)
                ((ComboBox)ed).SelectedIndex = ((ComboBox)ed).FindStringExact(Convert.ToString(this[r, c]));
            ed.Bounds = CellRect(r, c);
            ed.KeyDown += EditorKeyDown;
            ed.Leave += EditorLeave;
            _editor = ed; _editRow = r; _editCol = c;
            Controls.Add(ed);
            ed.Visible = true;
            ed.Focus();
            if (ed is TextBoxBase && firstKey != null) ((TextBoxBase)ed).SelectionStart = ed.Text.Length;
            if (ed is ComboBox && firstKey == null) ((ComboBox)ed).DroppedDown = true;
            return true;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { EndEdit(); Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CancelEdit(); e.Handled = true; }
        }

        private void EditorLeave(object sender, EventArgs e) { EndEdit(); }

        private void CancelEdit()
        {
            Control ed = _editor;
            if (ed == null) return;
            _editor = null;
            Detach(ed);
            Focus();
        }

        private void Detach(Control ed)
        {
            ed.KeyDown -= EditorKeyDown;
            ed.Leave -= EditorLeave;
            Controls.Remove(ed);
            if (ed != Cols[_editCol].Editor) ed.Dispose(); else ed.Visible = false;
        }

        private void EndEdit()
        {
            Control ed = _editor;
            if (ed == null) return;
            _editor = null;
            int r = _editRow, c = _editCol;
            string text = ed.Text;
            Detach(ed);
            if (r >= Rows.Count || c >= Cols.Count) return;
            object value = text;
            Type t = Cols[c].DataType;
            if (t != null && t != typeof(string))
            {
                try { value = Convert.ChangeType(text, t); } catch (Exception) { return; }
            }
            this[r, c] = value;
            if (AfterEdit != null) AfterEdit(this, new RowColEventArgs(r, c));
        }
    }
}
