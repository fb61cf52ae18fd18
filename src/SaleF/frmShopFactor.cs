/*
 * Runs the sale invoice form: it tracks whether the invoice is new, being edited or being browsed,
 * and records the invoice's payment as a cash voucher, a bank deposit or cheque/promissory
 * documents. The FormStat and change-flag setters drive the toolbar buttons and the status label
 * through ChangeFormDesign and ShowFormStatus. The payment change flags and the
 * CashStat/RPBankStat setters all write to the same payment buttons. A payment save goes from
 * DoInsertUpdatePayment to SetSaleTrhPayment, which queues operations on one of three voucher
 * objects, hooks callbacks that capture the new payment header id, commits, and reloads the
 * payment list. The sale must already be saved and unchanged before a payment can be recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;
using Types;
using Relation = BaseOperationClass.TBaseOperation.Relation;
using eFormStat = BaseF2.frmMasterDetail.eFormStat;

namespace SaleF
{
    public partial class frmShopFactor : frmBase
    {
        #region Public Propertie

        protected eFormStat _formStat;

        /// <summary>
        /// Setting the state stores it first, then re-enables the buttons for that state, and then
        /// redraws the status label using the current change flag, so the label reflects both
        /// values.
        /// </summary>
        public eFormStat FormStat
        {
            get { return _formStat; }
            set
            {
                _formStat = value;
                ChangeFormDesign(value);
                ShowFormStatus(value, _isChangefFieldValue);
            }
        }

        protected bool _isChangefFieldValue;

        /// <summary>
        /// Marking a change on a form that is not new moves the backing state to fsEdit without
        /// calling ChangeFormDesign. Only Submit, Cancel and New follow the flag here, and all
        /// three are enabled exactly while it is true.
        /// </summary>
        protected bool isChangefFieldValue
        {
            get { return _isChangefFieldValue; }
            set
            {
                _isChangefFieldValue = value;
                if (_isChangefFieldValue && _formStat != eFormStat.fsNew)
                {
                    _formStat = eFormStat.fsEdit;
                }
                btnSubmitVoucher.Enabled = btnCancel.Enabled = _isChangefFieldValue;
                btnNew.Enabled = _isChangefFieldValue;
                ShowFormStatus(_formStat, value);
            }
        }

        #endregion

        #region Public Values

        private int _CustomerClassId;

        public int CustomerClassId
        {
            get { return _CustomerClassId; }
            set { _CustomerClassId = value; }
        }

        /// <summary>
        /// The saved sale header; its SaleHeaderID is what the payment list is reloaded for after
        /// every successful payment save.
        /// </summary>
        protected SaleFactor _Main = null;
        private ServiceGoods _ServiceGoods;
        protected SaleCustomer _Customer;
        protected TBaseMasterDetailOperation _operationclass;
        protected BaseOperationClass.TBaseOperation.TMethodInfo _methodinfo;

        private ComAddSubElement _ComAddSubElement;
        private ComAddElementValue _ComAddElementValue;
        
        /// <summary>
        /// The voucher objects below each keep a queue of pending operations that SetSaleTrhPayment
        /// clears and rebuilds on every payment save.
        /// </summary>
        protected BaseOperationClass.TrhVoucher.TRhCashVouchers _Cash;
        protected BaseOperationClass.TrhVoucher.TrhVarizi _Variz;
        protected BaseOperationClass.TrhVoucher.TrhDocumentHeader _TrhDocumentHeader;
        protected BaseOperationClass.Trh.TrhPayment _SaleTrhPayment;
        protected BaseOperationClass.Trh.TrhDocumentCheque _BranchCode;

        protected ComBank _ComBank;
        protected ComLocation _ComLocation;
        private BaseOperationClass.Trh.TrhPayment _TrhPayment;

        #endregion

        #region protected Values

        protected bool _IsShowFeeI;
        
        protected Control _firstcontrol;
        protected bool _entercontrol;
        protected bool _IsSelectStockFromDetail = false;
        protected bool _IsActiveRelatedServiceGoods = false;
        protected bool _rowchanging;

        protected List<DataRow> _PrintSelectedRow;

        /// <summary>
        /// When not null, its first row describes the report printed automatically after a
        /// successful payment save.
        /// </summary>
        protected DataTable _DefaultPrint;
        
        #endregion

        #region Events

        public delegate void OnGetRowMail(DataRow row, ref bool result);
        public OnGetRowMail GetRowMail;

        public delegate void OnGetRowFax(DataRow row, ref bool result);
        public OnGetRowFax GetRowFax;
        private int PaymentTypeIndex;
        /// <summary>
        /// Id of the payment document header linked to this sale; it stays null until the first
        /// payment insert commits, and the OnAfterExec callbacks fill it in.
        /// </summary>
        protected int? _Payment_DocumentHeaderId;
        /// <summary>
        /// Snapshot of _Payment_DocumentHeaderId taken before each commit, so the callbacks can
        /// tell a first payment (null) from a later one and leave an existing id alone.
        /// </summary>
        protected int? _Payment_DocumentHeaderId_Temp;

        private bool _IsCashChanged;
        /// <summary>
        /// This flag, IsDocumentChanged and IsRPBankChanged all write btnPaymentSave.Enabled, so
        /// whichever was set last decides whether the button is enabled.
        /// </summary>
        protected bool IsCashChanged
        {
            get { return _IsCashChanged; }
            set
            {
                _IsCashChanged = value;
                btnPaymentSave.Enabled = value;
            }
        }

        protected bool _RPBankEnter;
        private bool _IsDocumentChanged;
        protected bool IsDocumentChanged
        {
            get { return _IsDocumentChanged; }
            set
            {
                _IsDocumentChanged = value;
                btnPaymentSave.Enabled = value;
            }
        }

        protected bool _CashEnter;
        private bool _IsRPBankChanged;
        protected bool IsRPBankChanged
        {
            get { return _IsRPBankChanged; }
            set
            {
                _IsRPBankChanged = value;
                btnPaymentSave.Enabled = value;
            }
        }

        protected eFormStat _CashStat;
        /// <summary>
        /// Delete and Print are enabled in any state other than fsNew. Save is enabled only in
        /// fsEdit, which means fsBrowse leaves the save button disabled.
        /// </summary>
        protected eFormStat CashStat
        {
            get { return _CashStat; }
            set
            {
                btnPaymentDelete.Enabled = value != eFormStat.fsNew;
                btnPaymentPrint.Enabled = value != eFormStat.fsNew;
                btnPaymentSave.Enabled = value == eFormStat.fsEdit;
                _CashStat = value;
            }
        }

        protected int _NewCTDetailId;

        protected eFormStat _RPBankStat;
        /// <summary>
        /// Unlike CashStat, this setter leaves btnPaymentSave untouched and only toggles Delete and
        /// Print.
        /// </summary>
        protected eFormStat RPBankStat
        {
            get { return _RPBankStat; }
            set
            {
                _RPBankStat = value;
                btnPaymentDelete.Enabled = value != eFormStat.fsNew;
                btnPaymentPrint.Enabled = value != eFormStat.fsNew;
                
            }
        }
        protected int _NewRPBankId;

        #endregion

        #region Controls

        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFactor;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFactorContainer;
        private Janus.Windows.UI.Tab.UITab tabFactor;
        private Janus.Windows.UI.Tab.UITabPage tabPageFactor;
        private Janus.Windows.UI.Tab.UITabPage tabPageOther;
        private CustomControls.CustomEdit txtDescription;
        private GroupBox grpHeader;
        private Janus.Windows.EditControls.UIButton btnSearchFactor;
        private CustomControls.SearchBox sbCustomer;
        private CustomControls.CustomMaskEdit txtFactorDate;
        private CustomControls.CustomMaskEdit txtDeliverDate;
        private GroupBox grpDetail;
        private CustomControls.StringGridEX sgDetail;
        private Panel pnlDetailButtons;
        private Janus.Windows.EditControls.UIButton btnDetailAdd;
        private Janus.Windows.EditControls.UIButton btnDetailDelete;
        private Janus.Windows.EditControls.UIButton btnDetailEdit;
        private GroupBox grpFooter;
        private Panel pnlFooter;
        private CustomControls.CustomEdit txtTotalPrice;
        private Janus.Windows.EditControls.UIButton btnDelete;
        private Janus.Windows.EditControls.UIButton btnEdit;
        private Janus.Windows.EditControls.UIButton btnPrintPreview;
        private Janus.Windows.EditControls.UIButton btnSendMail;
        private Janus.Windows.EditControls.UIButton btnSendFax;
        private Janus.Windows.EditControls.UIButton btnCopy;
        private CustomControls.SearchBox sbFactor;
        private CustomControls.CustomGrid grdFactors;
        private Panel pnlStatus;
        private CustomControls.CustomEdit txtFactorNumber;
        protected Label lblVoucherStatus;
        private Janus.Windows.EditControls.UIButton btnNew;
        private Janus.Windows.EditControls.UIButton btnSubmitVoucher;
        private CustomControls.MenuStringGrid msgDetailMenu;
        public CustomControls.CustomEdit txtPayWayDays;
        protected CustomControls.SearchBox sbDistributer;
        protected CustomControls.SearchBox sbSaleMan;
        protected CustomControls.SearchBox sbSeller;
        protected CustomControls.SearchBox sbDeliverCenter;
        protected CustomControls.SearchBox sbSalePayment;
        protected CustomControls.SearchBox sbSaleCenter;
        protected CustomControls.SearchBox sbSaleType;
        protected CustomControls.SearchBox sbStock;
        private Janus.Windows.UI.Tab.UITab tabPayment;
        private Janus.Windows.UI.Tab.UITabPage tabPageCash;
        private Janus.Windows.EditControls.UIButton btnPaymentSave;
        private CustomControls.CustomEdit txtCashPrice;
        private CustomControls.SearchBox sbCashBox;
        private CustomControls.CustomEdit txtCashDescription;
        private Janus.Windows.EditControls.UIButton btnPaymentPrint;
        private Janus.Windows.EditControls.UIButton btnPaymentDelete;
        private CustomControls.CustomEdit txtRemainPrice;
        private CustomControls.CustomEdit txtPaidPrice;
        private CustomControls.CustomEdit txtFactorPrice;
        private CustomControls.SearchBox sbBank;
        private CustomControls.SearchBox sbBankAccount;
        private CustomControls.SearchBox sbLocation;
        private CustomControls.MenuStringGrid msgDocumentMenu;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Panel pnlCheque;
        private Janus.Windows.UI.Dock.UIPanel uiPanelPayment;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelPaymentContainer;
        private Label lblRound;
        private Label lblPaymentStatus;
        private CustomControls.CustomRadioButton radMinus;
        private CustomControls.CustomRadioButton radPlus;
        private CustomControls.CustomRadioButton radNon;

        #endregion

        #region Operation

        /// <summary>
        /// States other than the three handled below, such as fsMultiEdit, leave every button as it
        /// was.
        /// </summary>
        protected virtual void ChangeFormDesign(eFormStat fs)
        {
            switch (fs)
            {
                #region New
                // A new invoice has nothing stored to edit, print, send, copy, delete or pay, so
                // only New stays available until the first change is made.
                case eFormStat.fsNew:
                    this.btnPaymentDelete.Enabled = this.btnPaymentSave.Enabled = this.btnPaymentPrint.Enabled = this.pnlCheque.Enabled = this.btnEdit.Enabled = this.btnPrintPreview.Enabled =
                        this.btnSendMail.Enabled = this.btnSendFax.Enabled = this.btnCancel.Enabled = this.btnSubmitVoucher.Enabled = this.BTNPrint.Enabled = this.btnCopy.Enabled = this.btnDelete.Enabled = false;
                    this.btnNew.Enabled = true;
                    break;
                #endregion
                #region Edit
                // While editing, every action on the stored invoice is blocked; only New, Cancel
                // and Submit remain, so the edit must be submitted or cancelled first.
                case eFormStat.fsEdit:
                    this.btnPaymentDelete.Enabled = this.btnPaymentSave.Enabled = this.btnPaymentPrint.Enabled = this.pnlCheque.Enabled = this.btnEdit.Enabled = this.btnPrintPreview.Enabled =
                        this.btnSendMail.Enabled = this.BTNPrint.Enabled = this.btnCopy.Enabled = this.btnDelete.Enabled = false;
                    this.btnSendFax.Enabled = false;
                    this.btnNew.Enabled = this.btnCancel.Enabled = btnSubmitVoucher.Enabled = true;
                    break;
                #endregion
                #region Browse
                // Browsing is the opposite of editing: the actions on the stored invoice and its
                // payment are open, and New, Cancel and Submit are closed until a field changes.
                case eFormStat.fsBrowse:
                    this.btnPaymentDelete.Enabled = this.btnPaymentSave.Enabled = this.btnPaymentPrint.Enabled = this.pnlCheque.Enabled = this.btnEdit.Enabled =
                          this.btnPrintPreview.Enabled = this.btnSendMail.Enabled = this.BTNPrint.Enabled = this.btnCopy.Enabled = this.btnDelete.Enabled = true;
                    this.btnSendFax.Enabled = true;
                    this.btnNew.Enabled = this.btnCancel.Enabled = btnSubmitVoucher.Enabled = false;
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Picks the label text and colour from the state and change flag: multi-edit shows maroon;
        /// a new invoice shows green when changed and blue when not; any other state shows red when
        /// changed and black when not.
        /// </summary>
        protected virtual void ShowFormStatus(eFormStat FS, bool isChangeValue)
        {
            if (FS == eFormStat.fsMultiEdit)
            {
                lblVoucherStatus.Text = "کلید چند ویرایشی فعال";
                lblVoucherStatus.ForeColor = Color.Maroon;
            }
            else if (FS == eFormStat.fsNew)
            {
                if (isChangeValue) { lblVoucherStatus.Text = "در حال ثبت جدید"; lblVoucherStatus.ForeColor = Color.Green; }
                else { lblVoucherStatus.Text = "آماده به کار جدید"; lblVoucherStatus.ForeColor = Color.Blue; }
            }
            else
            {
                if (isChangeValue) { lblVoucherStatus.Text = "در حال تغییير"; lblVoucherStatus.ForeColor = Color.Red; }
                else { lblVoucherStatus.Text = "آماده به ويرايش"; lblVoucherStatus.ForeColor = Color.Black; }
            }
        }

        #endregion

        #region DoInsertUpdatePayment
        /// <summary>
        /// IsRound is only passed on to the settlement callback of the cheque/promissory mode; cash
        /// and deposit saves ignore it.
        /// </summary>
        protected void DoInsertUpdatePayment(bool IsRound)
        {
            // A payment is tied to the stored sale header, so a sale that is new or has unsaved
            // field changes must be saved before any payment is posted.
            if (FormStat == eFormStat.fsNew || isChangefFieldValue)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اطلاعات یا اسناد فروش تغييير نموده، لطفا مشخصات فروش را ذخيره نمائيد");
                return;
            }
            int rowindex;
            // The grid row is remembered here and restored after the save, because LoadTrhDocumentDetailList
            // rebinds the payments grid.
            rowindex = dgDashboard.gridMain.Row;

            // The mode comes from PaymentTypeIndex: 0 for cash, 1 for bank deposit, 2 for cheque or
            // promissory-note documents.
            if (!SetSaleTrhPayment(PaymentTypeIndex, IsRound))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در ثبت اطلاعات اسناد یا ارزش افزوده مشکل رخ داد، لطفا مجددا تلاش نمائيد", null);
                return;
            }
            else
            {
                dgDashboard.gridMain.Row = rowindex;
                // Reading Rows[0] assumes the default print table holds at least one row once it
                // is assigned.
                if (_DefaultPrint != null)
                {
                    DataRow row = _DefaultPrint.Rows[0];
                    Reports.ExceReport _Report = new Reports.ExceReport();
                    _Report.OnGetReportDataTable += new Reports.ExceReport.GetReportDataTable(base.GetReportDataTable);
                    _Report.OnGetCrystalParameterValue += GetCrystalParameterValue;
                    string exeFileName, reportFileName = "";
                    exeFileName = "";
                    // A true ExecuteExe column selects the exe-file save; false or DBNull selects
                    // the RDL print.
                    if (!_Report.ExecReport(
                        Reports.ReportManager.CreateReportParam(FData, FData.SessionId, row, false
                            , Types.CustomExtensions.ToBoolDBNULL(row["ExecuteExe"], false) ? Types.eExecuteReportType.ExeFileSave : Types.eExecuteReportType.RdlPrint, 0, null)
                        , out exeFileName
                        , out reportFileName))
                    {
                        // On failure the reportFileName out value carries the error text that is
                        // logged, followed by a general message to the user.
                        FData.MiddleLayer.MessageCenter.ShowError(reportFileName, DateTime.Now, 0, "");
                        FData.MiddleLayer.MessageCenter.ShowMessage("به علت عدم تنظیم قالب چاپ سیستمی قادر به چاپ فاکتور فروش نمی باشید، با بهره برداری ارتباط بگیرید");
                    }
                }
                // The assignment runs right to left: CashStat becomes fsBrowse first and disables
                // payment save, then RPBankStat re-enables Delete and Print; the rounding choices
                // are locked after a successful save.
                radPlus.Enabled = radMinus.Enabled = radNon.Enabled = false; RPBankStat = CashStat = eFormStat.fsBrowse;
            }
        }

        /// <summary>
        /// Returns true on a committed save and false when building or committing the operations
        /// fails. A Mode other than 0, 1 or 2 queues nothing, yet it still reloads the list and
        /// returns true.
        /// </summary>
        protected bool SetSaleTrhPayment(int Mode, bool IsRound)
        {
            // Clearing all three queues keeps operations left over from an earlier failed attempt
            // from running again in this commit.
            _Cash.Operations.Clear();
            _Variz.Operations.Clear();
            _TrhDocumentHeader.Operations.Clear();

            // The snapshot is taken before any commit, so the callbacks compare against the id as
            // it was before this save began.
            _Payment_DocumentHeaderId_Temp = _Payment_DocumentHeaderId;

            #region Cash
            if (Mode == 0)
            {
                if (SetCash() == null) return false;

                // The handler is attached to the last queued operation, so it runs after that
                // operation executes within the commit.
                _Cash.Operations[_Cash.Operations.Count - 1].OnAfterExec
                    += delegate(object Param, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
                    {
                        ErrMess = "";
                        // Only the insert sets the header id. A CloserDocumentHeaderId
                        // on the cash detail takes precedence over the cash HeaderId.
                        if (_Payment_DocumentHeaderId_Temp == null
                            && Sender.OperationType == WelreVel.TOperation.TOperationType.otInsert)
                        {
                            var t = (_Cash.Detail as BaseOperationClass.TrhVoucher.TRhCashVouchers.TrhCashTransactionDetail).CloserDocumentHeaderId;
                            _Payment_DocumentHeaderId = t == null ? _Cash.HeaderId : t;
                        }
                        return true;
                    };

                // Each row of ErrorListDatatable is logged by its Message column before the
                // general failure message; a null error table logs only the general message.
                if (!(_Cash.Commit()))
                {
                    if (_Cash.ErrorListDatatable != null)
                        foreach (DataRow row in _Cash.ErrorListDatatable.Rows)
                            FData.MiddleLayer.MessageCenter.ShowError(row["Message"].ToString(), DateTime.Now, 0, "");
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در ثبت سند صندوق مشکل رخ داده است، خسارت محموله پس از این قابل ثبت نخواهد بود، لطفا تلاش مجدد نمائيد");
                    return false;
                }
                // The backing field is set directly, so the IsCashChanged setter does not run; the
                // save button is disabled explicitly on the next line instead.
                _IsCashChanged = false;
                btnPaymentSave.Enabled = false;
            }
            #endregion
            #region Variz
            else if (Mode == 1)
            {
                if (SetVariz() == null) return false;

                // The same first-insert rule applies as for cash, but the id is taken from the
                // deposit's DocumentHeaderID.
                _Variz.Operations[_Variz.Operations.Count - 1].OnAfterExec
                    += delegate(object Param, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
                    {
                        ErrMess = "";
                        if (_Payment_DocumentHeaderId_Temp == null
                            && Sender.OperationType == WelreVel.TOperation.TOperationType.otInsert)
                        {
                            _Payment_DocumentHeaderId = _Variz.DocumentHeaderID.Value.ToIntN();
                        }
                        return true;
                    };

                // On a failed deposit commit, no per-row errors are listed; only the general
                // message is shown.
                if (!(_Variz.Commit()))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در ثبت سند تسویه مشکل رخ داده است، خسارت محموله پس از این قابل ثبت نخواهد بود، لطفا تلاش مجدد نمائيد", null);
                    return false;
                }
                // As with cash, the flag is cleared through its backing field, and the button is
                // disabled by hand.
                _IsRPBankChanged = false;
                btnPaymentSave.Enabled = false;
            }
            #endregion
            #region Document
            else if (Mode == 2)
            {
                var dt = gridDetail_Lines.stringGrid.DataSource as DataTable;

                // A document header is built only when the first grid row has a document number,
                // maturity date or price. An empty or missing table queues nothing, and the save fails.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][_TrhDocumentHeader.Detail.DocNum.GridFieldName] != DBNull.Value
                        || dt.Rows[0][_TrhDocumentHeader.Detail.MaturityDate.GridFieldName] != DBNull.Value
                        || dt.Rows[0][_TrhDocumentHeader.Detail.DocPrice.GridFieldName] != DBNull.Value)
                    {
                        if (SetDocumentHeader(false) == null) return false;
                    }
                }
                if (_TrhDocumentHeader.Operations.Count == 0) return false;
                _TrhDocumentHeader.Operations[_TrhDocumentHeader.Operations.Count - 1].OnAfterExec
                    += delegate(object Param, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
                    {
                        ErrMess = "";
                        // The id comes from the document header itself.
                        if (_Payment_DocumentHeaderId_Temp == null
                            && Sender.OperationType == WelreVel.TOperation.TOperationType.otInsert)
                            _Payment_DocumentHeaderId = _TrhDocumentHeader.HeaderId;
                        return true;
                    };
                // A second handler on the same last operation posts the settlement payment,
                // carrying the form and the rounding choice through a PaymentInsertContext
                // instance.
                _TrhDocumentHeader.Operations[_TrhDocumentHeader.Operations.Count - 1].OnAfterExec += new PaymentInsertContext { Owner = this, IsRound = IsRound }.InsertSettlementPayment;

                // Failure reporting mirrors the cash branch: each error row's Message is logged
                // first, then one general message is shown.
                if (!(_TrhDocumentHeader.Commit()))
                {
                    if (_TrhDocumentHeader.ErrorListDatatable != null)
                        foreach (DataRow row in _TrhDocumentHeader.ErrorListDatatable.Rows)
                            FData.MiddleLayer.MessageCenter.ShowError(row["Message"].ToString(), DateTime.Now, 0, "");

                    FData.MiddleLayer.MessageCenter.ShowMessageError("در ثبت اطلاعات چک یا سفته مشکل رخ داده است، مجددا تلاش نمائيد", null);
                    return false;
                }

                // No change flag is cleared in this branch; only the save button is disabled.
                btnPaymentSave.Enabled = false;
            }
            #endregion
            // Reloading rebinds the payments grid, which is why DoInsertUpdatePayment restores the
            // grid row afterwards.
            LoadTrhDocumentDetailList(Convert.ToInt32(_Main.SaleHeaderID.Value));
            return true;
        } 

        #endregion
        
        #region غیر فعال
        /// <summary>
        /// Sums DocPrice over the rows whose Finished column is true, for example Finished rows of
        /// 1000 and 2500 plus an unfinished 700 give 3500.
        /// </summary>
        private double GetPrice()
        {
            try
            {
                return Convert.ToDouble((gridDetail_Lines.stringGrid.DataSource as DataTable).Rows.Cast<DataRow>().Where(p => p["Finished"].ToBoolDBNULL()).Select(
                    p => (p["DocPrice"]).ToDoubleDBNULL()).ToList().Sum(p => p));
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and the total falls back to 0, so callers
                // cannot tell a failure from an empty sum.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "محاسبه مبلغ چک ها مشکل ایجاد کرده است");
                return 0;
            }
        }
        #endregion
    }
}
