// ReSharper disable once CheckNamespace
namespace LansaRia
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.Common;
    using BaseOperationClass.Trh;
    using BaseOperationClass.TrhVoucher;
    using CustomControls;
    using DataApp;
    using MHMiddle;
    using Types;
    using Janus.Windows.UI.CommandBars;
    using System.Linq;
    using Janus.Windows.UI;
    using Janus.Windows.GridEX;

    public partial class frmBaseCashTankhahVoucher : BaseF2.frmMasterDetail
    {
        #region Constructors

        /// <summary>
        /// Designer-only constructor: it calls InitializeComponent but not InitForm, so no
        /// operation objects are created, no field bindings are made and no grid events are
        /// attached.
        /// </summary>
        public frmBaseCashTankhahVoucher()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Passes the data context to the base form, then builds the whole form through InitForm.
        /// InitForm calls InitializeComponent itself, so this constructor must not call it a second
        /// time.
        /// </summary>
        public frmBaseCashTankhahVoucher(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// Same as the data-only constructor, but the base form also receives a header id.
        /// </summary>
        public frmBaseCashTankhahVoucher(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        /// <summary>
        /// Adds a detail id to the header id passed to the base form. The shared setup still runs
        /// afterwards in InitForm.
        /// </summary>
        public frmBaseCashTankhahVoucher(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }



        #endregion
        /// <summary>
        /// Header operation object for the voucher. InitForm assigns it the same instance as
        /// _operationclass, so the base form's operations and this field act on one object.
        /// </summary>
        protected BaseOperationClass.TrhVoucher.TrhCTHeader _TrhCTHeader;
        protected ComVoucherType _ComVoucherType;
        /// <summary>
        /// Four separate AccTafsili instances back the sbTafsili, sbFifth, sbSixth and sbSeventh
        /// boxes. Each box therefore gets its own grid and key settings from its own object.
        /// </summary>
        protected AccTafsili _Tafsili;
        protected AccTafsili _Fifth;
        protected AccTafsili _Sixth;
        protected AccTafsili _Seventh;
        protected TrhRPWay _TrhRPWay;
        protected TrhCashierCurrency _TrhCashierCurrency;
        protected ComBankAccount _ComBankAccount;
        protected TrhTankhahDarCurrency _TrhTankhahDarCurrency;
        protected AccAccountTafsili _AccountTafsili;        
        protected TrhRpWayDesc _RpWayDesc;
        protected TrhRecPayOrder _RecPay;

        private IContainer components;
        protected SearchBox sbFifth;
        protected SearchBox sbTafsili;
        protected SearchBox sbvouchertype;
        protected SearchBox sbSixth;
        protected SearchBox sbSeventh;
        protected SearchBox sbTrhRPWay;
        protected SearchBox sbTrhCashierCurrency;
        protected CustomEdit txtVoucherDesc;
        protected SearchBox sbCommon;
        protected CustomEdit txtSevenDesc;
        protected CustomEdit txtFifthDesc;
        protected CustomEdit txtSixthDesc;
        protected CustomEdit txtTafsiliDesc;
        protected CustomEdit txtRPWayDesc;
        protected Label label3;
        protected Label label2;
        protected CustomEdit txtSum;
        protected CustomEdit txtRemain;
        protected Label lblSign;
        private SearchBox sbvoucherorgan;
        public CustomEdit txtAccNumber;
        protected CustomEdit txtDetailDesc;
        protected SearchBox sbRecPay;
        private UICommand ExportExcelCommand;
        private UICommand SAPECommand;
        private CustomEdit txtSecondNumber;

        #region Method
        /// <summary>
        /// Builds the controls, then binds the header fields to them, configures every search box,
        /// and attaches the grid handlers and context-menu items. InitializeComponent has to run
        /// first, because every later step reads or wires controls it creates.
        /// </summary>
        protected void InitForm()
        {
            InitializeComponent();
            InitializePaymentPanel();
            _ScanWithArchive = true;
            // AfterDetailOpen runs each time the base form raises OpenDetail.
            OpenDetail += AfterDetailOpen;
            _AccountTafsili = new AccAccountTafsili(FData.MiddleLayer);
            #region Header
            // The header is created as a TRhTankhahVouchers, so any override that type provides is
            // what the base form calls through _operationclass.
            _TrhCTHeader = new TRhTankhahVouchers(FData.MiddleLayer);
            _operationclass = _TrhCTHeader;
            // Each AddRealation call links one header field to an edit control and names that
            // control with a string. In this way header values and the controls are tied together
            // on the operation object.
            _operationclass.AddRealation(_TrhCTHeader.VoucherDesc, txtVoucherDesc, "txtVoucherDesc");
            _operationclass.AddRealation(_TrhCTHeader.VoucherDate, dpVoucherDate, "dpVoucherDate");
            _operationclass.AddRealation(_TrhCTHeader.VoucherNumber, txtVoucherNumber, "txtVoucherNumber");
            _operationclass.AddRealation(_TrhCTHeader.ReferDate, dpReferDate, "dpReferDate");
            _operationclass.AddRealation(_TrhCTHeader.ReferNumber, txtReferNumber, "txtReferNumber");
            _operationclass.AddRealation(_TrhCTHeader.SecondNumber, txtSecondNumber, "txtSecondNumber");

            _operationclass.AddRealation(_TrhCTHeader.AccVoucherNum, txtAccNumber, "txtAccVoucherNum");
            _operationclass.AddRealation(_TrhCTHeader.CurrencyId, sbTrhCashierCurrency, "sbTrhCashierCurrency");
            _operationclass.AddRealation(_TrhCTHeader.SumPrice, txtSum, "txtSum");
            #endregion
            #region ---sbvouchertype               
            _ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            sbvouchertype.SetDataGrid = _ComVoucherType.SetDataGrid1;
            sbvouchertype.KeyFieldName = _ComVoucherType.KeyFieldName;
            sbvouchertype.Desc1FieldName = _ComVoucherType.VoucherTypeDesc.GridFieldName;
            _TrhCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            #endregion 

            #region ---sbTafsili               
            _Tafsili = new AccTafsili(FData.MiddleLayer);
            sbTafsili.SetDataGrid = _Tafsili.SetDataGrid1;
            sbTafsili.KeyFieldName = _Tafsili.KeyFieldName;
            sbTafsili.Desc1FieldName = _Tafsili.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = _Tafsili.TafsiliDesc.GridFieldName;
            // Excel data for this box comes from getTafsiliDataTableNotExists with argument 1. The
            // Fifth and Sixth boxes pass 2 and 3, while the Seventh box calls getTafsiliDataTable
            // with 6.
            sbTafsili.MethodExcelGetData = () => getTafsiliDataTableNotExists(1);
            #region ---sbFifth               
            _Fifth = new AccTafsili(FData.MiddleLayer);
            sbFifth.SetDataGrid = _Fifth.SetDataGrid1;
            sbFifth.KeyFieldName = _Fifth.KeyFieldName;
            sbFifth.Desc1FieldName = _Fifth.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _Fifth.TafsiliDesc.GridFieldName;
            sbFifth.MethodExcelGetData = () => getTafsiliDataTableNotExists(2);

            _Sixth = new AccTafsili(FData.MiddleLayer);
            sbSixth.SetDataGrid = _Sixth.SetDataGrid1;
            sbSixth.KeyFieldName = _Sixth.KeyFieldName;
            sbSixth.Desc1FieldName = _Sixth.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _Sixth.TafsiliDesc.GridFieldName;
            sbSixth.MethodExcelGetData = () => getTafsiliDataTableNotExists(3);

            _Seventh = new AccTafsili(FData.MiddleLayer);
            sbSeventh.SetDataGrid = _Seventh.SetDataGrid1;
            sbSeventh.KeyFieldName = _Seventh.KeyFieldName;
            sbSeventh.Desc1FieldName = _Seventh.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _Seventh.TafsiliDesc.GridFieldName;
            sbSeventh.MethodExcelGetData = () => getTafsiliDataTable(6);

            // TrhRpWay
            _TrhRPWay = new TrhRPWay(FData.MiddleLayer);
            // Instead of the default grid query, this box loads its rows through OpenTrhRPWay. The
            // same TrhRPWay instance is also given to the box as its NewRecordClass.
            sbTrhRPWay.MethodGetData = OpenTrhRPWay;
            sbTrhRPWay.NewRecordClass = _TrhRPWay;
            sbTrhRPWay.SetDataGrid = _TrhRPWay.SetDataGrid1;
            sbTrhRPWay.KeyFieldName = _TrhRPWay.KeyFieldName;
            sbTrhRPWay.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            sbTrhRPWay.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;

            #region ---sbCommon---
            _ComBankAccount = new ComBankAccount(FData.MiddleLayer);
            // Apart from this ReOpenDataTable flag, nothing else on this box is configured here.
            sbCommon.ReOpenDataTable = true;
            
            #endregion

            #region
            _TrhTankhahDarCurrency = new TrhTankhahDarCurrency(FData.MiddleLayer);
            #endregion
            #endregion

            // These handlers are attached only through InitForm, so a form built with the designer
            // constructor never responds to grid selection, value, row or cell changes.
            DetailGrid.stringGrid.SelectedBox += DetailGrid_SelectedBox;
            DetailGrid.stringGrid.ChangedAnyValue += DetailGrid_ChangedAnyValue;
            DetailGrid.RowChanged += _operationclass_AfterMoveToRow;
            DetailGrid.GridCurrentCellChanged += OnGridCurrentCellChanged;

            _RpWayDesc = new TrhRpWayDesc(FData.MiddleLayer);
            _RecPay = new TrhRecPayOrder(FData.MiddleLayer);
            sbRecPay.SetDataGrid = _RecPay.SetDataGrid1;
            sbRecPay.KeyFieldName = _RecPay.KeyFieldName;
            sbRecPay.Desc1FieldName = _RecPay.VoucherNumber.GridFieldName;
            // Excel data for the receive/pay box comes from ExcelDataTableRecPay rather than from
            // a direct grid query.
            sbRecPay.MethodExcelGetData = () => ExcelDataTableRecPay();
            ShowAccForm = true;
            #endregion
            #region Menu
            // Context-menu entry on the detail grid that calls ShowScan. Its ShortcutKeys is F10,
            // while the text it displays reads Alt+F10.
            var scanMenu = new CustomToolStripMenuItem()
            {
                Text = "توضیح  ای اسکن",                
                ShortcutKeyDisplayString = "Alt+F10",
                ShortcutKeys = Keys.F10,
                Method = ShowScan
            };
            menuStringGrid1.Items.Add(scanMenu);

            // Opens attachments through ShowAttach. As with the scan item, the key bound here is
            // F11 and the text shown is Alt+F11.
            var AttachMenu = new CustomToolStripMenuItem()
            {
                Text = "فایل های ضمیمه شده",                              
                ShortcutKeyDisplayString = "Alt+F11",
                ShortcutKeys = Keys.F11,
                Method = ShowAttach
            };            
            menuStringGrid1.Items.Add(AttachMenu);
            #endregion
            ShowAttachButton = true;
        }

        /// <summary>
        /// Opens a modal scanner for the selected detail row. It returns early, showing a message,
        /// when the form is in lookup mode or when no saved, unedited detail row is selected.
        /// </summary>
        protected void ShowScan(object sender)
        {
            if (_formStat == eFormStat.Lookup)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اسکن برای حالت بازیابی فعال نیست");
                return;
            }

            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            // A row is accepted only if its detail id converts to a non-zero value and its
            // RowState is Unchanged. For example, a saved row that has just been edited is
            // Modified and is rejected until it is saved, and a newly added row is Added and is
            // rejected even if it already carries an id.
            if (dr == null || dr[_TrhCTHeader.Detail.CTDetailID.GridFieldName].ToInt(0) == 0 ||
                dr.RowState != DataRowState.Unchanged)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا یک رکورد تایید شده در جدول تفصیلی را انتخاب کنید");
                return;
            }
            // The scanner receives the detail table id, the row's detail id, the table name and
            // the key name, all taken from the detail operation's MainOpInfo.
            FormScanner frmscan = new FormScanner(FData,
                                                  _operationclass.FDetailOperation.MainOpInfo.TableId, dr[_TrhCTHeader.Detail.CTDetailID.GridFieldName].ToInt(0), 0,
                                                  _operationclass.FDetailOperation.MainOpInfo.TableName,
                                                  _operationclass.FDetailOperation.MainOpInfo.KeyName);
            frmscan.ShowDialog();
        }

        /// <summary>
        /// Applies the same lookup-mode and saved-row checks as ShowScan, then opens the attachment
        /// form modelessly instead of as a dialog.
        /// </summary>
        protected void ShowAttach(object sender)
        {
            if (_formStat == eFormStat.Lookup)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("پیوست برای حالت بازیابی فعال نیست");
                return;
            }

            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            if (dr == null || dr[_TrhCTHeader.Detail.CTDetailID.GridFieldName].ToInt(0) == 0 ||
                dr.RowState != DataRowState.Unchanged)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا یک رکورد تایید شده در جدول تفصیلی را انتخاب کنید");
                return;
            }

            
            frmAttachment frmatt = new frmAttachment(FData,_TrhCTHeader.Detail.MainOpInfo.TableId, dr[_TrhCTHeader.Detail.CTDetailID.GridFieldName].ToInt(0),true,true,true,true,true,true,false);
            // Reading frmatt.Handle creates the window handle if it does not exist yet. That
            // handle is then registered through FData.SetParentForm before the form is shown.
            FData.SetParentForm(frmatt.Handle.ToInt32());
            frmatt.Show();
    }
        #endregion
    }
}
