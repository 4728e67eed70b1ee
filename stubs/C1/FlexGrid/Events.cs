// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): event arguments and delegates of the grid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Argument classes the grid hands its handlers. A settable Cancel or Handled lets a handler
    /// veto or take over the step; StartEditing and FinishEditing read Cancel after BeforeEdit,
    /// StartEdit and ValidateEdit. Row and Col stay fixed as the grid raised them.
    /// </summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public struct CellRange
    {
        public int r1, c1, r2, c2;
        public CellRange(int row, int col) { r1 = r2 = row; c1 = c2 = col; }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        public SortFlags Order { get; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);

    public class UnboundValueEventArgs : EventArgs
    {
        public UnboundValueEventArgs(int row, int col, object value) { Row = row; Col = col; Value = value; }
        public int Row { get; }
        public int Col { get; }
        public object Value { get; set; }
    }
    public delegate void UnboundValueEventHandler(object sender, UnboundValueEventArgs e);

    /// <summary>
    /// Passed to OwnerDrawCell. The handler may change Text and Style, call DrawCell to paint the cell
    /// with them and then draw over it, and set Handled when it painted the cell itself.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGrid grid;

        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics graphics, int row, int col, CellStyle style, Rectangle bounds, string text)
        {
            this.grid = grid;
            Graphics = graphics; Row = row; Col = col; Style = style; Bounds = bounds; Text = text;
        }

        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }

        public void DrawCell()
        {
            grid.PaintCell(Graphics, Row, Col, Bounds, Style, Text, Image);
            Handled = true;
        }
    }
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col, HitTestTypeEnum type, Point point)
        {
            Row = row; Column = col; Type = type; Point = point;
        }
        public int Row { get; }
        public int Column { get; }
        public HitTestTypeEnum Type { get; }
        public Point Point { get; }
        public int X => Point.X;
        public int Y => Point.Y;
    }

    /// <summary>A control used as a cell editor tells the grid its value through this interface.</summary>
    public interface IC1EmbeddedEditor
    {
        void C1EditorInitialize(object value, System.Collections.IDictionary editorAttributes);
        object C1EditorGetValue();
        bool C1EditorValueIsValid();
        void C1EditorUpdateBounds(Rectangle rc);
        bool C1EditorKeyDownFinishEdit(KeyEventArgs e);
        string C1EditorFormat(object value, string mask);
        System.Drawing.Design.UITypeEditorEditStyle C1EditorGetStyle();
    }
}
