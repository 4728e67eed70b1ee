// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): the enumerations the program sets.
namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Plain value sets numbered from zero, except the three Flags enumerations, whose powers of
    /// two callers combine with |.
    /// </summary>
    public enum AllowFreezingEnum { None, Columns, Rows, Both }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum AllowMergingEnum { None, Free, FixedOnly }
    public enum AutoSearchEnum { None, FromTop, FromCursor }
    public enum FocusRectEnum { None, Light, Heavy, Solid }
    public enum KeyActionEnum { None, MoveDown, MoveAcross }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, ListBox }
    public enum ShowThemedHeadersEnum { None, Rows, Columns, All }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum HighLightEnum { Never, Always, WithFocus }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, FixedCell }

    [System.Flags]
    public enum EditFlags { None = 0, AutoSearch = 1, Normal = AutoSearch }

    [System.Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    /// <summary>IncludeFixed is the name one caller gives IncludeFixedCells.</summary>
    [System.Flags]
    public enum FileFlags { None = 0, IncludeFixedCells = 1, IncludeFixed = IncludeFixedCells, ColumnHeaders = 2 }

    public enum AggregateEnum { None, Clear, Sum, Count, Average, Max, Min }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D }
}
