namespace CustomControls.Common
{
    public enum eLabelPosition { Right, Left, Top, None, Default, Normal, AboveText, IsOnRight, ON_RIGHT, RightCenter, RightSide, TopRight, Up, West }

    public enum eDesignMode
    {
        None, Normal, Code, English, Transaction, NormalMode, OnlyRightMouseClick, TextValue, Debug, MasterDetail, Char,
        InheritMode, General, Default, Writer, Property, Numeric, NoControl, AutoCommaEnabled, Value, Text, Persian,
        F1_Simple_WithName_WithAccEqAcc, EnglishOnly, ENG, UserControl, PersianNumber, Multiline, Int, Design, Both, none,
        UserDesign, System, Sys, Melbenex, Main, FlatMode, DataBase, CustomEdit, W1, View, Suggest, Nothing, LTREditLTRGrid,
        Design_Mode_for_Window, Calculator, ArabicNumber, W3, TabControl, InPut, FA, Custom, Control, Any, All, AddColumn,
        EditColumn, EditControl, Float, Top, UpperText
    }

    public enum eCalendarType { Shamsi, Miladi, PersianCalendar, Persian, Normal, Year, Custom, Time, Changeable, SHirazi, None, Miladi_Clr, Gregorian, Default, CurrentRangDate, Combo, Both }

    public enum eFilterType { None, Text, Number, Currency, Date, ComboBox, SearchBox }

    public enum VisualFilterItemType { Date, Month, Year, OfSearchExt }

    /// <summary>
    /// Each member carries the integer of the SeriesChartType it stands for.
    /// </summary>
    public enum eChartType { Column = 10, Pie = 17 }

    /// <summary>
    /// A chart item's kind; the flow chart form reads a selected line as CreateFlowForm and an
    /// operation as CreateOperationProcess.
    /// </summary>
    public enum eActionType { Select, Line, Process, Contorl, CreateFlowForm = Line, CreateOperationProcess = Process }

    /// <summary>
    /// Masks that a masked edit takes as its Mask text.
    /// </summary>
    public static class eMaskKind
    {
        public const string Date = "9999/99/99";
    }
}
