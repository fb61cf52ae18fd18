using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace AstF
{
    partial class frmAssetTransfer
    {
        public frmAssetTransfer()
        {
            InitializeComponent();
        }


        public frmAssetTransfer(DataApp.TData AData) :
            base(AData)
        {
            InitializeComponent();
            InitializationControl1();
        }

        public frmAssetTransfer(DataApp.TData AData, int HeaderId) :
            base(AData, HeaderId)
        {
            InitializeComponent();
            InitializationControl1();
        }


        void InitializationControl1()
        {
            _transferAsset = new BaseOperationClass.AstVoucher.astTransferAsset(FData.MiddleLayer);
            _asset = new BaseOperationClass.Ast.AstAsset(FData.MiddleLayer);
            _personCompany = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            _costCenter = new BaseOperationClass.Common.ComCostCenter(FData.MiddleLayer);
            _assetPlace = new BaseOperationClass.Ast.AstAssetPlace(FData.MiddleLayer);
            _methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _project = new BaseOperationClass.Common.ComProject(FData.MiddleLayer);
            _projectCenter = new BaseOperationClass.Common.ComProject(FData.MiddleLayer);
            FOperationClass = _transferAsset;

            FOperationClass.AddRealation(_transferAsset.VoucherDate, edVoucherDate, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.VoucherNumber, edVoucherNumber, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.VoucherDesc, edVoucherDesc, "VoucherDesc");

            FOperationClass.AddRealation(_transferAsset.ReferVoucherTypeId, sbRefer, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ReferVoucherTypeDesc, sbRefer, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrLastAssetCode, edSourceVoucherNumber, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrCostCenterCode, edCostCenterCode, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrCostCenterDesc, edCostCenterDesc, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrAssetPlaceCode, edAssetPlaceCode, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrAssetPlaceDesc, edAssetPlaceDesc, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.TrConsumer, edTrConsumer, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ProjectDesc, edProjectDesc, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ProjectCenterDesc, edProjectCenterDesc, "مقدار نادرست می باشد.");

            FOperationClass.AddRealation(_transferAsset.AssetID, sbAsset, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.AssetCode, sbAsset, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.AssetDesc, sbAsset, "مقدار نادرست می باشد.");

            sbAsset.MethodGetData = (string filterStr) =>
            {
                return _asset.MainShowForTransfer(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            
            _asset.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { _asset.AssetCode, _asset.AssetDesc });
            sbAsset.SetDataGrid = _asset.SetDataGrid1;
            sbAsset.KeyFieldName = _asset.KeyFieldName;
            sbAsset.Desc1FieldName = _asset.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = _asset.AssetDesc.GridFieldName;
            FOperationClass.AddRealation(_transferAsset.CostCenterID, sbCostCenter, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.CostCenterCode, sbCostCenter, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.CostCenterDesc, sbCostCenter, "مقدار نادرست می باشد.");
            sbCostCenter.MethodGetData = (string filterStr) =>
            {
                return _costCenter.GetCostCenter(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbCostCenter.SetDataGrid = _costCenter.SetDataGrid1;
            sbCostCenter.KeyFieldName = _costCenter.KeyFieldName;
            sbCostCenter.Desc1FieldName = _costCenter.CostCenterCode.GridFieldName;
            sbCostCenter.Desc2FieldName = _costCenter.CostCenterDesc.GridFieldName;
            FOperationClass.AddRealation(_transferAsset.ConsumerID, sbConsumer, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ConsumerDesc, sbConsumer, "مقدار نادرست می باشد.");
            sbConsumer.MethodGetData = (string filterStr) =>
            {
                return _personCompany.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbConsumer.SetDataGrid = _personCompany.SetDataGrid1;
            sbConsumer.KeyFieldName = _personCompany.KeyFieldName;
            sbConsumer.Desc1FieldName = _personCompany.PersonFullName.GridFieldName;
            FOperationClass.AddRealation(_transferAsset.AssetPlaceID, sbLastAssetPlace, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.AssetPlaceCode, sbLastAssetPlace, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.AssetPlaceDesc, sbLastAssetPlace, "مقدار نادرست می باشد.");
            sbLastAssetPlace.MethodGetData = (string filterStr) =>
            {
                return _assetPlace.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbLastAssetPlace.SetDataGrid = _assetPlace.SetDataGrid1;
            sbLastAssetPlace.KeyFieldName = _assetPlace.KeyFieldName;
            sbLastAssetPlace.Desc1FieldName = _assetPlace.AssetPlaceCode.GridFieldName;
            sbLastAssetPlace.Desc2FieldName = _assetPlace.AssetPlaceDesc.GridFieldName;
            sbLastAssetPlace.TreeModeOption.ChildDataMember = _assetPlace.PlaceFatherId.GridFieldName;
            sbLastAssetPlace.TreeModeOption.ParentDataMember = _assetPlace.AssetPlaceID.GridFieldName;
            sbLastAssetPlace.TreeModeOption.ExpandColumnDataMember = _assetPlace.AssetPlaceCode.GridFieldName;

            FOperationClass.AddRealation(_transferAsset.ProjectId, sbProject, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ProjectDesc, sbProject, "مقدار نادرست می باشد.");
            sbProject.MethodGetData = (string filterStr) =>
            {
                return _project.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbProject.SetDataGrid = _project.SetDataGrid1;
            sbProject.KeyFieldName = _project.KeyFieldName;
            sbProject.Desc1FieldName = _project.FatherDesc.GridFieldName;
            sbProject.TreeModeOption.ChildDataMember = _project.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _project.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _project.ProjectId.GridFieldName;
            sbProject.NewRecordClass = _project;

            FOperationClass.AddRealation(_transferAsset.ProjectCenterId, sbProjectCenter, "مقدار نادرست می باشد.");
            FOperationClass.AddRealation(_transferAsset.ProjectCenterDesc, sbProjectCenter, "مقدار نادرست می باشد.");
            sbProjectCenter.MethodGetData = (string filterStr) =>
            {
                return _projectCenter.GetProject(FData.SessionId, null, null);
            };
            sbProjectCenter.SetDataGrid = _projectCenter.SetDataGrid1;
            sbProjectCenter.KeyFieldName = _projectCenter.KeyFieldName;
            sbProjectCenter.Desc1FieldName = _projectCenter.ProjectDesc.GridFieldName;

            string _Msg = "";
            FOnOpenMainSp += () =>
            {
                DataTable sList = _transferAsset.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                _transferAsset.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() {
                _transferAsset.TrLastAssetCode
                , _transferAsset.TrCostCenterCode , _transferAsset.TrCostCenterDesc
                , _transferAsset.TrAssetPlaceCode , _transferAsset.TrAssetPlaceDesc
                , _transferAsset.TrConsumer
                , _transferAsset.VoucherNumber
                , _transferAsset.VoucherDate
                , _transferAsset.ConsumerDesc
                , _transferAsset.AssetCode, _transferAsset.AssetDesc
                , _transferAsset.LastAssetCode, _transferAsset.CostCenterCode, _transferAsset.CostCenterDesc
                , _transferAsset.AssetPlaceCode, _transferAsset.AssetPlaceDesc
            });
                if (sList != null)
                {
                    _transferAsset.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref _Msg, null);
                }

                return sList;
            };

            _ReadOnlyColor = Color.Gainsboro;
            ShowAttachButton = true;
        }

        void sbLastVoucher_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                edSourceVoucherNumber.Text = e.SelectRow.Rows[0]["SourceVoucherNumber"].ToString();
                edCostCenterCode.Text = e.SelectRow.Rows[0]["TrCostCenterCode"].ToString();
                edCostCenterDesc.Text = e.SelectRow.Rows[0]["TrCostCenterDesc"].ToString();
                edAssetPlaceCode.Text = e.SelectRow.Rows[0]["TrAssetPlaceCode"].ToString();
                edAssetPlaceDesc.Text = e.SelectRow.Rows[0]["TrAssetPlaceDesc"].ToString();
                edTrConsumer.Text = e.SelectRow.Rows[0]["TrConsumer"].ToString();
                edProjectDesc.Text = e.SelectRow.Rows[0]["ProjectDesc"].ToString();
                edProjectCenterDesc.Text = e.SelectRow.Rows[0]["ProjectCenterDesc"].ToString();

                _transferAsset.VoucherTypeID.Value = 16010;
            }
        }


        protected override int DoInsert(long SessionId)
        {
            foo1();

            if (sbAsset.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("دارایی مورد انتقال را انتخاب کنید", null);
                return 0;
            }
            int res = _transferAsset.MainInsert(FData.SessionId, new List<object>() { sbAsset.KeyValue });
            
            if (res > 0)
            {
                sbAsset.Enabled = false;
            }
            return res;
        }
        protected override bool DoUpdate(long SessionId)
        {
            foo1();
            return base.DoUpdate(SessionId);
        }

        void foo1()
        {
            _transferAsset.VoucherDate.Value = edVoucherDate.Text;
            _transferAsset.VoucherDesc.Value = " ";
            _transferAsset.YearID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
        }

        protected override bool DoCancel()
        {
            sbAsset.Enabled = false;
            return base.DoCancel();
        }
        void sbAsset_Showing(object sender)
        { }

        void frmAssetTransfer_Shown(object sender, EventArgs e)
        {
            sbAsset.Focus();
        }

        BaseOperationClass.TBaseOperation.TMethodInfo _methodInfo;

        protected override bool SetNewMode()
        {
            base.SetNewMode();
            sbAsset.Focus();
            sbAsset.Enabled = true;
            return true;
        }

        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }
        #region Refer&ReferDet

        protected override void sbReferDet_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }

            BaseOperationClass.TBaseOperation.TMethodInfo getref = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            getref.Filters.AddManualFilters("AssetId", e.SelectRow.Rows[0]["AssetID"], Types.FilterInfo.eOperationType.Equal);
            System.Data.DataTable dt = _asset.MainShow(FData.SessionId, getref, 0, null, null, null, Types.FilterInfo.eOperationType.EqualForAnotherTable, null, null, null, true, null, null, 0);
            sbAsset.SetSelectRows(dt);
        }

        protected override int GetVoucherTypeIdForRefer()
        {
            return 16010;
        }
        void sbRefer_Cleared(object sender, CustomControls.ClearedEventArgs e)
        {
            sbAsset.Enabled = true;
        }

        void sbRefer_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            sbAsset.Enabled = false;
        }
        #endregion
        #region TreeMode Event
        void sbLevelSaveLoss_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                if (e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName] == null || e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName] == DBNull.Value)
                {
                    sbProjectCenter.ClearAllField();
                    return;
                }

                sbProject.KeyValue = e.SelectRow.Rows[0][_project.ProjectFatherId.GridFieldName];

                sbProjectCenter.KeyValue = e.SelectRow.Rows[0][_project.ProjectId.GridFieldName];
                sbProjectCenter.Desc1Value = e.SelectRow.Rows[0][_project.ProjectDesc.GridFieldName].ToString();
            }
        }
        #endregion



        protected override int? GetVoucherTypeId()
        {
            return 16010;
        }


        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        CustomControls.Common.TreeModeOptionClass treeModeAsset;
        CustomControls.Common.TreeModeOptionClass treeModeCostCenter;
        CustomControls.Common.TreeModeOptionClass treeModeProjectCenter;
        CustomControls.Common.TreeModeOptionClass treeModeProject;
        CustomControls.Common.TreeModeOptionClass treeModeConsumer;
        CustomControls.Common.TreeModeOptionClass treeModeAssetPlace;

        private void InitializeComponent()
        {
            #region اطلاعات سرفصل
            
            treeModeAsset = new CustomControls.Common.TreeModeOptionClass();
            treeModeCostCenter = new CustomControls.Common.TreeModeOptionClass();
            treeModeProjectCenter = new CustomControls.Common.TreeModeOptionClass();
            treeModeProject = new CustomControls.Common.TreeModeOptionClass();
            treeModeConsumer = new CustomControls.Common.TreeModeOptionClass();
            treeModeAssetPlace = new CustomControls.Common.TreeModeOptionClass();

            sbAsset = new CustomControls.SearchBox();
            edAssetPlaceDesc = new CustomControls.CustomEdit();
            edCostCenterDesc = new CustomControls.CustomEdit();
            edCostCenterCode = new CustomControls.CustomEdit();
            edAssetPlaceCode = new CustomControls.CustomEdit();
            grpBaseInfo = new Janus.Windows.EditControls.UIGroupBox();
            edProjectCenterDesc = new CustomControls.CustomEdit();
            edProjectDesc = new CustomControls.CustomEdit();
            edSourceVoucherNumber = new CustomControls.CustomEdit();
            edTrConsumer = new CustomControls.CustomEdit();
            lblConsumer = new System.Windows.Forms.Label();
            lblAssetPlace = new System.Windows.Forms.Label();
            lblCostCenter = new System.Windows.Forms.Label();
            grpExtendedInfo = new Janus.Windows.EditControls.UIGroupBox();
            edVoucherNumber = new CustomControls.CustomEdit();
            edVoucherDate = new CustomControls.CustomMaskEdit();
            sbConsumer = new CustomControls.SearchBox();
            sbLastAssetPlace = new CustomControls.SearchBox();
            sbCostCenter = new CustomControls.SearchBox();
            sbProject = new CustomControls.SearchBox();
            sbProjectCenter = new CustomControls.SearchBox();
            edVoucherDesc = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)this.grpBaseInfo).BeginInit();
            this.grpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtendedInfo)).BeginInit();
            this.grpExtendedInfo.SuspendLayout();
            this.SuspendLayout();
            #endregion

            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(964, 196);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.edVoucherDesc);
            this.pnlBaseControl.Controls.Add(this.grpExtendedInfo);
            this.pnlBaseControl.Controls.Add(this.grpBaseInfo);
            this.pnlBaseControl.Size = new System.Drawing.Size(964, 196);
            this.pnlBaseControl.Controls.SetChildIndex(this.grpBaseInfo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.grpExtendedInfo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edVoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 306);
            this.pnlBaseBottom.Size = new System.Drawing.Size(966, 221);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(899, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(966, 278);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(966, 278);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(966, 246);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(966, 278);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-184, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(966, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 571);
            this.sbBaseMain.Size = new System.Drawing.Size(966, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 310);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 126;
            this.sbRefer.Location = new System.Drawing.Point(742, 19);
            this.sbRefer.Size = new System.Drawing.Size(146, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(716, 19);
            this.sbReferDet.Visible = true;
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(966, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-344, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-231, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-149, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 527);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(966, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(42, 74, 139);
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(248, 251, 254);
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), (Janus.Windows.UI.Dock.PanelDockStyle)2, new System.Drawing.Size(966, 221), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), (Janus.Windows.UI.Dock.PanelDockStyle)4, new System.Drawing.Size(966, 278), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbAsset
            // 
            sbAsset.AllowChangeHeight = false;
            sbAsset.AllowOnlineSearch = true;
            sbAsset.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbAsset.BackColor = System.Drawing.Color.Transparent;
            sbAsset.ColorScheme = null;
            sbAsset.Desc1FieldName = null;
            sbAsset.Desc1Value = "";
            sbAsset.Desc1With = 80;
            sbAsset.Desc2FieldName = null;
            sbAsset.Desc2Value = "";
            sbAsset.Enabled = false;
            sbAsset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbAsset.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.DataGridView;
            sbAsset.InfoColumnValue = null;
            sbAsset.KeyFieldName = null;
            sbAsset.KeyValue = null;
            sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbAsset.LabelText = "";
            sbAsset.LabelVisable = true;
            sbAsset.Location = new System.Drawing.Point(4, 45);
            sbAsset.MethodGetData = null;
            sbAsset.MultiSelect = false;
            sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbAsset.Name = "sbAsset";
            sbAsset.NewRecordClass = null;
            sbAsset.RasSourceDate = null;
            sbAsset.ReadOnly = false;
            sbAsset.ReOpenDataTable = true;
            sbAsset.RightToLeft = RightToLeft.Yes;
            sbAsset.SaveGridInfo = null;
            sbAsset.ShowDesc2 = true;
            sbAsset.ShowOpenFormButton = false;
            sbAsset.ShowRasPanel = false;
            sbAsset.Size = new System.Drawing.Size(354, 21);
            sbAsset.SpecifySelectedRow = true;
            sbAsset.TabIndex = 0;
            sbAsset.Tag1 = null;
            sbAsset.TagSaveColumn = null;
            treeModeAsset.ChildDataMember = null;
            treeModeAsset.ExpandColumnDataMember = null;
            treeModeAsset.ParentDataMember = null;
            sbAsset.TreeModeOption = treeModeAsset;
            sbAsset.VisualStyleManager = null;
            sbAsset.Selected += new CustomControls.SearchBox.OnSelected(sbLastVoucher_Selected);
            sbAsset.Showing += new CustomControls.SearchBox.OnShowing(sbAsset_Showing);
            // 
            // edAssetPlaceDesc
            // 
            edAssetPlaceDesc.AllowNegative = false;
            edAssetPlaceDesc.AllowNewline = true;
            edAssetPlaceDesc.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edAssetPlaceDesc.CanShowBigTextEdit = true;
            edAssetPlaceDesc.CanShowCalculate = false;
            edAssetPlaceDesc.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edAssetPlaceDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edAssetPlaceDesc.FloatCount = 4;
            edAssetPlaceDesc.Formul = "";
            edAssetPlaceDesc.IsCurency = false;
            edAssetPlaceDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edAssetPlaceDesc.LabelText = "";
            edAssetPlaceDesc.LabelVisable = false;
            edAssetPlaceDesc.Location = new System.Drawing.Point(4, 95);
            edAssetPlaceDesc.Name = "edAssetPlaceDesc";
            edAssetPlaceDesc.ReadOnly = true;
            edAssetPlaceDesc.RightToLeft = RightToLeft.Yes;
            edAssetPlaceDesc.Size = new System.Drawing.Size(279, 21);
            edAssetPlaceDesc.TabIndex = 3;
            edAssetPlaceDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            edAssetPlaceDesc.Value = "";
            edAssetPlaceDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edCostCenterDesc
            // 
            edCostCenterDesc.AllowNegative = false;
            edCostCenterDesc.AllowNewline = true;
            edCostCenterDesc.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edCostCenterDesc.CanShowBigTextEdit = true;
            edCostCenterDesc.CanShowCalculate = false;
            edCostCenterDesc.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edCostCenterDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edCostCenterDesc.FloatCount = 4;
            edCostCenterDesc.Formul = "";
            edCostCenterDesc.IsCurency = false;
            edCostCenterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edCostCenterDesc.LabelText = "";
            edCostCenterDesc.LabelVisable = false;
            edCostCenterDesc.Location = new System.Drawing.Point(156, 70);
            edCostCenterDesc.Name = "edCostCenterDesc";
            edCostCenterDesc.ReadOnly = true;
            edCostCenterDesc.RightToLeft = RightToLeft.Yes;
            edCostCenterDesc.Size = new System.Drawing.Size(127, 21);
            edCostCenterDesc.TabIndex = 1;
            edCostCenterDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            edCostCenterDesc.Value = "";
            edCostCenterDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edCostCenterCode
            // 
            edCostCenterCode.AllowNegative = false;
            edCostCenterCode.AllowNewline = true;
            edCostCenterCode.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edCostCenterCode.CanShowBigTextEdit = true;
            edCostCenterCode.CanShowCalculate = false;
            edCostCenterCode.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edCostCenterCode.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edCostCenterCode.FloatCount = 4;
            edCostCenterCode.Formul = "";
            edCostCenterCode.IsCurency = false;
            edCostCenterCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edCostCenterCode.LabelText = "";
            edCostCenterCode.LabelVisable = false;
            edCostCenterCode.Location = new System.Drawing.Point(284, 70);
            edCostCenterCode.Name = "edCostCenterCode";
            edCostCenterCode.ReadOnly = true;
            edCostCenterCode.RightToLeft = RightToLeft.Yes;
            edCostCenterCode.Size = new System.Drawing.Size(74, 21);
            edCostCenterCode.TabIndex = 37;
            edCostCenterCode.TextType = CustomControls.CustomEdit.eTextType.String;
            edCostCenterCode.Value = "";
            edCostCenterCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edAssetPlaceCode
            // 
            edAssetPlaceCode.AllowNegative = false;
            edAssetPlaceCode.AllowNewline = true;
            edAssetPlaceCode.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edAssetPlaceCode.CanShowBigTextEdit = true;
            edAssetPlaceCode.CanShowCalculate = false;
            edAssetPlaceCode.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edAssetPlaceCode.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edAssetPlaceCode.FloatCount = 4;
            edAssetPlaceCode.Formul = "";
            edAssetPlaceCode.IsCurency = false;
            edAssetPlaceCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edAssetPlaceCode.LabelText = "";
            edAssetPlaceCode.LabelVisable = false;
            edAssetPlaceCode.Location = new System.Drawing.Point(284, 95);
            edAssetPlaceCode.Name = "edAssetPlaceCode";
            edAssetPlaceCode.ReadOnly = true;
            edAssetPlaceCode.RightToLeft = RightToLeft.Yes;
            edAssetPlaceCode.Size = new System.Drawing.Size(74, 21);
            edAssetPlaceCode.TabIndex = 38;
            edAssetPlaceCode.TextType = CustomControls.CustomEdit.eTextType.String;
            edAssetPlaceCode.Value = "";
            edAssetPlaceCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // grpBaseInfo
            // 
            grpBaseInfo.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            grpBaseInfo.Controls.Add(edProjectCenterDesc);
            grpBaseInfo.Controls.Add(edProjectDesc);
            grpBaseInfo.Controls.Add(edSourceVoucherNumber);
            grpBaseInfo.Controls.Add(edTrConsumer);
            grpBaseInfo.Controls.Add(sbAsset);
            grpBaseInfo.Controls.Add(edAssetPlaceDesc);
            grpBaseInfo.Controls.Add(edCostCenterDesc);
            grpBaseInfo.Controls.Add(edCostCenterCode);
            grpBaseInfo.Controls.Add(edAssetPlaceCode);
            grpBaseInfo.Controls.Add(lblConsumer);
            grpBaseInfo.Controls.Add(lblAssetPlace);
            grpBaseInfo.Controls.Add(lblCostCenter);
            grpBaseInfo.Location = new System.Drawing.Point(530, -1);
            grpBaseInfo.Name = "grpBaseInfo";
            grpBaseInfo.Size = new System.Drawing.Size(431, 169);
            grpBaseInfo.TabIndex = 100;
            grpBaseInfo.Text = "اطلاعات پایه";
            // 
            // edProjectCenterDesc
            // 
            edProjectCenterDesc.AllowNegative = false;
            edProjectCenterDesc.AllowNewline = true;
            edProjectCenterDesc.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edProjectCenterDesc.CanShowBigTextEdit = true;
            edProjectCenterDesc.CanShowCalculate = false;
            edProjectCenterDesc.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edProjectCenterDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edProjectCenterDesc.FloatCount = 4;
            edProjectCenterDesc.Formul = "";
            edProjectCenterDesc.IsCurency = false;
            edProjectCenterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edProjectCenterDesc.LabelText = "ProjectCenterDesc";
            edProjectCenterDesc.LabelVisable = true;
            edProjectCenterDesc.Location = new System.Drawing.Point(4, 145);
            edProjectCenterDesc.Name = "edProjectCenterDesc";
            edProjectCenterDesc.ReadOnly = true;
            edProjectCenterDesc.RightToLeft = RightToLeft.Yes;
            edProjectCenterDesc.Size = new System.Drawing.Size(143, 21);
            edProjectCenterDesc.TabIndex = 43;
            edProjectCenterDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            edProjectCenterDesc.Value = "";
            edProjectCenterDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edProjectDesc
            // 
            edProjectDesc.AllowNegative = false;
            edProjectDesc.AllowNewline = true;
            edProjectDesc.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edProjectDesc.CanShowBigTextEdit = true;
            edProjectDesc.CanShowCalculate = false;
            edProjectDesc.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edProjectDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edProjectDesc.FloatCount = 4;
            edProjectDesc.Formul = "";
            edProjectDesc.IsCurency = false;
            edProjectDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edProjectDesc.LabelText = "نام پروژه";
            edProjectDesc.LabelVisable = true;
            edProjectDesc.Location = new System.Drawing.Point(215, 145);
            edProjectDesc.Name = "edProjectDesc";
            edProjectDesc.ReadOnly = true;
            edProjectDesc.RightToLeft = RightToLeft.Yes;
            edProjectDesc.Size = new System.Drawing.Size(143, 21);
            edProjectDesc.TabIndex = 42;
            edProjectDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            edProjectDesc.Value = "";
            edProjectDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edSourceVoucherNumber
            // 
            edSourceVoucherNumber.AllowNegative = false;
            edSourceVoucherNumber.AllowNewline = true;
            edSourceVoucherNumber.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edSourceVoucherNumber.CanShowBigTextEdit = true;
            edSourceVoucherNumber.CanShowCalculate = false;
            edSourceVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edSourceVoucherNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edSourceVoucherNumber.FloatCount = 4;
            edSourceVoucherNumber.Formul = "";
            edSourceVoucherNumber.IsCurency = false;
            edSourceVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edSourceVoucherNumber.LabelText = "شماره قبض انبار";
            edSourceVoucherNumber.LabelVisable = true;
            edSourceVoucherNumber.Location = new System.Drawing.Point(4, 70);
            edSourceVoucherNumber.Name = "SourceVoucherNumber";
            edSourceVoucherNumber.ReadOnly = true;
            edSourceVoucherNumber.RightToLeft = RightToLeft.Yes;
            edSourceVoucherNumber.Size = new System.Drawing.Size(60, 21);
            edSourceVoucherNumber.TabIndex = 2;
            edSourceVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            edSourceVoucherNumber.Value = "";
            edSourceVoucherNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            // 
            // edTrConsumer
            // 
            edTrConsumer.AllowNegative = false;
            edTrConsumer.AllowNewline = true;
            edTrConsumer.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edTrConsumer.CanShowBigTextEdit = true;
            edTrConsumer.CanShowCalculate = false;
            edTrConsumer.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edTrConsumer.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edTrConsumer.FloatCount = 4;
            edTrConsumer.Formul = "";
            edTrConsumer.IsCurency = false;
            edTrConsumer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edTrConsumer.LabelText = "";
            edTrConsumer.LabelVisable = false;
            edTrConsumer.Location = new System.Drawing.Point(4, 120);
            edTrConsumer.Name = "edProjectStaff2";
            edTrConsumer.ReadOnly = true;
            edTrConsumer.RightToLeft = RightToLeft.Yes;
            edTrConsumer.Size = new System.Drawing.Size(354, 21);
            edTrConsumer.TabIndex = 4;
            edTrConsumer.TextType = CustomControls.CustomEdit.eTextType.String;
            edTrConsumer.Value = "";
            edTrConsumer.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblConsumer
            // 
            lblConsumer.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblConsumer.AutoSize = true;
            lblConsumer.Location = new System.Drawing.Point(358, 125);
            lblConsumer.Name = "edLethalConsumerLabel";
            lblConsumer.Size = new System.Drawing.Size(71, 13);
            lblConsumer.TabIndex = 41;
            lblConsumer.Text = "تحویل گیرنده";
            // 
            // lblAssetPlace
            // 
            lblAssetPlace.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblAssetPlace.AutoSize = true;
            lblAssetPlace.Location = new System.Drawing.Point(358, 101);
            lblAssetPlace.Name = "edAssetPlaceDesc1Label";
            lblAssetPlace.Size = new System.Drawing.Size(67, 13);
            lblAssetPlace.TabIndex = 40;
            lblAssetPlace.Text = "مکان استفاده";
            // 
            // lblCostCenter
            // 
            lblCostCenter.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblCostCenter.AutoSize = true;
            lblCostCenter.Location = new System.Drawing.Point(358, 75);
            lblCostCenter.Name = "edSourceInvoiceLabel";
            lblCostCenter.Size = new System.Drawing.Size(57, 13);
            lblCostCenter.TabIndex = 39;
            lblCostCenter.Text = "مرکز فعالیت";
            // 
            // grpExtendedInfo
            // 
            grpExtendedInfo.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            grpExtendedInfo.Controls.Add(sbProjectCenter);
            grpExtendedInfo.Controls.Add(sbProject);
            grpExtendedInfo.Controls.Add(edVoucherNumber);
            grpExtendedInfo.Controls.Add(edVoucherDate);
            grpExtendedInfo.Controls.Add(sbConsumer);
            grpExtendedInfo.Controls.Add(sbLastAssetPlace);
            grpExtendedInfo.Controls.Add(sbCostCenter);

            grpExtendedInfo.Location = new System.Drawing.Point(97, 1);
            grpExtendedInfo.Name = "grpExtendedInfo";
            grpExtendedInfo.Size = new System.Drawing.Size(431, 167);
            grpExtendedInfo.TabIndex = 101;
            grpExtendedInfo.Text = "اطلاعات تکمیلی";
            // 
            // sbProject
            // 
            sbProject.AllowChangeHeight = false;
            sbProject.AllowOnlineSearch = true;
            sbProject.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbProject.BackColor = System.Drawing.Color.Transparent;
            sbProject.ColorScheme = null;
            sbProject.Desc1FieldName = null;
            sbProject.Desc1Value = "";
            sbProject.Desc1With = 322;
            sbProject.Desc2FieldName = null;
            sbProject.Desc2Value = "";
            sbProject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbProject.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbProject.GridShowMode = CustomControls.SearchBox.eGridShowMode.TreeList;
            sbProject.InfoColumnValue = null;
            sbProject.KeyFieldName = null;
            sbProject.KeyValue = null;
            sbProject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbProject.LabelText = "سطح پایه";
            sbProject.LabelVisable = true;
            sbProject.Location = new System.Drawing.Point(9, 118);
            sbProject.MethodGetData = null;
            sbProject.MultiSelect = false;
            sbProject.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbProject.Name = "sbProject";
            sbProject.NewRecordClass = null;
            sbProject.RasSourceDate = null;
            sbProject.ReadOnly = false;
            sbProject.ReOpenDataTable = true;
            sbProject.RightToLeft = RightToLeft.Yes;
            sbProject.SaveGridInfo = null;
            sbProject.ShowDesc2 = false;
            sbProject.ShowOpenFormButton = false;
            sbProject.ShowRasPanel = false;
            sbProject.Size = new System.Drawing.Size(342, 21);
            sbProject.SpecifySelectedRow = true;
            sbProject.TabIndex = 103;
            sbProject.Tag1 = null;
            sbProject.TagSaveColumn = null;
            treeModeProject.ChildDataMember = null;
            treeModeProject.ExpandColumnDataMember = null;
            treeModeProject.ParentDataMember = null;
            sbProject.TreeModeOption = treeModeProject;
            sbProject.VisualStyleManager = null;

            sbProject.Selected += new CustomControls.SearchBox.OnSelected(sbLevelSaveLoss_Selected);
            // 
            // edVoucherNumber
            // 
            edVoucherNumber.AllowNegative = false;
            edVoucherNumber.AllowNewline = true;
            edVoucherNumber.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edVoucherNumber.CanShowBigTextEdit = true;
            edVoucherNumber.CanShowCalculate = false;
            edVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edVoucherNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edVoucherNumber.FloatCount = 4;
            edVoucherNumber.Formul = "";
            edVoucherNumber.IsCurency = false;
            edVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edVoucherNumber.LabelText = "سند";
            edVoucherNumber.LabelVisable = true;
            edVoucherNumber.Location = new System.Drawing.Point(251, 20);
            edVoucherNumber.Name = "edDocumentNumber";
            edVoucherNumber.RightToLeft = RightToLeft.Yes;
            edVoucherNumber.Size = new System.Drawing.Size(100, 21);
            edVoucherNumber.TabIndex = 5;
            edVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            edVoucherNumber.Value = "";
            edVoucherNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edVoucherDate
            // 
            edVoucherDate.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            edVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Month;
            edVoucherDate.ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle)3;
            edVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            edVoucherDate.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edVoucherDate.FuncMiladyToShamsi = null;
            edVoucherDate.FuncShamsiToMiladi = null;
            edVoucherDate.GetDate = null;
            edVoucherDate.GetTime = null;
            edVoucherDate.HourLenght = 2;
            edVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edVoucherDate.LabelText = "تاریخ";
            edVoucherDate.LabelVisable = true;
            edVoucherDate.LinkMaskEdit = null;
            edVoucherDate.Location = new System.Drawing.Point(9, 20);
            edVoucherDate.Mask = "00/00/0000";
            edVoucherDate.Name = "edVoucherDate";
            edVoucherDate.ShowMonthButton = false;
            edVoucherDate.Size = new System.Drawing.Size(84, 21);
            edVoucherDate.TabIndex = 6;
            edVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            edVoucherDate.VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;
            // 
            // sbConsumer
            // 
            sbConsumer.AllowChangeHeight = false;
            sbConsumer.AllowOnlineSearch = true;
            sbConsumer.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbConsumer.BackColor = System.Drawing.Color.Transparent;
            sbConsumer.ColorScheme = null;
            sbConsumer.Desc1FieldName = null;
            sbConsumer.Desc1Value = "";
            sbConsumer.Desc1With = 322;
            sbConsumer.Desc2FieldName = null;
            sbConsumer.Desc2Value = "";
            sbConsumer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbConsumer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbConsumer.GridShowMode = CustomControls.SearchBox.eGridShowMode.DataGridView;
            sbConsumer.InfoColumnValue = null;
            sbConsumer.KeyFieldName = null;
            sbConsumer.KeyValue = null;
            sbConsumer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbConsumer.LabelText = "تحویل گیرنده";
            sbConsumer.LabelVisable = true;
            sbConsumer.Location = new System.Drawing.Point(9, 95);
            sbConsumer.MethodGetData = null;
            sbConsumer.MultiSelect = false;
            sbConsumer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbConsumer.Name = "sbConsumer";
            sbConsumer.NewRecordClass = null;
            sbConsumer.RasSourceDate = null;
            sbConsumer.ReadOnly = false;
            sbConsumer.ReOpenDataTable = true;
            sbConsumer.RightToLeft = RightToLeft.Yes;
            sbConsumer.SaveGridInfo = null;
            sbConsumer.ShowDesc2 = false;
            sbConsumer.ShowOpenFormButton = false;
            sbConsumer.ShowRasPanel = false;
            sbConsumer.Size = new System.Drawing.Size(342, 21);
            sbConsumer.SpecifySelectedRow = true;
            sbConsumer.TabIndex = 9;
            sbConsumer.Tag1 = null;
            sbConsumer.TagSaveColumn = null;
            treeModeConsumer.ChildDataMember = null;
            treeModeConsumer.ExpandColumnDataMember = null;
            treeModeConsumer.ParentDataMember = null;
            sbConsumer.TreeModeOption = treeModeConsumer;
            sbConsumer.VisualStyleManager = null;
            // 
            // sbLastAssetPlace
            // 
            sbLastAssetPlace.AllowChangeHeight = false;
            sbLastAssetPlace.AllowOnlineSearch = true;
            sbLastAssetPlace.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbLastAssetPlace.BackColor = System.Drawing.Color.Transparent;
            sbLastAssetPlace.ColorScheme = null;
            sbLastAssetPlace.Desc1FieldName = null;
            sbLastAssetPlace.Desc1Value = "";
            sbLastAssetPlace.Desc1With = 80;
            sbLastAssetPlace.Desc2FieldName = null;
            sbLastAssetPlace.Desc2Value = "";
            sbLastAssetPlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbLastAssetPlace.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbLastAssetPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.TreeList;
            sbLastAssetPlace.InfoColumnValue = null;
            sbLastAssetPlace.KeyFieldName = null;
            sbLastAssetPlace.KeyValue = null;
            sbLastAssetPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbLastAssetPlace.LabelText = "مکان فعلی";
            sbLastAssetPlace.LabelVisable = true;
            sbLastAssetPlace.Location = new System.Drawing.Point(9, 70);
            sbLastAssetPlace.MethodGetData = null;
            sbLastAssetPlace.MultiSelect = false;
            sbLastAssetPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbLastAssetPlace.Name = "sbLastAssetPlace";
            sbLastAssetPlace.NewRecordClass = null;
            sbLastAssetPlace.RasSourceDate = null;
            sbLastAssetPlace.ReadOnly = false;
            sbLastAssetPlace.ReOpenDataTable = true;
            sbLastAssetPlace.RightToLeft = RightToLeft.Yes;
            sbLastAssetPlace.SaveGridInfo = null;
            sbLastAssetPlace.ShowDesc2 = true;
            sbLastAssetPlace.ShowOpenFormButton = false;
            sbLastAssetPlace.ShowRasPanel = false;
            sbLastAssetPlace.Size = new System.Drawing.Size(342, 21);
            sbLastAssetPlace.SpecifySelectedRow = true;
            sbLastAssetPlace.TabIndex = 8;
            sbLastAssetPlace.Tag1 = null;
            sbLastAssetPlace.TagSaveColumn = null;
            treeModeAssetPlace.ChildDataMember = null;
            treeModeAssetPlace.ExpandColumnDataMember = null;
            treeModeAssetPlace.ParentDataMember = null;
            sbLastAssetPlace.TreeModeOption = treeModeAssetPlace;
            sbLastAssetPlace.VisualStyleManager = null;
            // 
            // sbCostCenter
            // 
            sbCostCenter.AllowChangeHeight = false;
            sbCostCenter.AllowOnlineSearch = true;
            sbCostCenter.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbCostCenter.BackColor = System.Drawing.Color.Transparent;
            sbCostCenter.ColorScheme = null;
            sbCostCenter.Desc1FieldName = null;
            sbCostCenter.Desc1Value = "";
            sbCostCenter.Desc1With = 80;
            sbCostCenter.Desc2FieldName = null;
            sbCostCenter.Desc2Value = "";
            sbCostCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbCostCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbCostCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.DataGridView;
            sbCostCenter.InfoColumnValue = null;
            sbCostCenter.KeyFieldName = null;
            sbCostCenter.KeyValue = null;
            sbCostCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbCostCenter.LabelText = "مرکز فعالیت";
            sbCostCenter.LabelVisable = true;
            sbCostCenter.Location = new System.Drawing.Point(9, 45);
            sbCostCenter.MethodGetData = null;
            sbCostCenter.MultiSelect = false;
            sbCostCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbCostCenter.Name = "sbCostCenter";
            sbCostCenter.NewRecordClass = null;
            sbCostCenter.RasSourceDate = null;
            sbCostCenter.ReadOnly = false;
            sbCostCenter.ReOpenDataTable = true;
            sbCostCenter.RightToLeft = RightToLeft.Yes;
            sbCostCenter.SaveGridInfo = null;
            sbCostCenter.ShowDesc2 = true;
            sbCostCenter.ShowOpenFormButton = false;
            sbCostCenter.ShowRasPanel = false;
            sbCostCenter.Size = new System.Drawing.Size(342, 21);
            sbCostCenter.SpecifySelectedRow = true;
            sbCostCenter.TabIndex = 7;
            sbCostCenter.Tag1 = null;
            sbCostCenter.TagSaveColumn = null;
            treeModeCostCenter.ChildDataMember = null;
            treeModeCostCenter.ExpandColumnDataMember = null;
            treeModeCostCenter.ParentDataMember = null;
            sbCostCenter.TreeModeOption = treeModeCostCenter;
            sbCostCenter.VisualStyleManager = null;
            // 
            // sbProjectCenter
            // 
            sbProjectCenter.AllowChangeHeight = false;
            sbProjectCenter.AllowOnlineSearch = true;
            sbProjectCenter.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbProjectCenter.BackColor = System.Drawing.Color.Transparent;
            sbProjectCenter.ColorScheme = null;
            sbProjectCenter.Desc1FieldName = null;
            sbProjectCenter.Desc1Value = "";
            sbProjectCenter.Desc1With = 322;
            sbProjectCenter.Desc2FieldName = null;
            sbProjectCenter.Desc2Value = "";
            sbProjectCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbProjectCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbProjectCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.DataGridView;
            sbProjectCenter.InfoColumnValue = null;
            sbProjectCenter.KeyFieldName = null;
            sbProjectCenter.KeyValue = null;
            sbProjectCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbProjectCenter.LabelText = "نام پروژه";
            sbProjectCenter.LabelVisable = true;
            sbProjectCenter.Location = new System.Drawing.Point(9, 143);
            sbProjectCenter.MethodGetData = null;
            sbProjectCenter.MultiSelect = false;
            sbProjectCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            sbProjectCenter.Name = "sbProjectCenter";
            sbProjectCenter.NewRecordClass = null;
            sbProjectCenter.RasSourceDate = null;
            sbProjectCenter.ReadOnly = false;
            sbProjectCenter.ReOpenDataTable = true;
            sbProjectCenter.RightToLeft = RightToLeft.Yes;
            sbProjectCenter.SaveGridInfo = null;
            sbProjectCenter.ShowDesc2 = false;
            sbProjectCenter.ShowOpenFormButton = false;
            sbProjectCenter.ShowRasPanel = false;
            sbProjectCenter.Size = new System.Drawing.Size(342, 21);
            sbProjectCenter.SpecifySelectedRow = true;
            sbProjectCenter.TabIndex = 104;
            sbProjectCenter.Tag1 = null;
            sbProjectCenter.TagSaveColumn = null;
            treeModeProjectCenter.ChildDataMember = null;
            treeModeProjectCenter.ExpandColumnDataMember = null;
            treeModeProjectCenter.ParentDataMember = null;
            sbProjectCenter.TreeModeOption = treeModeProjectCenter;
            sbProjectCenter.VisualStyleManager = null;
            // 
            // edVoucherDesc
            // 
            edVoucherDesc.AllowNegative = false;
            edVoucherDesc.AllowNewline = true;
            edVoucherDesc.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            edVoucherDesc.CanShowBigTextEdit = true;
            edVoucherDesc.CanShowCalculate = false;
            edVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.InheritMode;
            edVoucherDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            edVoucherDesc.FloatCount = 4;
            edVoucherDesc.Formul = "";
            edVoucherDesc.IsCurency = false;
            edVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            edVoucherDesc.LabelText = "VoucherDesc";
            edVoucherDesc.LabelVisable = true;
            edVoucherDesc.Location = new System.Drawing.Point(33, 172);
            edVoucherDesc.Name = "edVoucherDesc";
            edVoucherDesc.RightToLeft = RightToLeft.Yes;
            edVoucherDesc.Size = new System.Drawing.Size(855, 21);
            edVoucherDesc.TabIndex = 102;
            edVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            edVoucherDesc.Value = "";
            edVoucherDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmAssetTransfer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(966, 594);
            MinimumSize = new System.Drawing.Size(878, 509);
            Name = "frmAssetTransfer";
            Text = "انتقال دارایی";
            Shown += new System.EventHandler(frmAssetTransfer_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.grpBaseInfo)).EndInit();
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtendedInfo)).EndInit();
            this.grpExtendedInfo.ResumeLayout(false);
            this.grpExtendedInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields
        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox sbAsset;
        private CustomControls.CustomEdit edAssetPlaceDesc;
        private CustomControls.CustomEdit edCostCenterDesc;
        private CustomControls.CustomEdit edCostCenterCode;
        private CustomControls.CustomEdit edAssetPlaceCode;
        private Janus.Windows.EditControls.UIGroupBox grpBaseInfo;
        private Janus.Windows.EditControls.UIGroupBox grpExtendedInfo;
        private CustomControls.SearchBox sbConsumer;
        private CustomControls.SearchBox sbLastAssetPlace;
        private CustomControls.SearchBox sbCostCenter;
        private CustomControls.CustomEdit edVoucherNumber;
        private CustomControls.CustomMaskEdit edVoucherDate;
        private CustomControls.CustomEdit edVoucherDesc;
        private System.Windows.Forms.Label lblConsumer;
        private System.Windows.Forms.Label lblAssetPlace;
        private System.Windows.Forms.Label lblCostCenter;
        private CustomControls.SearchBox sbProjectCenter;
        private CustomControls.SearchBox sbProject;
        private CustomControls.CustomEdit edProjectCenterDesc;
        private CustomControls.CustomEdit edProjectDesc;
        private CustomControls.CustomEdit edSourceVoucherNumber;
        private CustomControls.CustomEdit edTrConsumer;
        #endregion



        #endregion
    }
}
