using Janus.Windows.GridEX;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Services;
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
        /// This field, _PayOrder and sbRecPay are protected rather than private, so derived forms
        /// can reach them directly.
        /// </summary>
        protected ComBankAccount _BankAccount;
        private ComVoucherType _VoucherType;
        private AccTafsili _TafsiliFirst, _TafsiliSecond, _TafsiliThird, _TafsiliFourth;
        private TrhRPWay _RPWay;
        private TrhTransferDoc T7OMyTIMwg;
        private TrhCashierCurrency _CashierCurrency;
        private TrhDocumentCheque _DocumentCheque;
        private ComBankAccount _OtherBankAccount;
        private TrhTankhahDarCurrency _TankhahDarCurrency;
        private TrhRpWayDesc _RpWayDesc;
        protected TrhPayOrder _PayOrder;
        private DataTable _DetailTable;
        private TrhBardasht hwVMExa5D0;

        private System.ComponentModel.IContainer components;
        private SearchBox searchBox1;
        private SearchBox searchBox2;
        private SearchBox searchBox3;
        private SearchBox searchBox4;
        private SearchBox searchBox5;
        private SearchBox searchBox6;
        private SearchBox searchBox7;
        private SearchBox searchBox8;
        private SearchBox searchBox9;
        private CustomEdit customEdit1;
        private SearchBox searchBox10;
        private CustomEdit customEdit2;
        private CustomEdit customEdit3;
        private SearchBox searchBox11;
        private SearchBox searchBox12;
        private CustomEdit customEdit4;
        private CustomMaskEdit customMaskEdit1;
        private CustomEdit customEdit5;
        private UIButton uiButton1;
        private UICommand uiCommand1;
        private UICommand uiCommand2;
        private UICommand uiCommand3;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        protected SearchBox sbRecPay;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private CustomEdit customEdit6;
        private StringGridEX stringGridEX1;
        private MenuStringGrid menuStringGrid1;
        private SearchBox searchBox13;
        private SearchBox searchBox14;
        private Label label1;
        private UICommand uiCommand4;
        private CustomEdit customEdit7;
        private CustomEdit customEdit8;
        private CustomEdit customEdit9;


        /// <summary>
        /// The parameterless constructor only builds the designer layout and never calls
        /// InitializeForm or a base constructor that takes data, so a form created this way has no
        /// TData attached.
        /// </summary>
        public frmDocumentTrasfer()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Every data-bearing constructor first runs the matching base constructor and only then
        /// calls InitializeForm, so InitializeForm can rely on whatever the base class has set up
        /// from AData.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData):
            base(AData)
        {
            InitializeForm();
        }


        /// <summary>
        /// HeaderId goes unchanged to the base form, which decides which master record is opened.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData, int HeaderId):
            base(AData, HeaderId)
        {
            InitializeForm();
        }


        /// <summary>
        /// HeaderId and DetailId both go to the base form, which selects the master record and a
        /// detail row within it.
        /// </summary>
        public frmDocumentTrasfer(DataApp.TData AData, int HeaderId, int DetailId):
            base(AData, HeaderId, DetailId)
        {
            InitializeForm();
        }
    }
};
