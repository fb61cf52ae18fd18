/*
 * A master-detail Windows Forms screen built on frmMasterDetail that holds references to
 * accounting, treasury and voucher business objects next to its search boxes, edit fields, grids,
 * tabs and commands. The constructors differ in what they hand to the base form: nothing, a data
 * object, a header id, or a header and a detail id. Every constructor that takes a data object
 * then calls InitializeForm. The parameterless one calls InitializeComponent instead.
 */
using Janus.Windows.GridEX;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using DataApp;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;

namespace LansaRia
{
    public partial class frmDocumentTrasfer :
        BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Protected, like _PayOrder and sbRecPay, so forms derived from this one can reach it. The
        /// other business-object fields are private.
        /// </summary>
        protected ComBankAccount _BankAccount;
        private ComVoucherType _ComVoucherType;
        /// <summary>
        /// Four tafsili objects are declared together and share one type.
        /// </summary>
        private AccTafsili _Tafsili, _Fifth, _Sixth, _Seventh;
        private TrhRPWay _TrhRPWay;
        private TrhTransferDoc _TransferDoc;
        private TrhCashierCurrency _ToCashierCurrency;
        private TrhDocumentCheque _DocumentCheque;
        private ComBankAccount _BankAccountSrc;
        private TrhTankhahDarCurrency _TankhahDarCurrency;
        private TrhRpWayDesc _RpWayDesc;
        protected TrhPayOrder _PayOrder;
        private DataTable VariziTable;
        private TrhBardasht _Bardasht;

        private System.ComponentModel.IContainer components;
        private SearchBox sbSelectionReferType;
        private SearchBox sbReciverCoding;
        private SearchBox sbSenderCoding;
        private SearchBox sbSenderOrg;
        private SearchBox sbReciverOrg;
        private SearchBox sbYear;
        private SearchBox sbkrSerialRef;
        private SearchBox sbPeriod;
        private SearchBox sbCurrency;
        private CustomEdit edDailyItem;
        private SearchBox sbTypeFCC;
        private CustomEdit edPeriod;
        private CustomEdit edSenderBudgetCoding;
        private SearchBox sbOperation;
        private SearchBox sbReqType;
        private CustomEdit edExchangRate;
        private CustomMaskEdit edDocNumber;
        private CustomEdit edReqNumber;
        private UIButton btnEditDocFile;
        private UICommand cmdExcelExport;
        private UICommand cmdDocSeen;
        private UICommand cmdOpen;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        protected SearchBox sbRecPay;
        private Janus.Windows.UI.Tab.UITab uiTab2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private CustomEdit edTotalBalanceRef;
        private StringGridEX dgDocumentFile;
        private MenuStringGrid contextMenuStrip1;
        private SearchBox sbSecondaryType;
        private SearchBox sbBankStep;
        private Label lblSearchBoxBankStep;
        private UICommand SaveAs;
        private CustomEdit edTotalMainRef;
        private CustomEdit edTotalBalance;
        private CustomEdit edTotalMain;


        /// <summary>
        /// Runs InitializeComponent without handing a data object to the base form, and never calls
        /// InitializeForm.
        /// </summary>
        public frmDocumentTrasfer()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The base constructor receives AData and finishes before InitializeForm runs, so
        /// InitializeForm sees a fully set up base form.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData):
            base(AData)
        {
            InitializeForm();
        }


        /// <summary>
        /// HeaderId goes to the base form along with AData. Only after that does InitializeForm
        /// run.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData, int HeaderId):
            base(AData, HeaderId)
        {
            InitializeForm();
        }


        /// <summary>
        /// Same as the header-only form, except that DetailId is also passed to the base.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData, int HeaderId, int DetailId):
            base(AData, HeaderId, DetailId)
        {
            InitializeForm();
        }
    }
};
