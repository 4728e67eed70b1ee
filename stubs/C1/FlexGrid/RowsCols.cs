// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): rows and columns. Index 0 .. Fixed-1 are the
// fixed (header) rows or columns; row 0 of a column shows its Caption. A bound grid holds one row per
// item of its data source (Row.DataSource) after its fixed rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Changes that alter layout (Visible, Height, Width, DefaultSize, Count, Fixed) call the
    /// grid's StructureChanged, while Style and Caption changes only invalidate, and renaming a
    /// column rebinds columns. A Row keeps its cell values in a list that grows on write and reads
    /// null past its end. Index searches the owning collection on each call, so it is -1 for a row
    /// or column removed from it. A size of -1 means the collection's DefaultSize (17 for rows, 75
    /// for columns), and hidden ones display as 0. Rows.Fixed inserts or removes rows at the fixed
    /// boundary, whereas Cols.Fixed only adds columns when there are too few and then moves the
    /// boundary. Rows.Selected builds a new collection of the same Row objects, so removing from it
    /// leaves the grid's rows in place.
    /// </summary>
    public abstract class RowCol
    {
        internal C1FlexGrid grid;
        private bool visible = true;
        private bool allowEditing = true;
        private CellStyle style;

        public abstract int Index { get; }

        public object UserData { get; set; }

        /// <summary>Kept for callers; the stand-in does not merge cells.</summary>
        public bool AllowMerging { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; grid?.StructureChanged(); }
        }

        public bool AllowEditing
        {
            get { return allowEditing; }
            set { allowEditing = value; }
        }

        public CellStyle Style
        {
            get { return style; }
            set { style = value; grid?.Invalidate(); }
        }

        /// <summary>The style of its own that this row or column gets on first use.</summary>
        public CellStyle StyleNew
        {
            get
            {
                if (style == null)
                    style = grid.Styles.Add(GetType().Name + "#" + Guid.NewGuid().ToString("N"));
                return style;
            }
        }

        public Type DataType { get; set; }

        public string Format { get; set; }

        public TextAlignEnum TextAlign
        {
            get { return style != null ? style.TextAlign : TextAlignEnum.GeneralCenter; }
            set { StyleNew.TextAlign = value; }
        }
    }

    public class Row : RowCol
    {
        internal readonly List<object> values = new List<object>();
        internal RowCollection owner;
        private int height = -1;

        public override int Index => owner == null ? -1 : owner.IndexOf(this);

        /// <summary>The item of the data source that this row shows; null in an unbound row.</summary>
        public object DataSource { get; internal set; }

        public bool IsNew { get; internal set; }

        public bool IsNode { get; internal set; }

        public int Height
        {
            get { return height; }
            set { height = value; grid?.StructureChanged(); }
        }

        public int HeightDisplay => !Visible ? 0 : height >= 0 ? height : owner.DefaultSize;

        public object this[int col]
        {
            get { return grid[Index, col]; }
            set { grid[Index, col] = value; }
        }

        public object this[string col]
        {
            get { return grid[Index, col]; }
            set { grid[Index, col] = value; }
        }

        internal object GetStored(int col) => col < values.Count ? values[col] : null;

        internal void SetStored(int col, object value)
        {
            while (values.Count <= col) values.Add(null);
            values[col] = value;
        }
    }

    public class Column : RowCol
    {
        internal ColumnCollection owner;
        private int width = -1;
        private string name;
        private string caption;

        public override int Index => owner == null ? -1 : owner.IndexOf(this);

        public string Name
        {
            get { return name ?? string.Empty; }
            set { name = value; grid?.RebindColumns(); }
        }

        public string Caption
        {
            get { return caption ?? string.Empty; }
            set { caption = value; grid?.Invalidate(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; grid?.StructureChanged(); }
        }

        public int WidthDisplay => !Visible ? 0 : width >= 0 ? width : owner.DefaultSize;

        /// <summary>A control that edits this column's cells instead of the grid's text box.</summary>
        public Control Editor { get; set; }

        public SortFlags Sort { get; internal set; }

        public bool AllowSorting { get; set; } = true;

        /// <summary>Maps cell values to the text shown for them.</summary>
        public IDictionary DataMap { get; set; }

        /// <summary>"a|b|c": the cell is edited with a drop-down list of these entries.</summary>
        public string ComboList { get; set; }

        /// <summary>The data source property this column shows (by Name) in a bound grid.</summary>
        internal PropertyDescriptor Property { get; set; }
    }

    public class RowCollection : IEnumerable
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Row> list = new List<Row>();
        private int fixedCount;
        private int defaultSize = 17;

        internal RowCollection(C1FlexGrid grid, int count, int fixedCount)
        {
            this.grid = grid;
            this.fixedCount = fixedCount;
            for (int i = 0; i < count; i++) list.Add(NewRow());
        }

        internal Row NewRow() => new Row { grid = grid, owner = this };

        public Row this[int index] => list[index];

        public int Count
        {
            get { return list.Count; }
            set
            {
                // A bound grid takes its rows from the data source.
                if (grid.IsBound) return;
                while (list.Count < value) list.Add(NewRow());
                if (list.Count > value) list.RemoveRange(value, list.Count - value);
                if (fixedCount > list.Count) fixedCount = list.Count;
                grid.StructureChanged();
            }
        }

        public int Fixed
        {
            get { return fixedCount; }
            set
            {
                if (value == fixedCount) return;
                while (fixedCount < value) { list.Insert(fixedCount, NewRow()); fixedCount++; }
                while (fixedCount > value) { list.RemoveAt(fixedCount - 1); fixedCount--; }
                grid.StructureChanged();
            }
        }

        public int Frozen { get; set; }

        public int DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; grid.StructureChanged(); }
        }

        /// <summary>Rows that are selected, or the cursor row when no row is.</summary>
        public RowCollection Selected
        {
            get
            {
                var sel = new RowCollection(grid, 0, 0);
                sel.list.AddRange(grid.SelectedRowIndexes().Select(i => list[i]));
                return sel;
            }
        }

        public int IndexOf(Row row) => list.IndexOf(row);

        public Row Add()
        {
            var row = NewRow();
            list.Add(row);
            grid.StructureChanged();
            return row;
        }

        public Row Insert(int index)
        {
            var row = NewRow();
            list.Insert(index, row);
            grid.StructureChanged();
            return row;
        }

        public void Remove(int index)
        {
            list.RemoveAt(index);
            grid.StructureChanged();
        }

        public void RemoveRange(int index, int count)
        {
            list.RemoveRange(index, count);
            grid.StructureChanged();
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class ColumnCollection : IEnumerable
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Column> list = new List<Column>();
        private int fixedCount;
        private int defaultSize = 75;

        internal ColumnCollection(C1FlexGrid grid, int count, int fixedCount)
        {
            this.grid = grid;
            this.fixedCount = fixedCount;
            for (int i = 0; i < count; i++) list.Add(NewColumn());
        }

        private Column NewColumn() => new Column { grid = grid, owner = this };

        public Column this[int index] => list[index];

        public Column this[string name]
        {
            get
            {
                var col = list.FirstOrDefault(c => c.Name == name);
                if (col == null) throw new ArgumentException("Column not found: " + name);
                return col;
            }
        }

        public int Count
        {
            get { return list.Count; }
            set
            {
                while (list.Count < value) list.Add(NewColumn());
                if (list.Count > value) list.RemoveRange(value, list.Count - value);
                if (fixedCount > list.Count) fixedCount = list.Count;
                grid.StructureChanged();
            }
        }

        public int Fixed
        {
            get { return fixedCount; }
            set
            {
                if (value == fixedCount) return;
                while (list.Count < value) list.Add(NewColumn());
                fixedCount = value;
                grid.StructureChanged();
            }
        }

        public int Frozen { get; set; }

        public int DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; grid.StructureChanged(); }
        }

        public bool Contains(string name) => list.Any(c => c.Name == name);

        public int IndexOf(string name) => list.FindIndex(c => c.Name == name);

        public int IndexOf(Column col) => list.IndexOf(col);

        public Column Add()
        {
            var col = NewColumn();
            list.Add(col);
            grid.StructureChanged();
            return col;
        }

        public Column Insert(int index)
        {
            var col = NewColumn();
            list.Insert(index, col);
            grid.ColumnInserted(index);
            grid.StructureChanged();
            return col;
        }

        public void Remove(int index)
        {
            list.RemoveAt(index);
            if (index < fixedCount) fixedCount--;
            grid.ColumnRemoved(index);
            grid.StructureChanged();
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }
}
