using CustomControls;
namespace LansaRia
{
    partial class frmRecPayOrder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass15 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass16 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass17 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass18 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass19 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecPayOrder));
            this.pnlChecqe = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.stringGrid1 = new CustomControls.StringGridEX();
            this.sgCellMgr = new CustomControls.MenuStringGrid();
            this.sbClearing = new CustomControls.SearchBox();
            this.sbAsrFilter = new CustomControls.SearchBox();
            this.contextMenuPcAcyVoucher = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAcyShowCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpDnShowSource = new System.Windows.Forms.ToolStripMenuItem();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.sbRPWay = new CustomControls.SearchBox();
            this.sbReciever = new CustomControls.SearchBox();
            this.txtReferNumber = new CustomControls.CustomEdit();
            this.txtPrice = new CustomControls.CustomEdit();
            this.txtReferDate = new CustomControls.CustomMaskEdit();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.txtPriority = new CustomControls.CustomEdit();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.sbCheckPlacement = new CustomControls.SearchBox();
            this.sbCashierCurrency = new CustomControls.SearchBox();
            this.sbVoucherNature = new CustomControls.SearchBox();
            this.sbBankAccount = new CustomControls.SearchBox();
            this.sbToBankAccount = new CustomControls.SearchBox();
            this.sbTankhahDarCurr = new CustomControls.SearchBox();
            this.sbToTankhahDarCurr = new CustomControls.SearchBox();
            this.sbToCashierCurrency = new CustomControls.SearchBox();
            this.chbIsChequeSelected = new CustomControls.CustomCheckBox();
            this.sbFifth = new CustomControls.SearchBox();
            this.sbSixth = new CustomControls.SearchBox();
            this.sbSeventh = new CustomControls.SearchBox();
            this.sbDetailDesc = new CustomControls.SearchBox();
            this.sbVCase = new CustomControls.SearchBox();
            this.sbCash = new CustomControls.SearchBox();
            this.miBrowseVoucherFile = new Janus.Windows.UI.CommandBars.UICommand("_MSM");
            this.lblReferCount = new System.Windows.Forms.Label();
            this.chkWithoutDate = new CustomControls.CustomCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlChecqe)).BeginInit();
            this.pnlChecqe.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.contextMenuPcAcyVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1174, 154);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkWithoutDate);
            this.pnlBaseControl.Controls.Add(this.sbDetailDesc);
            this.pnlBaseControl.Controls.Add(this.sbSeventh);
            this.pnlBaseControl.Controls.Add(this.sbSixth);
            this.pnlBaseControl.Controls.Add(this.sbFifth);
            this.pnlBaseControl.Controls.Add(this.chbIsChequeSelected);
            this.pnlBaseControl.Controls.Add(this.sbToCashierCurrency);
            this.pnlBaseControl.Controls.Add(this.sbToTankhahDarCurr);
            this.pnlBaseControl.Controls.Add(this.sbToBankAccount);
            this.pnlBaseControl.Controls.Add(this.sbBankAccount);
            this.pnlBaseControl.Controls.Add(this.sbTankhahDarCurr);
            this.pnlBaseControl.Controls.Add(this.sbVoucherNature);
            this.pnlBaseControl.Controls.Add(this.sbCashierCurrency);
            this.pnlBaseControl.Controls.Add(this.sbCheckPlacement);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDesc);
            this.pnlBaseControl.Controls.Add(this.txtPriority);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDate);
            this.pnlBaseControl.Controls.Add(this.txtVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.txtReferDate);
            this.pnlBaseControl.Controls.Add(this.txtPrice);
            this.pnlBaseControl.Controls.Add(this.txtReferNumber);
            this.pnlBaseControl.Controls.Add(this.sbReciever);
            this.pnlBaseControl.Controls.Add(this.sbRPWay);
            this.pnlBaseControl.Controls.Add(this.sbVoucherType);
            this.pnlBaseControl.Controls.Add(this.lblReferCount);
            this.pnlBaseControl.Size = new System.Drawing.Size(1174, 154);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblReferCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRPWay, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReciever, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReferDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPriority, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCheckPlacement, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCashierCurrency, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbVoucherNature, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbTankhahDarCurr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbBankAccount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbToBankAccount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbToTankhahDarCurr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbToCashierCurrency, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chbIsChequeSelected, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbFifth, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSixth, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSeventh, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbDetailDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkWithoutDate, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 482);
            this.pnlBaseBottom.Size = new System.Drawing.Size(1176, 157);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1091, 0);
            this.pictureBox1.Size = new System.Drawing.Size(85, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1176, 454);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(1176, 454);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(1176, 422);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.stringGrid_RowLoaded);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1176, 454);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(6248, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(1176, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 639);
            this.sbBaseMain.Size = new System.Drawing.Size(1176, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBar1_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.miBrowseVoucherFile});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 486);
            this.progressBaseMain.Size = new System.Drawing.Size(72, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 182;
            this.sbRefer.Location = new System.Drawing.Point(910, 27);
            this.sbRefer.Size = new System.Drawing.Size(202, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(886, 27);
            this.sbReferDet.Visible = true;
            this.sbReferDet.Selected += new CustomControls.SearchBox.OnSelected(this.sbReferDet_Selected);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(1176, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(4514, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(4627, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(4709, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 662);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(1176, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlChecqe.Id = new System.Guid("b8b7bcdf-a265-46c7-8db9-b5e542097b66");
            this.PanelManagerMain.Panels.Add(this.pnlChecqe);
            this.pnlBaseBottom.Id = new System.Guid("a70ed6fb-c49a-4dbf-9f20-9799f0c5738b");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("da3ba2c3-29bd-445d-803c-ac19cf2b47cf");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b8b7bcdf-a265-46c7-8db9-b5e542097b66"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1176, 0), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a70ed6fb-c49a-4dbf-9f20-9799f0c5738b"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1176, 157), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("da3ba2c3-29bd-445d-803c-ac19cf2b47cf"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1176, 454), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2edc9b87-6ee5-4527-82b5-ec3f26f3b07a"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("78bc4158-c859-46f5-b12d-4febabb52b1c"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2202831f-8469-4db7-b306-d95a4ccc4614"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f9a4598-c244-4ae9-8044-583eb4980e21"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlChecqe
            // 
            this.pnlChecqe.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChecqe.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChecqe.InnerContainer = this.uiPanel0Container;
            this.pnlChecqe.Location = new System.Drawing.Point(0, 639);
            this.pnlChecqe.Name = "pnlChecqe";
            this.pnlChecqe.Size = new System.Drawing.Size(1176, 0);
            this.pnlChecqe.TabIndex = 4;
            this.pnlChecqe.Text = "اطلاعات چک";
            this.pnlChecqe.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            this.pnlChecqe.Visible = false;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.stringGrid1);
            this.uiPanel0Container.Controls.Add(this.sbClearing);
            this.uiPanel0Container.Controls.Add(this.sbAsrFilter);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 24);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(1174, 0);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // stringGrid1
            // 
            this.stringGrid1.AllowChangeData = true;
            this.stringGrid1.AllowNewRecord = true;
            this.stringGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGrid1.DoNotAddAnyRow = false;
            this.stringGrid1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGrid1.FuncMiladyToShamsi = null;
            this.stringGrid1.FuncShamsiToMiladi = null;
            this.stringGrid1.GetDate = null;
            this.stringGrid1.GetTime = null;
            this.stringGrid1.Location = new System.Drawing.Point(0, 0);
            this.stringGrid1.MenuStringGrid = this.sgCellMgr;
            this.stringGrid1.Name = "soGridLo1";
            this.stringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGrid1.ShowOkButton = false;
            this.stringGrid1.ShowToolBar = false;
            this.stringGrid1.ShowViewButton = false;
            this.stringGrid1.Size = new System.Drawing.Size(1174, 0);
            this.stringGrid1.TabIndex = 0;
            this.stringGrid1.VisableSelector = true;
            this.stringGrid1.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.grStringGrid_CellButtonClick);
            // 
            // sgCellMgr
            // 
            this.sgCellMgr.Name = "sgCellMgr";
            this.sgCellMgr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgCellMgr.Size = new System.Drawing.Size(224, 276);
            this.sgCellMgr.StringGrid = this.stringGrid1;
            // 
            // sbClearing
            // 
            this.sbClearing.AllowChangeHeight = false;
            this.sbClearing.AllowOnlineSearch = true;
            this.sbClearing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClearing.BackColor = System.Drawing.Color.Transparent;
            this.sbClearing.ColorScheme = null;
            this.sbClearing.Desc1FieldName = null;
            this.sbClearing.Desc1Value = "";
            this.sbClearing.Desc1With = 72;
            this.sbClearing.Desc2FieldName = null;
            this.sbClearing.Desc2Value = "";
            this.sbClearing.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbClearing.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbClearing.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbClearing.InfoColumnValue = null;
            this.sbClearing.KeyFieldName = null;
            this.sbClearing.KeyValue = null;
            this.sbClearing.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbClearing.LabelText = "";
            this.sbClearing.LabelVisable = true;
            this.sbClearing.Location = new System.Drawing.Point(1071, 12);
            this.sbClearing.MethodGetData = null;
            this.sbClearing.MultiSelect = false;
            this.sbClearing.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbClearing.Name = "sbClearing";
            this.sbClearing.NewRecordClass = null;
            this.sbClearing.ReadOnly = false;
            this.sbClearing.ReOpenDataTable = true;
            this.sbClearing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbClearing.SaveGridInfo = null;
            this.sbClearing.ShowDesc2 = false;
            this.sbClearing.ShowOpenFormButton = false;
            this.sbClearing.Size = new System.Drawing.Size(92, 21);
            this.sbClearing.SpecifySelectedRow = true;
            this.sbClearing.TabIndex = 34;
            this.sbClearing.Tag1 = null;
            this.sbClearing.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbClearing.TreeModeOption = treeModeOptionClass1;
            this.sbClearing.Visible = false;
            this.sbClearing.VisualStyleManager = null;
            this.sbClearing.Selected += new CustomControls.SearchBox.OnSelected(this.sbClearing_Selected);
            this.sbClearing.Showing += new CustomControls.SearchBox.OnShowing(this.sbClearing_Showing);
            // 
            // sbAsrFilter
            // 
            this.sbAsrFilter.AllowChangeHeight = false;
            this.sbAsrFilter.AllowOnlineSearch = true;
            this.sbAsrFilter.BackColor = System.Drawing.Color.Transparent;
            this.sbAsrFilter.ColorScheme = null;
            this.sbAsrFilter.Desc1FieldName = null;
            this.sbAsrFilter.Desc1Value = "";
            this.sbAsrFilter.Desc1With = 218;
            this.sbAsrFilter.Desc2FieldName = null;
            this.sbAsrFilter.Desc2Value = "";
            this.sbAsrFilter.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsrFilter.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsrFilter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbAsrFilter.InfoColumnValue = null;
            this.sbAsrFilter.KeyFieldName = null;
            this.sbAsrFilter.KeyValue = null;
            this.sbAsrFilter.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbAsrFilter.LabelText = "اسناد جانبی";
            this.sbAsrFilter.LabelVisable = false;
            this.sbAsrFilter.Location = new System.Drawing.Point(423, 12);
            this.sbAsrFilter.MethodGetData = null;
            this.sbAsrFilter.MultiSelect = true;
            this.sbAsrFilter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbAsrFilter.Name = "sbAsrFilter";
            this.sbAsrFilter.NewRecordClass = null;
            this.sbAsrFilter.ReadOnly = false;
            this.sbAsrFilter.ReOpenDataTable = true;
            this.sbAsrFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsrFilter.SaveGridInfo = null;
            this.sbAsrFilter.ShowDesc2 = false;
            this.sbAsrFilter.ShowOpenFormButton = false;
            this.sbAsrFilter.Size = new System.Drawing.Size(238, 21);
            this.sbAsrFilter.SpecifySelectedRow = true;
            this.sbAsrFilter.TabIndex = 35;
            this.sbAsrFilter.Tag1 = null;
            this.sbAsrFilter.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbAsrFilter.TreeModeOption = treeModeOptionClass2;
            this.sbAsrFilter.Visible = false;
            this.sbAsrFilter.VisualStyleManager = null;
            this.sbAsrFilter.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsrFilter_Selected);
            this.sbAsrFilter.Showing += new CustomControls.SearchBox.OnShowing(this.sbAsrFilter_Showing);
            // 
            // contextMenuPcAcyVoucher
            // 
            this.contextMenuPcAcyVoucher.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAcyShowCheque,
            this.tsmiUpDnShowSource});
            this.contextMenuPcAcyVoucher.Name = "contextMenuPcAcyVoucher";
            this.contextMenuPcAcyVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuPcAcyVoucher.Size = new System.Drawing.Size(123, 48);
            // 
            // tsmiAcyShowCheque
            // 
            this.tsmiAcyShowCheque.Name = "tsmiAcyShowCheque";
            this.tsmiAcyShowCheque.Size = new System.Drawing.Size(122, 22);
            this.tsmiAcyShowCheque.Text = "نمایش چک";
            this.tsmiAcyShowCheque.Click += new System.EventHandler(this.tsmiAcyShowCheque_Click);
            // 
            // tsmiUpDnShowSource
            // 
            this.tsmiUpDnShowSource.Name = "tsmiUpDnShowSource";
            this.tsmiUpDnShowSource.Size = new System.Drawing.Size(122, 22);
            this.tsmiUpDnShowSource.Text = "نمایش سند مبدا";
            this.tsmiUpDnShowSource.Click += new System.EventHandler(this.tsmiUpDnShowSource_Click);
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 206;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbVoucherType.LabelText = "نوع سند";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(886, 3);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = true;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.Size = new System.Drawing.Size(226, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 0;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass3;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.VoucherTypeId_OnGetData);
            // 
            // sbRPWay
            // 
            this.sbRPWay.AllowChangeHeight = false;
            this.sbRPWay.AllowOnlineSearch = true;
            this.sbRPWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRPWay.BackColor = System.Drawing.Color.Transparent;
            this.sbRPWay.ColorScheme = null;
            this.sbRPWay.Desc1FieldName = null;
            this.sbRPWay.Desc1Value = "";
            this.sbRPWay.Desc1With = 60;
            this.sbRPWay.Desc2FieldName = null;
            this.sbRPWay.Desc2Value = "";
            this.sbRPWay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRPWay.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRPWay.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbRPWay.InfoColumnValue = null;
            this.sbRPWay.KeyFieldName = null;
            this.sbRPWay.KeyValue = null;
            this.sbRPWay.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbRPWay.LabelText = "روش پرداخت/دریافت";
            this.sbRPWay.LabelVisable = true;
            this.sbRPWay.Location = new System.Drawing.Point(549, 3);
            this.sbRPWay.MethodGetData = null;
            this.sbRPWay.MultiSelect = false;
            this.sbRPWay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbRPWay.Name = "sbRPWay";
            this.sbRPWay.NewRecordClass = null;
            this.sbRPWay.ReadOnly = false;
            this.sbRPWay.ReOpenDataTable = true;
            this.sbRPWay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRPWay.SaveGridInfo = null;
            this.sbRPWay.ShowDesc2 = true;
            this.sbRPWay.ShowOpenFormButton = false;
            this.sbRPWay.Size = new System.Drawing.Size(239, 21);
            this.sbRPWay.SpecifySelectedRow = true;
            this.sbRPWay.TabIndex = 7;
            this.sbRPWay.Tag1 = null;
            this.sbRPWay.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbRPWay.TreeModeOption = treeModeOptionClass4;
            this.sbRPWay.VisualStyleManager = null;
            this.sbRPWay.Selected += new CustomControls.SearchBox.OnSelected(this.SetSearchBox_GL);
            this.sbRPWay.Showing += new CustomControls.SearchBox.OnShowing(this.SetSearchBox_CheckPlaceMent);
            // 
            // sbReciever
            // 
            this.sbReciever.AllowChangeHeight = false;
            this.sbReciever.AllowOnlineSearch = true;
            this.sbReciever.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReciever.BackColor = System.Drawing.Color.Transparent;
            this.sbReciever.ColorScheme = null;
            this.sbReciever.Desc1FieldName = null;
            this.sbReciever.Desc1Value = "";
            this.sbReciever.Desc1With = 60;
            this.sbReciever.Desc2FieldName = null;
            this.sbReciever.Desc2Value = "";
            this.sbReciever.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciever.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciever.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbReciever.InfoColumnValue = null;
            this.sbReciever.KeyFieldName = null;
            this.sbReciever.KeyValue = null;
            this.sbReciever.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbReciever.LabelText = "تحویل گیرنده";
            this.sbReciever.LabelVisable = true;
            this.sbReciever.Location = new System.Drawing.Point(549, 51);
            this.sbReciever.MethodGetData = null;
            this.sbReciever.MultiSelect = false;
            this.sbReciever.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbReciever.Name = "sbReceiver";
            this.sbReciever.NewRecordClass = null;
            this.sbReciever.ReadOnly = false;
            this.sbReciever.ReOpenDataTable = true;
            this.sbReciever.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReciever.SaveGridInfo = null;
            this.sbReciever.ShowDesc2 = true;
            this.sbReciever.ShowOpenFormButton = false;
            this.sbReciever.Size = new System.Drawing.Size(239, 21);
            this.sbReciever.SpecifySelectedRow = true;
            this.sbReciever.TabIndex = 9;
            this.sbReciever.Tag1 = null;
            this.sbReciever.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbReciever.TreeModeOption = treeModeOptionClass5;
            this.sbReciever.VisualStyleManager = null;
            this.sbReciever.Selected += new CustomControls.SearchBox.OnSelected(this.sbReciever_OnGetData);
            this.sbReciever.Showing += new CustomControls.SearchBox.OnShowing(this.btnRecieveSearch_Enter);
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.AllowNegative = false;
            this.txtReferNumber.AllowNewline = true;
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferNumber.CanShowBigTextEdit = true;
            this.txtReferNumber.CanShowCalculate = false;
            this.txtReferNumber.DesignMode = CustomControls.Common.eDesignMode.F1_Simple_WithName_WithAccEqAcc;
            this.txtReferNumber.FloatCount = 4;
            this.txtReferNumber.Formul = "";
            this.txtReferNumber.IsCurency = false;
            this.txtReferNumber.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtReferNumber.LabelText = "ارجاع";
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(886, 76);
            this.txtReferNumber.Name = "CECoor";
            this.txtReferNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferNumber.Size = new System.Drawing.Size(80, 21);
            this.txtReferNumber.TabIndex = 4;
            this.txtReferNumber.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtReferNumber.Value = "";
            // 
            // txtPrice
            // 
            this.txtPrice.AllowNegative = false;
            this.txtPrice.AllowNewline = true;
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.CanShowBigTextEdit = true;
            this.txtPrice.CanShowCalculate = false;
            this.txtPrice.DesignMode = CustomControls.Common.eDesignMode.F1_Simple_WithName_WithAccEqAcc;
            this.txtPrice.FloatCount = 4;
            this.txtPrice.Formul = "";
            this.txtPrice.IsCurency = true;
            this.txtPrice.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtPrice.LabelText = "مبلغ سند";
            this.txtPrice.LabelVisable = true;
            this.txtPrice.Location = new System.Drawing.Point(1032, 100);
            this.txtPrice.Name = "CEPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(80, 21);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.TextType = CustomControls.CustomEdit.eTextType.Curency;
            this.txtPrice.Value = "";
            // 
            // txtReferDate
            // 
            this.txtReferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Custom;
            this.txtReferDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtReferDate.CalendarType = CustomControls.Common.eCalendarType.Normal;
            this.txtReferDate.FuncMiladyToShamsi = null;
            this.txtReferDate.FuncShamsiToMiladi = null;
            this.txtReferDate.GetDate = null;
            this.txtReferDate.GetTime = null;
            this.txtReferDate.HourLenght = 2;
            this.txtReferDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtReferDate.LabelText = "تاریخ ارجاع";
            this.txtReferDate.LabelVisable = true;
            this.txtReferDate.LinkMaskEdit = null;
            this.txtReferDate.Location = new System.Drawing.Point(886, 100);
            this.txtReferDate.Mask = "0000/00/00";
            this.txtReferDate.Name = "CMEDate";
            this.txtReferDate.ShowMonthButton = false;
            this.txtReferDate.Size = new System.Drawing.Size(80, 21);
            this.txtReferDate.TabIndex = 6;
            this.txtReferDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReferDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.F1_Simple_WithName_WithAccEqAcc;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.Formul = "";
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherNumber.LabelText = "شماره سند";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(1032, 52);
            this.txtVoucherNumber.Name = "CECHBookNum";
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(80, 21);
            this.txtVoucherNumber.TabIndex = 1;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherNumber.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Custom;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Normal;
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherDate.LabelText = "تاریخ سند";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(886, 51);
            this.txtVoucherDate.Mask = "0000/00/00";
            this.txtVoucherDate.Name = "CMEVoucherDate";
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(80, 21);
            this.txtVoucherDate.TabIndex = 2;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtPriority
            // 
            this.txtPriority.AllowNegative = false;
            this.txtPriority.AllowNewline = true;
            this.txtPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriority.CanShowBigTextEdit = true;
            this.txtPriority.CanShowCalculate = false;
            this.txtPriority.DesignMode = CustomControls.Common.eDesignMode.F1_Simple_WithName_WithAccEqAcc;
            this.txtPriority.FloatCount = 4;
            this.txtPriority.Formul = "";
            this.txtPriority.IsCurency = false;
            this.txtPriority.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtPriority.LabelText = "اولویت پرداخت";
            this.txtPriority.LabelVisable = true;
            this.txtPriority.Location = new System.Drawing.Point(1068, 76);
            this.txtPriority.Name = "CEPriority";
            this.txtPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriority.Size = new System.Drawing.Size(44, 21);
            this.txtPriority.TabIndex = 3;
            this.txtPriority.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtPriority.Value = "";
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.F1_Simple_WithName_WithAccEqAcc;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherDesc.LabelText = "شرح سند";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(249, 99);
            this.txtVoucherDesc.Name = "CEDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(539, 21);
            this.txtVoucherDesc.TabIndex = 14;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherDesc.Value = "";
            // 
            // sbCheckPlacement
            // 
            this.sbCheckPlacement.AllowChangeHeight = false;
            this.sbCheckPlacement.AllowOnlineSearch = true;
            this.sbCheckPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCheckPlacement.BackColor = System.Drawing.Color.Transparent;
            this.sbCheckPlacement.ColorScheme = null;
            this.sbCheckPlacement.Desc1FieldName = null;
            this.sbCheckPlacement.Desc1Value = "";
            this.sbCheckPlacement.Desc1With = 219;
            this.sbCheckPlacement.Desc2FieldName = null;
            this.sbCheckPlacement.Desc2Value = "";
            this.sbCheckPlacement.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCheckPlacement.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCheckPlacement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbCheckPlacement.InfoColumnValue = null;
            this.sbCheckPlacement.KeyFieldName = null;
            this.sbCheckPlacement.KeyValue = null;
            this.sbCheckPlacement.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbCheckPlacement.LabelText = "محل و نحوه دریافت چک";
            this.sbCheckPlacement.LabelVisable = true;
            this.sbCheckPlacement.Location = new System.Drawing.Point(549, 27);
            this.sbCheckPlacement.MethodGetData = null;
            this.sbCheckPlacement.MultiSelect = false;
            this.sbCheckPlacement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbCheckPlacement.Name = "sbCheckPlacement";
            this.sbCheckPlacement.NewRecordClass = null;
            this.sbCheckPlacement.ReadOnly = false;
            this.sbCheckPlacement.ReOpenDataTable = true;
            this.sbCheckPlacement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCheckPlacement.SaveGridInfo = null;
            this.sbCheckPlacement.ShowDesc2 = false;
            this.sbCheckPlacement.ShowOpenFormButton = false;
            this.sbCheckPlacement.Size = new System.Drawing.Size(239, 21);
            this.sbCheckPlacement.SpecifySelectedRow = true;
            this.sbCheckPlacement.TabIndex = 8;
            this.sbCheckPlacement.Tag1 = null;
            this.sbCheckPlacement.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbCheckPlacement.TreeModeOption = treeModeOptionClass6;
            this.sbCheckPlacement.VisualStyleManager = null;
            // 
            // sbCashierCurrency
            // 
            this.sbCashierCurrency.AllowChangeHeight = false;
            this.sbCashierCurrency.AllowOnlineSearch = true;
            this.sbCashierCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCashierCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCashierCurrency.ColorScheme = null;
            this.sbCashierCurrency.Desc1FieldName = null;
            this.sbCashierCurrency.Desc1Value = "";
            this.sbCashierCurrency.Desc1With = 219;
            this.sbCashierCurrency.Desc2FieldName = null;
            this.sbCashierCurrency.Desc2Value = "";
            this.sbCashierCurrency.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbCashierCurrency.InfoColumnValue = null;
            this.sbCashierCurrency.KeyFieldName = null;
            this.sbCashierCurrency.KeyValue = null;
            this.sbCashierCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbCashierCurrency.LabelText = "نحوه دریافت/ ارسال وجه";
            this.sbCashierCurrency.LabelVisable = true;
            this.sbCashierCurrency.Location = new System.Drawing.Point(549, 27);
            this.sbCashierCurrency.MethodGetData = null;
            this.sbCashierCurrency.MultiSelect = false;
            this.sbCashierCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbCashierCurrency.Name = "sbCashier";
            this.sbCashierCurrency.NewRecordClass = null;
            this.sbCashierCurrency.ReadOnly = false;
            this.sbCashierCurrency.ReOpenDataTable = true;
            this.sbCashierCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCashierCurrency.SaveGridInfo = null;
            this.sbCashierCurrency.ShowDesc2 = false;
            this.sbCashierCurrency.ShowOpenFormButton = false;
            this.sbCashierCurrency.Size = new System.Drawing.Size(239, 21);
            this.sbCashierCurrency.SpecifySelectedRow = true;
            this.sbCashierCurrency.TabIndex = 8;
            this.sbCashierCurrency.Tag1 = null;
            this.sbCashierCurrency.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbCashierCurrency.TreeModeOption = treeModeOptionClass7;
            this.sbCashierCurrency.VisualStyleManager = null;
            // 
            // sbVoucherNature
            // 
            this.sbVoucherNature.AllowChangeHeight = false;
            this.sbVoucherNature.AllowOnlineSearch = true;
            this.sbVoucherNature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherNature.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherNature.ColorScheme = null;
            this.sbVoucherNature.Desc1FieldName = null;
            this.sbVoucherNature.Desc1Value = "";
            this.sbVoucherNature.Desc1With = 200;
            this.sbVoucherNature.Desc2FieldName = null;
            this.sbVoucherNature.Desc2Value = "";
            this.sbVoucherNature.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherNature.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherNature.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbVoucherNature.InfoColumnValue = null;
            this.sbVoucherNature.KeyFieldName = null;
            this.sbVoucherNature.KeyValue = null;
            this.sbVoucherNature.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbVoucherNature.LabelText = "ماهیت سند";
            this.sbVoucherNature.LabelVisable = true;
            this.sbVoucherNature.Location = new System.Drawing.Point(249, 51);
            this.sbVoucherNature.MethodGetData = null;
            this.sbVoucherNature.MultiSelect = false;
            this.sbVoucherNature.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbVoucherNature.Name = "sbVoucherNature";
            this.sbVoucherNature.NewRecordClass = null;
            this.sbVoucherNature.ReadOnly = false;
            this.sbVoucherNature.ReOpenDataTable = true;
            this.sbVoucherNature.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherNature.SaveGridInfo = null;
            this.sbVoucherNature.ShowDesc2 = false;
            this.sbVoucherNature.ShowOpenFormButton = false;
            this.sbVoucherNature.Size = new System.Drawing.Size(220, 21);
            this.sbVoucherNature.SpecifySelectedRow = true;
            this.sbVoucherNature.TabIndex = 13;
            this.sbVoucherNature.Tag1 = null;
            this.sbVoucherNature.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbVoucherNature.TreeModeOption = treeModeOptionClass8;
            this.sbVoucherNature.VisualStyleManager = null;
            this.sbVoucherNature.Selected += new CustomControls.SearchBox.OnSelected(this.sbReferDet_Selected__);
            // 
            // sbBankAccount
            // 
            this.sbBankAccount.AllowChangeHeight = false;
            this.sbBankAccount.AllowOnlineSearch = true;
            this.sbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbBankAccount.ColorScheme = null;
            this.sbBankAccount.Desc1FieldName = null;
            this.sbBankAccount.Desc1Value = "";
            this.sbBankAccount.Desc1With = 60;
            this.sbBankAccount.Desc2FieldName = null;
            this.sbBankAccount.Desc2Value = "";
            this.sbBankAccount.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbBankAccount.InfoColumnValue = null;
            this.sbBankAccount.KeyFieldName = null;
            this.sbBankAccount.KeyValue = null;
            this.sbBankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbBankAccount.LabelText = "حساب بابت دریافت/پرداخت";
            this.sbBankAccount.LabelVisable = true;
            this.sbBankAccount.Location = new System.Drawing.Point(549, 27);
            this.sbBankAccount.MethodGetData = null;
            this.sbBankAccount.MultiSelect = false;
            this.sbBankAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbBankAccount.Name = "sbBankAccount";
            this.sbBankAccount.NewRecordClass = null;
            this.sbBankAccount.ReadOnly = false;
            this.sbBankAccount.ReOpenDataTable = true;
            this.sbBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBankAccount.SaveGridInfo = null;
            this.sbBankAccount.ShowDesc2 = true;
            this.sbBankAccount.ShowOpenFormButton = false;
            this.sbBankAccount.Size = new System.Drawing.Size(239, 21);
            this.sbBankAccount.SpecifySelectedRow = true;
            this.sbBankAccount.TabIndex = 8;
            this.sbBankAccount.Tag1 = null;
            this.sbBankAccount.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbBankAccount.TreeModeOption = treeModeOptionClass9;
            this.sbBankAccount.VisualStyleManager = null;
            this.sbBankAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbTankhahDarCurr_Selected);
            this.sbBankAccount.Showing += new CustomControls.SearchBox.OnShowing(this.sbvoucherType_Enter);
            // 
            // sbToBankAccount
            // 
            this.sbToBankAccount.AllowChangeHeight = false;
            this.sbToBankAccount.AllowOnlineSearch = true;
            this.sbToBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbToBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbToBankAccount.ColorScheme = null;
            this.sbToBankAccount.Desc1FieldName = null;
            this.sbToBankAccount.Desc1Value = "";
            this.sbToBankAccount.Desc1With = 60;
            this.sbToBankAccount.Desc2FieldName = null;
            this.sbToBankAccount.Desc2Value = "";
            this.sbToBankAccount.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToBankAccount.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToBankAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbToBankAccount.InfoColumnValue = null;
            this.sbToBankAccount.KeyFieldName = null;
            this.sbToBankAccount.KeyValue = null;
            this.sbToBankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbToBankAccount.LabelText = "حساب مقابل مربوط به دریافت/پرداخت";
            this.sbToBankAccount.LabelVisable = true;
            this.sbToBankAccount.Location = new System.Drawing.Point(549, 75);
            this.sbToBankAccount.MethodGetData = null;
            this.sbToBankAccount.MultiSelect = false;
            this.sbToBankAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbToBankAccount.Name = "sbToBankAccount";
            this.sbToBankAccount.NewRecordClass = null;
            this.sbToBankAccount.ReadOnly = false;
            this.sbToBankAccount.ReOpenDataTable = true;
            this.sbToBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbToBankAccount.SaveGridInfo = null;
            this.sbToBankAccount.ShowDesc2 = true;
            this.sbToBankAccount.ShowOpenFormButton = false;
            this.sbToBankAccount.Size = new System.Drawing.Size(239, 21);
            this.sbToBankAccount.SpecifySelectedRow = true;
            this.sbToBankAccount.TabIndex = 10;
            this.sbToBankAccount.Tag1 = null;
            this.sbToBankAccount.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbToBankAccount.TreeModeOption = treeModeOptionClass10;
            this.sbToBankAccount.VisualStyleManager = null;
            this.sbToBankAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbCashierCurrency_Selected);
            this.sbToBankAccount.Showing += new CustomControls.SearchBox.OnShowing(this.VoucherTafsili5_OnGetData1);
            // 
            // sbToTankhahDarCurr
            // 
            this.sbToTankhahDarCurr.AllowChangeHeight = false;
            this.sbToTankhahDarCurr.AllowOnlineSearch = true;
            this.sbToTankhahDarCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbToTankhahDarCurr.BackColor = System.Drawing.Color.Transparent;
            this.sbToTankhahDarCurr.ColorScheme = null;
            this.sbToTankhahDarCurr.Desc1FieldName = null;
            this.sbToTankhahDarCurr.Desc1Value = "";
            this.sbToTankhahDarCurr.Desc1With = 200;
            this.sbToTankhahDarCurr.Desc2FieldName = null;
            this.sbToTankhahDarCurr.Desc2Value = "";
            this.sbToTankhahDarCurr.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToTankhahDarCurr.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToTankhahDarCurr.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbToTankhahDarCurr.InfoColumnValue = null;
            this.sbToTankhahDarCurr.KeyFieldName = null;
            this.sbToTankhahDarCurr.KeyValue = null;
            this.sbToTankhahDarCurr.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbToTankhahDarCurr.LabelText = "حساب بستانکار";
            this.sbToTankhahDarCurr.LabelVisable = true;
            this.sbToTankhahDarCurr.Location = new System.Drawing.Point(249, 27);
            this.sbToTankhahDarCurr.MethodGetData = null;
            this.sbToTankhahDarCurr.MultiSelect = false;
            this.sbToTankhahDarCurr.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbToTankhahDarCurr.Name = "sbCredit";
            this.sbToTankhahDarCurr.NewRecordClass = null;
            this.sbToTankhahDarCurr.ReadOnly = false;
            this.sbToTankhahDarCurr.ReOpenDataTable = true;
            this.sbToTankhahDarCurr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbToTankhahDarCurr.SaveGridInfo = null;
            this.sbToTankhahDarCurr.ShowDesc2 = false;
            this.sbToTankhahDarCurr.ShowOpenFormButton = false;
            this.sbToTankhahDarCurr.Size = new System.Drawing.Size(220, 21);
            this.sbToTankhahDarCurr.SpecifySelectedRow = true;
            this.sbToTankhahDarCurr.TabIndex = 12;
            this.sbToTankhahDarCurr.Tag1 = null;
            this.sbToTankhahDarCurr.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbToTankhahDarCurr.TreeModeOption = treeModeOptionClass11;
            this.sbToTankhahDarCurr.VisualStyleManager = null;
            // 
            // sbTankhahDarCurr
            // 
            this.sbTankhahDarCurr.AllowChangeHeight = false;
            this.sbTankhahDarCurr.AllowOnlineSearch = true;
            this.sbTankhahDarCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTankhahDarCurr.BackColor = System.Drawing.Color.Transparent;
            this.sbTankhahDarCurr.ColorScheme = null;
            this.sbTankhahDarCurr.Desc1FieldName = null;
            this.sbTankhahDarCurr.Desc1Value = "";
            this.sbTankhahDarCurr.Desc1With = 219;
            this.sbTankhahDarCurr.Desc2FieldName = null;
            this.sbTankhahDarCurr.Desc2Value = "";
            this.sbTankhahDarCurr.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTankhahDarCurr.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTankhahDarCurr.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbTankhahDarCurr.InfoColumnValue = null;
            this.sbTankhahDarCurr.KeyFieldName = null;
            this.sbTankhahDarCurr.KeyValue = null;
            this.sbTankhahDarCurr.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbTankhahDarCurr.LabelText = "حساب بدهکار";
            this.sbTankhahDarCurr.LabelVisable = true;
            this.sbTankhahDarCurr.Location = new System.Drawing.Point(549, 27);
            this.sbTankhahDarCurr.MethodGetData = null;
            this.sbTankhahDarCurr.MultiSelect = false;
            this.sbTankhahDarCurr.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbTankhahDarCurr.Name = "sbDebit";
            this.sbTankhahDarCurr.NewRecordClass = null;
            this.sbTankhahDarCurr.ReadOnly = false;
            this.sbTankhahDarCurr.ReOpenDataTable = true;
            this.sbTankhahDarCurr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTankhahDarCurr.SaveGridInfo = null;
            this.sbTankhahDarCurr.ShowDesc2 = false;
            this.sbTankhahDarCurr.ShowOpenFormButton = false;
            this.sbTankhahDarCurr.Size = new System.Drawing.Size(239, 21);
            this.sbTankhahDarCurr.SpecifySelectedRow = true;
            this.sbTankhahDarCurr.TabIndex = 8;
            this.sbTankhahDarCurr.Tag1 = null;
            this.sbTankhahDarCurr.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbTankhahDarCurr.TreeModeOption = treeModeOptionClass12;
            this.sbTankhahDarCurr.VisualStyleManager = null;
            // 
            // sbToCashierCurrency
            // 
            this.sbToCashierCurrency.AllowChangeHeight = false;
            this.sbToCashierCurrency.AllowOnlineSearch = true;
            this.sbToCashierCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbToCashierCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbToCashierCurrency.ColorScheme = null;
            this.sbToCashierCurrency.Desc1FieldName = null;
            this.sbToCashierCurrency.Desc1Value = "";
            this.sbToCashierCurrency.Desc1With = 200;
            this.sbToCashierCurrency.Desc2FieldName = null;
            this.sbToCashierCurrency.Desc2Value = "";
            this.sbToCashierCurrency.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToCashierCurrency.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbToCashierCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbToCashierCurrency.InfoColumnValue = null;
            this.sbToCashierCurrency.KeyFieldName = null;
            this.sbToCashierCurrency.KeyValue = null;
            this.sbToCashierCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbToCashierCurrency.LabelText = "نحوه دریافت/ارسال وجه";
            this.sbToCashierCurrency.LabelVisable = true;
            this.sbToCashierCurrency.Location = new System.Drawing.Point(249, 3);
            this.sbToCashierCurrency.MethodGetData = null;
            this.sbToCashierCurrency.MultiSelect = false;
            this.sbToCashierCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbToCashierCurrency.Name = "sbToCashier";
            this.sbToCashierCurrency.NewRecordClass = null;
            this.sbToCashierCurrency.ReadOnly = false;
            this.sbToCashierCurrency.ReOpenDataTable = true;
            this.sbToCashierCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbToCashierCurrency.SaveGridInfo = null;
            this.sbToCashierCurrency.ShowDesc2 = false;
            this.sbToCashierCurrency.ShowOpenFormButton = false;
            this.sbToCashierCurrency.Size = new System.Drawing.Size(220, 21);
            this.sbToCashierCurrency.SpecifySelectedRow = true;
            this.sbToCashierCurrency.TabIndex = 11;
            this.sbToCashierCurrency.Tag1 = null;
            this.sbToCashierCurrency.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbToCashierCurrency.TreeModeOption = treeModeOptionClass13;
            this.sbToCashierCurrency.VisualStyleManager = null;
            this.sbToCashierCurrency.Showing += new CustomControls.SearchBox.OnShowing(this._OnInitializeToCasheirCurrency);
            // 
            // chbIsChequeSelected
            // 
            this.chbIsChequeSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIsChequeSelected.Location = new System.Drawing.Point(362, 74);
            this.chbIsChequeSelected.Name = "cbIsChecq";
            this.chbIsChequeSelected.Size = new System.Drawing.Size(109, 23);
            this.chbIsChequeSelected.TabIndex = 32;
            this.chbIsChequeSelected.Text = "چک است";
            this.chbIsChequeSelected.Visible = false;
            this.chbIsChequeSelected.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chbIsChequeSelected.CheckedChanged += new System.EventHandler(this.chbIsChequeSelected_CheckedChanged);
            // 
            // sbFifth
            // 
            this.sbFifth.AllowChangeHeight = false;
            this.sbFifth.AllowOnlineSearch = true;
            this.sbFifth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFifth.BackColor = System.Drawing.Color.Transparent;
            this.sbFifth.ColorScheme = null;
            this.sbFifth.Desc1FieldName = null;
            this.sbFifth.Desc1Value = "";
            this.sbFifth.Desc1With = 60;
            this.sbFifth.Desc2FieldName = null;
            this.sbFifth.Desc2Value = "";
            this.sbFifth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbFifth.InfoColumnValue = null;
            this.sbFifth.KeyFieldName = null;
            this.sbFifth.KeyValue = null;
            this.sbFifth.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbFifth.LabelText = "صادر کننده";
            this.sbFifth.LabelVisable = true;
            this.sbFifth.Location = new System.Drawing.Point(886, 127);
            this.sbFifth.MethodGetData = null;
            this.sbFifth.MultiSelect = false;
            this.sbFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbFifth.Name = "sbRemitter";
            this.sbFifth.NewRecordClass = null;
            this.sbFifth.ReadOnly = false;
            this.sbFifth.ReOpenDataTable = true;
            this.sbFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFifth.SaveGridInfo = null;
            this.sbFifth.ShowDesc2 = true;
            this.sbFifth.ShowOpenFormButton = false;
            this.sbFifth.Size = new System.Drawing.Size(226, 21);
            this.sbFifth.SpecifySelectedRow = true;
            this.sbFifth.TabIndex = 33;
            this.sbFifth.Tag1 = null;
            this.sbFifth.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.sbFifth.TreeModeOption = treeModeOptionClass14;
            this.sbFifth.VisualStyleManager = null;
            this.sbFifth.Showing += new CustomControls.SearchBox.OnShowing(this.OninitializeFifth);
            // 
            // sbSixth
            // 
            this.sbSixth.AllowChangeHeight = false;
            this.sbSixth.AllowOnlineSearch = true;
            this.sbSixth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSixth.BackColor = System.Drawing.Color.Transparent;
            this.sbSixth.ColorScheme = null;
            this.sbSixth.Desc1FieldName = null;
            this.sbSixth.Desc1Value = "";
            this.sbSixth.Desc1With = 60;
            this.sbSixth.Desc2FieldName = null;
            this.sbSixth.Desc2Value = "";
            this.sbSixth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbSixth.InfoColumnValue = null;
            this.sbSixth.KeyFieldName = null;
            this.sbSixth.KeyValue = null;
            this.sbSixth.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbSixth.LabelText = "دریافت کننده";
            this.sbSixth.LabelVisable = true;
            this.sbSixth.Location = new System.Drawing.Point(549, 126);
            this.sbSixth.MethodGetData = null;
            this.sbSixth.MultiSelect = false;
            this.sbSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbSixth.Name = "sbReciver";
            this.sbSixth.NewRecordClass = null;
            this.sbSixth.ReadOnly = false;
            this.sbSixth.ReOpenDataTable = true;
            this.sbSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSixth.SaveGridInfo = null;
            this.sbSixth.ShowDesc2 = true;
            this.sbSixth.ShowOpenFormButton = false;
            this.sbSixth.Size = new System.Drawing.Size(239, 21);
            this.sbSixth.SpecifySelectedRow = true;
            this.sbSixth.TabIndex = 34;
            this.sbSixth.Tag1 = null;
            this.sbSixth.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.sbSixth.TreeModeOption = treeModeOptionClass15;
            this.sbSixth.VisualStyleManager = null;
            this.sbSixth.Showing += new CustomControls.SearchBox.OnShowing(this.OninitializeSixth);
            // 
            // sbSeventh
            // 
            this.sbSeventh.AllowChangeHeight = false;
            this.sbSeventh.AllowOnlineSearch = true;
            this.sbSeventh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSeventh.BackColor = System.Drawing.Color.Transparent;
            this.sbSeventh.ColorScheme = null;
            this.sbSeventh.Desc1FieldName = null;
            this.sbSeventh.Desc1Value = "";
            this.sbSeventh.Desc1With = 60;
            this.sbSeventh.Desc2FieldName = null;
            this.sbSeventh.Desc2Value = "";
            this.sbSeventh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbSeventh.InfoColumnValue = null;
            this.sbSeventh.KeyFieldName = null;
            this.sbSeventh.KeyValue = null;
            this.sbSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbSeventh.LabelText = "نام بانک";
            this.sbSeventh.LabelVisable = true;
            this.sbSeventh.Location = new System.Drawing.Point(249, 126);
            this.sbSeventh.MethodGetData = null;
            this.sbSeventh.MultiSelect = false;
            this.sbSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbSeventh.Name = "sbBankName";
            this.sbSeventh.NewRecordClass = null;
            this.sbSeventh.ReadOnly = false;
            this.sbSeventh.ReOpenDataTable = true;
            this.sbSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeventh.SaveGridInfo = null;
            this.sbSeventh.ShowDesc2 = true;
            this.sbSeventh.ShowOpenFormButton = false;
            this.sbSeventh.Size = new System.Drawing.Size(220, 21);
            this.sbSeventh.SpecifySelectedRow = true;
            this.sbSeventh.TabIndex = 35;
            this.sbSeventh.Tag1 = null;
            this.sbSeventh.TagSaveColumn = null;
            treeModeOptionClass16.ChildDataMember = null;
            treeModeOptionClass16.ExpandColumnDataMember = null;
            treeModeOptionClass16.ParentDataMember = null;
            this.sbSeventh.TreeModeOption = treeModeOptionClass16;
            this.sbSeventh.VisualStyleManager = null;
            this.sbSeventh.Showing += new CustomControls.SearchBox.OnShowing(this.OninitializeSeventh);
            // 
            // sbDetailDesc
            // 
            this.sbDetailDesc.AllowChangeHeight = false;
            this.sbDetailDesc.AllowOnlineSearch = true;
            this.sbDetailDesc.BackColor = System.Drawing.Color.Transparent;
            this.sbDetailDesc.ColorScheme = null;
            this.sbDetailDesc.Desc1FieldName = null;
            this.sbDetailDesc.Desc1Value = "";
            this.sbDetailDesc.Desc1With = 218;
            this.sbDetailDesc.Desc2FieldName = null;
            this.sbDetailDesc.Desc2Value = "";
            this.sbDetailDesc.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailDesc.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbDetailDesc.InfoColumnValue = null;
            this.sbDetailDesc.KeyFieldName = null;
            this.sbDetailDesc.KeyValue = null;
            this.sbDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbDetailDesc.LabelText = "توضیحات تفصیلی";
            this.sbDetailDesc.LabelVisable = true;
            this.sbDetailDesc.Location = new System.Drawing.Point(652, 142);
            this.sbDetailDesc.MethodGetData = null;
            this.sbDetailDesc.MultiSelect = false;
            this.sbDetailDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbDetailDesc.Name = "sbDescDetail";
            this.sbDetailDesc.NewRecordClass = null;
            this.sbDetailDesc.ReadOnly = false;
            this.sbDetailDesc.ReOpenDataTable = false;
            this.sbDetailDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetailDesc.SaveGridInfo = null;
            this.sbDetailDesc.ShowDesc2 = false;
            this.sbDetailDesc.ShowOpenFormButton = false;
            this.sbDetailDesc.Size = new System.Drawing.Size(238, 21);
            this.sbDetailDesc.SpecifySelectedRow = true;
            this.sbDetailDesc.TabIndex = 36;
            this.sbDetailDesc.Tag1 = null;
            this.sbDetailDesc.TagSaveColumn = null;
            treeModeOptionClass17.ChildDataMember = null;
            treeModeOptionClass17.ExpandColumnDataMember = null;
            treeModeOptionClass17.ParentDataMember = null;
            this.sbDetailDesc.TreeModeOption = treeModeOptionClass17;
            this.sbDetailDesc.Visible = false;
            this.sbDetailDesc.VisualStyleManager = null;
            this.sbDetailDesc.Showing += new CustomControls.SearchBox.OnShowing(this.sbDetailDesc_Initialize);
            // 
            // sbVCase
            // 
            this.sbVCase.AllowChangeHeight = false;
            this.sbVCase.AllowOnlineSearch = true;
            this.sbVCase.BackColor = System.Drawing.Color.Transparent;
            this.sbVCase.ColorScheme = null;
            this.sbVCase.Desc1FieldName = null;
            this.sbVCase.Desc1Value = "";
            this.sbVCase.Desc1With = 157;
            this.sbVCase.Desc2FieldName = null;
            this.sbVCase.Desc2Value = "";
            this.sbVCase.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVCase.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVCase.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbVCase.InfoColumnValue = null;
            this.sbVCase.KeyFieldName = null;
            this.sbVCase.KeyValue = null;
            this.sbVCase.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbVCase.LabelText = "";
            this.sbVCase.LabelVisable = true;
            this.sbVCase.Location = new System.Drawing.Point(556, 708);
            this.sbVCase.MethodGetData = null;
            this.sbVCase.MultiSelect = false;
            this.sbVCase.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbVCase.Name = "sbVCase";
            this.sbVCase.NewRecordClass = null;
            this.sbVCase.ReadOnly = false;
            this.sbVCase.ReOpenDataTable = false;
            this.sbVCase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVCase.SaveGridInfo = null;
            this.sbVCase.ShowDesc2 = false;
            this.sbVCase.ShowOpenFormButton = false;
            this.sbVCase.Size = new System.Drawing.Size(177, 21);
            this.sbVCase.SpecifySelectedRow = true;
            this.sbVCase.TabIndex = 13;
            this.sbVCase.Tag1 = null;
            this.sbVCase.TagSaveColumn = null;
            treeModeOptionClass18.ChildDataMember = null;
            treeModeOptionClass18.ExpandColumnDataMember = null;
            treeModeOptionClass18.ParentDataMember = null;
            this.sbVCase.TreeModeOption = treeModeOptionClass18;
            this.sbVCase.Visible = false;
            this.sbVCase.VisualStyleManager = null;
            // 
            // sbCash
            // 
            this.sbCash.AllowChangeHeight = false;
            this.sbCash.AllowOnlineSearch = true;
            this.sbCash.BackColor = System.Drawing.Color.Transparent;
            this.sbCash.ColorScheme = null;
            this.sbCash.Desc1FieldName = null;
            this.sbCash.Desc1Value = "";
            this.sbCash.Desc1With = 157;
            this.sbCash.Desc2FieldName = null;
            this.sbCash.Desc2Value = "";
            this.sbCash.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCash.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCash.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.sbCash.InfoColumnValue = null;
            this.sbCash.KeyFieldName = null;
            this.sbCash.KeyValue = null;
            this.sbCash.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbCash.LabelText = "";
            this.sbCash.LabelVisable = true;
            this.sbCash.Location = new System.Drawing.Point(364, 708);
            this.sbCash.MethodGetData = null;
            this.sbCash.MultiSelect = false;
            this.sbCash.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbCash.Name = "sbCash";
            this.sbCash.NewRecordClass = null;
            this.sbCash.ReadOnly = false;
            this.sbCash.ReOpenDataTable = false;
            this.sbCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCash.SaveGridInfo = null;
            this.sbCash.ShowDesc2 = false;
            this.sbCash.ShowOpenFormButton = false;
            this.sbCash.Size = new System.Drawing.Size(177, 21);
            this.sbCash.SpecifySelectedRow = true;
            this.sbCash.TabIndex = 14;
            this.sbCash.Tag1 = null;
            this.sbCash.TagSaveColumn = null;
            treeModeOptionClass19.ChildDataMember = null;
            treeModeOptionClass19.ExpandColumnDataMember = null;
            treeModeOptionClass19.ParentDataMember = null;
            this.sbCash.TreeModeOption = treeModeOptionClass19;
            this.sbCash.Visible = false;
            this.sbCash.VisualStyleManager = null;
            // 
            // miBrowseVoucherFile
            // 
            this.miBrowseVoucherFile.Image = ((System.Drawing.Image)(resources.GetObject("miBrowseVoucherFile.Image")));
            this.miBrowseVoucherFile.Key = "_MSM";
            this.miBrowseVoucherFile.Name = "miBrowseVoucherFile";
            this.miBrowseVoucherFile.Text = "مرور پرونده سند";
            // 
            // lblReferCount
            // 
            this.lblReferCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReferCount.ForeColor = System.Drawing.Color.Maroon;
            this.lblReferCount.Location = new System.Drawing.Point(814, 32);
            this.lblReferCount.Name = "lblReferCount";
            this.lblReferCount.Size = new System.Drawing.Size(55, 16);
            this.lblReferCount.TabIndex = 37;
            this.lblReferCount.Text = "[ 200 ]";
            this.lblReferCount.Visible = false;
            // 
            // chkWithoutDate
            // 
            this.chkWithoutDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWithoutDate.Location = new System.Drawing.Point(249, 74);
            this.chkWithoutDate.Name = "chkWithoutDate";
            this.chkWithoutDate.Size = new System.Drawing.Size(83, 23);
            this.chkWithoutDate.TabIndex = 38;
            this.chkWithoutDate.Text = "بدون تاریخ";
            this.chkWithoutDate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkWithoutDate.CheckedChanged += new System.EventHandler(this.chkWithOutDate_CheckedChanged);
            // 
            // frmRecPayOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 706);
            this.Controls.Add(this.sbCash);
            this.Controls.Add(this.sbVCase);
            this.Controls.Add(this.pnlChecqe);
            this.MinimumSize = new System.Drawing.Size(944, 500);
            this.Name = "frmRecPayOrder";
            this.Text = "دستور دریافت و پرداخت";
            this.Load += new System.EventHandler(this.frmRecPayOrder_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlChecqe, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.sbVCase, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            this.Controls.SetChildIndex(this.sbCash, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlChecqe)).EndInit();
            this.pnlChecqe.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.contextMenuPcAcyVoucher.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
