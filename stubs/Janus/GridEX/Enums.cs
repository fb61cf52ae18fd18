// Stands in for the enumerations of the Janus GridEX control, with the values the project's callers name.
namespace Janus.Windows.GridEX
{
    public enum InheritableBoolean { Default, False, True }
    public enum TriState { Default, False, True }
    public enum FilterMode { None, Automatic, Manual }
    public enum ColumnType { Text, CheckBox, Image, ImageAndText, Link, MiniCommand }
    public enum EditType { NoEdit, TextBox, CheckBox, Combo, DropDownList, CalendarCombo, MultiColumnCombo, Spin }
    public enum ButtonStyle { NoButton, Button, ButtonCell, DropDown, DropDownButton, Ellipsis, EllipsisButton, Image, NoBorder }
    public enum ColumnBoundMode { Bound, Unbound, UnboundFetch }
    public enum ColumnAutoSizeMode { Default, AllCellsAndHeader, DataCellsWithHeaders, DataSource }
    public enum AggregateFunction { None, Sum, Count, Average, Min, Max }
    public enum TextAlignment { Empty, Near, Center, Far }
    public enum RowType { Record, FilterRow, TotalRow, NewRecord, GroupHeader, GroupFooter }
    public enum RowCheckState { Unchecked, Checked, Indeterminate, UnChecked = Unchecked }
    public enum CheckStateChangeType { SingleRow, AllRows, CheckAllChange, ColumnHeaderCheck, OnAll, RowChange, RowCheck, SelfChanged, SourceControl, UncheckedAllRecord, SingleRecord = SingleRow }
    public enum SortOrder { None, Ascending, Descending }
    public enum GroupMode { Default, Collapsed, Expanded }
    public enum GroupTotals { Default, Never, Always, AllGroups }
    public enum GridLines { Default, None, Horizontal, Vertical, Both }
    public enum GridLineStyle { Solid, Dotted }
    public enum HideSelection { Highlight, HighlightActive, HighlightInactive, ButHighlightRow, OnControlLostFocusHideSelectionAndHighlight }
    public enum SelectionMode { None, One, SingleSelection, MultipleSelection }
    public enum CellSelectionMode { EntireRow, SingleCell }
    public enum VisualStyle { Standard, Office, Office2003, Office2007, Office2010, TwoTone, TabbedVisual, VS, VS2005, VS2010, Word, Word2003, TabbedVisual2003, OfficeXP, WinXP, Windows7 }
    public enum BorderStyle { Default, None, Flat, FixedSingle, Fixed3D, RaisedLight3D, SunkenLight3D }
    public enum HierarchicalMode { None, Standard, SelfReferencing, SelfReference, SelfReferenced, Tree, Parent, OutlookStyle, AdjacencyList, AncestorChild, IndentCellWithParent }
    public enum RowCheckStateBehavior { Default, Recursive, MatchAllChildren, SubtreeCheckState }
    public enum ColumnCompareTarget { Value, Text }
    public enum CellButtonDisplayMode { Always, MouseOver, MouseDown, ShowAlways = Always }
    public enum EnterKeyBehavior { None, NextCell, MoveToNewCell }
    public enum EditMode { Automatic, EditOn, EditOff }
    public enum UpdateMode { RowUpdate, CellUpdate }
    public enum FocusStyle { None, Solid, Dotted }
    public enum OwnerDrawnArea { None, FilterRow, GroupCaption, Cell, EmptyArea }
    public enum GridEXOwnerDrawnArea { None, GroupCaption, EmpetyArea }
    public enum ComboStyle { Combo, DropDown, DropDownList }
    public enum UpDownStyle { Vertical, Horizontal }
    public enum BackgroundGradientMode { None, Horizontal, Vertical }
    public enum ImageHorizontalAlignment { Empty, Near, Center, Far, Right }
    public enum ImageVerticalAlignment { Empty, Near, Center, Middle, Bottom }
    public enum FormatMode { UseStringFormat, UseIFormattable }
    public enum GridArea { Nowhere, Cell, ColumnHeader, RowHeader, FilterRow, TotalRow }
}
