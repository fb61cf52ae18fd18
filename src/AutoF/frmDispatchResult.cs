namespace AutoF
{
    using BaseF2;
    using BaseOperationClass.Auto;
    using BaseOperationClass.Common;
    using BaseOperationClass.stf;
    using BaseOperationClass.System;
    using CustomControls;
    using CustomControls.Common;
    using DataApp;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;
    using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;

    public class frmDispatchResult : frmBasicSimple
    {
        private AutoDispatchResult _CustomClass;
        private AutoRequestOutState _CustomClassRequestInputState;
        private BaseOperationClass.stf.StfStaff _stfStaff;
        private BaseOperationClass.System.Systems _Systems;
        private AutoProccess _Tbl_AutoProccessF1;
        private CommonInfo _Tbl_stfMemberPrdM;
        private SysForms _TblSysForms;
        private AutoDispatchResultCost _TblAutoDispatchResultCost;
        public DataTable _DTDetail;
        private int _DummyPersonId;
        private int? _EstablishmentHeaderId;
        private int? _FormShowMode = null;
        private GridEXFormatStyle _GridEXFormatStyle1;
        private TMethodInfo _VarTmi;
        private IContainer components = null;
        private SearchBox CustomEditProcessDesc;
        private CustomEdit UIEditResultDesc;
        private CustomMaskEdit CustomEditDispatchDate;
        private SearchBox BottomSearchBoxUIEdit12;
        private UITab UITab1;
        private UITabPage CPage1;
        private CustomEdit UIEdit11;
        private CustomEdit UIEditRsrv1;
        private SearchBox BottomSearchBoxOutStateType;
        private UITabPage CPage2;
        private CustomGrid CustomGridTbl_AutoDispatchResultCostDetails;
        private SearchBox BottomSearchBoxTbl_AutoProcessProccessTypeId;
        private SearchBox BottomSearchBoxTbl_AutoProcessFormId;
        private CustomEdit UIEditProcessDesc;
        private CustomMaskEdit CustomEditOutTime;
        private CustomMaskEdit CustomEditInTime;
        private CustomEdit UIEditTransferCost;
        private Label label1;
        private Label Label7;
        private UIButton UIButton1;
        private UICommand uiTab1Tab1;
        private UICommand uiTab1Tab2;
        private ImageList imgList;
        private CustomCheckBox customCheckBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDispatchResult()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDispatchResult(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            base._KeyId = HeaderId;
            this.Init_Form(AData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDispatchResult(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId)
        {
            base._KeyId = HeaderId;
            this.Init_Form(AData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDispatchResult(TData AData, int CustomerPersonId, int EstablishmentHeaderId, bool IsForEstablishment) : base(AData)
        {
            this._DummyPersonId = CustomerPersonId;
            this._EstablishmentHeaderId = new int?(EstablishmentHeaderId);
            this.Init_Form(AData);
            this.FFormInfo.CanInsert = this.FFormInfo.CanUpdate = this.FFormInfo.CanDelete = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init_Form(TData AData)
        {
            this.InitializeComponent();
            // The base wires the change events of the tab selected at load alone: those of the processes tab, here.
            this.AssignEventToControls(this.CPage2);
            this._CustomClass = new AutoDispatchResult(base.FData.MiddleLayer);
            this._CustomClass._EstablishmentHeaderId = this._EstablishmentHeaderId;
            this._CustomClassRequestInputState = new AutoRequestOutState(base.FData.MiddleLayer);
            this._stfStaff = new BaseOperationClass.stf.StfStaff(base.FData.MiddleLayer);
            this._Systems = new Systems(AData.MiddleLayer);
            this._Tbl_AutoProccessF1 = new AutoProccess(base.FData.MiddleLayer);
            this._TblSysForms = new SysForms(AData.MiddleLayer);
            this._Tbl_stfMemberPrdM = new CommonInfo(base.FData.MiddleLayer, CommonInfo.TCommonType.PersonNetStatus);
            this._TblAutoDispatchResultCost = new AutoDispatchResultCost(base.FData.MiddleLayer);
            this._VarTmi = new TMethodInfo(base.FData.MiddleLayer);
            this.FOperationClass = this._Tbl_AutoProccessF1;
            this.FOperationClass.AddRealation(this._Tbl_AutoProccessF1.ProccessDesc, this.UIEditProcessDesc, "خلاصه عملیات");
            this.FOperationClass.AddRealation(this._Tbl_AutoProccessF1.FFormId, this.BottomSearchBoxTbl_AutoProcessFormId, "فرم پایه");
            this.FOperationClass.AddRealation(this._Tbl_AutoProccessF1.FormCaption, this.BottomSearchBoxTbl_AutoProcessFormId, "شرح فرم ");
            TMethodInfo mi2 = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.MethodGetData = filter => this._TblSysForms.MainShowForReports(this.FData.SessionId, mi2, this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId);
            this.BottomSearchBoxTbl_AutoProcessFormId.SetDataGrid = new SearchBox.OnSetDataGrid(this._TblSysForms.SetDataGrid1);
            this.BottomSearchBoxTbl_AutoProcessFormId.KeyFieldName = this._TblSysForms.KeyFieldName;
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc1FieldName = (this._TblSysForms.FormCaption.GridFieldName);
            this.FOperationClass.AddRealation(this._Tbl_AutoProccessF1.ProcessTypeId, this.BottomSearchBoxTbl_AutoProcessProccessTypeId, "کد نوع عملیات");
            this.FOperationClass.AddRealation(this._Tbl_AutoProccessF1.ProcessTypeDesc, this.BottomSearchBoxTbl_AutoProcessProccessTypeId, "شرح نوع عملیات");
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.MethodGetData = filter => this._Tbl_stfMemberPrdM.MainShow(AData.SessionId, null);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.SetDataGrid = new SearchBox.OnSetDataGrid(this._Tbl_stfMemberPrdM.SetDataGrid1);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.KeyFieldName = this._Tbl_stfMemberPrdM.KeyFieldName;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc1FieldName = (this._Tbl_stfMemberPrdM.CommonDesc.GridFieldName);
            this.FOperationClass = this._CustomClass;
            this.FOperationClass.AddRealation(this._CustomClass.NextSessionWork, this.UIEditRsrv1, "ملاحظات");
            this.FOperationClass.AddRealation(this._CustomClass.UsersName, this.UIEdit11, "کاربر");
            this.FOperationClass.AddRealation(this._CustomClass.DispatchDate, this.CustomEditDispatchDate, "تاریخ انجام");
            this.FOperationClass.AddRealation(this._CustomClass.ResultDesc, this.UIEditResultDesc, "شرح نتیجه");
            this.FOperationClass.AddRealation(this._CustomClass.InTime, this.CustomEditInTime, "ساعت ورود");
            this.FOperationClass.AddRealation(this._CustomClass.OutTime, this.CustomEditOutTime, "ساعت خروج");
            this.FOperationClass.AddRealation(this._CustomClass.TransferCost, this.UIEditTransferCost, "هزینه رفت و برگشت");
            TMethodInfo tmi = new TMethodInfo(base.FData.MiddleLayer);
            tmi.Filters.AddManualFilters("StaffTypeId", new List<object> { 230001, 230010 }, FilterInfo.eOperationType.In);
            this.FOperationClass.AddRealation(this._CustomClass.RequestId, this.BottomSearchBoxUIEdit12, "کد درخواست");
            this.FOperationClass.AddRealation(this._CustomClass.FromDate, this.BottomSearchBoxUIEdit12, "از تاریخ");
            this.FOperationClass.AddRealation(this._CustomClass.CompanyName, this.BottomSearchBoxUIEdit12, "از شرکت");
            this.BottomSearchBoxUIEdit12.MethodGetData = filter => this._CustomClassRequestInputState.MainShow(this.FData.SessionId, tmi, null, this._SerachBoxPlaceInfo, new bool?(true), new int?(this._DummyPersonId));
            this.BottomSearchBoxUIEdit12.SetDataGrid = new SearchBox.OnSetDataGrid(this._CustomClassRequestInputState.SetDataGrid1);
            this.BottomSearchBoxUIEdit12.KeyFieldName = this._CustomClassRequestInputState.KeyFieldName;
            this.BottomSearchBoxUIEdit12.Desc1FieldName = (this._CustomClassRequestInputState.FromDate.GridFieldName);
            this.BottomSearchBoxUIEdit12.Desc2FieldName = (this._CustomClassRequestInputState.CompanyName.GridFieldName);
            this.FOperationClass.AddRealation(this._CustomClass.StaffId, this.CustomEditProcessDesc, "کارشناس");
            this.FOperationClass.AddRealation(this._CustomClass.KarshenasName, this.CustomEditProcessDesc, "شرح عنوان کارشناس");
            this.CustomEditProcessDesc.MethodGetData = filter => this._stfStaff.MainShow(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
            this.CustomEditProcessDesc.SetDataGrid = new SearchBox.OnSetDataGrid(this._stfStaff.SetDataGrid1);
            this.CustomEditProcessDesc.KeyFieldName = this._stfStaff.KeyFieldName;
            this.CustomEditProcessDesc.Desc1FieldName = (this._stfStaff.FullName.GridFieldName);
            this.MainGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            base.ShowAttachButton = true;
            base._VoucherMode = true;
            this._GridEXFormatStyle1 = new GridEXFormatStyle();
            this._GridEXFormatStyle1.BackColor = Color.GreenYellow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDispatchResult(TData AData) : base(AData)
        {
            this.Init_Form(AData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BottomSearchBoxUIEdit12_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount != 0)
            {
                this.CustomEditProcessDesc.KeyValue = e.SelectRow.Rows[0][this._CustomClassRequestInputState.StaffId.GridFieldName];
                this.CustomEditProcessDesc.Desc1Value = e.SelectRow.Rows[0][this._CustomClassRequestInputState.PersonName.GridFieldName].ToString();
                this.CustomEditDispatchDate.Text = e.SelectRow.Rows[0][this._CustomClassRequestInputState.FromDate.GridFieldName].ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CPanel1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (e.Page.Index == 0)
            {
                this.FOperationClass = this._CustomClass;
            }
            else
            {
                this.FOperationClass = this._Tbl_AutoProccessF1;
                this.SetInfoShow(base.MainGrid.GetCurrentRow(false)[this._CustomClass.DispatchResultId.GridFieldName]);
                if (base.FFormStat != TFormStat.Browse)
                {
                    base.SetBrowseMode(true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int DoInsert(long SessionId)
        {
            this.SetValueMasterCustomClass();
            int insertResult = 0;
            if (this.UITab1.SelectedIndex == 0)
            {
                insertResult = this._CustomClass.MainInsert(SessionId, this.SaveDetailDataTable());
            }
            else
            {
                insertResult = this._Tbl_AutoProccessF1.MainInsert(base.FData.SessionId);
            }
            if (insertResult > 0)
            {
                this.CPage1.Enabled = this.CPage2.Enabled = true;
                this._DTDetail = null;
            }
            return insertResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoUpdate(long SessionId)
        {
            bool saved = false;
            if (this.UITab1.SelectedIndex == 0)
            {
                saved = this._CustomClass.MainUpdate(SessionId, this.SaveDetailDataTable());
            }
            else
            {
                saved = this._Tbl_AutoProccessF1.MainUpdate(base.FData.SessionId);
            }
            if (saved)
            {
                this.CPage1.Enabled = this.CPage2.Enabled = true;
                this._DTDetail = null;
            }
            return saved;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable SaveDetailDataTable()
        {
            if (this._DTDetail == null)
            {
                return null;
            }
            DataTable table = this._DTDetail.Copy();
            if (table.Columns.IndexOf(this._TblAutoDispatchResultCost.DispatchResultId.GridFieldName) > -1)
            {
                table.Columns.RemoveAt(table.Columns.IndexOf(this._TblAutoDispatchResultCost.DispatchResultId.GridFieldName));
            }
            if (table.Columns.IndexOf(this._TblAutoDispatchResultCost.PlaceId.GridFieldName) > -1)
            {
                table.Columns.RemoveAt(table.Columns.IndexOf(this._TblAutoDispatchResultCost.PlaceId.GridFieldName));
            }
            if (table.Columns.IndexOf("DispatchResultId") > -1)
            {
                table.Columns.RemoveAt(table.Columns.IndexOf("DispatchResultId"));
            }
            return table;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetValueMasterCustomClass()
        {
            if (this.UITab1.SelectedTab == this.CPage1)
            {
                this._CustomClass.EstablishmentHeaderId.Value = this._EstablishmentHeaderId;
            }
            else
            {
                DataRow currentRow = this.MainGrid.GetCurrentRow(false);
                this._Tbl_AutoProccessF1.DispatchResultId.Value = currentRow[this._CustomClass.DispatchResultId.GridFieldName];
                this._Tbl_AutoProccessF1.CompanyId.Value = currentRow["CompanyId"];
                this._Tbl_AutoProccessF1.PersonName.Value = this.CustomEditProcessDesc.Desc1Value;
                this._Tbl_AutoProccessF1.UserId.Value = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId;
                this._Tbl_AutoProccessF1.Visibilty.Value = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainGrid_CurrentRowChanged(DataRow currentRow)
        {
            if (currentRow != null)
            {
                if (this.UITab1.SelectedTab == this.CPage2)
                {
                    this.SetInfoShow(currentRow[this._CustomClass.DispatchResultId.GridFieldName]);
                }
                this.CPage1.Enabled = this.CPage2.Enabled = true;
                this.UIEditTransferCost.ReadOnly = true;
                this._DTDetail = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInfoShow(object dispatchResulId)
        {
            this._VarTmi.Filters.ClearManualFilter();
            this._VarTmi.Filters.AddManualFilters(this._Tbl_AutoProccessF1.DispatchResultId.GridFieldName, dispatchResulId, FilterInfo.eOperationType.Equal);
            if (this._Tbl_AutoProccessF1.MainShow(this.FData.SessionId, this._VarTmi) == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("این مجتمع بدون پردازش می باشد", null);
            }
            else
            {
                string messageError = "";
                this._Tbl_AutoProccessF1.SetDataGrid1(this.CustomGridTbl_AutoDispatchResultCostDetails, this._arrInfoColumnValue, ref messageError, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmDispatchResultInit(object sender, EventArgs e)
        {
            base.CreateVoucherStatRb();
            this.BottomSearchBoxUIEdit12.ShowDesc2 = true;
            this.BottomSearchBoxUIEdit12.Desc1With = 80;
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid_CurrentRowChanged(base.MainGrid.GetCurrentRow(false));
            if (base.MainGrid.GetCurrentRow(false) != null)
            {
                base.SetBrowseMode(true);
            }
            this.customCheckBox1.Visible = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserType != eUserType.Personnel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OpenShowSp()
        {
            this.CPage1.Enabled = this.CPage2.Enabled = true;
            if ((this.btnBaseRefresh.Enabled == Janus.Windows.UI.InheritableBoolean.False) || (this.btnBaseRefresh.Visible == Janus.Windows.UI.InheritableBoolean.False))
            {
                return false;
            }
            if (!base.SetBrowseMode(false))
            {
                return false;
            }
            TMethodInfo pActionMI = null;
            if (this._FormShowMode.HasValue && (this._FormShowMode != -1))
            {
                pActionMI = new TMethodInfo(base.FData.MiddleLayer);
                if (this._FormShowMode == -2)
                {
                    pActionMI.Filters.AddManualFilters("IsVoucher", 1, FilterInfo.eOperationType.Equal);
                }
                else
                {
                    pActionMI.Filters.AddManualFilters("IsVoucher", 0, FilterInfo.eOperationType.Equal);
                    pActionMI.Filters.AddManualFilters("SanadStatus", this._FormShowMode, FilterInfo.eOperationType.Equal);
                }
            }
            if (this._IsShowOneId)
            {
                pActionMI = new TMethodInfo(base.FData.MiddleLayer);
                pActionMI.Filters.AddManualFilters(base._keyFieldNameEgain, base._KeyId, FilterInfo.eOperationType.Equal);
            }
            if (this.UITab1.SelectedTab == this.CPage2)
            {
                pActionMI = new TMethodInfo(base.FData.MiddleLayer);
                pActionMI.Filters.AddManualFilters(this._CustomClass.DispatchResultId.GridFieldName, this.MainGrid.GetCurrentRow(false)[this._CustomClass.DispatchResultId.GridFieldName], FilterInfo.eOperationType.Equal);
            }
            DataTable t = this._CustomClass.MainShow(this.FData.SessionId, pActionMI, this.GetShowPlaceInfo(), null, this._EstablishmentHeaderId, this.customCheckBox1.Checked);
            if (t == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("بیام کوئری گیری جداول و بارگیری داده ها", null);
            }
            else
            {
                string gridMessage = string.Empty;
                if (!this.FOperationClass.SetDataGrid1((this.UITab1.SelectedTab == this.CPage1) ? ((object) this.MainGrid) : this.CustomGridTbl_AutoDispatchResultCostDetails, this._arrInfoColumnValue, ref gridMessage, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(gridMessage, false);
                }
                if ((t != null) && (t.Rows.Count > 0))
                {
                    base.SetBrowseMode(true);
                }
                else
                {
                    this.SetNewMode();
                }
            }
            return (t != null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetMultiSaveParentControl()
        {
            return this.UITab1.SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetPanelForAssignEventToControls()
        {
            return this.UITab1.SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetDefaultParentControl()
        {
            return this.UITab1.SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode()
        {
            UITabPage page2 = this.CPage1;
            UITabPage page = this.CPage2;
            page2.Enabled = !(page.Enabled = this.UITab1.SelectedTab != this.CPage1);
            return base.SetNewMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UIButton1_Click(object sender, EventArgs e)
        {
            if (this._DTDetail != null)
            {
                this._DTDetail.AcceptChanges();
            }
            int? nullable = null;
            if (base.FFormStat != TFormStat.Insert)
            {
                nullable = new int?(Convert.ToInt32(base.MainGrid.GetCurrentRow(false)[this._CustomClass.DispatchResultId.GridFieldName]));
            }
            base.FData.CreateForm("BaseFo.RequestF1.frmNotificationInfo", "AutoF.frmDispatchCost", "اعلام هزینه", 0, true, null, null, null, true, false, new object[] { base.FData, nullable, this, base.FFormStat == TFormStat.Insert });
            if (this._DTDetail != null)
            {
                this.UIEditTransferCost.Text = this._DTDetail.AsEnumerable().Where<DataRow>(p => p.RowState != DataRowState.Deleted).Sum<DataRow>(p => p.Field<decimal?>("InsureCost")).ToString();
            }
            else
            {
                this._DTDetail = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uiRibbon1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.uiTab1Tab2)
            {
                base.FData.CreateForm("Phone.SelectedReport.frmDPResultCostRep", "AutoF.frmDPResultCostRep", "گزارش هزینه", 0, false, null, null, null, true, false, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override List<DataRow> GetSelectedRowForDelete()
        {
            if (this.UITab1.SelectedIndex == 0)
            {
                return base.MainGrid.GetSelectedOrCurrentDataRow();
            }
            return this.CustomGridTbl_AutoDispatchResultCostDetails.GetSelectedOrCurrentDataRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCancel()
        {
            bool canceled = base.DoCancel();
            if (canceled)
            {
                this._DTDetail = null;
            }
            return canceled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UIEditRsrv6_TextChanged(object sender, EventArgs e)
        {
            base.IsChangedFieldValue = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainGrid_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            if ((e.Column.DataMember == this._CustomClass.HasAttach.GridFieldName) && Types.CustomExtensions.ToBoolDBNULL(e.Value, false))
            {
                e.ImageIndex = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainGrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (Types.CustomExtensions.ToBoolDBNULL(CustomControls.CustomExtensions.GetDataRow(e.Row)[this._CustomClass.NoEqualCost.GridFieldName], false))
            {
                e.Row.RowStyle = this._GridEXFormatStyle1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void rbAllVoucher_Click(object sender, EventArgs e)
        {
            base.rbAllVoucher_Click(sender, e);
            if ((sender as UIRadioButton).Checked)
            {
                this._FormShowMode = new int?(Types.CustomExtensions.ToInt((sender as UIRadioButton).Tag, 0));
                this.OpenShowSp();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            TreeModeOptionClass class2 = new TreeModeOptionClass();
            TreeModeOptionClass class3 = new TreeModeOptionClass();
            TreeModeOptionClass class4 = new TreeModeOptionClass();
            TreeModeOptionClass class5 = new TreeModeOptionClass();
            TreeModeOptionClass class6 = new TreeModeOptionClass();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDispatchResult));
            this.BottomSearchBoxUIEdit12 = new SearchBox();
            this.CustomEditDispatchDate = new CustomMaskEdit();
            this.UIEditResultDesc = new CustomEdit();
            this.CustomEditProcessDesc = new SearchBox();
            this.BottomSearchBoxOutStateType = new SearchBox();
            this.UIEditRsrv1 = new CustomEdit();
            this.UIEdit11 = new CustomEdit();
            this.UITab1 = new UITab();
            this.CPage1 = new UITabPage();
            this.UIButton1 = new UIButton();
            this.UIEditTransferCost = new CustomEdit();
            this.Label7 = new Label();
            this.label1 = new Label();
            this.CustomEditOutTime = new CustomMaskEdit();
            this.CustomEditInTime = new CustomMaskEdit();
            this.CPage2 = new UITabPage();
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId = new SearchBox();
            this.BottomSearchBoxTbl_AutoProcessFormId = new SearchBox();
            this.UIEditProcessDesc = new CustomEdit();
            this.CustomGridTbl_AutoDispatchResultCostDetails = new CustomGrid();
            this.uiTab1Tab1 = new UICommand("uiTab1Tab1");
            this.uiTab1Tab2 = new UICommand("uiTab1Tab2");
            this.imgList = new ImageList(this.components);
            this.customCheckBox1 = new CustomCheckBox();
            ((ISupportInitialize) this.BottomRebar1).BeginInit();
            ((ISupportInitialize) this.LeftRebar1).BeginInit();
            ((ISupportInitialize) this.RightRebar1).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((ISupportInitialize) this.pnlBaseBottom).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((ISupportInitialize) this.CommandManagerBaseMain).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.CommandBarBase).BeginInit();
            ((ISupportInitialize) this.CommandBarFromSetting).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((ISupportInitialize) this.pnlJanusBaseGrid).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((ISupportInitialize) this.toolBarBaseMain).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((ISupportInitialize) this.CommandBarBaseSetting).BeginInit();
            ((ISupportInitialize) this.gbBaseVoucherStat).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((ISupportInitialize) this.gbBaseCustomFields).BeginInit();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            ((ISupportInitialize) this.UITab1).BeginInit();
            this.UITab1.SuspendLayout();
            this.CPage1.SuspendLayout();
            this.CPage2.SuspendLayout();
            base.SuspendLayout();
            this.PanelContBaseBottom.Size = new Size(1072, 156);
            this.pnlBaseControl.Controls.Add(this.UITab1);
            this.pnlBaseControl.Size = new Size(1072, 156);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.UITab1, 0);
            this.pnlBaseBottom.Location = new Point(0, 438);
            ((UIPanelBase) this.pnlBaseBottom).Size = new Size(1074, 181);
            this.CommandManagerBaseMain.Commands.AddRange(new UICommand[] { this.uiTab1Tab1 });
            this.pictureBox1.Location = new Point(1007, 0);
            this.pnlJanusBaseGridContainer.Size = new Size(1074, 410);
            this.pnlBaseMain.Size = new Size(1074, 410);
            this.MainGrid.ImageList = this.imgList;
            this.MainGrid.Size = new Size(1074, 378);
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.FormattingRow += new CustomGrid.OnFormattingRow(this.MainGrid_FormattingRow);
            this.MainGrid.DrawCellImage += new CustomGrid.OnDrawCellImage(this.MainGrid_DrawCellImage);
            ((UIPanelBase) this.pnlJanusBaseGrid).Location = new Point(0, 0x1c);
            ((UIPanelBase) this.pnlJanusBaseGrid).Size = new Size(1074, 410);
            this.lblVoucherStatus.Location = new Point(-298, 9);
            this.toolBarBaseMain.Size = new Size(1074, 0x1c);
            this.sbBaseMain.Location = new Point(0, 619);
            this.sbBaseMain.Size = new Size(1074, 0x17);
            this.sbBaseMain.Visible = true;
            this.CommandBarBaseSetting.Commands.AddRange(new UICommand[] { this.uiTab1Tab2 });
            this.CommandBarBaseSetting.Size = new Size(0x76, 0x1c);
            this.CommandBarBaseSetting.CommandClick += new CommandEventHandler(this.uiRibbon1_CommandClick);
            this.progressBaseMain.Location = new Point(9, 442);
            this.sbRefer.Location = new Point(-1181, 3);
            this.sbReferDet.Location = new Point(-1178, 3);
            this.gbBaseVoucherStat.Controls.Add(this.customCheckBox1);
            this.gbBaseVoucherStat.Size = new Size(1074, 0x20);
            this.gbBaseVoucherStat.Visible = true;
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbNormal, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbDeleted, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.customCheckBox1, 0);
            this.rbDeleted.Location = new Point(-471, 7);
            this.rbNormal.Location = new Point(-358, 7);
            this.rbAllVoucher.Location = new Point(-276, 7);
            this.gbBaseCustomFields.Location = new Point(0, 642);
            this.gbBaseCustomFields.Size = new Size(1074, 0x2c);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            ((UIPanelBase) this.pnlBaseBottom).Id = new Guid("186999f9-ce0a-4815-ac3a-4252f3c9e393");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            ((UIPanelBase) this.pnlJanusBaseGrid).Id = new Guid("8dc75b97-2219-409c-870c-1c4a99d02124");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("186999f9-ce0a-4815-ac3a-4252f3c9e393"), PanelDockStyle.Bottom, new Size(1074, 181), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid("8dc75b97-2219-409c-870c-1c4a99d02124"), PanelDockStyle.Fill, new Size(1074, 410), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("2bdb033b-54c4-42fe-aab1-513bb70e686b"), new Point(0xc3, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("d5355128-a184-4d80-831f-fb7693e81b9b"), new Point(0x147, 469), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("37b735ca-7e88-4bcb-8b27-8fb513ff1f53"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.BottomSearchBoxUIEdit12.AllowChangeHeight = false;
            this.BottomSearchBoxUIEdit12.AllowOnlineSearch = true;
            this.BottomSearchBoxUIEdit12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BottomSearchBoxUIEdit12.BackColor = Color.Transparent;
            this.BottomSearchBoxUIEdit12.ColorScheme = null;
            this.BottomSearchBoxUIEdit12.Desc1FieldName = null;
            this.BottomSearchBoxUIEdit12.Desc1Value = "";
            this.BottomSearchBoxUIEdit12.Desc1With = 278;
            this.BottomSearchBoxUIEdit12.Desc2FieldName = null;
            this.BottomSearchBoxUIEdit12.Desc2Value = "";
            this.BottomSearchBoxUIEdit12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxUIEdit12.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxUIEdit12.GridShowMode = SearchBox.eGridShowMode.DropDown;
            this.BottomSearchBoxUIEdit12.InfoColumnValue = null;
            this.BottomSearchBoxUIEdit12.KeyFieldName = null;
            this.BottomSearchBoxUIEdit12.KeyValue = null;
            this.BottomSearchBoxUIEdit12.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BottomSearchBoxUIEdit12.LabelText = "درخواست";
            this.BottomSearchBoxUIEdit12.LabelVisable = false;
            this.BottomSearchBoxUIEdit12.Location = new Point(667, 3);
            this.BottomSearchBoxUIEdit12.MethodGetData = null;
            this.BottomSearchBoxUIEdit12.MultiSelect = false;
            this.BottomSearchBoxUIEdit12.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ToolTip;
            this.BottomSearchBoxUIEdit12.Name = "BottomSearchBoxUIEdit12";
            this.BottomSearchBoxUIEdit12.NewRecordClass = null;
            this.BottomSearchBoxUIEdit12.ReadOnly = false;
            this.BottomSearchBoxUIEdit12.ReOpenDataTable = true;
            this.BottomSearchBoxUIEdit12.RightToLeft = RightToLeft.Yes;
            this.BottomSearchBoxUIEdit12.SaveGridInfo = null;
            this.BottomSearchBoxUIEdit12.ShowDesc2 = false;
            this.BottomSearchBoxUIEdit12.ShowOpenFormButton = false;
            this.BottomSearchBoxUIEdit12.Size = new Size(298, 0x15);
            this.BottomSearchBoxUIEdit12.SpecifySelectedRow = true;
            this.BottomSearchBoxUIEdit12.TabIndex = 31;
            this.BottomSearchBoxUIEdit12.Tag1 = null;
            this.BottomSearchBoxUIEdit12.TagSaveColumn = null;
            class2.ChildDataMember = null;
            class2.ExpandColumnDataMember = null;
            class2.ParentDataMember = null;
            this.BottomSearchBoxUIEdit12.TreeModeOption = class2;
            this.BottomSearchBoxUIEdit12.VisualStyleManager = null;
            this.BottomSearchBoxUIEdit12.Selected += new SearchBox.OnSelected(this.BottomSearchBoxUIEdit12_Selected);
            this.CustomEditDispatchDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CustomEditDispatchDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.RightAlwaysPlaceHolder;
            this.CustomEditDispatchDate.ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle) 3;
            this.CustomEditDispatchDate.CalendarType = eCalendarType.Persian;
            this.CustomEditDispatchDate.FuncMiladyToShamsi = null;
            this.CustomEditDispatchDate.FuncShamsiToMiladi = null;
            this.CustomEditDispatchDate.GetDate = null;
            this.CustomEditDispatchDate.GetTime = null;
            this.CustomEditDispatchDate.HourLenght = 2;
            this.CustomEditDispatchDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.CustomEditDispatchDate.LabelText = "تاریخ انجام";
            this.CustomEditDispatchDate.LabelVisable = true;
            this.CustomEditDispatchDate.LinkMaskEdit = null;
            this.CustomEditDispatchDate.Location = new Point(495, 3);
            this.CustomEditDispatchDate.Mask = "2046/01/30";
            this.CustomEditDispatchDate.Name = "CustomEditDispatchDate";
            this.CustomEditDispatchDate.ShowMonthButton = false;
            this.CustomEditDispatchDate.Size = new Size(88, 0x15);
            this.CustomEditDispatchDate.TabIndex = 32;
            this.CustomEditDispatchDate.TextType = CustomMaskEdit.eTextType.Date;
            this.CustomEditDispatchDate.VisualStyle = (Janus.Windows.GridEX.VisualStyle) 6;
            this.UIEditResultDesc.AllowNegative = false;
            this.UIEditResultDesc.AllowNewline = true;
            this.UIEditResultDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UIEditResultDesc.CanShowBigTextEdit = true;
            this.UIEditResultDesc.CanShowCalculate = false;
            this.UIEditResultDesc.DesignMode = eDesignMode.UpperText;
            this.UIEditResultDesc.FloatCount = 4;
            this.UIEditResultDesc.Formul = "";
            this.UIEditResultDesc.IsCurency = false;
            this.UIEditResultDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UIEditResultDesc.LabelText = "شرح نتیجه";
            this.UIEditResultDesc.LabelVisable = true;
            this.UIEditResultDesc.Location = new Point(2, 78);
            this.UIEditResultDesc.Multiline = true;
            this.UIEditResultDesc.Name = "UIEditResultDesc";
            this.UIEditResultDesc.RightToLeft = RightToLeft.Yes;
            this.UIEditResultDesc.Size = new Size(963, 54);
            this.UIEditResultDesc.TabIndex = 33;
            this.UIEditResultDesc.TextType = CustomEdit.eTextType.Any;
            this.UIEditResultDesc.Value = "";
            this.CustomEditProcessDesc.AllowChangeHeight = false;
            this.CustomEditProcessDesc.AllowOnlineSearch = true;
            this.CustomEditProcessDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CustomEditProcessDesc.BackColor = Color.Transparent;
            this.CustomEditProcessDesc.ColorScheme = null;
            this.CustomEditProcessDesc.Desc1FieldName = null;
            this.CustomEditProcessDesc.Desc1Value = "";
            this.CustomEditProcessDesc.Desc1With = 0x116;
            this.CustomEditProcessDesc.Desc2FieldName = null;
            this.CustomEditProcessDesc.Desc2Value = "";
            this.CustomEditProcessDesc.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.CustomEditProcessDesc.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.CustomEditProcessDesc.GridShowMode = SearchBox.eGridShowMode.DropDown;
            this.CustomEditProcessDesc.InfoColumnValue = null;
            this.CustomEditProcessDesc.KeyFieldName = null;
            this.CustomEditProcessDesc.KeyValue = null;
            this.CustomEditProcessDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.CustomEditProcessDesc.LabelText = "کارشناس";
            this.CustomEditProcessDesc.LabelVisable = true;
            this.CustomEditProcessDesc.Location = new Point(667, 28);
            this.CustomEditProcessDesc.MethodGetData = null;
            this.CustomEditProcessDesc.MultiSelect = false;
            this.CustomEditProcessDesc.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ToolTip;
            this.CustomEditProcessDesc.Name = "CustomEditProcessDesc";
            this.CustomEditProcessDesc.NewRecordClass = null;
            this.CustomEditProcessDesc.ReadOnly = false;
            this.CustomEditProcessDesc.ReOpenDataTable = true;
            this.CustomEditProcessDesc.RightToLeft = RightToLeft.Yes;
            this.CustomEditProcessDesc.SaveGridInfo = null;
            this.CustomEditProcessDesc.ShowDesc2 = false;
            this.CustomEditProcessDesc.ShowOpenFormButton = false;
            this.CustomEditProcessDesc.Size = new Size(298, 0x15);
            this.CustomEditProcessDesc.SpecifySelectedRow = true;
            this.CustomEditProcessDesc.TabIndex = 34;
            this.CustomEditProcessDesc.Tag1 = null;
            this.CustomEditProcessDesc.TagSaveColumn = null;
            class3.ChildDataMember = null;
            class3.ExpandColumnDataMember = null;
            class3.ParentDataMember = null;
            this.CustomEditProcessDesc.TreeModeOption = class3;
            this.CustomEditProcessDesc.VisualStyleManager = null;
            this.BottomSearchBoxOutStateType.AllowChangeHeight = false;
            this.BottomSearchBoxOutStateType.AllowOnlineSearch = true;
            this.BottomSearchBoxOutStateType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BottomSearchBoxOutStateType.BackColor = Color.Transparent;
            this.BottomSearchBoxOutStateType.ColorScheme = null;
            this.BottomSearchBoxOutStateType.Desc1FieldName = null;
            this.BottomSearchBoxOutStateType.Desc1Value = "";
            this.BottomSearchBoxOutStateType.Desc1With = 290;
            this.BottomSearchBoxOutStateType.Desc2FieldName = null;
            this.BottomSearchBoxOutStateType.Desc2Value = "";
            this.BottomSearchBoxOutStateType.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxOutStateType.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxOutStateType.GridShowMode = SearchBox.eGridShowMode.DropDown;
            this.BottomSearchBoxOutStateType.InfoColumnValue = null;
            this.BottomSearchBoxOutStateType.KeyFieldName = null;
            this.BottomSearchBoxOutStateType.KeyValue = null;
            this.BottomSearchBoxOutStateType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BottomSearchBoxOutStateType.LabelText = "نتیجه";
            this.BottomSearchBoxOutStateType.LabelVisable = true;
            this.BottomSearchBoxOutStateType.Location = new Point(655, 53);
            this.BottomSearchBoxOutStateType.MethodGetData = null;
            this.BottomSearchBoxOutStateType.MultiSelect = true;
            this.BottomSearchBoxOutStateType.MultiSelectShowMode = (SearchBox.eMultiSelectShowMode) 0;
            this.BottomSearchBoxOutStateType.Name = "BottomSearchBoxOutStateType";
            this.BottomSearchBoxOutStateType.NewRecordClass = null;
            this.BottomSearchBoxOutStateType.ReadOnly = false;
            this.BottomSearchBoxOutStateType.ReOpenDataTable = false;
            this.BottomSearchBoxOutStateType.RightToLeft = RightToLeft.Yes;
            this.BottomSearchBoxOutStateType.SaveGridInfo = null;
            this.BottomSearchBoxOutStateType.ShowDesc2 = false;
            this.BottomSearchBoxOutStateType.ShowOpenFormButton = false;
            this.BottomSearchBoxOutStateType.Size = new Size(310, 0x15);
            this.BottomSearchBoxOutStateType.SpecifySelectedRow = true;
            this.BottomSearchBoxOutStateType.TabIndex = 37;
            this.BottomSearchBoxOutStateType.Tag1 = null;
            this.BottomSearchBoxOutStateType.TagSaveColumn = null;
            class4.ChildDataMember = null;
            class4.ExpandColumnDataMember = null;
            class4.ParentDataMember = null;
            this.BottomSearchBoxOutStateType.TreeModeOption = class4;
            this.BottomSearchBoxOutStateType.Visible = false;
            this.BottomSearchBoxOutStateType.VisualStyleManager = null;
            this.UIEditRsrv1.AllowNegative = false;
            this.UIEditRsrv1.AllowNewline = true;
            this.UIEditRsrv1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UIEditRsrv1.CanShowBigTextEdit = true;
            this.UIEditRsrv1.CanShowCalculate = false;
            this.UIEditRsrv1.DesignMode = eDesignMode.UpperText;
            this.UIEditRsrv1.FloatCount = 4;
            this.UIEditRsrv1.Formul = "";
            this.UIEditRsrv1.IsCurency = false;
            this.UIEditRsrv1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UIEditRsrv1.LabelText = "ملاحظات";
            this.UIEditRsrv1.LabelVisable = true;
            this.UIEditRsrv1.Location = new Point(2, 53);
            this.UIEditRsrv1.Name = "UIEditRsrv1";
            this.UIEditRsrv1.RightToLeft = RightToLeft.Yes;
            this.UIEditRsrv1.Size = new Size(963, 21);
            this.UIEditRsrv1.TabIndex = 38;
            this.UIEditRsrv1.TextType = CustomEdit.eTextType.Any;
            this.UIEditRsrv1.Value = "";
            this.UIEdit11.AllowNegative = false;
            this.UIEdit11.AllowNewline = true;
            this.UIEdit11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UIEdit11.CanShowBigTextEdit = true;
            this.UIEdit11.CanShowCalculate = false;
            this.UIEdit11.DesignMode = eDesignMode.UpperText;
            this.UIEdit11.FloatCount = 4;
            this.UIEdit11.Formul = "";
            this.UIEdit11.IsCurency = false;
            this.UIEdit11.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UIEdit11.LabelText = "کاربر";
            this.UIEdit11.LabelVisable = true;
            this.UIEdit11.Location = new Point(2, 28);
            this.UIEdit11.Name = "UIEdit11";
            this.UIEdit11.RightToLeft = RightToLeft.Yes;
            this.UIEdit11.Size = new Size(581, 21);
            this.UIEdit11.TabIndex = 39;
            this.UIEdit11.TextType = CustomEdit.eTextType.Any;
            this.UIEdit11.Value = "";
            this.UITab1.Dock = DockStyle.Fill;
            this.UITab1.FirstTabOffset = 3;
            this.UITab1.Location = new Point(0, 0);
            this.UITab1.Name = "UITab1";
            this.UITab1.Size = new Size(1072, 156);
            this.UITab1.TabIndex = 40;
            this.UITab1.TabPages.AddRange(new UITabPage[] { this.CPage1, this.CPage2 });
            this.UITab1.VisualStyle = (TabVisualStyle) 6;
            this.UITab1.SelectedTabChanged += new TabEventHandler(this.CPanel1_SelectedTabChanged);
            this.CPage1.Controls.Add(this.UIButton1);
            this.CPage1.Controls.Add(this.UIEditTransferCost);
            this.CPage1.Controls.Add(this.Label7);
            this.CPage1.Controls.Add(this.label1);
            this.CPage1.Controls.Add(this.CustomEditOutTime);
            this.CPage1.Controls.Add(this.CustomEditInTime);
            this.CPage1.Controls.Add(this.UIEdit11);
            this.CPage1.Controls.Add(this.UIEditRsrv1);
            this.CPage1.Controls.Add(this.CustomEditDispatchDate);
            this.CPage1.Controls.Add(this.BottomSearchBoxOutStateType);
            this.CPage1.Controls.Add(this.CustomEditProcessDesc);
            this.CPage1.Controls.Add(this.BottomSearchBoxUIEdit12);
            this.CPage1.Controls.Add(this.UIEditResultDesc);
            this.CPage1.Location = new Point(1, 0x15);
            this.CPage1.Name = "CPage1";
            this.CPage1.Size = new Size(1070, 134);
            this.CPage1.TabStop = true;
            this.CPage1.Text = "اطلاعات";
            this.UIButton1.Image = AutoF.Properties.Resources.bullet_star;
            this.UIButton1.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment) 1;
            this.UIButton1.Location = new Point(20, 3);
            this.UIButton1.Name = "UIButton1";
            this.UIButton1.Size = new Size(21, 0x15);
            this.UIButton1.TabIndex = 45;
            this.UIButton1.VisualStyle = (Janus.Windows.UI.VisualStyle) 7;
            this.UIButton1.Click += new EventHandler(this.UIButton1_Click);
            this.UIEditTransferCost.AllowNegative = false;
            this.UIEditTransferCost.AllowNewline = true;
            this.UIEditTransferCost.CanShowBigTextEdit = true;
            this.UIEditTransferCost.CanShowCalculate = false;
            this.UIEditTransferCost.DesignMode = eDesignMode.UpperText;
            this.UIEditTransferCost.FloatCount = 4;
            this.UIEditTransferCost.Formul = "";
            this.UIEditTransferCost.IsCurency = true;
            this.UIEditTransferCost.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UIEditTransferCost.LabelText = "هزینه";
            this.UIEditTransferCost.LabelVisable = true;
            this.UIEditTransferCost.Location = new Point(41, 3);
            this.UIEditTransferCost.Name = "UIEditTransferCost";
            this.UIEditTransferCost.ReadOnly = true;
            this.UIEditTransferCost.RightToLeft = RightToLeft.Yes;
            this.UIEditTransferCost.Size = new Size(0x3b, 0x15);
            this.UIEditTransferCost.TabIndex = 42;
            this.UIEditTransferCost.TextType = CustomEdit.eTextType.Numeric;
            this.UIEditTransferCost.Value = "";
            this.UIEditTransferCost.TextChanged += new EventHandler(this.UIEditRsrv6_TextChanged);
            this.Label7.AutoSize = true;
            this.Label7.BackColor = Color.Transparent;
            this.Label7.Location = new Point(-1, 7);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(24, 13);
            this.Label7.TabIndex = 44;
            this.Label7.Text = "تومان";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(965, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "ساعت";
            this.CustomEditOutTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CustomEditOutTime.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.RightAlwaysPlaceHolder;
            this.CustomEditOutTime.CalendarType = eCalendarType.Persian;
            this.CustomEditOutTime.FuncMiladyToShamsi = null;
            this.CustomEditOutTime.FuncShamsiToMiladi = null;
            this.CustomEditOutTime.GetDate = null;
            this.CustomEditOutTime.GetTime = null;
            this.CustomEditOutTime.HourLenght = 2;
            this.CustomEditOutTime.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.CustomEditOutTime.LabelText = "ساعت خروج";
            this.CustomEditOutTime.LabelVisable = true;
            this.CustomEditOutTime.LinkMaskEdit = null;
            this.CustomEditOutTime.Location = new Point(266, 3);
            this.CustomEditOutTime.Mask = "14:53";
            this.CustomEditOutTime.Name = "CustomEditOutTime";
            this.CustomEditOutTime.ShowMonthButton = false;
            this.CustomEditOutTime.Size = new Size(50, 0x15);
            this.CustomEditOutTime.TabIndex = 41;
            this.CustomEditOutTime.TextType = CustomMaskEdit.eTextType.Time;
            this.CustomEditOutTime.VisualStyle = (Janus.Windows.GridEX.VisualStyle) 6;
            this.CustomEditInTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CustomEditInTime.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.RightAlwaysPlaceHolder;
            this.CustomEditInTime.CalendarType = eCalendarType.Persian;
            this.CustomEditInTime.FuncMiladyToShamsi = null;
            this.CustomEditInTime.FuncShamsiToMiladi = null;
            this.CustomEditInTime.GetDate = null;
            this.CustomEditInTime.GetTime = null;
            this.CustomEditInTime.HourLenght = 2;
            this.CustomEditInTime.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.CustomEditInTime.LabelText = "ساعت ورود";
            this.CustomEditInTime.LabelVisable = true;
            this.CustomEditInTime.LinkMaskEdit = null;
            this.CustomEditInTime.Location = new Point(382, 3);
            this.CustomEditInTime.Mask = "14:53";
            this.CustomEditInTime.Name = "CustomEditInTime";
            this.CustomEditInTime.ShowMonthButton = false;
            this.CustomEditInTime.Size = new Size(50, 0x15);
            this.CustomEditInTime.TabIndex = 40;
            this.CustomEditInTime.TextType = CustomMaskEdit.eTextType.Time;
            this.CustomEditInTime.VisualStyle = (Janus.Windows.GridEX.VisualStyle) 6;
            this.CPage2.Controls.Add(this.BottomSearchBoxTbl_AutoProcessProccessTypeId);
            this.CPage2.Controls.Add(this.BottomSearchBoxTbl_AutoProcessFormId);
            this.CPage2.Controls.Add(this.UIEditProcessDesc);
            this.CPage2.Controls.Add(this.CustomGridTbl_AutoDispatchResultCostDetails);
            this.CPage2.Location = new Point(1, 0x15);
            this.CPage2.Name = "CPage2";
            this.CPage2.Size = new Size(988, 134);
            this.CPage2.TabStop = true;
            this.CPage2.Text = "متم عملیات";
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.AllowChangeHeight = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.AllowOnlineSearch = true;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.BackColor = Color.Transparent;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.ColorScheme = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc1FieldName = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc1Value = "";
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc1With = 0x66;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc2FieldName = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Desc2Value = "";
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.GridShowMode = SearchBox.eGridShowMode.DropDown;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.InfoColumnValue = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.KeyFieldName = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.KeyValue = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.LabelText = "کددیل ";
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.LabelVisable = true;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Location = new Point(775, 28);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.MethodGetData = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.MultiSelect = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ToolTip;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Name = "BottomSearchBoxTbl_AutoProcessProccessTypeId";
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.NewRecordClass = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.ReadOnly = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.ReOpenDataTable = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.RightToLeft = RightToLeft.Yes;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.SaveGridInfo = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.ShowDesc2 = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.ShowOpenFormButton = false;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Size = new Size(122, 0x15);
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.SpecifySelectedRow = true;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.TabIndex = 36;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.Tag1 = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.TagSaveColumn = null;
            class5.ChildDataMember = null;
            class5.ExpandColumnDataMember = null;
            class5.ParentDataMember = null;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.TreeModeOption = class5;
            this.BottomSearchBoxTbl_AutoProcessProccessTypeId.VisualStyleManager = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.AllowChangeHeight = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.AllowOnlineSearch = true;
            this.BottomSearchBoxTbl_AutoProcessFormId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BottomSearchBoxTbl_AutoProcessFormId.BackColor = Color.Transparent;
            this.BottomSearchBoxTbl_AutoProcessFormId.ColorScheme = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc1FieldName = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc1Value = "";
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc1With = 219;
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc2FieldName = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.Desc2Value = "";
            this.BottomSearchBoxTbl_AutoProcessFormId.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxTbl_AutoProcessFormId.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.BottomSearchBoxTbl_AutoProcessFormId.GridShowMode = SearchBox.eGridShowMode.DropDown;
            this.BottomSearchBoxTbl_AutoProcessFormId.InfoColumnValue = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.KeyFieldName = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.KeyValue = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BottomSearchBoxTbl_AutoProcessFormId.LabelText = "اعلام هزینه";
            this.BottomSearchBoxTbl_AutoProcessFormId.LabelVisable = true;
            this.BottomSearchBoxTbl_AutoProcessFormId.Location = new Point(658, 3);
            this.BottomSearchBoxTbl_AutoProcessFormId.MethodGetData = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.MultiSelect = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ToolTip;
            this.BottomSearchBoxTbl_AutoProcessFormId.Name = "BottomSearchBoxTbl_AutoProcessFormId";
            this.BottomSearchBoxTbl_AutoProcessFormId.NewRecordClass = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.ReadOnly = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.ReOpenDataTable = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.RightToLeft = RightToLeft.Yes;
            this.BottomSearchBoxTbl_AutoProcessFormId.SaveGridInfo = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.ShowDesc2 = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.ShowOpenFormButton = false;
            this.BottomSearchBoxTbl_AutoProcessFormId.Size = new Size(239, 0x15);
            this.BottomSearchBoxTbl_AutoProcessFormId.SpecifySelectedRow = true;
            this.BottomSearchBoxTbl_AutoProcessFormId.TabIndex = 35;
            this.BottomSearchBoxTbl_AutoProcessFormId.Tag1 = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.TagSaveColumn = null;
            class6.ChildDataMember = null;
            class6.ExpandColumnDataMember = null;
            class6.ParentDataMember = null;
            this.BottomSearchBoxTbl_AutoProcessFormId.TreeModeOption = class6;
            this.BottomSearchBoxTbl_AutoProcessFormId.VisualStyleManager = null;
            this.UIEditProcessDesc.AllowNegative = false;
            this.UIEditProcessDesc.AllowNewline = true;
            this.UIEditProcessDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UIEditProcessDesc.CanShowBigTextEdit = true;
            this.UIEditProcessDesc.CanShowCalculate = false;
            this.UIEditProcessDesc.DesignMode = eDesignMode.UpperText;
            this.UIEditProcessDesc.FloatCount = 4;
            this.UIEditProcessDesc.Formul = "";
            this.UIEditProcessDesc.IsCurency = false;
            this.UIEditProcessDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UIEditProcessDesc.LabelText = "شرح پردازش";
            this.UIEditProcessDesc.LabelVisable = true;
            this.UIEditProcessDesc.Location = new Point(558, 53);
            this.UIEditProcessDesc.Multiline = true;
            this.UIEditProcessDesc.Name = "UIEditProcessDesc";
            this.UIEditProcessDesc.RightToLeft = RightToLeft.Yes;
            this.UIEditProcessDesc.Size = new Size(339, 78);
            this.UIEditProcessDesc.TabIndex = 34;
            this.UIEditProcessDesc.TextType = CustomEdit.eTextType.Any;
            this.UIEditProcessDesc.Value = "";
            this.CustomGridTbl_AutoDispatchResultCostDetails.CustomCultureInfo = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.DataSource = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.Dock = DockStyle.Left;
            this.CustomGridTbl_AutoDispatchResultCostDetails.DoFilterWithCurrentRowChange = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.CustomGridTbl_AutoDispatchResultCostDetails.FuncMiladyToShamsi = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.FuncShamsiToMiladi = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.GetDate = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.GetTime = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.GridBackColor = SystemColors.Window;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ImageList = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.janusSuperTip = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.KeyFieldName = null;
            this.CustomGridTbl_AutoDispatchResultCostDetails.Location = new Point(0, 0);
            this.CustomGridTbl_AutoDispatchResultCostDetails.MustSaveColumn = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.MustSaveSort = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.Name = "CustomGridTbl_AutoDispatchResultCostDetails";
            this.CustomGridTbl_AutoDispatchResultCostDetails.PrintButtonMode = CustomGrid.ePrintButtonMode.DropDown;
            this.CustomGridTbl_AutoDispatchResultCostDetails.RightToLeft = RightToLeft.Yes;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowAddButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowCancelButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowChartButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowColumnHeader = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowColumnSettingButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowConfirmButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowFilterButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowFilterEditor = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowGroupButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowPrintButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowRefreshButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowSaveButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowSearchPanel = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowSelectorButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowSumPanel = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowToolTip = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowTotalRow = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowUsageButton = false;
            this.CustomGridTbl_AutoDispatchResultCostDetails.ShowViewButton = true;
            this.CustomGridTbl_AutoDispatchResultCostDetails.Size = new Size(552, 134);
            this.CustomGridTbl_AutoDispatchResultCostDetails.TabIndex = 0;
            this.CustomGridTbl_AutoDispatchResultCostDetails.TagSaveColumn = "";
            this.CustomGridTbl_AutoDispatchResultCostDetails.VisualFilter = null;
            this.uiTab1Tab1.Key = "uiTab1Tab1";
            this.uiTab1Tab1.Name = "uiTab1Tab1";
            this.uiTab1Tab2.Image = (Image) resources.GetObject("uiTab1Tab2.Image");
            this.uiTab1Tab2.Key = "uiTab1Tab2";
            this.uiTab1Tab2.Name = "uiTab1Tab2";
            this.uiTab1Tab2.Text = "گزارش هزینه";
            this.imgList.ImageStream = (ImageListStreamer) resources.GetObject("imgList.ImageStream");
            this.imgList.TransparentColor = Color.Transparent;
            this.imgList.Images.SetKeyName(0, "select.png");
            this.customCheckBox1.Location = new Point(22, 5);
            this.customCheckBox1.Name = "customCheckBox1";
            this.customCheckBox1.Size = new Size(61, 0x17);
            this.customCheckBox1.TabIndex = 4;
            this.customCheckBox1.Text = "فقط هزینه ها";
            this.customCheckBox1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1074, 686);
            base.Name = "frmDispatchResult";
            this.Text = "فرم اعلا هزینه";
            base.Load += new EventHandler(this.frmDispatchResultInit);
            base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            base.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            base.Controls.SetChildIndex(this.sbBaseMain, 0);
            base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((ISupportInitialize) this.BottomRebar1).EndInit();
            ((ISupportInitialize) this.LeftRebar1).EndInit();
            ((ISupportInitialize) this.RightRebar1).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((ISupportInitialize) this.pnlBaseBottom).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((ISupportInitialize) this.CommandManagerBaseMain).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.CommandBarBase).EndInit();
            ((ISupportInitialize) this.CommandBarFromSetting).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((ISupportInitialize) this.pnlJanusBaseGrid).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((ISupportInitialize) this.toolBarBaseMain).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((ISupportInitialize) this.CommandBarBaseSetting).EndInit();
            ((ISupportInitialize) this.gbBaseVoucherStat).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((ISupportInitialize) this.gbBaseCustomFields).EndInit();
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            ((ISupportInitialize) this.UITab1).EndInit();
            this.UITab1.ResumeLayout(false);
            this.CPage1.ResumeLayout(false);
            this.CPage1.PerformLayout();
            this.CPage2.ResumeLayout(false);
            this.CPage2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
