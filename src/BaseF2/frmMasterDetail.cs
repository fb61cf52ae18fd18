/*
 * Defines a base master-detail voucher form that other forms extend: a header area, a detail grid,
 * a voucher list tab and an error grid, driven by a TBaseMasterDetailOperation and a TMethodInfo
 * filter set. Each constructor overload chains down to the TData constructor, which builds the
 * controls, wires the detail grid's menu and new-row handler, and adds a YearId filter unless told
 * not to. The later overloads then narrow the form: to one header or detail id, to an export or
 * refer-filling source, or to an embedded header-only view. The form's state is kept in _formStat
 * and _isChangefFieldValue. Setting either one through its property updates the save and cancel
 * buttons and the status label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using CustomControls;
using BaseOperationClass;
using Janus.Windows.UI.CommandBars;
using Types;
using DataApp;
using BaseOperationClass.System;
using System.Drawing;
using Janus.Windows.EditControls;
 

namespace BaseF2
{
    public partial class frmMasterDetail : frmBase
    {
        #region Names
        /// <summary>
        /// True only when the form was built by the export overload, which also fills the _Export*
        /// fields below.
        /// </summary>
        protected bool _ExportMode;
        protected List<TAccInfo> _ExportAccInfoList;
        protected bool _IsShowOneId;
        protected DataTable _ExportDetailTable;
        /// <summary>
        /// Operation object supplied by the caller in export mode, kept apart from _operationclass.
        /// </summary>
        protected TBaseMasterDetailOperation _ExportOperation;
        protected int _headerId;//شماره سند جاری
        protected int _detailId;
        /// <summary>
        /// Nullable because it is only set by the refer-filling overload; the other overloads leave
        /// it null.
        /// </summary>
        protected int? _SourceVoucherTypeId;//نوع سند مرجع
        protected int? _DestVoucherTypeId;//نوع سند جاری
        protected DataTable _ReferSourceDT; //Data of source of refer filling
        protected bool _IsCreateVoucherStatRadioButton;
        /// <summary>
        /// Name/value pairs passed with a detail table in one overload, kept for filling header
        /// fields.
        /// </summary>
        protected List<NameValue> _ExportFillHeader;
        protected List<DataRow> _PrintSelectedRow;

        protected bool _CtrlReferPress;
        protected DataTable _dtReviewData;
        #endregion

        #region public Events

        /// <summary>
        /// These are public delegate fields rather than events, so a caller that assigns with =
        /// replaces any handler that was attached before.
        /// </summary>
        public OnInserted Inserted;
        public OnInserting Inserting;
        public OnEdited Edited;
        public OnEditing Editing;
        public OnDeleted Deleted;
        public OnDeleting Deleting;
        public EventHandler OpenDetail;

        public OnGetRowMail GetRowMail;

        public OnGetRowFax GetRowFax;

        public OnGetPersonId GetPersonId;

        protected bool _HasDefaultDetail;
        protected bool _FormClosing;
        protected bool _HasCustomFields;
        #endregion

        #region Names
        /// <summary>
        /// Backing field for FormStat; isChangefFieldValue also writes it directly, without running
        /// ChangeFormDesign.
        /// </summary>
        protected eFormStat _formStat;
        protected bool _isChangefFieldValue;
        protected TBaseMasterDetailOperation _operationclass;
        BaseOperationClass.System.SysRefer _SysRefer;
        TBaseOperation _accOperator;
        private DataTable tmpRefer;
        private string PRIndex;
        #endregion

        #region Names

        protected Control _firstcontrol;
        protected bool _entercontrol;

        protected int _headerHeight;
        protected TBaseOperation.TMethodInfo _methodinfo;

        /// <summary>
        /// Both styles are built in the TData constructor: red text for one, a MistyRose background
        /// for the error style.
        /// </summary>
        protected GridEXFormatStyle _formatstyleRed, _formatstyleErrRed;
        protected SysTempSave _SysTempSave;

        protected System.Drawing.Color FReadOnlyColor;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        protected Janus.Windows.UI.Tab.UITab TabMain;
        protected CustomGrid GridTop;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        protected CustomGrid GridList;
        protected StringGridEX DetailGrid;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        protected CustomGrid ErrorGrid;
        protected UICommandManager uiCommandManager1;
        protected UIRebar BottomRebar1;
        protected UIRebar LeftRebar1;
        protected UIRebar RightRebar1;
        protected UIRebar TopRebar1;
        protected UICommandBar uiCommandBar1;
        protected System.Windows.Forms.ImageList imageList1;
        protected UICommandBar uiCommandBar2;
        protected UICommand btnNew;
        protected UICommand btnSave;
        protected UICommand btnCancel;
        protected UICommand btnDelete;
        protected UICommand Separator1;
        protected UICommand btnRefresh;
        protected UICommand btnShowLogField;
        protected CustomEdit txtReferNumber;
        protected CustomEdit txtVoucherNumber;
        protected System.Windows.Forms.Splitter splitterError;
        protected System.Windows.Forms.Label lblVoucherStatus;
        protected UICommand btnSaveTemp;
        protected UIGroupBox uiGroupBox1;
        protected UIRadioButton rbNormal;
        protected UIRadioButton rbTempSave;
        protected UIRadioButton rbAllVoucher;
        protected MenuStringGrid menuStringGrid1;
        protected CustomMaskEdit dpReferDate;
        protected CustomMaskEdit dpVoucherDate;
        protected UICommand btnShowLogHeader;
        protected UICommand btnShowLogDetail;
        protected UICommand btnShowLogHeaderDetail;
        protected UIRadioButton rbDeleted;
        public UICommand cmdPrint;
        public UICommand btnDefualtReport;
        public UICommand btnCrystalReport;
        public UICommand btnPrint;
        protected SearchBox sbRefer;
        public Janus.Windows.UI.Tab.UITabPage tpHeader;
        public Janus.Windows.UI.Tab.UITabPage tpVoucherList;
        public Janus.Windows.UI.Tab.UITabPage tpHeaderDetail;
        public Janus.Windows.UI.Dock.UIPanel pnlHeader;
        public Janus.Windows.UI.Dock.UIPanel pnlDetail;
        public Janus.Windows.UI.Dock.UIPanel pnlSum;
        protected SearchBox sbSelectReferHeader;
        protected SearchBox sbReferDet;
        protected UICommand Command01;
        protected UICommand btnReadFromExcel;
        private DragControl dragControl1;
        protected UICommandBar CommandBarDesign;
        protected UICommand btnSaveDesign;
        protected UICommand Separator2;
        protected UICommand btnAddText;
        protected UICommand btnAddCombo;
        protected UICommand btnAddSearchBox;
        protected UICommand btnAddCheckBox;
        protected UICommand Command02;
        protected UICommand btnShowRefer;
        protected UICommand btnAddColumn;
        protected UICommand btnEditColumn;
        protected UICommand btnConfigureColumn;
        protected UICommand btnCopy;
        public UICommand Command0;
        public UICommand cmdLogMenu;
        public UICommand CmdConfigureColumn;
        public UICommand cmdOtherInfo;
        public UICommandBar cbOtherInfo;
        public UICommand cmdOtherInfo1;
        protected UICommand btnNumbering;
        protected Janus.Windows.UI.StatusBar.UIStatusBar sbBaseMain;
        protected UICommand btnShowShortKeys;
        protected System.Windows.Forms.Label lblExportMess;
        protected UICommand btnShowFormRestrict;
        protected UICommand cmdDefualtValue;
        protected UICommand btnDefualtValueHeaderIns;
        protected UICommand Separator3;
        protected UICommand btnDefualtvalueDetailIns;
        protected UICommand btnDefualtvalueDetailDel;
        protected UICommand cmdDefualtValue1;
        protected UICommand btnDefualtValueHeaderDel;
        protected CustomEdit txtVoucherCount;
        protected UICommand cmdBaseShowAccVoucher;
        protected UICommand btnbaseMultiEdit;
        protected UIProgressBar progressBaseMain;
        protected UICommand cmdBaseLogcmd;
        protected UICommand cmdBaseLog;
        protected UICommand cmdBaseLogInsert;
        protected UICommand cmdBaseLogEdit;
        protected UICommand cmdAccess;
        protected UICommand btnItemAccess;
        protected UICommand btnAccess;
        protected UICommand cmdItemAccess1;
        private UICommand uiCommand1;
        private UICommand uiCommand2;
        private UICommand uiCommand3;
        private System.Windows.Forms.Timer timerBase;
        private UICommand uiCommand4;
        private UICommand uiCommand5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless overload that only resets the id and flag fields, builds the controls and
        /// wires the attachment handler. Unlike the TData overloads, it creates no temp-save store,
        /// sets up no menu methods, configures no filter info and does not hook the detail grid's
        /// new-row handler.
        /// </summary>
        public frmMasterDetail()
        {
            _headerId = 0;
            _detailId = 0;
            _IsCreateVoucherStatRadioButton = false;
            _FormClosing = false;
            _HasCustomFields = false;
            InitializeComponent();
            isChangefFieldValue = false;
            _baseCBOtherInfo = cmdOtherInfo1;
            _baseCBOCommandBar = cbOtherInfo;
            BeforeSaveAttachment += new OnBeforeSaveAttachment(frmSaleContract_BeforeSaveAttachment);
        }

        /// <summary>
        /// Chains to the main constructor with the year filter on, then sets the refer search box
        /// label.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData)
            : this(AData, true)
        {
            sbRefer.LabelText = "شماره مرجع";
        }

        /// <summary>
        /// Main constructor that every TData overload reaches. It resets the ids and flags before
        /// InitializeComponent, then uses the created controls: grid menu, design bar, log and
        /// numbering buttons by user class, format styles and the filter info. IsAddYearFilter
        /// decides whether the list is limited to the session's YearId.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, bool IsAddYearFilter)
            : base(AData)
        {
            _headerId = 0;
            _detailId = 0;
            _IsCreateVoucherStatRadioButton = false;
            _FormClosing = false;
            _HasCustomFields = false;
            InitializeComponent();
            // The temp-save store must exist before the two menu items below are bound to
            // SaveTempDetail and ShowTempData.
            _SysTempSave = new SysTempSave(FData.MiddleLayer);
            // The detail grid menu's temporary store and restore.
            ((CustomToolStripMenuItem)menuStringGrid1.Items["tsmTempStore"]).Method = SaveTempDetail;
            ((CustomToolStripMenuItem)menuStringGrid1.Items["tsmTempReStore"]).Method = ShowTempData;
            _baseCBOtherInfo = cmdOtherInfo1;
            _baseCBOCommandBar = cbOtherInfo;
            BeforeSaveAttachment += new OnBeforeSaveAttachment(frmSaleContract_BeforeSaveAttachment);

            // The detail grid's delete-row item follows the form's CanDelRow permission.
            menuStringGrid1.Items[menuStringGrid1.Items.IndexOfKey("tsmDelete")].Enabled = FFormInfo.CanDelRow;
            CommandBarDesign.Visible = FData.IsDesignMode;
            dragControlHeader.DesignMode = FData.IsDesignMode;

            // Log-field and numbering buttons are shown only to supporter-class and admin-class
            // users of the current session.
            btnShowLogField.Visible = FData.IsUserSupporterClass(FData.SessionId) ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            btnNumbering.Visible = FData.IsUserAdminClass(FData.SessionId) ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            _IsShowOneId = false;
            _ExportMode = false;
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = Color.Red;

            _formatstyleErrRed = new GridEXFormatStyle();
            _formatstyleErrRed.BackColor = Color.MistyRose;

            // When neither permanent nor temporary delete is granted, the tooltip explains why
            // deleting is unavailable.
            if (!FFormInfo.CanDelete && !FFormInfo.CanDeleteTemp)
                btnDelete.ToolTipText = "عدم تعریف دسترسی موقت و دائمی حذف سند از منوی فرمها";

            // Goes through the property so the save, temp-save and cancel buttons start disabled
            // and the status label is drawn.
            isChangefFieldValue = false;
            // Passes the tab selected after InitializeComponent to TabSelectindex so the form
            // starts in step with that tab.
            TabSelectindex(TabMain.SelectedIndex);

            _methodinfo = new TBaseOperation.TMethodInfo(AData.MiddleLayer);
            // The year filter takes the YearId from the session behind AData.SessionId. The
            // single-id overloads pass false here and filter by Id instead.
            if (IsAddYearFilter)
                _methodinfo.Filters.AddManualFilters("YearId", AData.MiddleLayer.GetSessionInfo(AData.SessionId).YearId);

            ConfigureDetailGridErrorHint();
            ShowEmailLogButton = true;
            // Each new detail row is pre-filled with default values through
            // DetailGrid_OnAddNewRow.
            DetailGrid.OnAddNewRow += new StringGrid.OnCellMoveing(DetailGrid_OnAddNewRow);
        }

        /// <summary>
        /// Fills a newly added detail row with form defaults while keeping its row number. An empty
        /// clone of the operation's template table is passed to SetFormDetaildefualt. If that
        /// yields at least one row, row 0's values overwrite the new row, and the form is marked as
        /// changed. Any exception is shown through the message center instead of reaching the grid.
        /// </summary>
        void DetailGrid_OnAddNewRow(object sender, CellMoveingEventArgs e)
        {
            try
            {
                DataTable defualtvalue = _operationclass._emptydatatable.Clone();
                SetFormDetaildefualt(ref defualtvalue, true);
                if (defualtvalue != null && defualtvalue.Rows.Count > 0)
                {
                    // The row number is saved first because copying ItemArray overwrites every
                    // column. It is then put back so numbering is not replaced by the default
                    // row's value.
                    object num = e.CurrentDataRow["RowNumber"];
                    e.CurrentDataRow.ItemArray = defualtvalue.Rows[0].ItemArray;
                    e.CurrentDataRow["RowNumber"] = num;
                    isChangefFieldValue = true;
                    // The temporary table is only cleared and disposed when it produced a row. A
                    // null or empty result leaves the new row untouched.
                    defualtvalue.Clear();
                    defualtvalue.Dispose();
                    defualtvalue = null;
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
            }
        }

        /// <summary>
        /// Shows a single voucher. It skips the year filter by passing false, adds an Id filter for
        /// HeaderId and sets _IsShowOneId.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, int HeaderId)
            : this(AData, false)
        {
            _headerId = HeaderId;
            _methodinfo.Filters.AddManualFilters("Id", HeaderId);
            _IsShowOneId = true;
        }

        /// <summary>
        /// Builds on the single-header overload and also records which detail row is targeted.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, int HeaderId, int DetailId)
            : this(AData, HeaderId)
        {
            _detailId = DetailId;
        }

        /// <summary>
        /// Export overload: chains through the TData overload, stores the caller's operation,
        /// detail table and account list, and hides the commands and tabs that would create,
        /// cancel, delete, refresh, temp-save or copy. With AccLock the detail grid cannot add or
        /// change rows, and the export message label is shown. A failure here is reported and the
        /// form is closed.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, TBaseMasterDetailOperation Operation, DataTable DetailTable, System.Collections.Generic.List<Types.TAccInfo> ai, bool AccLock)
            : this(AData)
        {
            try
            {
                _ExportMode = true;
                _ExportDetailTable = DetailTable;
                _ExportOperation = Operation;
                _ExportAccInfoList = ai;

                if (AccLock)
                {
                    DetailGrid.AllowNewRecord = false;
                    DetailGrid.AllowChangeData = false;
                    lblExportMess.Visible = true;
                }
                btnNew.Visible = Janus.Windows.UI.InheritableBoolean.False;
                btnCancel.Visible = Janus.Windows.UI.InheritableBoolean.False;
                btnDelete.Visible = Janus.Windows.UI.InheritableBoolean.False;
                btnRefresh.Visible = Janus.Windows.UI.InheritableBoolean.False;
                btnSaveTemp.Visible = Janus.Windows.UI.InheritableBoolean.False;
                btnCopy.Visible = Janus.Windows.UI.InheritableBoolean.False;
                tpHeaderDetail.TabVisible = false;
                tpVoucherList.TabVisible = false;
                uiCommandBar2.Visible = false;
                cbOtherInfo.Visible = false;

            }
            catch (Exception Ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(Ex.Message, false);
                this.Close();
            }
        }

        /// <summary>
        /// Stores a detail table without switching on export mode, so _ExportMode stays false.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, DataTable DetailTable)
            : this(AData)
        {
            _ExportDetailTable = DetailTable;
        }


        public frmMasterDetail(DataApp.TData AData, DataTable DetailTable, List<NameValue> FillHeader)
            : this(AData, DetailTable)
        {
            _ExportFillHeader = FillHeader;
        }

        /// <summary>
        /// Turns the form into a borderless, non-top-level form that another control can host. It
        /// hides the tabs, the sum and detail panels and the top rebar, leaving only the header.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
            : this(AData, true)
        {
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            TopLevel = false;
            TabMain.ShowTabs = false;
            pnlSum.Visible = false;
            pnlDetail.Visible = false;
            TopRebar1.Visible = false;
        }

        /// <summary>
        /// Refer-filling overload: records the source and destination voucher types and the source
        /// data to fill from, with the year filter on.
        /// </summary>
        public frmMasterDetail(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : this(AData, true)
        {
            _SourceVoucherTypeId = SourceVoucherTypeId;
            _DestVoucherTypeId = DestVoucherTypeId;
            _ReferSourceDT = ReferSourceDT;
        }
        #endregion

        #region Events
        /// <summary>
        /// Unlike the delegate fields above, these are real events, so only this class can raise
        /// them and outside code can only add or remove handlers.
        /// </summary>
        public event OnExportSave ExportSave;

        public event OnAfterSuccessFullSave AfterSuccessFullSave;

        protected event OnAfterSave AfterSave;
        #endregion

        #region Properties
        /// <summary>
        /// Setting the state first rebuilds the layout with ChangeFormDesign, then redraws the
        /// status label using the current change flag. Reading it returns the field unchanged.
        /// </summary>
        public eFormStat FormStat
        {
            get
            {
                return _formStat;
            }
            set
            {
                _formStat = value;
                ChangeFormDesign(value);
                ShowFormStatus(value, _isChangefFieldValue);
            }
        }

        /// <summary>
        /// The setter also moves every state except fsNew to fsEdit, even when it is set to false.
        /// Example: a form in fsView with the flag set false becomes fsEdit with save and cancel
        /// disabled, and the label shows the unchanged (black) text.
        /// </summary>
        protected bool isChangefFieldValue
        {
            get
            {
                return _isChangefFieldValue;
            }
            set
            {
                _isChangefFieldValue = value;
                if (_formStat != eFormStat.fsNew)
                    _formStat = eFormStat.fsEdit;

                // Temp-save always follows the save button's enabled state, and cancel follows the
                // flag.
                btnSave.IsEnabled = _isChangefFieldValue;
                btnSaveTemp.IsEnabled = btnSave.IsEnabled;
                btnCancel.IsEnabled = _isChangefFieldValue;
                ShowFormStatus(_formStat, value);
            }
        }

        /// <summary>
        /// Read-only access to the operation object; it is only assigned from within the form
        /// hierarchy.
        /// </summary>
        public TBaseMasterDetailOperation OperationClass
        {
            get
            {
                return _operationclass;
            }
        }

        /// <summary>
        /// Protected property wrapping FReadOnlyColor, with no checks on get or set.
        /// </summary>
        protected System.Drawing.Color _ReadOnlyColor
        {
            get
            {
                return FReadOnlyColor;
            }
            set
            {
                FReadOnlyColor = value;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// After an Excel import, raises the detail grid's changed-any-value notification flagged
        /// as a menu change, so listeners treat the imported rows like a menu edit.
        /// </summary>
        protected virtual void DoAfterInportFromExcel()
        {
            CustomControls.ChangedAnyValueEventArgs e = new CustomControls.ChangedAnyValueEventArgs();
            e.IsChangeWithMenu = true;
            DetailGrid.stringGrid.RaiseChangedAnyValue(e);
        }

        /// <summary>
        /// Picks one of four label texts and colours. fsMultiEdit wins regardless of the flag.
        /// fsNew shows green if changed and blue if not. Any other state shows red if changed and
        /// black if not. The leading &amp; in each text marks a mnemonic character for the label.
        /// </summary>
        protected virtual void ShowFormStatus(eFormStat FS, bool isChangeValue)
        {
            if (FS == eFormStat.fsMultiEdit)
            {
                lblVoucherStatus.Text = "&همگانی";
                lblVoucherStatus.ForeColor = System.Drawing.Color.Maroon;
            }
            else if (FS == eFormStat.fsNew)
                if (isChangeValue)
                {
                    lblVoucherStatus.Text = "&جدید-اصلاح";
                    lblVoucherStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblVoucherStatus.Text = "&جدید";
                    lblVoucherStatus.ForeColor = System.Drawing.Color.Blue;
                }
            else if (isChangeValue)
            {
                lblVoucherStatus.Text = "&اصلاح";
                lblVoucherStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblVoucherStatus.Text = "&مشاهده";
                lblVoucherStatus.ForeColor = System.Drawing.Color.Black;
            }
        }
        #endregion
    }
}
