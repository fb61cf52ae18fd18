namespace LansaRia
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BaseF2;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.Common;
    using BaseOperationClass.Trh;
    using CustomControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Dock;

    public partial class frmRecPayOrder : frmBasicSimple
    {
        private TrhRecPayOrder vTrhTEmp;
        private TrhRecPayDetail OpDetailItem;
        private ComVoucherType OpComVoucherType;
        private TrhRPWay _TrhRPWay;
        private AccTafsili _TafsiliTemp;
        private AccTafsili _TafsiliTemp2;
        private AccTafsili _TafsiliTemp3;
        private AccTafsili _TafsiliTemp4;
        private TrhCheckPlaceMent _TrhCheckPlaceMent;
        private TrhCheckPlaceMent _CheckPlaceMent;
        private AccTafsili _TafsiliTemp5;
        private AccTafsili OpTafsiliItem;
        private TrhDocumentCheque _TrhDocumentCheque;
        private TrhTankhahDarCurrency _TrhTankhahDarCurrency;
        private TrhTankhahDarCurrency _TrhTankhahDarCurrencyTo;
        private TrhCashierCurrency OpCashierCurrency;
        private ComBankAccount OpBankItem;
        private TrhCashierCurrency _TrhCashierCurrencyTo;
        private TrhTankhahDarCurrency OpTankhahCurrency;
        protected TrhRpWayDesc _RpWayDesc;
        private ComBank _Bank;
        private ComLocation _ComLocation;
        private List<short> _FirstNatureList;
        private List<short> _SecondNatureList;
        private List<short> _ThirdNatureList;
        private short _InOutType;
        private GridEXFormatStyle JGridexError;
        protected int? _VoucherStatId;
        private IContainer components;
        private UIPanelInnerContainer uiPanel0Container;
        private StringGridEX stringGrid1;
        private SearchBox sbClearing;
        private SearchBox sbAsrFilter;
        private ContextMenuStrip contextMenuPcAcyVoucher;
        private ToolStripMenuItem tsmiAcyShowCheque;
        private ToolStripMenuItem tsmiUpDnShowSource;
        protected SearchBox sbReciever;
        protected SearchBox sbRPWay;
        protected SearchBox sbVoucherType;
        protected SearchBox sbVoucherNature;
        protected SearchBox sbBankAccount;
        protected SearchBox sbToBankAccount;
        protected SearchBox sbToTankhahDarCurr;
        protected SearchBox sbToCashierCurrency;
        protected SearchBox sbSeventh;
        protected SearchBox sbSixth;
        protected SearchBox sbFifth;
        private SearchBox sbVCase;
        private SearchBox sbCash;
        private MenuStringGrid sgCellMgr;
        protected UIPanel pnlChecqe;
        protected CustomEdit txtVoucherDesc;
        protected CustomEdit txtPriority;
        protected CustomMaskEdit txtVoucherDate;
        protected CustomEdit txtVoucherNumber;
        protected CustomMaskEdit txtReferDate;
        protected CustomEdit txtPrice;
        protected CustomEdit txtReferNumber;
        protected CustomCheckBox chbIsChequeSelected;
        protected SearchBox sbDetailDesc;
        protected SearchBox sbTankhahDarCurr;
        protected SearchBox sbCashierCurrency;
        protected SearchBox sbCheckPlacement;
        private UICommand miBrowseVoucherFile;
        protected Label lblReferCount;
        protected CustomCheckBox chkWithoutDate;

        public frmRecPayOrder()
        {
            this._FirstNatureList = new List<short>
            {
                0x2e,
                0x2f,
                0x30,
                0x31,
                50,
                0x33,
                0x34,
                0x37,
                0x38,
                0x39,
                0x3f,
                0x49,
                0x4a,
                0x4d,
                0x4e,
                0x4f,
                80,
                0x51,
                0x52,
                0x56,
                0x57
            };
            this._SecondNatureList = new List<short>
            {
                0x44,
                0x53,
                0x54,
                0x55,
                90
            };
            this._ThirdNatureList = new List<short>
            {
                0x40,
                0x41,
                0x42,
                0x43,
                0x45,
                70,
                0x47,
                0x58,
                0x59
            };
            this.InitializeComponent();
        }

        public frmRecPayOrder(DataApp.TData AData) : base(AData)
        {
            this._FirstNatureList = new List<short>
            {
                0x2e,
                0x2f,
                0x30,
                0x31,
                50,
                0x33,
                0x34,
                0x37,
                0x38,
                0x39,
                0x3f,
                0x49,
                0x4a,
                0x4d,
                0x4e,
                0x4f,
                80,
                0x51,
                0x52,
                0x56,
                0x57
            };
            this._SecondNatureList = new List<short>
            {
                0x44,
                0x53,
                0x54,
                0x55,
                90
            };
            this._ThirdNatureList = new List<short>
            {
                0x40,
                0x41,
                0x42,
                0x43,
                0x45,
                70,
                0x47,
                0x58,
                0x59
            };
            this.InitializeForm();
        }

        public frmRecPayOrder(DataApp.TData AData, short InOutType) : base(AData)
        {
            this._FirstNatureList = new List<short>
            {
                0x2e,
                0x2f,
                0x30,
                0x31,
                50,
                0x33,
                0x34,
                0x37,
                0x38,
                0x39,
                0x3f,
                0x49,
                0x4a,
                0x4d,
                0x4e,
                0x4f,
                80,
                0x51,
                0x52,
                0x56,
                0x57
            };
            this._SecondNatureList = new List<short>
            {
                0x44,
                0x53,
                0x54,
                0x55,
                90
            };
            this._ThirdNatureList = new List<short>
            {
                0x40,
                0x41,
                0x42,
                0x43,
                0x45,
                70,
                0x47,
                0x58,
                0x59
            };
            this._InOutType = InOutType;
            this.InitializeForm();
        }

        public frmRecPayOrder(DataApp.TData AData, int HeaderId, short InOutType) : base(AData, HeaderId)
        {
            this._FirstNatureList = new List<short>
            {
                0x2e,
                0x2f,
                0x30,
                0x31,
                50,
                0x33,
                0x34,
                0x37,
                0x38,
                0x39,
                0x3f,
                0x49,
                0x4a,
                0x4d,
                0x4e,
                0x4f,
                80,
                0x51,
                0x52,
                0x56,
                0x57
            };
            this._SecondNatureList = new List<short>
            {
                0x44,
                0x53,
                0x54,
                0x55,
                90
            };
            this._ThirdNatureList = new List<short>
            {
                0x40,
                0x41,
                0x42,
                0x43,
                0x45,
                70,
                0x47,
                0x58,
                0x59
            };
            this._InOutType = InOutType;
            this.InitializeForm();
        }

        public frmRecPayOrder(DataApp.TData AData, int HeaderId, int DetailId, short InOutType) : this(AData, HeaderId, InOutType)
        {
        }
    }
}
