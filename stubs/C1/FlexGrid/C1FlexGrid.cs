// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid): a grid on WinForms' DataGridView.
// The DataGridView lays out, scrolls and selects; this class keeps the rows, columns and values
// (its own or those of the bound data source), paints every cell itself with the grid's cell styles
// and edits cells with a text box, a drop-down list or the control set as Editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid : DataGridView
    {
        private readonly RowCollection rows;
        private readonly ColumnCollection cols;
        private readonly CellStyleCollection styles;
        private object dataSource;
        private string dataMember = string.Empty;
        private IList boundList;
        private CurrencyManager currencyManager;
        private int initDepth;
        private bool syncing;
        private bool redraw = true;
        private int lastRow = -1, lastCol = -1;
        private Dictionary<long, CellStyle> cellStyles = new Dictionary<long, CellStyle>();

        public C1FlexGrid()
        {
            styles = new CellStyleCollection(() => Font);
            rows = new RowCollection(this, 50, 1);
            cols = new ColumnCollection(this, 10, 1);

            base.AllowUserToAddRows = false;
            base.AllowUserToDeleteRows = false;
            base.AllowUserToResizeRows = false;
            base.ColumnHeadersVisible = false;
            base.RowHeadersVisible = false;
            base.ReadOnly = true;
            base.MultiSelect = false;
            base.AutoGenerateColumns = false;
            base.ShowCellToolTips = false;
            base.BackgroundColor = SystemColors.AppWorkspace;
            base.SelectionMode = DataGridViewSelectionMode.CellSelect;
            StructureChanged();
        }

        #region Properties

        public new RowCollection Rows => rows;
        public ColumnCollection Cols => cols;
        public CellStyleCollection Styles => styles;

        public bool AllowEditing { get; set; } = true;
        public bool AllowAddNew { get; set; }
        public bool AllowDelete { get; set; }
        public AllowFreezingEnum AllowFreezing { get; set; }
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.Columns;
        public AllowResizingEnum AllowResizing
        {
            get { return allowResizing; }
            set
            {
                allowResizing = value;
                base.AllowUserToResizeColumns = value == AllowResizingEnum.Columns || value == AllowResizingEnum.Both;
            }
        }
        private AllowResizingEnum allowResizing = AllowResizingEnum.Columns;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowMergingEnum AllowMerging { get; set; }
        public bool AutoResize { get; set; } = true;
        public new bool AutoGenerateColumns { get; set; } = true;
        public AutoSearchEnum AutoSearch { get; set; }
        public double AutoSearchDelay { get; set; } = 2;
        public EditFlags EditOptions { get; set; } = EditFlags.Normal;
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab
        {
            get { return keyActionTab; }
            set { keyActionTab = value; base.StandardTab = value == KeyActionEnum.None; }
        }
        private KeyActionEnum keyActionTab = KeyActionEnum.None;
        public bool ShowCellLabels { get; set; }
        public bool ShowCursor { get; set; }
        public ShowThemedHeadersEnum ShowThemedHeaders { get; set; } = ShowThemedHeadersEnum.All;
        public DrawModeEnum DrawMode { get; set; }
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;

        public bool ExtendLastCol
        {
            get { return extendLastCol; }
            set { extendLastCol = value; StructureChanged(); }
        }
        private bool extendLastCol;

        public new Util.BaseControls.BorderStyleEnum BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Any value other than None and Fixed3D becomes FixedSingle here. C1FlexGrid draws
                // Light3D and XpThemes as borders of their own.
                base.BorderStyle = value == Util.BaseControls.BorderStyleEnum.None ? System.Windows.Forms.BorderStyle.None
                    : value == Util.BaseControls.BorderStyleEnum.Fixed3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        private Util.BaseControls.BorderStyleEnum borderStyle = Util.BaseControls.BorderStyleEnum.Fixed3D;

        public new SelectionModeEnum SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                bool rowsMode = value == SelectionModeEnum.Row || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox;
                base.SelectionMode = rowsMode ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                base.MultiSelect = value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox
                    || value == SelectionModeEnum.CellRange || value == SelectionModeEnum.Default;
            }
        }
        private SelectionModeEnum selectionMode = SelectionModeEnum.Default;

        /// <summary>While false the grid does not repaint.</summary>
        public bool Redraw
        {
            get { return redraw; }
            set { redraw = value; if (value) Invalidate(); }
        }

        public string StyleInfo
        {
            get { return styles.BuildString(false); }
            set { styles.ParseString(value); Invalidate(); }
        }

        public object this[int row, int col]
        {
            get { return GetData(row, col); }
            set { SetData(row, col, value); }
        }

        public object this[int row, string col]
        {
            get { return GetData(row, cols[col].Index); }
            set { SetData(row, cols[col].Index, value); }
        }

        public Column SortColumn { get; private set; }

        #endregion

        #region Data

        internal bool IsBound => boundList != null;

        public new object DataSource
        {
            get { return dataSource; }
            set { Bind(value, dataMember); }
        }

        public new string DataMember
        {
            get { return dataMember; }
            set { Bind(dataSource, value ?? string.Empty); }
        }

        private void Bind(object source, string member)
        {
            if (boundList is IBindingList oldList) oldList.ListChanged -= BoundList_ListChanged;
            if (currencyManager != null) currencyManager.PositionChanged -= CurrencyManager_PositionChanged;
            dataSource = source;
            dataMember = member;
            boundList = null;
            currencyManager = null;
            if (source != null)
            {
                boundList = ListBindingHelper.GetList(source, member) as IList;
                if (boundList is IBindingList newList) newList.ListChanged += BoundList_ListChanged;
                if (source is ICurrencyManagerProvider provider && string.IsNullOrEmpty(member))
                    currencyManager = provider.CurrencyManager;
                else if (BindingContext != null)
                    currencyManager = BindingContext[source, member] as CurrencyManager;
                if (currencyManager != null) currencyManager.PositionChanged += CurrencyManager_PositionChanged;
                if (AutoGenerateColumns)
                {
                    cols.list.RemoveRange(cols.Fixed, cols.Count - cols.Fixed);
                    foreach (PropertyDescriptor pd in ItemProperties())
                    {
                        var col = cols.Add();
                        col.Name = pd.Name;
                        col.Caption = pd.DisplayName;
                        col.DataType = pd.PropertyType;
                    }
                }
            }
            RebindColumns();
            LoadRows();
            OnAfterDataRefresh(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        internal void RebindColumns()
        {
            if (dataSource == null)
            {
                foreach (Column c in cols) c.Property = null;
                return;
            }
            var props = ItemProperties();
            foreach (Column c in cols)
            {
                c.Property = string.IsNullOrEmpty(c.Name) ? null : props.Find(c.Name, false);
                if (c.Property != null && c.DataType == null)
                    c.DataType = Nullable.GetUnderlyingType(c.Property.PropertyType) ?? c.Property.PropertyType;
            }
        }

        /// <summary>The properties of the bound list's items.</summary>
        private PropertyDescriptorCollection ItemProperties()
        {
            // A list with a typed indexer (e.g. a list of an interface) gives the properties of that
            // type, so rows of different classes behind one interface are all read through it.
            object inner = boundList is BindingSource bs ? bs.List : boundList;
            var indexer = inner == null || inner is ITypedList ? null : inner.GetType().GetProperties()
                .FirstOrDefault(p => p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int) && p.PropertyType != typeof(object));
            if (indexer != null) return TypeDescriptor.GetProperties(indexer.PropertyType);
            if (boundList is ITypedList typed) return typed.GetItemProperties(null);
            if (boundList != null && boundList.Count > 0 && boundList[0] != null) return TypeDescriptor.GetProperties(boundList[0]);
            var itemType = boundList == null ? null : ListBindingHelper.GetListItemType(boundList);
            return itemType == null || itemType == typeof(object) ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(itemType);
        }

        /// <summary>Makes one row per item of the bound list after the fixed rows.</summary>
        private void LoadRows()
        {
            if (boundList == null) return;
            rows.list.RemoveRange(rows.Fixed, rows.list.Count - rows.Fixed);
            foreach (object item in boundList)
            {
                var r = rows.NewRow();
                r.DataSource = item;
                rows.list.Add(r);
            }
            StructureChanged();
            if (currencyManager != null && currencyManager.Position >= 0)
                Row = rows.Fixed + currencyManager.Position;
            else if (rows.Count > rows.Fixed)
                Row = rows.Fixed;
            if (AutoResize) AutoSizeCols();
        }

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < boundList.Count
                && rows.Fixed + e.NewIndex < rows.Count && rows[rows.Fixed + e.NewIndex].DataSource == boundList[e.NewIndex])
                Invalidate();
            else
            {
                // A list that gets its items' properties late (a BindingSource set up inside
                // BeginInit/EndInit) reports them with a reset: the columns find them then.
                if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                    RebindColumns();
                LoadRows();
            }
            OnAfterDataRefresh(e);
        }

        private void CurrencyManager_PositionChanged(object sender, EventArgs e)
        {
            if (!syncing && currencyManager.Position >= 0 && rows.Fixed + currencyManager.Position < rows.Count)
                Row = rows.Fixed + currencyManager.Position;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            KeepingCursor(() => base.OnHandleCreated(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            KeepingCursor(() => base.OnBindingContextChanged(e));
            if (dataSource != null && currencyManager == null && BindingContext != null)
                Bind(dataSource, dataMember);
        }

        /// <summary>
        /// Mono's DataGridView clears its current cell when it binds again (its handle is made, its
        /// binding context changes: a dialog opens); the cursor, and the bound position it shows, stay.
        /// </summary>
        private void KeepingCursor(Action rebind)
        {
            int row = Row, col = Col;
            syncing = true;
            try { rebind(); }
            finally { syncing = false; }
            if (row >= 0) MoveCursor(row, col);
        }

        public object GetData(int row, int col)
        {
            var r = rows[row];
            var c = cols[col];
            if (row < rows.Fixed)
                return row == 0 && r.GetStored(col) == null ? (object)c.Caption : r.GetStored(col);
            if (r.DataSource != null)
            {
                if (c.Property != null) return c.Property.GetValue(r.DataSource);
                var e = new UnboundValueEventArgs(row, col, r.GetStored(col));
                OnGetUnboundValue(e);
                return e.Value;
            }
            return r.GetStored(col);
        }

        public bool SetData(int row, int col, object value)
        {
            var r = rows[row];
            var c = cols[col];
            if (row == 0 && rows.Fixed > 0 && r.GetStored(col) == null && value is string)
            {
                c.Caption = (string)value;
                return true;
            }
            value = ConvertValue(value, row >= rows.Fixed ? c.DataType : null);
            if (row >= rows.Fixed && r.DataSource != null)
            {
                if (c.Property != null)
                    c.Property.SetValue(r.DataSource, value);
                else
                {
                    r.SetStored(col, value);
                    OnSetUnboundValue(new UnboundValueEventArgs(row, col, value));
                }
            }
            else
                r.SetStored(col, value);
            InvalidateCellAt(row, col);
            return true;
        }

        private static object ConvertValue(object value, Type type)
        {
            if (type == null || value == null || value == DBNull.Value) return value == DBNull.Value ? null : value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string s)
            {
                if (s.Trim().Length == 0) return target.IsValueType && Nullable.GetUnderlyingType(type) == null && target != typeof(string) ? Activator.CreateInstance(target) : null;
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, s.Trim());
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>The text the cell shows: its value formatted with the column's Format or mapped by DataMap.</summary>
        public string GetDataDisplay(int row, int col)
        {
            object value = GetData(row, col);
            var c = cols[col];
            if (row >= rows.Fixed && c.DataMap != null && value != null && c.DataMap.Contains(value))
                value = c.DataMap[value];
            if (value == null || value == DBNull.Value) return string.Empty;
            string format = row >= rows.Fixed ? (string.IsNullOrEmpty(c.Format) ? c.Style?.Format : c.Format) : null;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            cellStyles[((long)row << 32) | (uint)col] = style;
            InvalidateCellAt(row, col);
        }

        /// <summary>Gives the cell the style of that name; null takes its own style away.</summary>
        public void SetCellStyle(int row, int col, string styleName)
        {
            if (styleName == null)
            {
                cellStyles.Remove(((long)row << 32) | (uint)col);
                InvalidateCellAt(row, col);
            }
            else
                SetCellStyle(row, col, styles[styleName]);
        }

        public CellStyle GetCellStyle(int row, int col)
        {
            CellStyle s;
            return cellStyles.TryGetValue(((long)row << 32) | (uint)col, out s) ? s : null;
        }

        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            int count = rows.Count - rows.Fixed;
            int start = Math.Max(rowStart, rows.Fixed);
            for (int n = 0; n < count; n++)
            {
                int r = start + n;
                if (r >= rows.Count)
                {
                    if (!wrap) break;
                    r = rows.Fixed + (r - rows.Count);
                }
                string cell = GetDataDisplay(r, col);
                if (fullMatch ? string.Equals(cell, text, cmp) : cell.StartsWith(text ?? "", cmp))
                    return r;
            }
            return -1;
        }

        #endregion

        #region Cursor and selection

        public int Row
        {
            get { return base.CurrentCell == null ? -1 : base.CurrentCell.RowIndex; }
            set { MoveCursor(value, Col); }
        }

        public int Col
        {
            get { return base.CurrentCell == null ? -1 : base.CurrentCell.ColumnIndex; }
            set { MoveCursor(Row, value); }
        }

        public int TopRow
        {
            get { return base.FirstDisplayedScrollingRowIndex; }
            set
            {
                if (value >= rows.Fixed && value < rows.Count && rows[value].Visible)
                    try { base.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
            }
        }

        public int BottomRow
        {
            get
            {
                int bottom = -1;
                for (int i = Math.Max(0, TopRow); i < rows.Count && i < base.Rows.Count; i++)
                {
                    if (!base.Rows[i].Displayed) { if (bottom >= 0) break; else continue; }
                    bottom = i;
                }
                return bottom;
            }
        }

        public void Select(int row, int col)
        {
            MoveCursor(row, col);
        }

        private void MoveCursor(int row, int col)
        {
            if (row < 0 || row >= rows.Count || base.ColumnCount == 0)
            {
                if (row < 0) base.CurrentCell = null;
                return;
            }
            if (col < 0 || col >= cols.Count || !cols[col].Visible)
                col = FirstVisibleColumn();
            if (col < 0 || !rows[row].Visible) return;
            try { base.CurrentCell = base[col, row]; }
            catch (InvalidOperationException) { }
        }

        private int FirstVisibleColumn()
        {
            for (int i = cols.Fixed; i < cols.Count; i++) if (cols[i].Visible && cols[i].WidthDisplay > 0) return i;
            for (int i = 0; i < cols.Count; i++) if (cols[i].Visible && cols[i].WidthDisplay > 0) return i;
            return -1;
        }

        internal IEnumerable<int> SelectedRowIndexes()
        {
            var set = new SortedSet<int>();
            foreach (DataGridViewCell cell in base.SelectedCells) set.Add(cell.RowIndex);
            if (set.Count == 0 && Row >= rows.Fixed) set.Add(Row);
            return set.Where(i => i >= rows.Fixed && i < rows.Count);
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // The cursor stays out of the fixed rows while there are data rows.
            if (rowIndex >= 0 && rowIndex < rows.Fixed && rows.Count > rows.Fixed)
                rowIndex = rows.Fixed;
            if (columnIndex >= 0 && columnIndex < cols.Fixed && cols.Count > cols.Fixed && FirstVisibleColumn() >= cols.Fixed)
                columnIndex = FirstVisibleColumn();
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing) return;
            int row = Row, col = Col;
            if (row == lastRow && col == lastCol) return;
            var args = new RangeEventArgs(new CellRange(lastRow, lastCol), new CellRange(row, col));
            lastRow = row;
            lastCol = col;
            if (editor != null) FinishEditing(false);
            if (currencyManager != null && row >= rows.Fixed && row - rows.Fixed < currencyManager.Count
                && currencyManager.Position != row - rows.Fixed)
            {
                syncing = true;
                try { currencyManager.Position = row - rows.Fixed; }
                finally { syncing = false; }
            }
            OnAfterRowColChange(args);
            OnRowColChange(EventArgs.Empty);
            OnAfterSelChange(args);
            OnSelChange(EventArgs.Empty);
        }

        #endregion

        #region Structure

        /// <summary>Brings the DataGridView's rows and columns in step with Rows and Cols.</summary>
        internal void StructureChanged()
        {
            if (syncing || rows == null || cols == null) return;
            syncing = true;
            try
            {
                int current = Row, currentCol = Col;
                if (current >= 0 && (current >= rows.Count || !rows[current].Visible)) base.CurrentCell = null;
                while (base.ColumnCount > cols.Count) base.Columns.RemoveAt(base.ColumnCount - 1);
                while (base.ColumnCount < cols.Count)
                    base.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
                foreach (DataGridViewColumn dc in base.Columns) dc.Frozen = false;
                int lastVisible = -1;
                for (int i = 0; i < cols.Count; i++)
                {
                    var dc = base.Columns[i];
                    int w = cols[i].WidthDisplay;
                    dc.Visible = w > 0;
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    if (w > 0) { dc.Width = Math.Max(w, dc.MinimumWidth); lastVisible = i; }
                }
                if (extendLastCol && lastVisible >= cols.Fixed)
                    base.Columns[lastVisible].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (cols.Fixed > 0 && cols.Fixed <= base.ColumnCount) base.Columns[cols.Fixed - 1].Frozen = true;

                base.RowTemplate.Height = Math.Max(rows.DefaultSize, 2);
                if (base.RowCount != rows.Count) base.RowCount = rows.Count;
                for (int i = 0; i < rows.Count; i++)
                {
                    var dr = base.Rows[i];
                    int h = rows[i].HeightDisplay;
                    if (dr.Frozen) dr.Frozen = false;
                    if (h > 0 && dr.Height != Math.Max(h, dr.MinimumHeight)) dr.Height = Math.Max(h, dr.MinimumHeight);
                    if (dr.Visible != h > 0) dr.Visible = h > 0;
                }
                if (rows.Fixed > 0 && rows.Fixed <= base.RowCount) base.Rows[rows.Fixed - 1].Frozen = true;
                if (current >= 0 && current < rows.Count && rows[current].Visible && base.CurrentCell == null)
                    MoveCursor(current, currentCol);
            }
            finally
            {
                syncing = false;
            }
            Invalidate();
        }

        internal void ColumnInserted(int index)
        {
            foreach (Row r in rows) if (index < r.values.Count) r.values.Insert(index, null);
        }

        internal void ColumnRemoved(int index)
        {
            foreach (Row r in rows) if (index < r.values.Count) r.values.RemoveAt(index);
        }

        /// <summary>
        /// Column layout in the form "count,fixed,0,0,0,defaultWidth,Columns:0{Name:"A";Caption:"B";Width:80;...}\t1{...}".
        /// </summary>
        public string ColumnInfo
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1},0,0,0,{2},Columns:", cols.Count, cols.Fixed, cols.DefaultSize);
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    sb.Append(i).Append('{');
                    if (c.Name.Length > 0) sb.Append("Name:\"").Append(c.Name).Append("\";");
                    if (c.Caption.Length > 0) sb.Append("Caption:\"").Append(c.Caption).Append("\";");
                    if (c.Width >= 0) sb.Append("Width:").Append(c.Width).Append(';');
                    if (!c.AllowEditing) sb.Append("AllowEditing:False;");
                    if (!c.Visible) sb.Append("Visible:False;");
                    if (c.DataType != null) sb.Append("DataType:").Append(c.DataType.FullName).Append(';');
                    if (!string.IsNullOrEmpty(c.Format)) sb.Append("Format:\"").Append(c.Format).Append("\";");
                    sb.Append("}\t");
                }
                return sb.ToString();
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                int colon = value.IndexOf("Columns:", StringComparison.Ordinal);
                var head = (colon >= 0 ? value.Substring(0, colon) : value).Split(',');
                int n;
                if (head.Length > 0 && int.TryParse(head[0], out n)) cols.Count = n;
                if (head.Length > 1 && int.TryParse(head[1], out n)) cols.Fixed = n;
                if (head.Length > 5 && int.TryParse(head[5], out n)) cols.DefaultSize = n;
                if (colon < 0) return;
                string rest = value.Substring(colon + 8);
                int pos = 0;
                while (pos < rest.Length)
                {
                    int open = rest.IndexOf('{', pos);
                    if (open < 0) break;
                    int close = FindClose(rest, open);
                    int index = int.Parse(rest.Substring(pos, open - pos).Trim(), CultureInfo.InvariantCulture);
                    if (index < cols.Count) ApplyColumnInfo(cols[index], rest.Substring(open + 1, close - open - 1));
                    pos = close + 1;
                }
                RebindColumns();
                StructureChanged();
            }
        }

        private static int FindClose(string text, int open)
        {
            bool quoted = false;
            for (int i = open + 1; i < text.Length; i++)
            {
                if (text[i] == '"') quoted = !quoted;
                else if (text[i] == '}' && !quoted) return i;
            }
            return text.Length - 1;
        }

        private void ApplyColumnInfo(Column c, string definition)
        {
            foreach (var part in CellStyle.SplitDefinition(definition))
            {
                int colon = part.IndexOf(':');
                if (colon <= 0) continue;
                string key = part.Substring(0, colon).Trim();
                string value = part.Substring(colon + 1).Trim();
                string unquoted = value.Trim('"');
                switch (key)
                {
                    case "Name": c.Name = unquoted; break;
                    case "Caption": c.Caption = unquoted; break;
                    case "Width": c.Width = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "AllowEditing": c.AllowEditing = bool.Parse(value); break;
                    case "AllowSorting": c.AllowSorting = bool.Parse(value); break;
                    case "Visible": c.Visible = bool.Parse(value); break;
                    case "DataType": c.DataType = Type.GetType(unquoted, false); break;
                    case "Format": c.Format = unquoted; break;
                    case "TextAlign": c.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), unquoted, true); break;
                    case "ComboList": c.ComboList = unquoted; break;
                    case "Style": c.StyleNew.ParseString(unquoted); break;
                }
            }
        }

        public Rectangle GetCellRect(int row, int col)
        {
            return base.GetCellDisplayRectangle(col, row, false);
        }

        /// <summary>
        /// show is ignored here, so the cell is never scrolled into view. In C1FlexGrid, true
        /// scrolls it into view first.
        /// </summary>
        public Rectangle GetCellRect(int row, int col, bool show)
        {
            return base.GetCellDisplayRectangle(col, row, false);
        }

        /// <summary>
        /// show is ignored here as well: the rectangle comes back without scrolling, unlike
        /// C1FlexGrid.
        /// </summary>
        public Rectangle GetCellRectDisplay(int row, int col, bool clipped, bool show)
        {
            return base.GetCellDisplayRectangle(col, row, clipped);
        }

        public void AutoSizeRow(int row)
        {
            int height = 0;
            using (var g = CreateGraphics())
            {
                for (int c = 0; c < cols.Count; c++)
                {
                    int w = cols[c].WidthDisplay;
                    if (w <= 0) continue;
                    var style = GetStyleFor(row, c);
                    var m = style.Margins;
                    var size = g.MeasureString(GetDataDisplay(row, c), style.Font, Math.Max(1, w - m.Left - m.Right));
                    height = Math.Max(height, (int)Math.Ceiling(size.Height) + m.Top + m.Bottom + 1);
                }
            }
            if (height > 0) rows[row].Height = height;
        }

        public void AutoSizeRows()
        {
            for (int r = 0; r < rows.Count; r++) AutoSizeRow(r);
        }

        public void AutoSizeCol(int col)
        {
            int width = 0;
            using (var g = CreateGraphics())
                for (int r = 0; r < rows.Count; r++)
                {
                    var style = GetStyleFor(r, col);
                    var size = g.MeasureString(GetDataDisplay(r, col), style.Font);
                    width = Math.Max(width, (int)Math.Ceiling(size.Width) + style.Margins.Left + style.Margins.Right + 4);
                }
            if (width > 0) cols[col].Width = width;
        }

        public void AutoSizeCols()
        {
            for (int c = 0; c < cols.Count; c++) if (cols[c].Visible) AutoSizeCol(c);
        }

        public C1.Win.C1FlexGrid.HitTestInfo HitTest()
        {
            return HitTest(PointToClient(MousePosition));
        }

        public new C1.Win.C1FlexGrid.HitTestInfo HitTest(int x, int y)
        {
            return HitTest(new Point(x, y));
        }

        /// <summary>
        /// Only Cell or None comes back here. Fixed cells count as Cell, since the DataGridView has
        /// no header areas. C1FlexGrid reports column and row headers and other areas with types of
        /// their own.
        /// </summary>
        public C1.Win.C1FlexGrid.HitTestInfo HitTest(Point point)
        {
            var hit = base.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
                return new C1.Win.C1FlexGrid.HitTestInfo(hit.RowIndex, hit.ColumnIndex, HitTestTypeEnum.Cell, point);
            return new C1.Win.C1FlexGrid.HitTestInfo(-1, -1, HitTestTypeEnum.None, point);
        }

        #endregion

        #region Sorting and subtotals

        public void Sort(SortFlags order, int col)
        {
            var args = new SortColEventArgs(col, order);
            OnBeforeSort(args);
            if (args.Cancel) return;
            var column = cols[col];
            // Only the Descending bit of order is read. Other flags, such as IgnoreCase, leave the
            // order unchanged here, unlike C1FlexGrid. Unbound rows compare their stored values
            // with Comparer.Default.
            var dir = (order & SortFlags.Descending) != 0 ? ListSortDirection.Descending : ListSortDirection.Ascending;
            if (!args.Handled)
            {
                if (boundList is IBindingList bl && bl.SupportsSorting && column.Property != null)
                    bl.ApplySort(column.Property, dir);
                else if (boundList == null)
                {
                    var data = rows.list.Skip(rows.Fixed).ToList();
                    var keys = data.ToDictionary(r => r, r => r.GetStored(col));
                    data.Sort((a, b) => (dir == ListSortDirection.Ascending ? 1 : -1) * Comparer.Default.Compare(keys[a], keys[b]));
                    rows.list.RemoveRange(rows.Fixed, data.Count);
                    rows.list.AddRange(data);
                    StructureChanged();
                }
            }
            foreach (Column c in cols) c.Sort = SortFlags.None;
            column.Sort = order;
            SortColumn = column;
            OnAfterSort(args);
            Invalidate();
        }

        public void Subtotal(AggregateEnum aggType, int level, int groupOn, int totalOn)
        {
            Subtotal(aggType, level, groupOn, totalOn, null);
        }

        /// <summary>
        /// Adds a total row (Row.IsNode) after each run of rows with the same value in groupOn (or one
        /// grand total row when groupOn is negative), holding the aggregate of totalOn. Clear removes them.
        /// </summary>
        public void Subtotal(AggregateEnum aggType, int level, int groupOn, int totalOn, string caption)
        {
            if (aggType == AggregateEnum.Clear)
            {
                rows.list.RemoveAll(r => r.IsNode);
                StructureChanged();
                return;
            }
            if (aggType == AggregateEnum.None) return;
            // level only picks the style name (Subtotal0, Subtotal1 and so on). The node rows are
            // not given an outline level.
            var style = styles.Add(groupOn < 0 ? "GrandTotal" : "Subtotal" + level);
            var result = new List<Row>(rows.list.Take(rows.Fixed));
            var group = new List<Row>();
            object groupValue = null;
            Action close = () =>
            {
                if (group.Count == 0) return;
                var node = rows.NewRow();
                node.IsNode = true;
                node.Style = style;
                string label = caption == null ? Convert.ToString(groupValue) : string.Format(caption, groupValue);
                node.SetStored(groupOn >= 0 ? groupOn : Math.Max(cols.Fixed, 0), label);
                node.SetStored(totalOn, Aggregate(aggType, group.Select(r => GetData(r.Index, totalOn))));
                result.AddRange(group);
                result.Add(node);
                group.Clear();
            };
            foreach (var r in rows.list.Skip(rows.Fixed).ToList())
            {
                if (r.IsNode) { close(); result.Add(r); continue; }
                object v = groupOn >= 0 ? GetData(r.Index, groupOn) : null;
                if (group.Count > 0 && !Equals(v, groupValue)) close();
                groupValue = v;
                group.Add(r);
            }
            close();
            rows.list.Clear();
            rows.list.AddRange(result);
            StructureChanged();
        }

        private static object Aggregate(AggregateEnum agg, IEnumerable<object> values)
        {
            var numbers = values.Where(v => v != null && v != DBNull.Value)
                .Select(v => { decimal d; return decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (decimal?)d : null; })
                .Where(d => d.HasValue).Select(d => d.Value).ToList();
            switch (agg)
            {
                case AggregateEnum.Count: return numbers.Count;
                case AggregateEnum.Average: return numbers.Count == 0 ? 0m : numbers.Average();
                case AggregateEnum.Max: return numbers.Count == 0 ? 0m : numbers.Max();
                case AggregateEnum.Min: return numbers.Count == 0 ? 0m : numbers.Min();
                // Any kind other than Count, Average, Max and Min yields the sum here. C1FlexGrid
                // computes kinds such as Std and Var on their own.
                default: return numbers.Sum();
            }
        }

        #endregion

        #region Painting

        internal CellStyle GetStyleFor(int row, int col)
        {
            CellStyle s = GetCellStyle(row, col);
            if (s == null && row < rows.Count) s = rows[row].Style;
            if (s == null && row >= rows.Fixed && col < cols.Count) s = cols[col].Style;
            if (s == null)
                s = row < rows.Fixed || col < cols.Fixed ? styles.Fixed
                    : (row - rows.Fixed) % 2 == 1 ? styles.Alternate : styles.Normal;
            return s;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (redraw) base.OnPaint(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex >= cols.Count) return;
            int row = e.RowIndex, col = e.ColumnIndex;
            var cellStyle = GetStyleFor(row, col);
            bool isFixed = row < rows.Fixed || col < cols.Fixed;
            bool selected = !isFixed && base[col, row].Selected && HighLight != HighLightEnum.Never
                && (HighLight == HighLightEnum.Always || Focused || ContainsFocus);
            bool cursor = row == Row && col == Col;
            // The style handed to OwnerDrawCell bears the name of the style that shows (Focus,
            // Highlight or the cell's own); changes to it last for this painting only.
            string name = cursor && !isFixed ? styles.Focus.Name
                : selected && base.SelectionMode != DataGridViewSelectionMode.CellSelect ? styles.Highlight.Name : cellStyle.Name;
            var style = new CellStyle(name, cellStyle);
            if (selected && !(cursor && base.SelectionMode == DataGridViewSelectionMode.CellSelect))
            {
                style.BackColor = styles.Highlight.BackColor;
                style.ForeColor = styles.Highlight.ForeColor;
            }
            else if (cursor && !isFixed)
            {
                var focus = styles.Focus;
                style.BackColor = focus.BackColor;
                style.ForeColor = focus.ForeColor;
                style.Font = focus.Font;
            }
            string text;
            try { text = GetDataDisplay(row, col); }
            catch (Exception ex) { text = ex.Message; }
            var args = new OwnerDrawCellEventArgs(this, e.Graphics, row, col, style, e.CellBounds, text);
            if (DrawMode == DrawModeEnum.OwnerDraw)
                OnOwnerDrawCell(args);
            if (!args.Handled)
                PaintCell(e.Graphics, row, col, e.CellBounds, args.Style, args.Text, args.Image);
            if (cursor && !isFixed && FocusRect != FocusRectEnum.None && Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(e.CellBounds, -1, -1));
            e.Handled = true;
        }

        /// <summary>Paints one cell: background, grid lines, then its text, check box or image within the margins.</summary>
        internal void PaintCell(Graphics g, int row, int col, Rectangle bounds, CellStyle style, string text, Image image)
        {
            bool isFixed = row < rows.Fixed || col < cols.Fixed;
            using (var back = new SolidBrush(style.BackColor)) g.FillRectangle(back, bounds);
            using (var pen = new Pen(isFixed ? SystemColors.ControlDark : SystemColors.Control))
            {
                g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
            var m = style.Margins;
            var inner = new Rectangle(bounds.Left + m.Left, bounds.Top + m.Top,
                Math.Max(0, bounds.Width - m.Left - m.Right - 1), Math.Max(0, bounds.Height - m.Top - m.Bottom - 1));
            if (!isFixed && row < rows.Count && col < cols.Count && (cols[col].DataType == typeof(bool) || cols[col].DataType == typeof(bool?)))
            {
                object v = null;
                try { v = GetData(row, col); } catch { }
                var box = new Rectangle(inner.Left + (inner.Width - 13) / 2, inner.Top + (inner.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, v is bool && (bool)v ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                return;
            }
            if (image != null)
                g.DrawImage(image, inner.Left, inner.Top + (inner.Height - image.Height) / 2);
            if (string.IsNullOrEmpty(text)) return;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis
                | (style.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var align = style.TextAlign;
            if (align >= TextAlignEnum.GeneralTop)
            {
                bool number = row >= rows.Fixed && col < cols.Count && IsNumeric(cols[col].DataType);
                align = (TextAlignEnum)((number ? (int)TextAlignEnum.RightTop : (int)TextAlignEnum.LeftTop) + (align - TextAlignEnum.GeneralTop));
            }
            int h = (int)align / 3, v3 = (int)align % 3;
            flags |= h == 0 ? TextFormatFlags.Left : h == 1 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
            flags |= v3 == 0 ? TextFormatFlags.Top : v3 == 1 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            TextRenderer.DrawText(g, text, style.Font, inner, style.ForeColor, flags);
        }

        private static bool IsNumeric(Type t)
        {
            t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(float) || t == typeof(short);
        }

        private void InvalidateCellAt(int row, int col)
        {
            if (row < base.RowCount && col < base.ColumnCount) base.InvalidateCell(col, row);
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < rows.Fixed && e.ColumnIndex >= cols.Fixed && e.Button == MouseButtons.Left
                && e.RowIndex == 0 && AllowSorting != AllowSortingEnum.None && cols[e.ColumnIndex].AllowSorting)
            {
                var c = cols[e.ColumnIndex];
                Sort(c.Sort == SortFlags.Ascending ? SortFlags.Descending : SortFlags.Ascending, e.ColumnIndex);
            }
            base.OnCellMouseDown(e);
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            MouseHoverCell?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex >= rows.Fixed && e.ColumnIndex >= cols.Fixed && e.RowIndex < rows.Count)
            {
                var t = cols[e.ColumnIndex].DataType;
                if ((t == typeof(bool) || t == typeof(bool?)) && CanEdit(e.RowIndex, e.ColumnIndex))
                    ToggleCheck(e.RowIndex, e.ColumnIndex);
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= rows.Fixed && e.ColumnIndex >= cols.Fixed && editor == null)
                StartEditing(e.RowIndex, e.ColumnIndex);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || editor != null || char.IsControl(e.KeyChar) || Row < rows.Fixed || Col < cols.Fixed) return;
            if (StartEditing(Row, Col) && editor is TextBoxBase tb)
            {
                tb.Text = e.KeyChar.ToString();
                tb.SelectionStart = tb.Text.Length;
                e.Handled = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || editor != null) return;
            if (e.KeyCode == Keys.F2 && Row >= rows.Fixed)
            {
                StartEditing(Row, Col);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space && Row >= rows.Fixed && Col >= cols.Fixed)
            {
                var t = cols[Col].DataType;
                if ((t == typeof(bool) || t == typeof(bool?)) && CanEdit(Row, Col)) { ToggleCheck(Row, Col); e.Handled = true; }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (editor != null)
            {
                if (key == Keys.Escape) { FinishEditing(true); return true; }
                if (key == Keys.Enter || key == Keys.Tab)
                {
                    var ke = new KeyEditEventArgs(editRow, editCol, keyData);
                    OnKeyDownEdit(ke);
                    if (ke.Handled) return true;
                    if (!FinishEditing(false)) return true;
                    if (key == Keys.Enter) MoveByKey(KeyActionEnter, false);
                    else MoveByKey(KeyActionTab == KeyActionEnum.None ? KeyActionEnum.MoveAcross : KeyActionTab, (keyData & Keys.Shift) != 0);
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
            if (key == Keys.Tab)
            {
                var ke = new KeyEventArgs(keyData);
                OnKeyDown(ke);
                if (ke.Handled) return true;
                if (KeyActionTab == KeyActionEnum.None) return Parent != null && Parent.SelectNextControl(this, (keyData & Keys.Shift) == 0, true, true, true);
            }
            if (key == Keys.Enter)
            {
                if (KeyActionEnter == KeyActionEnum.None) return false;
                MoveByKey(KeyActionEnter, false);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void MoveByKey(KeyActionEnum action, bool back)
        {
            int step = back ? -1 : 1;
            if (action == KeyActionEnum.MoveDown)
            {
                int r = Row + step;
                while (r >= rows.Fixed && r < rows.Count && !rows[r].Visible) r += step;
                if (r >= rows.Fixed && r < rows.Count) Row = r;
            }
            else if (action == KeyActionEnum.MoveAcross)
            {
                int c = Col + step;
                while (c >= cols.Fixed && c < cols.Count && !cols[c].Visible) c += step;
                if (c >= cols.Fixed && c < cols.Count) Col = c;
                else if (Row + step >= rows.Fixed && Row + step < rows.Count)
                    Select(Row + step, back ? cols.Count - 1 : FirstVisibleColumn());
            }
        }

        #endregion

        #region Events

        public event EventHandler RowColChange;
        public event EventHandler SelChange;
        public event RangeEventHandler AfterRowColChange;
        public event RangeEventHandler AfterSelChange;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler StartEdit;
        public event RowColEventHandler SetupEditor;
        public event RowColEventHandler ValidateEdit;
        public event RowColEventHandler LeaveEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler BeforeAddRow;
        public event KeyEditEventHandler KeyDownEdit;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event ListChangedEventHandler AfterDataRefresh;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event UnboundValueEventHandler GetUnboundValue;
        public event UnboundValueEventHandler SetUnboundValue;
        public event EventHandler MouseHoverCell;

        protected virtual void OnRowColChange(EventArgs e) => RowColChange?.Invoke(this, e);
        protected virtual void OnSelChange(EventArgs e) => SelChange?.Invoke(this, e);
        protected virtual void OnAfterRowColChange(RangeEventArgs e) => AfterRowColChange?.Invoke(this, e);
        protected virtual void OnAfterSelChange(RangeEventArgs e) => AfterSelChange?.Invoke(this, e);
        protected virtual void OnBeforeEdit(RowColEventArgs e) => BeforeEdit?.Invoke(this, e);
        protected virtual void OnStartEdit(RowColEventArgs e) => StartEdit?.Invoke(this, e);
        protected virtual void OnSetupEditor(RowColEventArgs e) => SetupEditor?.Invoke(this, e);
        protected virtual void OnValidateEdit(RowColEventArgs e) => ValidateEdit?.Invoke(this, e);
        protected virtual void OnLeaveEdit(RowColEventArgs e) => LeaveEdit?.Invoke(this, e);
        protected virtual void OnAfterEdit(RowColEventArgs e) => AfterEdit?.Invoke(this, e);
        protected virtual void OnBeforeAddRow(RowColEventArgs e) => BeforeAddRow?.Invoke(this, e);
        protected virtual void OnKeyDownEdit(KeyEditEventArgs e) => KeyDownEdit?.Invoke(this, e);
        protected virtual void OnBeforeSort(SortColEventArgs e) => BeforeSort?.Invoke(this, e);
        protected virtual void OnAfterSort(SortColEventArgs e) => AfterSort?.Invoke(this, e);
        protected virtual void OnAfterDataRefresh(ListChangedEventArgs e) => AfterDataRefresh?.Invoke(this, e);
        protected virtual void OnOwnerDrawCell(OwnerDrawCellEventArgs e) => OwnerDrawCell?.Invoke(this, e);
        protected virtual void OnGetUnboundValue(UnboundValueEventArgs e) => GetUnboundValue?.Invoke(this, e);
        protected virtual void OnSetUnboundValue(UnboundValueEventArgs e) => SetUnboundValue?.Invoke(this, e);

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) Bind(null, string.Empty);
            base.Dispose(disposing);
        }
    }
}
