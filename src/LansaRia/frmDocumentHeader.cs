/*
 * Declares the state of a tabbed master-detail form: business objects, search boxes and edit
 * fields, a details grid with its menu, and debit, credit and remaining totals. Each constructor
 * taking a TData object passes it, with an optional header id and detail id, to the matching
 * frmMasterDetail constructor, then calls InitializeForm. The parameterless constructor calls only
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using CustomControls;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.Accounting;
using DataApp;
using BaseOperationClass.TrhVoucher;
using BaseF2;
using Janus.Windows.GridEX;

namespace LansaRia
{
    public partial class frmDocumentHeader : frmMasterDetail
    {
        #region Fields

        private ComVoucherType _ComVoucherType;
        private ComBank _ComBank;
        private ComLocation _ComLocation;
        private TrhDocumentCheque _DocumentCheque;
        private AccTafsili _Tafsili;
        private AccTafsili _Fifth;
        private AccTafsili _Sixth;
        private AccTafsili _Seventh;
        /// <summary>
        /// _PayOrder and _BankAccount are protected, unlike the other business-object fields here,
        /// so derived forms can reach them directly.
        /// </summary>
        protected TrhPayOrder _PayOrder;
        private TrhRPWay _TrhRPWay;
        protected ComBankAccount _BankAccount;
        private TrhReceiveDoc _ReceiveDoc;
        private TrhVarizi _Varizi;
        private TrhCashierCurrency _CashierCurrency;
        private ComVoucherIdentity _VoucherIdentity;
        private CommonInfo _VoucherNature;
        private TMethodInfo _MethodInfo;
        private TrhRpWayDesc _RpWayDesc;
        private ComContact _Contact;

        private DataTable dataTableAccTafsili;

        private IContainer components;
        private SearchBox sbVoucherType;
        private SearchBox sbBank;
        private SearchBox sbBranch;
        private SearchBox sbBankAccount;
        private SearchBox sbTafsili1;
        private SearchBox sbTafsili2;
        private SearchBox sbTafsili3;
        private SearchBox sbTafsili4;
        private SearchBox sbRPWay;
        private SearchBox sbPayOrder;
        private CustomEdit edtDescription;
        private CustomEdit edtChequeNo;
        private CustomCheckBox chkActive;
        private SearchBox sbCurrency;
        private SearchBox sbCashier;
        private SearchBox sbReceiveDoc;
        private CustomEdit edtAmount;
        private SearchBox sbContact;
        private SearchBox sbRPWayDesc;
        private CustomMaskEdit medDueDate;
        private CustomEdit edtSerial;
        private UIButton btnSelect;
        private UICommand cmdPrint;
        private UICommand cmdExport;
        private UICommand cmdImport;
        private CustomEdit edtRate;
        private UICommand cmdAttach;
        private UICommand cmdCopy;
        private UICommand cmdHistory;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// sbRecPay is the only protected control field; the others stay private to this form.
        /// </summary>
        protected SearchBox sbRecPay;
        private CustomEdit edtRecPayDesc;
        private SearchBox sbVarizi;
        /// <summary>
        /// tabMain holds two pages: the general page and the details page, where grdDetails, its
        /// menu mnuGrid and the three total edits sit.
        /// </summary>
        private UITab tabMain;
        private UITabPage tabPageGeneral;
        private UITabPage tabPageDetails;
        private StringGridEX grdDetails;
        private MenuStringGrid mnuGrid;
        private Label lblTotal;
        private CustomEdit edtTotalDebit;
        private CustomEdit edtTotalCredit;
        private CustomEdit edtRemain;

        #endregion

        #region Methods


        /// <summary>
        /// NoInlining stops the JIT from merging each constructor into its caller, so each keeps
        /// its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDocumentHeader()
        {
            // No data object reaches the base here, and InitializeForm is not called; the implicit
            // parameterless base constructor runs before this line.
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDocumentHeader(TData AData)
            : base(AData)
        {
            // The base(AData) call completes before this line, so InitializeForm runs only after
            // the base form has received the data object.
            InitializeForm();


        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDocumentHeader(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            // The base receives HeaderId before InitializeForm runs, the same order as the
            // single-argument constructor.
            InitializeForm();

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDocumentHeader(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            // The base receives both ids before InitializeForm runs; otherwise this matches the
            // header-only constructor.
            InitializeForm();

        }

        #endregion
    }
}
