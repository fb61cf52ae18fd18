using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass.System;
using Types;

namespace BaseF2
{
    public partial class frmControl
    {
        /// <summary>The control level of the grid's current row (MinConLevelToEdit), 0 when it has none.</summary>
        private int GetInfoLevel()
        {
            DataRow row = MainGrid.GetCurrentRow(false);
            return row != null && row.Table.Columns.Contains("MinConLevelToEdit") ? row["MinConLevelToEdit"].ToInt() : 0;
        }

        /// <summary>The column that holds a row's accounting key, when it has one other than KeyId.</summary>
        private const string KeyItem = "KeyItem";

        /// <summary>One step of the flows that the chosen rows are in: the class and method that run it, whether it shows a form, and the states it moves the vouchers between.</summary>
        private struct ExePrcV3
        {
            public string DllName, ClassName, MethodName;
            public bool ShowForm;
            public int EntityId, OldVoucherStatId, NewVoucherStatId;
        }

        /// <summary>The step that grid row Row is at, read from the row's columns of the same names.</summary>
        private static ExePrcV3 ExeCodeGen(DataRow Row)
        {
            return new ExePrcV3
            {
                DllName = Row["DllName"].ToString(),
                ClassName = Row["ClassName"].ToString(),
                MethodName = Row["MethodName"].ToString(),
                ShowForm = Row["ShowForm"].ToBoolDBNULL(false),
                EntityId = Row["EntityId"].ToInt(0),
                OldVoucherStatId = Row["VoucherStatId"].ToInt(0),
                NewVoucherStatId = Row["NewVoucherStatId"].ToInt(0)
            };
        }

        /// <summary>Shows the form that a step's class asks for (sender), as the form's other windows are shown.</summary>
        private void _LetFlowAdd(object sender, EventArgs e)
        {
            Form form = sender as Form;
            if (form == null) return;
            FData.SetParentForm((int)form.Handle);
            form.Show();
        }

        /// <summary>The state of one run of the constant controls: the form, the controls and rows, the progress form and the result.</summary>
        private sealed partial class ConstControlRun
        {
            internal frmControl Owner;
            internal DataTable ConstControl, ConDT, ResConDT;
            internal List<DataRow> SelectedRow;
            internal string err;
            internal bool Res;
            internal List<NameValue> ResDt;
            internal BackgroundWorker bw;
            internal SysValue sv;
            internal FrmControlProgress cp;
        }

        #region DesignerControls
        private Janus.Windows.EditControls.UIButton btnRefresh;
        private CustomControls.CustomCheckBox chkNewReportList;
        private Janus.Windows.Ribbon.ButtonCommand cmdArchive;
        private Janus.Windows.Ribbon.ButtonCommand cmdBackColor;
        private Janus.Windows.Ribbon.ButtonCommand cmdBoardHistory;
        private Janus.Windows.Ribbon.ButtonCommand cmdCeremony;
        private Janus.Windows.Ribbon.ButtonCommand cmdConditionalBelowMinimum;
        private Janus.Windows.Ribbon.ButtonCommand cmdDelayApproval;
        private Janus.Windows.Ribbon.ButtonCommand cmdDelayCompilation;
        private Janus.Windows.Ribbon.ButtonCommand cmdExcel;
        private Janus.Windows.Ribbon.ButtonCommand cmdMaxSessionLength;
        private Janus.Windows.Ribbon.ButtonCommand cmdNewList;
        private Janus.Windows.Ribbon.ButtonCommand cmdNoReply;
        private Janus.Windows.Ribbon.ButtonCommand cmdNoReplyIncident;
        private Janus.Windows.Ribbon.ButtonCommand cmdPrint;
        private Janus.Windows.Ribbon.ButtonCommand cmdQuantityQuality;
        private Janus.Windows.Ribbon.ButtonCommand cmdRalbeto;
        private Janus.Windows.Ribbon.ButtonCommand cmdRestoreBelowMinimum;
        private Janus.Windows.Ribbon.ButtonCommand cmdTools;
        private Janus.Windows.Ribbon.Gallery galReportHeaders;
        private CustomControls.CustomGrid gridDetail;
        private Janus.Windows.Ribbon.RibbonGroup grpActions;
        private Janus.Windows.Ribbon.RibbonGroup grpClipboard;
        private Janus.Windows.Ribbon.RibbonGroup grpList;
        private Janus.Windows.Ribbon.RibbonGroup grpShipping;
        private Janus.Windows.Ribbon.RibbonGroup grpSupport;
        private Janus.Windows.UI.Dock.UIPanel pnlReportType;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlReportTypeContainer;
        private Janus.Windows.EditControls.UIRadioButton rdoAll;
        private Janus.Windows.EditControls.UIRadioButton rdoDetailed;
        private Janus.Windows.EditControls.UIRadioButton rdoGeneral;
        private Janus.Windows.EditControls.UIRadioButton rdoStatistical;
        private CustomControls.SearchBox sbReview;
        private Janus.Windows.Ribbon.RibbonTab tabHome;
        #endregion
    }

    /// <summary>The captions, grid column names and user categories of the control form's status buttons.</summary>
    internal static class _UF
    {
        public const string col_EntityId = "EntityId";
        public const string col_VoucherStatId = "VoucherStatId";
        public const string col_EntityCount = "EntityCount";

        public const string col_SaveFormForAcc = "ثبت سند حسابداری";
        public const string col_StatNewSend = "ارسال جدید";
        public const string col_StatOldSend = "ارسال های قبلی";
        public const string col_StatAccepted = "تایید شده";
        public const string col_StatRejected = "رد شده";
        public const string col_StatMissing = "مفقودی";
        public const string col_StatRecycleBin = "سطل بازیافت";
        public const string col_AdvSearch = "جستجوی پیشرفته";
        public const string col_AFilter = "فیلتر";

        public const int Cat_Filter = 1;
        public const int Cat_NewReqOutBox = 2;
        public const int Cat_OldRegister = 3;
        public const int Cat_OldSendOutBox = 4;
        public const int Cat_Rejects = 5;
        public const int Cat_Missing = 6;
        public const int Cat_Recycle = 7;
        public const int Cat_ConfirmVoucher = 8;
        public const int Cat_Accepteds = 9;
    }

    /// <summary>The control form of the accounting vouchers: the same form, which tells by this type that it shows the vouchers waiting for accounting.</summary>
    public class frmControl_Acc : frmControl
    {
        public frmControl_Acc(DataApp.TData AData) : base(AData)
        {
        }
    }
}
