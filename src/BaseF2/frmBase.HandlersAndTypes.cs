using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using Janus.Windows.Common;

namespace BaseF2
{
    public partial class frmBase
    {
        /// <summary>The class methods that the visual filters offer; filled by RefreshClassMethods.</summary>
        private DataTable _ClassMethodTable = new DataTable();
        /// <summary>The user's saved visual filters; filled by RefreshUserFilters.</summary>
        private DataTable _UserFilterTable = new DataTable();

        /// <summary>
        /// Gives every styled control of the form the shared style manager; frmBase_FormClosed
        /// takes it away again.
        /// </summary>
        private void SaveAppColorScheme(VisualStyleManager visualStyleManager)
        {
            if (_DoNotUseStyleManager) return;
            var ctrlList = new List<Control> { this };
            for (int i = 0; i < ctrlList.Count; i++)
                foreach (Control ctrl in ctrlList[i].Controls)
                {
                    if (ctrl.HasChildren) ctrlList.Add(ctrl);
                    if (ctrl is ISupportVisualStyles) ((ISupportVisualStyles)ctrl).VisualStyleManager = visualStyleManager;
                }
        }

        /// <summary>The base panels stay where the designer docks them.</summary>
        private void Initialize_Panel()
        {
            foreach (Janus.Windows.UI.Dock.UIPanelBase panel in PanelManagerMain.Panels)
            {
                panel.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
                panel.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            }
        }

        /// <summary>
        /// A search box's new-record form is opened modally; the record it saved becomes the
        /// box's choice.
        /// </summary>
        private void MethodAddingNewRecord(object sender, AddingNewRecordEventArgs e)
        {
            frmBase frm = e.NewRecordClass as frmBase;
            if (frm == null) return;
            frm.ShowDialog();
            e.InsertedId = frm.LastInsertUpdateRecordId;
            e.RefreshData = e.InsertedId > 0;
        }

        /// <summary>The box's saved column layouts are applied before it reads its rows.</summary>
        private void MethodSearchBoxRefresh(object sender, BeforeRunMethodGetDataEventArgs e)
        {
            SetSearchBoxColumnInfo(sender as SearchBox);
        }

        /// <summary>The place access of the search box is looked up by its name.</summary>
        private void MethodGetAccessRight(object sender, System.EventArgs e)
        {
            _SerachBoxPlaceInfo.SearchBoxName = ((Control)sender).Name;
        }

        /// <summary>The class methods that a multi-select field offers.</summary>
        private DataTable GetClassMethodTable()
        {
            return _ClassMethodTable;
        }

        private void GridPrintBottonClick(object sender, System.EventArgs e)
        {
            OnPrintshortcut(sender);
        }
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

    /// <summary>
    /// A custom action of a search-box field: the detail column it fills, the class and method
    /// that compute it, where it is computed, its order, and whether it belongs to this form's
    /// detail table.
    /// </summary>
    public class CustomFieldAct
    {
        public string ChildFieldName;
        public string NameActClass;
        public int IdActMethod;
        public bool IsCalcForMainGrid;
        public bool IsCalcForOtherGrid;
        public int Order;
        public bool IsUnit;

        public CustomFieldAct(string ChildFieldName, string NameActClass, int IdActMethod, bool IsCalcForMainGrid, bool IsCalcForOtherGrid, int Order, bool IsUnit)
        {
            this.ChildFieldName = ChildFieldName;
            this.NameActClass = NameActClass;
            this.IdActMethod = IdActMethod;
            this.IsCalcForMainGrid = IsCalcForMainGrid;
            this.IsCalcForOtherGrid = IsCalcForOtherGrid;
            this.Order = Order;
            this.IsUnit = IsUnit;
        }
    }

    public static class Consts
    {
        public const string Msg_Caption_Error = "خطا : ";
        /// <summary>The captions of frmNumberingMethod's fields, and the filter of its goods groups' choice (their ids).</summary>
        public const string cboNumberingMethod = "روش شماره گذاری", edParam = "شرح", SeFirstSepara = "گروه اول", SeFirstDesc = "شرح گروه اول",
            SeThirdCount = "گروه دوم", SeThirdDesc = "شرح گروه دوم", SeSecondCount = "شمارنده", SeSecondDesc = "شرح شمارنده", isGetGroup = "CommonId";
        /// <summary>The customer relations complaints' filters (the follows' and referrals' complaint, the forms' id, the invoices' customer) and texts.</summary>
        public const string ComplaintHId = "CrmComplaintId", ReferId = "CrmComplaintId", FormTypeId = "FormId", IsSaveCustomerFieldName = "IsSaveCustomer",
            NotConvertingState = "TafsiliId", coErrLoadTableInf = "خطا در بارگذاری اطلاعات", CancelChanges = "اطلاعات جدید ثبت نشده است، انصراف می دهید؟",
            CancelChangesAndOperation = "تغییرات شما ذخیره نشده است لغو می‌کنید؟", YesCancelAllOperationDo = "انصراف", Yes = "بلی", No = "خیر";
    }
}
