/*
 * Declares the shared state of a sales-voucher form built on a master-detail base form. The state
 * covers data-access objects for the voucher and its lookups, the search boxes, edits, grids and
 * command-bar items the form uses, and flags that track edits in progress. Three change-flag
 * properties also switch toolbar commands on and off. Each data-taking constructor passes its
 * arguments to the matching base constructor, sets _IsShowFeeI and then calls InitForm, while the
 * parameterless one calls InitializeComponent instead. A constructor that takes CRM and customer
 * details stores them and adds a CrmInfoId filter before InitForm, and the detection-goods table
 * is loaded on first use and then cached.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.Trh;
using Types;
using static Types.FilterInfo;
using DataApp;
using BaseOperationClass.Sale;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using System.Data;
using BaseOperationClass.Inv;
using BaseOperationClass.TrhVoucher;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using Janus.Data;
using Janus.Windows.EditControls;

namespace SaleF
{
    public partial class frmBaseSale : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Data-access objects for the voucher and its lookup sources; the protected ones can be
        /// reached from derived forms, while the private ones stay with this class.
        /// </summary>
        protected SaleVoucher _Main;
        ComSaleType _ComSaleType;
        protected SaleCustomer _Customer;
        SaleSellerVisitor _SellerVisitor;
        SaleSellerVisitor _SaleMan;
        SalePaymentWay_Sale _SalePaymentWay;
        ComStock _ComStock;
        ComAddSubElement _AddSubElement;
        InvDetection _InvDetection;
        ServiceGoods _ServiceGoods;
        ComCurrency _ComCurrency;
        ComUnitSec _ComUnitSec;
        protected SaleLoan _SaleLoan;
        TrhVarizi _TrhVarizi;
        ComBankAccount _ComBankAccount;
        protected TrhReceiveDoc _TrhDocumentHeader;
        protected TrhDocumentCheque _BranchCode;
        protected ComBank _ComBank;
        protected ComLocation _ComLocation;
        protected TrhPayment _SaleTrhPayment;
        protected SaleEshantion _Eshantion;
        ComStock _DetStock;
        protected CommonInfo _PropertySelect;
        protected ComProperty _Property;
        ComDetectionGoods _dbDetectGoods;
        protected System.Data.DataTable _DetectGoodsDt;
        
        /// <summary>
        /// Plain state flags and values that other members of the form read and write; none of them
        /// is assigned elsewhere in this file except where noted below.
        /// </summary>
        protected bool _HasEshantionElement;
        private DataTable m_NotConnectedStock;

        private CommonTask _CommonTask;
        CustomToolStripMenuItem _GoodsAttachmentsMenu;
        SearchBox sbCar;
        bool _IsElementChanged;
        protected bool _CashEnter;
        /// <summary>
        /// Setting this flag enables uiCommand2 and uiCommand7 when true and disables both when
        /// false. uiCommand2 is shared with IsElementChanged and IsEshantionChanged, so whichever
        /// of the three is set last decides its state: IsCashChanged = true followed by
        /// IsElementChanged = false leaves uiCommand2 disabled while uiCommand7 stays enabled.
        /// </summary>
        protected bool IsCashChanged { get { return _IsCashChanged; } set { _IsCashChanged = value; uiCommand2.Enabled = value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;   uiCommand7.Enabled = value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False; } }
        protected bool _ElementEnter;
        /// <summary>
        /// Only uiCommand2 follows this flag; uiCommand7 keeps whatever state IsCashChanged last
        /// gave it.
        /// </summary>
        protected bool IsElementChanged { get { return _IsElementChanged; } set { _IsElementChanged = value; uiCommand2.Enabled = value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False; } }
        bool _IsCashChanged;                                                   
        /// <summary>
        /// Like IsElementChanged, this drives uiCommand2 alone, so it can override the state the
        /// other two flags set.
        /// </summary>
        protected bool IsEshantionChanged { get { return _IsEshantionChanged; } set { _IsEshantionChanged = value; uiCommand2.Enabled = value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False; } }
        bool _IsEshantionChanged;
        protected bool FHasRowElement;
        ComBank _Bank;
        private int _CustomerClassId;
        public int CustomerClassId { get { return _CustomerClassId; } set { _CustomerClassId = value; } }
        private int _UserId;
        public int UserId { get { return _UserId; } set { _UserId = value; } }
        /// <summary>
        /// _DetStockId starts at 0 and _DetStockDesc at null until assigned.
        /// </summary>
        protected int _DetStockId = 0;
        protected string _DetStockDesc;
        protected bool _ActiveRelatedGoods;
        protected bool _IsVisibleRetQuantity;
        protected bool _IsActiveRelatedServiceGoods = false;
        protected bool _iseshantion;
        protected bool _IsSelectStockFromDetail;
        protected bool _IsShowFeeI;
        /// <summary>
        /// Only the CRM constructor in this file assigns _CustomerId and _CrmInfoId; through every
        /// other constructor they start as null.
        /// </summary>
        protected int? _CustomerId ;
        protected int? _CrmInfoId;
        protected string _CustomerCode;
        protected string _CustomerDesc;
        protected eFormStat _CashStat;
        protected int _NewCTDetailId;
        protected eFormStat _RPBankStat;
        protected int _NewRPBankId;
        System.ComponentModel.IContainer components;
        SearchBox searchBox1;
        SearchBox searchBox2;
        protected CustomControls.SearchBox sbCustomer;
        protected CustomControls.SearchBox sbSaleType;
        protected CustomControls.SearchBox sbStock;
        protected CustomControls.SearchBox sbSalePayment;
        protected CustomControls.SearchBox sbSaleMan;
        protected CustomControls.SearchBox sbSeller;
        protected CustomControls.CustomEdit txtVoucherDesc;
        protected CustomControls.CustomEdit customEdit2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DocToolStripMenuItem1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Edit;
        private Janus.Windows.UI.CommandBars.UICommand HPrint;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private CustomControls.CustomGrid CustomGrid1;
        private Janus.Windows.UI.CommandBars.UIRebar uiRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar uiRebar2;
        private Janus.Windows.UI.CommandBars.UIRebar uiRebar3;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand4;
        private CustomControls.SearchBox GSelStock;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand5;
        public CustomControls.SearchBox sbDetection;
        private Janus.Windows.UI.Tab.UITabPage tabPage1;
        private CustomControls.CustomGrid customGrid1;
        private CustomControls.MenuStringGrid CmnsPayment;
        private Janus.Windows.UI.Tab.UITabPage tabPage2;
        private Janus.Windows.UI.Tab.UITabPage tabPage5;
        private Janus.Windows.UI.Tab.UITabPage tabPage6;
        private Janus.Windows.UI.Tab.UITabPage tabPage7;
        private CustomControls.CustomEdit customEdit24;
        private CustomControls.CustomEdit customEditN1;
        protected System.Windows.Forms.Panel pnlBaseInfo;
        protected Janus.Windows.UI.Tab.UITab TabBaseInfo;
        protected BaseF2.AddSubElement addSubElementSale;
        protected Janus.Windows.UI.CommandBars.UIRebar TopRebar2;
        protected Janus.Windows.UI.Tab.UITab TabBaseInfoHeader;
        protected CustomControls.CustomEdit txtFinalMab;
        protected CustomControls.CustomEdit txtSumQuantity;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand8;
        public CustomControls.SearchBox sbDetStock;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand9;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand10;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand6;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand7;
        protected CustomControls.CustomEdit txtSumKosorat;
        protected CustomControls.CustomEdit txtSumEzafat;
        public CustomControls.CustomEdit txtAccNumber;
        public CustomControls.CustomEdit txtSecondNumber;
        private Janus.Windows.UI.CommandBars.UICommand delete;
        private Janus.Windows.UI.Tab.UITab TabBaseInfoHeader2;
        private Janus.Windows.UI.Tab.UITabPage tabPage8;
        private CustomControls.CustomEdit txtUserId;
        private CustomControls.SearchBox userSearchBox;
        private CustomControls.CustomEdit customEdit3;
        private CustomControls.SearchBox searchBox3;
        private Janus.Windows.UI.Tab.UITabPage tabPage9;
        private CustomControls.SearchBox CustomerCode;
        private CustomControls.StringGridEX customGridEX1;
        private CustomControls.SearchBox _PropCskSearchBox;
        private CustomControls.SearchBox _PropForthSearchBox;
        private System.Windows.Forms.Panel pnlLower;
        public CustomControls.CustomEdit txtPayWayDays;
        private CustomControls.CustomMaskEdit txtDocExpDate;
        public CustomControls.CustomEdit txtCrmInfoId;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand16;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand11;
        protected CustomEdit txtDetectionOnLine;
        public CustomEdit txtCurrencyRate;
        protected SearchBox sbCurrency;
        private StringGridEX CmnsInfoGridEX;
        private SearchBox custCommunication;
        protected CustomControls.CustomEdit txtSumMab;

        /// <summary>
        /// Loads the detection-goods table on first access by creating a ComDetectionGoods over
        /// FData.MiddleLayer and calling GetDetectionAll with FData.SessionId, then returns the
        /// cached table afterwards. If the load returns null, the next access tries again. Because
        /// _DetectGoodsDt is protected, a derived form can set it directly to skip the load, or
        /// reset it to null to force a reload.
        /// </summary>
        protected DataTable DetectGoodsDt { get { if (_DetectGoodsDt != null) return _DetectGoodsDt; _dbDetectGoods = new ComDetectionGoods(FData.MiddleLayer); _DetectGoodsDt = _dbDetectGoods.GetDetectionAll(FData.SessionId); return _DetectGoodsDt; } }

        public frmBaseSale()
        {
            // The parameterless constructor sets _IsShowFeeI and builds the controls with
            // InitializeComponent, but it does not call InitForm as the other constructors do.
            this._IsShowFeeI = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each data-taking constructor has the same shape. The base constructor with the same
        /// arguments runs first, then _IsShowFeeI is turned on, and InitForm is called last, so
        /// InitForm runs after both the base state and the flag are set.
        /// </summary>
        public frmBaseSale(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        public frmBaseSale(TData AData)
            : base(AData)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        public frmBaseSale(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        /// <summary>
        /// DetailTable and FillHeader go unchanged to the base constructor; this class keeps no
        /// copy of them.
        /// </summary>
        public frmBaseSale(TData AData, System.Data.DataTable DetailTable, List<NameValue> FillHeader)
            : base(AData, DetailTable, FillHeader)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        /// <summary>
        /// OnlyShowHeader and Tag1 are passed straight to the base constructor and are not read
        /// here.
        /// </summary>
        public frmBaseSale(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        /// <summary>
        /// The source and destination voucher type ids and ReferSourceDT are forwarded to the base
        /// constructor as they are.
        /// </summary>
        public frmBaseSale(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, System.Data.DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            this._IsShowFeeI = true;
            InitForm();
        }

        /// <summary>
        /// Only AData reaches the base constructor; the CRM id and the customer id, code and
        /// description are kept in this class's own fields.
        /// </summary>
        public frmBaseSale(TData AData, int CrmInfoId, int CustomerId, string CustomerCode, string CustomerDesc)
            : base(AData)
        {
            this._IsShowFeeI = true;
            // The four values are stored before the filter is added and before InitForm runs, so
            // both of those steps can read them. CustomerId is a plain int, so _CustomerId always
            // holds a value on this path.
            _CrmInfoId = CrmInfoId;
            _CustomerId = CustomerId;
            _CustomerCode = CustomerCode;
            _CustomerDesc = CustomerDesc;
            // Restricts the method info to rows matching this CrmInfoId with a numeric comparison.
            // It runs after the base constructor, which creates _methodinfo, and before InitForm.
            _methodinfo.Filters.AddManualFilters("CrmInfoId", _CrmInfoId, eOperationType.Numeric);
            InitForm();
        }
    }
}
