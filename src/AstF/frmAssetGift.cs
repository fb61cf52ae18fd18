/*
 * Builds a WinForms voucher form for asset vouchers on top of frmBasicSimple, with an astGiftAsset
 * object serving as the form's operation object. InitF binds that object's fields to edit boxes
 * and two search boxes. AstAsset and PersonCompnay supply the data for those boxes. Picking an
 * asset copies its cost center, place, project and consumer values into the boxes and onto the
 * voucher. Saving runs Prepare_before_DoInsertOrUpdate first. An insert then sends every selected
 * asset ID in one call, and an update defers to the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseOperationClass;
using BaseF2;
using BaseOperationClass.AstVoucher;
using DataApp;
using BaseOperationClass.Common;
using BaseOperationClass.Ast;
using CustomControls;
using Janus.Windows.GridEX;
using Types;
using MHMiddle;
using WelreVel;

namespace AstF
{
    /// <summary>
    /// The base form declares the members used here but not declared, such as FData, MainGrid,
    /// FFormStat and FOnOpenMainSp, and the overrides below replace its hooks.
    /// </summary>
    public class frmAssetGift : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Also assigned to FOperationClass, so the base form and this class work on the same
        /// voucher instance.
        /// </summary>
        private astGiftAsset _astGiftAsset;
        /// <summary>
        /// Used only to feed and shape the asset search box.
        /// </summary>
        private AstAsset _AstAsset;
        /// <summary>
        /// Used only to feed and shape the person search box.
        /// </summary>
        private PersonCompnay _PersonCompnay;
        public frmAssetGift()
        {
            InitializeComponent();
        }
        public frmAssetGift(TData AData) : base(AData)
        {
            // InitF reads FData.MiddleLayer, so FData must be usable once the base constructor has
            // returned.
            InitF();
        }


        /// <summary>
        /// Same setup as the single-argument constructor, and HeaderId goes only to the base
        /// constructor.
        /// </summary>
        public frmAssetGift(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitF();
        }
        /// <summary>
        /// Shared setup for the data constructors. The parameterless constructor builds only the
        /// controls, with no data layer.
        /// </summary>
        private void InitF()
        {
            // Must come first because every control used below is null until this runs.
            InitializeComponent();
            ShowAccForm = true;

            // All three operation objects share the same FData.MiddleLayer.
            _astGiftAsset = new BaseOperationClass.AstVoucher.astGiftAsset(FData.MiddleLayer);

            _AstAsset = new BaseOperationClass.Ast.AstAsset(FData.MiddleLayer);
            _PersonCompnay = new PersonCompnay(FData.MiddleLayer);
            // Must be assigned before the AddRealation calls, which register on this object.
            FOperationClass = _astGiftAsset;
            FOperationClass.AddRealation(_astGiftAsset.AccVoucherNum, tbVoucherAcc, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.VoucherDate, cmbVoucherDate, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.VoucherNumber, tbVoucherNumber, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.CostCenterCode, tbCostCenterCode, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.CostCenterDesc, tbCostCenterDesc, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.AssetPlaceCode, tbAssetPlaceCode, "SHOW_INDATE");
            FOperationClass.AddRealation(_astGiftAsset.AssetPlaceDesc, tbAssetPlaceDesc, "SHOW_INDATE");
             // ConsumerDesc is bound here and again to sbPersonFullName, and sbAsset_Selected also
             // writes tbConsumerDesc directly.
             FOperationClass.AddRealation(_astGiftAsset.ConsumerDesc, tbConsumerDesc, "SHOW_INDATE");

            // Code and description both bind to the one search box, which shows them as its two
            // description fields.
            FOperationClass.AddRealation(_astGiftAsset.AssetCode, sbAsset, "SHOW_VOUCHERSEARCHBOX");
            FOperationClass.AddRealation(_astGiftAsset.AssetDesc, sbAsset, "SHOW_VOUCHERSEARCHBOX");

            // The filter text is ignored. The asset list is reloaded with the current-active
            // filter each time the box opens.
            sbAsset.MethodGetData = (filterStr) =>
                _AstAsset.MainShow(FData.SessionId, null, 2, null, null, null,
                                        Types.FilterInfo.eOperationType.IsCurrentActiveFrom, null, null, _ShowVoucherPlaceInfo);

            // Visibility is set on _AstAsset, whose SetDataGrid1 is handed to the box below, so
            // the asset grid shows only code and description.
            _AstAsset.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> {
                _AstAsset.AssetCode ,
                _AstAsset.AssetDesc });
            // The box uses the key field to identify rows. Desc1 and Desc2 show code and
            // description, since ShowDesc2 is true in the designer.
            sbAsset.SetDataGrid = _AstAsset.SetDataGrid1;
            sbAsset.KeyFieldName = _AstAsset.KeyFieldName;
            sbAsset.Desc1FieldName = _AstAsset.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = _AstAsset.AssetDesc.GridFieldName;

            // This box allows one row only (MultiSelect false) and shows a single description
            // field, because ShowDesc2 is false.
            FOperationClass.AddRealation(_astGiftAsset.ConsumerID, sbPersonFullName, "SHOW_VOUCHERSEARCHBOX");
            FOperationClass.AddRealation(_astGiftAsset.ConsumerDesc, sbPersonFullName, "SHOW_VOUCHERSEARCHBOX");
            // The filter text is ignored here as well. This box uses
            // _ShowVoucherSearchBoxPlaceInfo rather than the voucher place info used for assets.
            sbPersonFullName.MethodGetData = (filterStr) =>
                _PersonCompnay.MainShowLimitColumn(FData.SessionId, null, _ShowVoucherSearchBoxPlaceInfo);
            sbPersonFullName.SetDataGrid = _PersonCompnay.SetDataGrid1;
            sbPersonFullName.KeyFieldName = _PersonCompnay.KeyFieldName;
            sbPersonFullName.Desc1FieldName = _PersonCompnay.PersonFullName.GridFieldName;

            // Captured by the handler below and shared by every open. SetDataGrid1 writes into it
            // by reference, but nothing here reads it.
            string msg = "";
            // Runs when the main list is opened and loads earlier vouchers into MainGrid.
            FOnOpenMainSp += () =>
            {
                DataTable dt = _astGiftAsset.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                // The visible voucher columns are reset on each open, before the grid is
                // configured.
                _astGiftAsset.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> {
                    _astGiftAsset.VoucherNumber,
                    _astGiftAsset.VoucherDate,
                    _astGiftAsset.ConsumerCode,
                    _astGiftAsset.ConsumerDesc,
                    _astGiftAsset.AssetCode,
                    _astGiftAsset.AssetDesc,
                    _astGiftAsset.LastAssetCode,
                    _astGiftAsset.CostCenterCode,
                    _astGiftAsset.CostCenterDesc,
                    _astGiftAsset.AssetPlaceCode,
                    _astGiftAsset.AssetPlaceDesc });
                // The grid is set up only when the query returned a table, and the table is still
                // returned when it is null.
                if (dt != null)
                    _astGiftAsset.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref msg, null);
                return dt;
            };
        }

        /// <summary>
        /// Wired to sbAsset.Selected in InitializeComponent.
        /// </summary>
        private void sbAsset_Selected(object se, CustomControls.SearchFormOutputData e)
        {
            // With nothing selected, the previous values stay in the boxes and on the voucher
            // object.
            if (e.SelectRowCount > 0)
            {
                // Only the first selected row fills the display boxes and IDs, so with several
                // assets picked the cost center and location shown are the first asset's.
                tbLastAssetCode.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.LastAssetCode).GridFieldName].ToString();

                // Cells are looked up by _astGiftAsset grid names, not _AstAsset ones, so the
                // asset search rows must carry columns with those names. A DBNull cell shows as an
                // empty string.
                tbCostCenterCode.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.CostCenterCode).GridFieldName].ToString();
                tbCostCenterDesc.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.CostCenterDesc).GridFieldName].ToString();
                tbAssetPlaceCode.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.AssetPlaceCode).GridFieldName].ToString();
                tbAssetPlaceDesc.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.AssetPlaceDesc).GridFieldName].ToString();
                tbConsumerDesc.Text = e.SelectRow.Rows[0][((TBaseOperation.FieldInfo)_astGiftAsset.ConsumerDesc).GridFieldName].ToString();

                // Sets the voucher type when an asset is picked, not at save time, so it must stay
                // equal to the value GetVoucherTypeId returns.
                _astGiftAsset.VoucherTypeID.Value = 16004;

                // These IDs are read by literal column names rather than FieldInfo grid names, so
                // the asset search data must keep COST_CENTER_ID, ASSET_PLACE_ID, PROJECT_ID and
                // PROJECT_CENTER_ID columns or this throws.
                _astGiftAsset.CostCenterID.Value = e.SelectRow.Rows[0]["COST_CENTER_ID"];
                // Unlike the text boxes, these IDs keep the raw cell value, DBNull included.
                _astGiftAsset.AssetPlaceID.Value= e.SelectRow.Rows[0]["ASSET_PLACE_ID"];
                _astGiftAsset.ProjectId.Value= e.SelectRow.Rows[0]["PROJECT_ID"];
                _astGiftAsset.ProjectCenterId.Value = e.SelectRow.Rows[0]["PROJECT_CENTER_ID"];

            }

        }
        /// <summary>
        /// Returns MainInsert's result directly instead of calling the base insert, because the
        /// asset list must travel with the header.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {


            // Must run before MainInsert so date, description and year are set on the voucher
            // object.
            Prepare_before_DoInsertOrUpdate();

            // Raw cell values are collected unconverted. For example, three assets picked in new
            // mode give a three-item list and one voucher header.
            List<Object> AssetIdList = new List<object>();
            // Each selected asset row adds one ID, and the whole list goes to one insert call, so
            // several assets share one voucher header. An empty selection sends an empty list.
            foreach (System.Data.DataRow dr in sbAsset.GetSelectRows().Rows)
            {
                // Reads the column named by _astGiftAsset.AssetID, which the selected rows must
                // contain.
                AssetIdList.Add(dr[((TBaseOperation.FieldInfo)_astGiftAsset.AssetID).GridFieldName]);
            }

            return _astGiftAsset.MainInsert(FData.SessionId, AssetIdList);
        }
        protected override bool DoUpdate(long SessionId)
        {
            // Same preparation as insert, but the save itself goes through the base update rather
            // than a direct call.
            Prepare_before_DoInsertOrUpdate();

            return base.DoUpdate(SessionId);
        }
        /// <summary>
        /// Shared by DoInsert and DoUpdate so both save paths set the same three values.
        /// </summary>
        private void Prepare_before_DoInsertOrUpdate()
        {
            // The masked text is passed as typed, in the Shamsi ####/##/## form.
            _astGiftAsset.VoucherDate.Value = cmbVoucherDate.Text;
            // Every voucher saved here gets this fixed description.
            _astGiftAsset.VoucherDesc.Value = "اهدا";
            // The year comes from the session on every save, so a voucher is stored under the year
            // the user is logged into, whatever date was typed.
            _astGiftAsset.YearID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
        }

        /// <summary>
        /// Multiple assets may be picked only while inserting. Editing an existing voucher limits
        /// the search box to one row.
        /// </summary>
        private void sbAsset_Showing(object se)
        {
            // Checked each time the box opens, so a change of form state takes effect at the next
            // open.
            if (FFormStat == TFormStat.fsNew)
                this.sbAsset.MultiSelect = true;
            else
                sbAsset.MultiSelect = false;
        }





        /// <summary>
        /// Earlier vouchers are shown with the voucher place info rather than the base default.
        /// </summary>
        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }

        protected override int? GetVoucherTypeId()
        {
            // The voucher type is the same for every voucher here, whatever the form state.
            return 16004;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region NewMethod

        /// <summary>
        /// Lays out the controls on pnlBaseControl and hooks sbAsset's Selected and Showing events.
        /// The date box is a Shamsi mask edit whose text is read as typed at save. tbAccVoucher is
        /// hidden and unbound, while tbVoucherAcc carries AccVoucherNum.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.cmbVoucherDate = new CustomControls.CustomMaskEdit();
            this.sbAsset = new CustomControls.SearchBox();
            this.tbVoucherNumber = new CustomControls.CustomEdit();
            this.tbCostCenterCode = new CustomControls.CustomEdit();
            this.tbAssetPlaceCode = new CustomControls.CustomEdit();
            this.tbCostCenterDesc = new CustomControls.CustomEdit();
            this.tbAssetPlaceDesc = new CustomControls.CustomEdit();
            this.sbPersonFullName = new CustomControls.SearchBox();
            this.tbConsumerDesc = new CustomControls.CustomEdit();
            this.tbVoucherAcc = new CustomControls.CustomEdit();
            this.tbLastAssetCode = new CustomControls.CustomEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbAccVoucher = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(710, 105);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.tbVoucherAcc);
            this.pnlBaseControl.Controls.Add(this.label16);
            this.pnlBaseControl.Controls.Add(this.label17);
            this.pnlBaseControl.Controls.Add(this.tbLastAssetCode);
            this.pnlBaseControl.Controls.Add(this.tbConsumerDesc);
            this.pnlBaseControl.Controls.Add(this.tbAccVoucher);
            this.pnlBaseControl.Controls.Add(this.sbPersonFullName);
            this.pnlBaseControl.Controls.Add(this.tbAssetPlaceDesc);
            this.pnlBaseControl.Controls.Add(this.tbCostCenterDesc);
            this.pnlBaseControl.Controls.Add(this.tbAssetPlaceCode);
            this.pnlBaseControl.Controls.Add(this.tbCostCenterCode);
            this.pnlBaseControl.Controls.Add(this.tbVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.cmbVoucherDate);
            this.pnlBaseControl.Controls.Add(this.sbAsset);
            this.pnlBaseControl.Size = new System.Drawing.Size(710, 105);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbAsset, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cmbVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbCostCenterCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbAssetPlaceCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbCostCenterDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbAssetPlaceDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbPersonFullName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbAccVoucher, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbConsumerDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbLastAssetCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.label17, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.label16, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tbVoucherAcc, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 309);
            this.pnlBaseBottom.Size = new System.Drawing.Size(712, 130);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(616, 0);
            this.pictureBox1.Size = new System.Drawing.Size(96, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(712, 281);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(712, 281);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(712, 249);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(712, 281);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-48, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(712, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 483);
            this.sbBaseMain.Size = new System.Drawing.Size(712, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 313);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-27, 26);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-52, 26);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(712, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(430, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(543, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(625, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 439);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(712, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("c746360b-b1af-4c6b-bda6-d30303b49e56");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8db534d7-7fb8-454d-a5b8-bdbd4be35f03");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c746360b-b1af-4c6b-bda6-d30303b49e56"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(712, 130), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8db534d7-7fb8-454d-a5b8-bdbd4be35f03"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(712, 281), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("641ae761-792a-4568-bdbd-05b0f64c9ccf"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e07632a1-b885-4918-8be7-3a2e0e64cab1"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("011f2291-bb07-4313-8cf0-cb5d8ce5a431"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // cmbVoucherDate
            // 
            this.cmbVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowWindow;
            this.cmbVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.cmbVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.cmbVoucherDate.FuncMiladyToShamsi = null;
            this.cmbVoucherDate.FuncShamsiToMiladi = null;
            this.cmbVoucherDate.GetDate = null;
            this.cmbVoucherDate.GetTime = null;
            this.cmbVoucherDate.HourLenght = 2;
            this.cmbVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbVoucherDate.LabelText = "تاریخ سند";
            this.cmbVoucherDate.LabelVisable = true;
            this.cmbVoucherDate.LinkMaskEdit = null;
            this.cmbVoucherDate.Location = new System.Drawing.Point(365, 5);
            this.cmbVoucherDate.Mask = "####/##/##";
            this.cmbVoucherDate.Name = "cmbVoucherDate";
            this.cmbVoucherDate.ShowMonthButton = false;
            this.cmbVoucherDate.Size = new System.Drawing.Size(90, 21);
            this.cmbVoucherDate.TabIndex = 1;
            this.cmbVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.ShamsiDate;
            this.cmbVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // sbAsset
            // 
            this.sbAsset.AllowChangeHeight = false;
            this.sbAsset.AllowOnlineSearch = true;
            this.sbAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAsset.BackColor = System.Drawing.Color.Transparent;
            this.sbAsset.ColorScheme = null;
            this.sbAsset.Desc1FieldName = null;
            this.sbAsset.Desc1Value = "";
            this.sbAsset.Desc1With = 80;
            this.sbAsset.Desc2FieldName = null;
            this.sbAsset.Desc2Value = "";
            this.sbAsset.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
            this.sbAsset.InfoColumnValue = null;
            this.sbAsset.KeyFieldName = null;
            this.sbAsset.KeyValue = null;
            this.sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAsset.LabelText = "کد/انتخاب کالا";
            this.sbAsset.LabelVisable = true;
            this.sbAsset.Location = new System.Drawing.Point(365, 30);
            this.sbAsset.MethodGetData = null;
            this.sbAsset.MultiSelect = true;
            this.sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Horizontal;
            this.sbAsset.Name = "sbAsset";
            this.sbAsset.NewRecordClass = null;
            this.sbAsset.ReadOnly = false;
            this.sbAsset.ReOpenDataTable = true;
            this.sbAsset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsset.SaveGridInfo = null;
            this.sbAsset.ShowDesc2 = true;
            this.sbAsset.ShowOpenFormButton = false;
            this.sbAsset.Size = new System.Drawing.Size(270, 21);
            this.sbAsset.SpecifySelectedRow = true;
            this.sbAsset.TabIndex = 3;
            this.sbAsset.Tag1 = null;
            this.sbAsset.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAsset.TreeModeOption = treeModeOptionClass1;
            this.sbAsset.VisualStyleManager = null;
            this.sbAsset.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsset_Selected);
            this.sbAsset.Showing += new CustomControls.SearchBox.OnShowing(this.sbAsset_Showing);
            // 
            // tbVoucherNumber
            // 
            this.tbVoucherNumber.AllowNegative = false;
            this.tbVoucherNumber.AllowNewline = true;
            this.tbVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVoucherNumber.CanShowBigTextEdit = true;
            this.tbVoucherNumber.CanShowCalculate = false;
            this.tbVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbVoucherNumber.FloatCount = 4;
            this.tbVoucherNumber.Formul = "";
            this.tbVoucherNumber.IsCurency = false;
            this.tbVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbVoucherNumber.LabelText = "شماره سند";
            this.tbVoucherNumber.LabelVisable = true;
            this.tbVoucherNumber.Location = new System.Drawing.Point(534, 5);
            this.tbVoucherNumber.Name = "tbVoucherNumber";
            this.tbVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbVoucherNumber.Size = new System.Drawing.Size(101, 21);
            this.tbVoucherNumber.TabIndex = 0;
            this.tbVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbVoucherNumber.Value = "";
            // 
            // tbCostCenterCode
            // 
            this.tbCostCenterCode.AllowNegative = false;
            this.tbCostCenterCode.AllowNewline = true;
            this.tbCostCenterCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCostCenterCode.CanShowBigTextEdit = true;
            this.tbCostCenterCode.CanShowCalculate = false;
            this.tbCostCenterCode.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbCostCenterCode.FloatCount = 4;
            this.tbCostCenterCode.Formul = "";
            this.tbCostCenterCode.IsCurency = false;
            this.tbCostCenterCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbCostCenterCode.LabelText = "مرکز هزینه";
            this.tbCostCenterCode.LabelVisable = false;
            this.tbCostCenterCode.Location = new System.Drawing.Point(195, 30);
            this.tbCostCenterCode.Name = "tbCostCenterCode";
            this.tbCostCenterCode.ReadOnly = true;
            this.tbCostCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCostCenterCode.Size = new System.Drawing.Size(77, 21);
            this.tbCostCenterCode.TabIndex = 5;
            this.tbCostCenterCode.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbCostCenterCode.Value = "";
            // 
            // tbAssetPlaceCode
            // 
            this.tbAssetPlaceCode.AllowNegative = false;
            this.tbAssetPlaceCode.AllowNewline = true;
            this.tbAssetPlaceCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAssetPlaceCode.CanShowBigTextEdit = true;
            this.tbAssetPlaceCode.CanShowCalculate = false;
            this.tbAssetPlaceCode.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbAssetPlaceCode.FloatCount = 4;
            this.tbAssetPlaceCode.Formul = "";
            this.tbAssetPlaceCode.IsCurency = false;
            this.tbAssetPlaceCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbAssetPlaceCode.LabelText = "محل نگهداری";
            this.tbAssetPlaceCode.LabelVisable = false;
            this.tbAssetPlaceCode.Location = new System.Drawing.Point(195, 55);
            this.tbAssetPlaceCode.Name = "tbAssetPlaceCode";
            this.tbAssetPlaceCode.ReadOnly = true;
            this.tbAssetPlaceCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAssetPlaceCode.Size = new System.Drawing.Size(77, 21);
            this.tbAssetPlaceCode.TabIndex = 7;
            this.tbAssetPlaceCode.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbAssetPlaceCode.Value = "";
            // 
            // tbCostCenterDesc
            // 
            this.tbCostCenterDesc.AllowNegative = false;
            this.tbCostCenterDesc.AllowNewline = true;
            this.tbCostCenterDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCostCenterDesc.CanShowBigTextEdit = true;
            this.tbCostCenterDesc.CanShowCalculate = false;
            this.tbCostCenterDesc.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbCostCenterDesc.FloatCount = 4;
            this.tbCostCenterDesc.Formul = "";
            this.tbCostCenterDesc.IsCurency = false;
            this.tbCostCenterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbCostCenterDesc.LabelText = "مرکز هزینه";
            this.tbCostCenterDesc.LabelVisable = false;
            this.tbCostCenterDesc.Location = new System.Drawing.Point(3, 30);
            this.tbCostCenterDesc.Name = "tbCostCenterDesc";
            this.tbCostCenterDesc.ReadOnly = true;
            this.tbCostCenterDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCostCenterDesc.Size = new System.Drawing.Size(191, 21);
            this.tbCostCenterDesc.TabIndex = 6;
            this.tbCostCenterDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbCostCenterDesc.Value = "";
            // 
            // tbAssetPlaceDesc
            // 
            this.tbAssetPlaceDesc.AllowNegative = false;
            this.tbAssetPlaceDesc.AllowNewline = true;
            this.tbAssetPlaceDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAssetPlaceDesc.CanShowBigTextEdit = true;
            this.tbAssetPlaceDesc.CanShowCalculate = false;
            this.tbAssetPlaceDesc.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbAssetPlaceDesc.FloatCount = 4;
            this.tbAssetPlaceDesc.Formul = "";
            this.tbAssetPlaceDesc.IsCurency = false;
            this.tbAssetPlaceDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbAssetPlaceDesc.LabelText = "محل نگهداری";
            this.tbAssetPlaceDesc.LabelVisable = false;
            this.tbAssetPlaceDesc.Location = new System.Drawing.Point(3, 55);
            this.tbAssetPlaceDesc.Name = "tbAssetPlaceDesc";
            this.tbAssetPlaceDesc.ReadOnly = true;
            this.tbAssetPlaceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAssetPlaceDesc.Size = new System.Drawing.Size(191, 21);
            this.tbAssetPlaceDesc.TabIndex = 8;
            this.tbAssetPlaceDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbAssetPlaceDesc.Value = "";
            // 
            // sbPersonFullName
            // 
            this.sbPersonFullName.AllowChangeHeight = false;
            this.sbPersonFullName.AllowOnlineSearch = true;
            this.sbPersonFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPersonFullName.BackColor = System.Drawing.Color.Transparent;
            this.sbPersonFullName.ColorScheme = null;
            this.sbPersonFullName.Desc1FieldName = null;
            this.sbPersonFullName.Desc1Value = "";
            this.sbPersonFullName.Desc1With = 250;
            this.sbPersonFullName.Desc2FieldName = null;
            this.sbPersonFullName.Desc2Value = "";
            this.sbPersonFullName.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPersonFullName.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPersonFullName.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
            this.sbPersonFullName.InfoColumnValue = null;
            this.sbPersonFullName.KeyFieldName = null;
            this.sbPersonFullName.KeyValue = null;
            this.sbPersonFullName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPersonFullName.LabelText = "تحویل گیرنده";
            this.sbPersonFullName.LabelVisable = true;
            this.sbPersonFullName.Location = new System.Drawing.Point(365, 55);
            this.sbPersonFullName.MethodGetData = null;
            this.sbPersonFullName.MultiSelect = false;
            this.sbPersonFullName.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Vertical;
            this.sbPersonFullName.Name = "sbPersonFullName";
            this.sbPersonFullName.NewRecordClass = null;
            this.sbPersonFullName.ReadOnly = false;
            this.sbPersonFullName.ReOpenDataTable = true;
            this.sbPersonFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPersonFullName.SaveGridInfo = null;
            this.sbPersonFullName.ShowDesc2 = false;
            this.sbPersonFullName.ShowOpenFormButton = false;
            this.sbPersonFullName.Size = new System.Drawing.Size(270, 21);
            this.sbPersonFullName.SpecifySelectedRow = true;
            this.sbPersonFullName.TabIndex = 4;
            this.sbPersonFullName.Tag1 = null;
            this.sbPersonFullName.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbPersonFullName.TreeModeOption = treeModeOptionClass2;
            this.sbPersonFullName.VisualStyleManager = null;
            // 
            // tbConsumerDesc
            // 
            this.tbConsumerDesc.AllowNegative = false;
            this.tbConsumerDesc.AllowNewline = true;
            this.tbConsumerDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbConsumerDesc.CanShowBigTextEdit = true;
            this.tbConsumerDesc.CanShowCalculate = false;
            this.tbConsumerDesc.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbConsumerDesc.FloatCount = 4;
            this.tbConsumerDesc.Formul = "";
            this.tbConsumerDesc.IsCurency = false;
            this.tbConsumerDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbConsumerDesc.LabelText = "تحویل گیرنده";
            this.tbConsumerDesc.LabelVisable = true;
            this.tbConsumerDesc.Location = new System.Drawing.Point(3, 80);
            this.tbConsumerDesc.Name = "tbConsumerDesc";
            this.tbConsumerDesc.ReadOnly = true;
            this.tbConsumerDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbConsumerDesc.Size = new System.Drawing.Size(632, 21);
            this.tbConsumerDesc.TabIndex = 9;
            this.tbConsumerDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbConsumerDesc.Value = "";
            // 
            // tbAccVoucher
            // 
            this.tbAccVoucher.AllowNegative = false;
            this.tbAccVoucher.AllowNewline = true;
            this.tbAccVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccVoucher.CanShowBigTextEdit = true;
            this.tbAccVoucher.CanShowCalculate = false;
            this.tbAccVoucher.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbAccVoucher.FloatCount = 4;
            this.tbAccVoucher.Formul = "";
            this.tbAccVoucher.IsCurency = false;
            this.tbAccVoucher.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbAccVoucher.LabelText = "شماره حسابداری";
            this.tbAccVoucher.LabelVisable = true;
            this.tbAccVoucher.Location = new System.Drawing.Point(683, 130);
            this.tbAccVoucher.Name = "tbAccVoucher";
            this.tbAccVoucher.ReadOnly = true;
            this.tbAccVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAccVoucher.Size = new System.Drawing.Size(15, 21);
            this.tbAccVoucher.TabIndex = 26;
            this.tbAccVoucher.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbAccVoucher.Value = "";
            this.tbAccVoucher.Visible = false;
            // 
            // tbLastAssetCode
            // 
            this.tbLastAssetCode.AllowNegative = false;
            this.tbLastAssetCode.AllowNewline = true;
            this.tbLastAssetCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLastAssetCode.CanShowBigTextEdit = true;
            this.tbLastAssetCode.CanShowCalculate = false;
            this.tbLastAssetCode.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbLastAssetCode.FloatCount = 4;
            this.tbLastAssetCode.Formul = "";
            this.tbLastAssetCode.IsCurency = false;
            this.tbLastAssetCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbLastAssetCode.LabelText = "شماره ثبت";
            this.tbLastAssetCode.LabelVisable = true;
            this.tbLastAssetCode.Location = new System.Drawing.Point(195, 5);
            this.tbLastAssetCode.Name = "tbLastAssetCode";
            this.tbLastAssetCode.ReadOnly = true;
            this.tbLastAssetCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLastAssetCode.Size = new System.Drawing.Size(77, 21);
            this.tbLastAssetCode.TabIndex = 2;
            this.tbLastAssetCode.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbLastAssetCode.Value = "";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(278, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "مرکز هزینه";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(278, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "محل نگهداری";
            // 
            // tbVoucherAcc
            // 
            this.tbVoucherAcc.AllowNegative = false;
            this.tbVoucherAcc.AllowNewline = true;
            this.tbVoucherAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVoucherAcc.CanShowBigTextEdit = true;
            this.tbVoucherAcc.CanShowCalculate = false;
            this.tbVoucherAcc.DesignMode = CustomControls.Common.eDesignMode.Property;
            this.tbVoucherAcc.FloatCount = 4;
            this.tbVoucherAcc.Formul = "";
            this.tbVoucherAcc.IsCurency = false;
            this.tbVoucherAcc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tbVoucherAcc.LabelText = "شماره حسابداری";
            this.tbVoucherAcc.LabelVisable = true;
            this.tbVoucherAcc.Location = new System.Drawing.Point(3, 5);
            this.tbVoucherAcc.Name = "tbVoucherAcc";
            this.tbVoucherAcc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbVoucherAcc.Size = new System.Drawing.Size(77, 21);
            this.tbVoucherAcc.TabIndex = 60;
            this.tbVoucherAcc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.tbVoucherAcc.Value = "";
            // 
            // FrmAssetGift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 506);
            this.Name = "FrmAssetGift";
            this.Text = "اهدای اموال";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private CustomMaskEdit cmbVoucherDate;
        /// <summary>
        /// Multi-select is switched per form state in sbAsset_Showing, overriding the designer
        /// value.
        /// </summary>
        private SearchBox sbAsset;
        private CustomEdit tbVoucherNumber;
        private CustomEdit tbCostCenterCode;
        private CustomEdit tbAssetPlaceCode;
        private CustomEdit tbCostCenterDesc;
        private CustomEdit tbAssetPlaceDesc;
        private SearchBox sbPersonFullName;
        /// <summary>
        /// Read-only, so its text comes from the binding or from sbAsset_Selected, never from
        /// typing.
        /// </summary>
        private CustomEdit tbConsumerDesc;
        private CustomEdit tbAccVoucher;
        /// <summary>
        /// Has no AddRealation binding, and its text is set only in sbAsset_Selected.
        /// </summary>
        private CustomEdit tbLastAssetCode;
        private Label label17;
        private Label label16;
        private CustomEdit tbVoucherAcc;
    }
}
