namespace CustomControls.PrintCheck
{
public class BaseItem : System.Windows.Forms.UserControl { public enum eKind { None, Currency, cDate, cDate2, cDollarWithLabel, cDollor, cMosaddadText, cMosaddadTextWithLabel, cNumber, cPayNo, cRahyar, cReport, cRichTextEditor, cText, cTextMehvar, cTextWithLabel, cmosaddad } }
public enum eItemType { Value, Currency, DayHourMain, HourMin }
public enum ePageKind { Manual, Auto }
public class DesignItemInfo { }
public class DesignPrintCheck : System.Windows.Forms.UserControl { }
public class PrintItem { }
public class PrintCheckEngin { }
public class CurrencyDateTextItem : BaseItem { }
}
