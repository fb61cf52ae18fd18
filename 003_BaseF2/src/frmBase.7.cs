using System.Data;

namespace BaseF2
{
    public partial class frmBase
    {
        /// <summary>The class methods that the visual filters offer; filled by RefreshClassMethods.</summary>
        private DataTable _ClassMethodTable = new DataTable();
        /// <summary>The user's saved visual filters; filled by RefreshUserFilters.</summary>
        private DataTable _UserFilterTable = new DataTable();
    }

    /// <summary>The columns of the form defaults table that SetFormDefault reads.</summary>
    public enum Tags { FormName, ObjectName, ObjectType, PropertyName, ValueType, DefaultValue, SetData, FormDeafult }

    /// <summary>The object kinds that a form default row restores.</summary>
    public enum eControlTypes { DataTable, SearchBox }

    /// <summary>The control kinds of a custom field, as CreateFields builds them.</summary>
    public enum eTypeControl
    {
        acbEditControl = 1, adoEditControl, akeNunbericTextBox, akmMaskTextBox1, akmSHMaskTextBox, akSearchBox,
        akuUserDefineControl, kChkBox, kmslSearchBox, Frm_009_UserTextKeyCustomers
    }

    /// <summary>The columns of the custom form actions table.</summary>
    public static class CustomF2FormActionTable
    {
        public const string Clm_ColumnName = "ColumnName";
        public const string Clm_ColumnCaption = "ColumnCaption";
        public const string Clm_NameActClass = "NameActClass";
        public const string Clm_IdActMethod = "IdActMethod";
        public const string Clm_IdTableDetail = "IdTableDetail";
        public const string Clm_IsCalcForMainGrid = "IsCalcForMainGrid";
        public const string Clm_IsCalcForOtherGrid = "IsCalcForOtherGrid";
        public const string Clm_CustomAction_Order = "CustomAction_Order";
    }

    /// <summary>The columns of the saved grid settings, as FindControlMethodRow matches them.</summary>
    public static class GridInfoTable
    {
        public const string Clm_ControlName = "ControlName";
        public const string Clm_MethodName = "MethodName";
        public const string Clm_GridSetup = "GridSetup";
    }

    public static class Consts
    {
        public const string Msg_Caption_Error = "خطا : ";
    }
}
