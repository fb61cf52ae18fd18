/*
 * Base Windows Forms screen that edits one table's records through a TBaseOperation held in
 * FOperationClass. On load it hooks the operation's events, attaches handlers to the controls of a
 * panel, fills MainGrid and switches to browse or new mode. FormStat and IsChangedFieldValue
 * together drive the status label's text and colour, the Save and Cancel buttons and the refer
 * search boxes. Typing marks the form changed only once a control has been entered, and a bound
 * control turns the required colour while a non-nullable field of it is empty. Subclasses shape
 * loading and Excel import through virtual hooks. FOperationClass must be set before Load runs,
 * since Load and the handlers dereference it unchecked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Types;

namespace BaseF2
{
    public partial class frmBasicSimple : frmBase
    {
        /// <summary>
        /// When set, this supplies the grid's table instead of FOperationClass.MainShow, and
        /// OpenShowSp then adds no filters of its own.
        /// </summary>
        protected event TOnOpenMainSp FOnOpenMainSp;
        protected event TOnGetValue FOnGetValue;
        
        public BaseOperationClass.TBaseOperation FOperationClass = null;
        public enum TFormStat { fsNew, fsEdit, fsMultiEdit, TransferingData, fsBrowse_Ins, INTIAL, Insert = fsNew, tfsNew = fsNew, New = fsNew, Add = fsNew, Edit = fsEdit, Browse = fsEdit, fsBrowse = fsEdit, normal = fsMultiEdit, fsNormal = normal }; // browsing is fsEdit here (SetBrowseMode); the other names are the ones some forms use (normal: the state in which typing marks nothing changed, as FTextChanged skips multi-edit); fsBrowse_Ins (adding under the browsed row) no file sets

        private bool FChangedFieldValue = false;
        /// <summary>
        /// Set by FControlEnter and never cleared here; until it is true, FTextChanged treats text
        /// changes as not made by the user.
        /// </summary>
        protected bool FEnterControl = false;
        /// <summary>
        /// A form starts in new mode until OpenShowSp finds rows and switches to browse.
        /// </summary>
        protected TFormStat FFormStat = TFormStat.fsNew;
        protected Control FFirstControl;
        protected bool _iseditbutton = false;
        protected bool _IsShowOneId = false;
        protected int _KeyId;
        /// <summary>The filter's name for the one record _KeyId that the form shows (the key field's).</summary>
        protected string _keyFieldNameEgain = "OneIDforshow";
        /// <summary>A new record is made ready again as soon as one is saved.</summary>
        protected bool IsFastMode;

        protected TBaseOperation.FieldInfo _InActiveField;
        /// <summary>
        /// Created in FormEvent_Load, so it is null before the form loads.
        /// </summary>
        protected GridEXFormatStyle _formatstyleRed;
        protected bool _CtrlReferPress = false;
        protected int? SourceVoucherTypeId;
        protected int? DestVoucherTypeId;
        protected DataTable _ReferSourceDT;
        protected bool _VoucherMode = false;
        /// <summary>
        /// Color.Empty means read-only CustomEdits get the normal or required colour like any other
        /// control.
        /// </summary>
        protected Color FReadOnlyColor = Color.Empty;
        protected List<DataRow> _PrintSelectedRow = null;

        #region DesignerControls
        private System.ComponentModel.IContainer components = null;
        protected UIRebar BottomRebar1;
        protected UICommand Separator1;
        protected UICommand Command0;
        protected UIRebar LeftRebar1;
        protected UIRebar RightRebar1;
        protected UIPanelInnerContainer PanelContBaseBottom;
        protected System.Windows.Forms.Panel pnlBaseControl;
        protected UIPanel pnlBaseBottom;
        protected UICommandManager CommandManagerBaseMain;
        protected System.Windows.Forms.PictureBox pictureBox1;
        protected UICommandBar CommandBarBase;
        protected UICommand btnBaseNew;
        protected UICommand btnBaseSave;
        protected UICommand btnBaseCancel;
        protected UICommand btnBaseDelete;
        protected UICommand btnBaseRefresh;
        protected UICommandBar CommandBarFromSetting;
        protected UICommand btnBaseSelectLog;
        protected UICommand btnBaseShowLog;
        protected UIPanelInnerContainer pnlJanusBaseGridContainer;
        protected System.Windows.Forms.Panel pnlBaseMain;
        protected CustomGrid MainGrid;
        protected UIPanel pnlJanusBaseGrid;
        protected System.Windows.Forms.Label lblVoucherStatus;
        protected UIRebar toolBarBaseMain;
        protected UICommand btnBaseEdit;
        protected UICommand btnDefualtReport;
        protected UICommand Command22;
        protected UICommand Command1;
        protected UICommand Command2;
        private UICommand Command3;
        private UICommand Command4;
        protected UICommand cmdBasePrint1;
        protected UICommand cmdBasePrint;
        protected UICommand btnBasePrint;
        protected UICommand btnBaseDefualtReport;
        protected UICommand btnBaseCrystalReport;
        protected UICommand cmdSetting;
        protected UICommand BtnDefaultValues;
        protected UICommand btnCopy;
        protected UICommand btnBaseNumbering;
        protected UICommand cmdNumbering;
        protected Janus.Windows.UI.StatusBar.UIStatusBar sbBaseMain;
        protected UICommandBar CommandBarBaseSetting;
        protected UICommand btnShowShortKeys;
        public UICommand cbOtherInfo;
        public UICommand cmdOtherInfo;
        protected Janus.Windows.EditControls.UIProgressBar progressBaseMain;
        protected UICommand btnReadFromExcell;
        protected UICommand btnBaseReadFromExcel;
        protected UICommand btnReadFromExcel;
        protected SearchBox sbRefer;
        protected SearchBox sbReferDet;
        protected UICommand Command21;
        protected Janus.Windows.EditControls.UIGroupBox gbBaseVoucherStat;
        protected Janus.Windows.EditControls.UIRadioButton rbDeleted;
        protected Janus.Windows.EditControls.UIRadioButton rbNormal;
        protected Janus.Windows.EditControls.UIRadioButton rbAllVoucher;
        protected UICommand cmdBaseLog;
        protected UICommand cmdBaseLogInsert;
        protected UICommand cmdBaseLogEdit;
        protected UICommand cmdbaselogcmd;
        protected UICommand cmdAccess;
        protected UICommand btnItemAccess;
        private UICommand Command5;
        protected System.Windows.Forms.TableLayoutPanel fpBaseCustomFields;
        protected Janus.Windows.EditControls.UIGroupBox gbBaseCustomFields;
        private UICommand Command6;
        private UICommand Command7;
        #endregion

        #region ImportExcell Events
        public event EventHandler OpeningImportExcell;
        public event EventHandler ClosedImportExcell;
        #endregion

        #region ContractorControlsForComputer
        public bool ChangedFieldValue
        {
            get { return FChangedFieldValue; }
        }

        /// <summary>
        /// Setting true outside new mode moves the form to fsEdit, while new mode stays new; Save
        /// and Cancel are always enabled or disabled together, following the flag.
        /// </summary>
        protected bool IsChangedFieldValue
        {
            get { return FChangedFieldValue; }
            set
            {
                FChangedFieldValue = value;
                if (value && FFormStat != TFormStat.fsNew)
                    FormStat = TFormStat.fsEdit;
                btnBaseSave.Enabled = (FChangedFieldValue) ? InheritableBoolean.True : InheritableBoolean.False;
                btnBaseCancel.Enabled = btnBaseSave.Enabled;
                toolBarBaseMain.Refresh();
                ShowFormStatus(FFormStat, value);
            }
        }

        public TFormStat FormStat
        {
            get { return FFormStat; }
            // The refer search boxes can only be used in new mode, so a browsed or edited record
            // cannot be re-referred.
            set
            {
                FFormStat = value;
                ShowFormStatus(value, IsChangedFieldValue);
                sbRefer.Enabled = (value == TFormStat.fsNew);
                sbReferDet.Enabled = (value == TFormStat.fsNew);
            }
        }

        protected Color _ReadOnlyColor { get { return FReadOnlyColor; } set { FReadOnlyColor = value; } }
        #endregion

        #region ConstructorFormInitialize
        /// <summary>
        /// Designer-only path: without TData no permissions, attachment handler or admin buttons
        /// are set up.
        /// </summary>
        public frmBasicSimple()
        {
            _iseditbutton = false;
            _IsShowOneId = false;
            _VoucherMode = false;
            InitializeComponent();
            InitializeMultiEdit();
            _baseCBOtherInfo = cbOtherInfo;
            _baseCBOCommandBar = CommandBarBaseSetting;
        }

        /// <summary>
        /// Edit button visibility comes from TData; if the form can neither delete nor temp-delete,
        /// the delete button keeps its place but its tooltip reports incomplete access. The log and
        /// numbering buttons show only for admin sessions.
        /// </summary>
        public frmBasicSimple(DataApp.TData AData)
            : base(AData)
        {
            _iseditbutton = false;
            _IsShowOneId = false;
            _VoucherMode = false;
            InitializeComponent();
            InitializeMultiEdit();
            _baseCBOtherInfo = cbOtherInfo;
            _baseCBOCommandBar = CommandBarBaseSetting;
            _iseditbutton = AData.EditVisible;
            if (!FFormInfo.CanDelete && !FFormInfo.CanDeleteTemp)
                btnBaseDelete.ToolTipText = Messages.MsgIncompleteAccess;

            BeforeSaveAttachment += _BeforeSaveAttachment;

            BtnDefaultValues.Visible = InheritableBoolean.False;

            btnBaseSelectLog.Visible = (FData.IsUserAdminClass(FData.SessionId)) ? InheritableBoolean.True : InheritableBoolean.False;
            btnBaseShowLog.Visible = btnBaseSelectLog.Visible;
            btnBaseNumbering.Visible = btnBaseSelectLog.Visible;
        }

        /// <summary>
        /// Makes OpenShowSp load just the record HeaderId through the one-id filter instead of the
        /// full list.
        /// </summary>
        public frmBasicSimple(DataApp.TData AData, int HeaderId): this(AData)
        {
            _IsShowOneId = true;
            _KeyId = HeaderId;
        }

        /// <summary>
        /// Keeps the source and destination voucher types and the source rows for the refer search
        /// boxes to use.
        /// </summary>
        public frmBasicSimple(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : this(AData)
        {
            this.SourceVoucherTypeId = SourceVoucherTypeId;
            this.DestVoucherTypeId = DestVoucherTypeId;
            _ReferSourceDT = ReferSourceDT;
        }
        #endregion

        /// <summary>
        /// Default of null means no extra columns are added for an Excel import.
        /// </summary>
        protected virtual List<KeyValue<string, string>> GetExcelExtraFields(TBaseOperation op)
        {
            return null;
        }

        /// <summary>
        /// Default inserts the operation's current record under this session; overrides can insert
        /// differently and return their own result.
        /// </summary>
        protected virtual int InsertExcelMethod(TBaseOperation op)
        {
            return op.MainInsert(FData.SessionId);
        }

        /// <summary>
        /// A key of 0 means no record has been saved yet, so the attachment is cancelled rather
        /// than saved without a header.
        /// </summary>
        protected virtual void _BeforeSaveAttachment(object sender, BeforeSaveAttachmentEventArgs e)
        {
            if (FOperationClass.GetKeyValue() == 0)
            {
                e.Cancel = true;
                return;
            }
            e.HeaderId = FOperationClass.GetKeyValue();
            e.TableId = FOperationClass.MainOpInfo.TableId;
        }

        #region ControllingFormStatFunctions
        /// <summary>
        /// Multi-edit wins over every other state; for example new and changed gives green MsgNew,
        /// new and unchanged blue MsgNewNull, any other state changed red MsgEdit, unchanged black
        /// MsgBrowse.
        /// </summary>
        protected virtual void ShowFormStatus(TFormStat FS, bool isChangeValue)
        {
            if (FS == TFormStat.fsMultiEdit)
            {
                lblVoucherStatus.Text = Messages.msgMultiEdit;
                lblVoucherStatus.ForeColor = Color.Maroon;
                return;
            }
            if (FS == TFormStat.fsNew)
            {
                if (isChangeValue)
                {
                    lblVoucherStatus.Text = Messages.MsgNew;
                    lblVoucherStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblVoucherStatus.Text = Messages.MsgNewNull;
                    lblVoucherStatus.ForeColor = Color.Blue;
                }
                return;
            }
            if (isChangeValue)
            {
                lblVoucherStatus.Text = Messages.MsgEdit;
                lblVoucherStatus.ForeColor = Color.Red;
            }
            else
            {
                lblVoucherStatus.Text = Messages.MsgBrowse;
                lblVoucherStatus.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Text set by code before any control is entered (such as filling a browsed record) leaves
        /// the flag false; after entry each change sets it true and recolours the control.
        /// </summary>
        protected virtual void FTextChanged(object sender, EventArgs e)
        {
            if (FFormStat == TFormStat.fsMultiEdit) return;
            // Only writes when the value differs, so the setter's toolbar refresh does not run on
            // every keystroke.
            if (IsChangedFieldValue != FEnterControl)
                IsChangedFieldValue = FEnterControl;
            if (FChangedFieldValue)
                FTextLeave(sender, e);
        }

        protected virtual void FControlEnter(object sender, EventArgs e)
        {
            FEnterControl = true;
        }

        /// <summary>
        /// A read-only CustomEdit takes the read-only colour when one is set; SearchBoxes always
        /// take the required colour.
        /// </summary>
        protected void SetRequiredMode(object t)
        {
            if (t is CustomEdit) ((CustomEdit)t).BackColor = (!_ReadOnlyColor.IsEmpty && ((CustomEdit)t).ReadOnly ? _ReadOnlyColor : FData.RequiredColor);
            else if (t is SearchBox) ((SearchBox)t).BackColorAll = FData.RequiredColor;
        }

        protected void BackToNormalMode(object t)
        {
            if (t is CustomEdit) ((CustomEdit)t).BackColor = (!_ReadOnlyColor.IsEmpty && ((CustomEdit)t).ReadOnly ? _ReadOnlyColor : FData.NormalColor);
            else if (t is SearchBox) ((SearchBox)t).BackColorAll = FData.NormalColor;
        }

        /// <summary>
        /// Controls that map to no field are left as they are.
        /// </summary>
        protected virtual void FTextLeave(object sender, EventArgs e)
        {
            List<TBaseOperation.FieldInfo> fis = FOperationClass.GetControlFieldInfos(sender as Control);
            if (fis != null)
            {
                // One bound field that must not be null when new is enough to treat the control as
                // required.
                bool res = (fis.Where((TBaseOperation.FieldInfo fi) => (fi.AllowNullWhenNew == false)).Count() > 0);
                if (sender is CustomEdit)
                {
                    CustomEdit t = (CustomEdit)sender;
                    if (res && t.Text == "") SetRequiredMode(t);
                    else BackToNormalMode(t);
                }
                else if (sender is SearchBox)
                {
                    SearchBox t = (SearchBox)sender;
                    // A SearchBox counts as empty by its first description, not its typed text.
                    if (res && t.Desc1Value == "") SetRequiredMode(t);
                    else BackToNormalMode(t);
                }
            }
        }
        #endregion ControllingFormStatFunctions

        #region EssentialFunctions
        /// <summary>
        /// Override to load the grid with other place info than the base one.
        /// </summary>
        protected virtual PlaceInfo GetShowPlaceInfo()
        {
            return _ShowBaseInfoPlaceInfo;
        }

        /// <summary>
        /// Hook called just before MainShow so subclasses can add their own filters to mi.
        /// </summary>
        protected virtual void AddFilterForShow(ref TBaseOperation.TMethodInfo mi)
        {

        }

        protected virtual bool OpenShowSp()
        {            
            // A hidden or disabled Refresh button blocks reloading, and so does a failed switch
            // out of browse mode.
            if (btnBaseRefresh.Enabled == InheritableBoolean.False ||
                btnBaseRefresh.Visible == InheritableBoolean.False)
                return false;
            if (!SetBrowseMode(false))
                return false;
            string strerrors = string.Empty;
            DataTable dt;
            // The grid's hierarchy and self-referencing members are captured here and written back
            // after SetDataGrid1, so the tree layout is the same after the rebind as before.
            var rh = MainGrid.gridMain.RootTable.HierarchicalMode;
            var rpdm = MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember;
            var rcdm = MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember;
            var rexcdm = (MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn == null) ? "" : MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn.DataMember;
            if (FOnOpenMainSp != null)
                dt = FOnOpenMainSp();
            else
            {
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                // With a single record requested, the empty-load option is ignored.
                if (_IsShowOneId) mi.Filters.AddManualFilters("OneIDforshow", _KeyId, FilterInfo.eOperationType.Equal);
                else
                    if (this.FFormInfo.EmptyLoad)
                {
                    // The No_Load filter gives an empty first load; clearing EmptyLoad makes every
                    // later refresh load normally.
                    mi.Filters.AddManualFilters("No_Load", 0, FilterInfo.eOperationType.Equal);
                    this.FFormInfo.EmptyLoad = false;
                }
                AddFilterForShow(ref mi);
                dt = FOperationClass.MainShow(FData.SessionId, mi, GetShowPlaceInfo());
            }

            // An error is shown only for the built-in load; a null from FOnOpenMainSp passes
            // silently into the rebind.
            if (dt == null && FOnOpenMainSp == null)
                FData.MiddleLayer.MessageCenter.ShowMessageError(Messages.MsgError, null);
            else
            {
                string strError = string.Empty;
                if (!FOperationClass.SetDataGrid1(GetMainGrid(), _arrInfoColumnValue, ref strError, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(strError, false);
                // No rows, or a null table from a custom provider, leaves the form ready for a new
                // record instead of browsing.
                if (dt != null && dt.Rows.Count > 0)
                    SetBrowseMode(true);
                else
                    SetNewMode();
                MainGrid.gridMain.RootTable.HierarchicalMode = rh;
                if (rh == HierarchicalMode.SelfReferencing)
                {
                    MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = rpdm;
                    MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = rcdm;
                    MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[rexcdm];
                }
            }

            // False when no table came back, even though the grid was still rebound on the
            // custom-provider path.
            return (dt != null);
        }
        #endregion EssentialFunctions

        /// <summary>
        /// Order matters: operation events are hooked before the first load fills controls, and the
        /// auto-number field is set after the form has gone to browse or new mode.
        /// </summary>
        private void FormEvent_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            SetFOperationEvent(FOperationClass);
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = Color.Red;
            btnBaseEdit.Visible = _iseditbutton ? InheritableBoolean.True : InheritableBoolean.False;
            AssignEventToControls(GetPanelForAssignEventToControls());
            OpenShowSp();
            FOperationClass.SetAutoNumberField(FData.SessionId);
            // Ctrl+S saves in any state but fsEdit and edits there; since the browse aliases share
            // fsEdit's value, a browsed record goes to Edit as well.
            _KeyActionList.Item.Add(new Action<object>((n) =>
                { if (FFormStat != TFormStat.fsEdit) Save(); else Edit(); }), Keys.S | Keys.Control);
        }

        /// <summary>
        /// Must run once per operation object, since each call adds the handlers again;
        /// AfterFillControl gets an empty handler.
        /// </summary>
        protected void SetFOperationEvent(TBaseOperation op)
        {
            op.ResetBind += FOperation_ResetBind;
            op.FillControl += FOperation_FillControl;
            op.AfterFillControl += (sender, e) => { };
            op.InsertRecord += FOperation_InsertRecord;
        }

        /// <summary>
        /// Override to attach the change, enter and leave handlers to controls in another panel.
        /// </summary>
        protected virtual Control GetPanelForAssignEventToControls()
        {
            return pnlBaseControl;
        }
    }
}
