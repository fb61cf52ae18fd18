using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Shared enums, small classes and helpers of the controls: label placement, design and
    /// calendar modes, filter kinds, menu-click arguments, theme setting and key checks.
    /// </summary>
    public static class Common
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

        public enum eActionType { Select, Line, Process, Contorl, CreateFlowForm, CreateOperationProcess }

        /// <summary>
        /// Masks that a masked edit takes as its Mask text.
        /// </summary>
        public static class eMaskKind
        {
            public const string Date = "9999/99/99";
        }

        public delegate void OnItemClicking(object sender, ItemClickingEventArgs e);
        public delegate void OnItemClicked(object sender, ItemClickedEventArgs e);

        /// <summary>
        /// Raised before a grid menu item runs its action; Cancel skips the action.
        /// </summary>
        public class ItemClickingEventArgs : EventArgs
        {
            public ItemClickingEventArgs(CustomToolStripMenuItem menuItem) { MenuItem = menuItem; }
            public CustomToolStripMenuItem MenuItem { get; private set; }
            public bool Cancel { get; set; }
        }

        public class ItemClickedEventArgs : EventArgs
        {
            public ItemClickedEventArgs(CustomToolStripMenuItem menuItem) { MenuItem = menuItem; }
            public CustomToolStripMenuItem MenuItem { get; private set; }
        }

        public class RaisedErrorEventArg : EventArgs
        {
            public RaisedErrorEventArg(string message) { Message = message; }
            public string Message { get; private set; }
        }

        /// <summary>
        /// Field names that turn a search box's grid into a tree: a row hangs under the row whose
        /// ChildDataMember equals its ParentDataMember, and the tree opens on ExpandColumnDataMember.
        /// </summary>
        [TypeConverter(typeof(MyExpandableObjectConverter))]
        public class TreeModeOptionClass
        {
            public string ParentDataMember { get; set; }
            public string ChildDataMember { get; set; }
            public string ExpandColumnDataMember { get; set; }
            public override string ToString() { return string.Empty; }
        }

        /// <summary>
        /// Column aliases of a visual filter's date and year fields.
        /// </summary>
        [TypeConverter(typeof(MyExpandableObjectConverter))]
        public class DateFilterSettingClass
        {
            public string DateAlias { get; set; }
            public string YearIdAlias { get; set; }
            public override string ToString() { return string.Empty; }
        }

        /// <summary>
        /// Shows a settings object's properties in the property grid with an empty summary text.
        /// </summary>
        public class MyExpandableObjectConverter : ExpandableObjectConverter
        {
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                    return string.Empty;
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        /// <summary>
        /// Message texts of the controls' callers.
        /// </summary>
        public static class LangResource
        {
            public static class eLangResource
            {
                public const string question = "آیا ادامه می دهید؟";
                public const string inStich = " در فرم یافت نشد";
                public const string ValueNotFilesfor = "مقدار وارد نشده است: ";
                public const string SaveSuccess = "ذخیره با موفقیت انجام شد";
                public const string Remind = "تعداد ردیفها: ";
                public const string PropertyNotfoundInControl = " در کنترل یافت نشد: ";
                public const string Property = "ویژگی ";
                public const string Notfound = " یافت نشد";
                public const string MakeDiskError = "خطا در ایجاد دیسکت";
                public const string ListofCheckNoissuanceblank = "فهرست چکهای صادر نشده خالی است";
                public const string InsertSuccessfull = "ثبت با موفقیت انجام شد";
                public const string FailedtoRetrieveInformation = "دریافت اطلاعات انجام نشد";
                public const string ErrorInSaving = "خطا در ذخیره";
                public const string ErrorInLoading = "خطا در بارگذاری";
                public const string ControlNameFor = "نام کنترل ";
                public const string ChooseEmptyCheckPlaceMent = "محل چک خالی را انتخاب کنید";
                public const string CheckPriceGridWithPrice = "جمع مبالغ ردیفها با مبلغ برابر نیست";
                public const string CheckLetterNumber = "شماره نامه را بررسی کنید";
            }
        }

        /// <summary>
        /// Hands the style manager to every control under the collection that takes one.
        /// </summary>
        public static void SetTheme(Janus.Windows.Common.VisualStyleManager vs, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is Janus.Windows.Common.ISupportVisualStyles styled)
                    styled.VisualStyleManager = vs;
                SetTheme(vs, c.Controls);
            }
        }

        public static void UnSetTheme(Control.ControlCollection controls)
        {
            SetTheme(null, controls);
        }

        public static bool IsNumber(Keys key)
        {
            return (key >= Keys.D0 && key <= Keys.D9) || (key >= Keys.NumPad0 && key <= Keys.NumPad9);
        }

        /// <summary>
        /// Backspace, Delete, Enter, Tab, Home and End.
        /// </summary>
        public static bool IsControl(Keys key)
        {
            return key == Keys.Back || key == Keys.Delete || key == Keys.Enter || key == Keys.Tab || key == Keys.Home || key == Keys.End;
        }
    }
}
