using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelmeTra
{
    partial class frmAccVoucherDesc
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass20 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass21 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass22 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass23 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass24 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass25 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass26 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass27 = new CustomControls.Common.TreeModeOptionClass();
            this.tabFilters = new Janus.Windows.UI.Tab.UITab();
            this.tpAccounting = new Janus.Windows.UI.Tab.UITabPage();
            this.cmbErrLevelFilter = new CustomControls.CustomComboBox();
            this.srchAccYearId = new CustomControls.SearchBox();
            this.tpReference = new Janus.Windows.UI.Tab.UITabPage();
            this.srchAccVoucherHeadRefRow = new CustomControls.SearchBox();
            this.tpActivityStructure = new Janus.Windows.UI.Tab.UITabPage();
            this.srchBudgetRowId = new CustomControls.SearchBox();
            this.tpCardex = new Janus.Windows.UI.Tab.UITabPage();
            this.tpPersonnelCosts = new Janus.Windows.UI.Tab.UITabPage();
            this.srchASalaryRefRow = new CustomControls.SearchBox();
            this.rbPreviousYear = new CustomControls.CustomRadioButton();
            this.rbCurrentYear = new CustomControls.CustomRadioButton();
            this.srchSalaryAccYear = new CustomControls.SearchBox();
            this.srchBudgetId = new CustomControls.SearchBox();
            this.tabViews = new Janus.Windows.UI.Tab.UITab();
            this.tpComparedToBudget = new Janus.Windows.UI.Tab.UITabPage();
            this.tpVoucherStatus = new Janus.Windows.UI.Tab.UITabPage();
            this.tpWeeklyChart = new Janus.Windows.UI.Tab.UITabPage();
            this.tpAdvancedSearch = new Janus.Windows.UI.Tab.UITabPage();
            this.tpMoreInfo = new Janus.Windows.UI.Tab.UITabPage();
            this.gbAddresses = new Janus.Windows.EditControls.UIGroupBox();
            this.gbAddress1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chkAddr1Responsible = new CustomControls.CustomCheckBox();
            this.chkAddr1Project = new CustomControls.CustomCheckBox();
            this.chkAddr1Budget = new CustomControls.CustomCheckBox();
            this.chkAddr1Organizational = new CustomControls.CustomCheckBox();
            this.srchAddr1Code2 = new CustomControls.SearchBox();
            this.srchAddr1Code3 = new CustomControls.SearchBox();
            this.srchAddr1Code1 = new CustomControls.SearchBox();
            this.srchAddr1Phone = new CustomControls.SearchBox();
            this.srchAddr1County = new CustomControls.SearchBox();
            this.srchAddr1Province = new CustomControls.SearchBox();
            this.srchAddr1City = new CustomControls.SearchBox();
            this.srchAddr1Country = new CustomControls.SearchBox();
            this.srchAddr1Region = new CustomControls.SearchBox();
            this.gbAddress2 = new Janus.Windows.EditControls.UIGroupBox();
            this.chkAddr2Responsible = new CustomControls.CustomCheckBox();
            this.chkAddr2Project = new CustomControls.CustomCheckBox();
            this.chkAddr2Budget = new CustomControls.CustomCheckBox();
            this.chkAddr2Organizational = new CustomControls.CustomCheckBox();
            this.srchAddr2Code2 = new CustomControls.SearchBox();
            this.srchAddr2Code3 = new CustomControls.SearchBox();
            this.srchAddr2Code1 = new CustomControls.SearchBox();
            this.srchAddr2Phone = new CustomControls.SearchBox();
            this.srchAddr2County = new CustomControls.SearchBox();
            this.srchAddr2Province = new CustomControls.SearchBox();
            this.srchAddr2City = new CustomControls.SearchBox();
            this.srchAddr2Country = new CustomControls.SearchBox();
            this.srchAddr2Region = new CustomControls.SearchBox();
            this.gbDescriptions = new Janus.Windows.EditControls.UIGroupBox();
            this.gbCommonDesc = new Janus.Windows.EditControls.UIGroupBox();
            this.srchCommonDesc = new CustomControls.SearchBox();
            this.txtCommonDesc = new CustomControls.CustomEdit();
            this.gbBackDesc = new Janus.Windows.EditControls.UIGroupBox();
            this.srchBackDesc = new CustomControls.SearchBox();
            this.txtBackDesc = new CustomControls.CustomEdit();
            this.srchPaymentTerm = new CustomControls.SearchBox();
            this.btnAddress2 = new Janus.Windows.EditControls.UIButton();
            this.btnAddress1 = new Janus.Windows.EditControls.UIButton();
            this.chkShowFixedDesc = new CustomControls.CustomCheckBox();
            this.chkShowApprovedCostBalance = new CustomControls.CustomCheckBox();
            this.tpPlanning = new Janus.Windows.UI.Tab.UITabPage();
            this.tpOtherCurrentCosts = new Janus.Windows.UI.Tab.UITabPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabFilters)).BeginInit();
            this.tabFilters.SuspendLayout();
            this.tpAccounting.SuspendLayout();
            this.tpReference.SuspendLayout();
            this.tpActivityStructure.SuspendLayout();
            this.tpPersonnelCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabViews)).BeginInit();
            this.tabViews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddresses)).BeginInit();
            this.gbAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress1)).BeginInit();
            this.gbAddress1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress2)).BeginInit();
            this.gbAddress2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDescriptions)).BeginInit();
            this.gbDescriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonDesc)).BeginInit();
            this.gbCommonDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDesc)).BeginInit();
            this.gbBackDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(975, 342);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkShowApprovedCostBalance);
            this.pnlBaseControl.Controls.Add(this.chkShowFixedDesc);
            this.pnlBaseControl.Controls.Add(this.btnAddress2);
            this.pnlBaseControl.Controls.Add(this.btnAddress1);
            this.pnlBaseControl.Controls.Add(this.gbDescriptions);
            this.pnlBaseControl.Controls.Add(this.gbAddresses);
            this.pnlBaseControl.Controls.Add(this.tabFilters);
            this.pnlBaseControl.Size = new System.Drawing.Size(975, 342);
            this.pnlBaseControl.Controls.SetChildIndex(this.tabFilters, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbAddresses, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbDescriptions, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnAddress1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnAddress2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkShowFixedDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkShowApprovedCostBalance, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 338);
            this.pnlBaseBottom.Size = new System.Drawing.Size(977, 345);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(910, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(977, 310);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.tabViews);
            this.pnlBaseMain.Size = new System.Drawing.Size(977, 310);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbBaseVoucherStat, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.tabViews, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 54);
            this.MainGrid.Size = new System.Drawing.Size(977, 256);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(977, 310);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-3772, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(977, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 727);
            this.sbBaseMain.Size = new System.Drawing.Size(977, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 342);
            this.progressBaseMain.Size = new System.Drawing.Size(20, 13);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-4395, -6);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-4391, 0);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(977, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-3987, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-3874, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-3792, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 683);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(977, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("d8cdb0e8-53df-4a5f-849a-dbaed64462f9");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("6b810f51-337e-471c-a16a-b2e55abe0b16");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d8cdb0e8-53df-4a5f-849a-dbaed64462f9"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(977, 345), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6b810f51-337e-471c-a16a-b2e55abe0b16"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(977, 310), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("109b2d8c-0be9-4001-8990-807df5b1f94c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5fd3838b-7089-4cc4-bbab-6dd326166fe7"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("15e578f9-626b-4747-9bf0-39e58ec920a6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tabFilters
            // 
            this.tabFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabFilters.FirstTabOffset = 3;
            this.tabFilters.Location = new System.Drawing.Point(0, 0);
            this.tabFilters.Name = "WFHnfd3Hdf";
            this.tabFilters.Size = new System.Drawing.Size(975, 64);
            this.tabFilters.TabIndex = 0;
            this.tabFilters.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpAccounting,
            this.tpReference,
            this.tpActivityStructure,
            this.tpCardex,
            this.tpPersonnelCosts,
            this.tpOtherCurrentCosts});
            // 
            // tpAccounting
            // 
            this.tpAccounting.Controls.Add(this.cmbErrLevelFilter);
            this.tpAccounting.Controls.Add(this.srchAccYearId);
            this.tpAccounting.Location = new System.Drawing.Point(1, 21);
            this.tpAccounting.Name = "NvUn2VDlET";
            this.tpAccounting.Size = new System.Drawing.Size(971, 40);
            this.tpAccounting.TabStop = true;
            this.tpAccounting.Tag = "EventHandler";
            this.tpAccounting.Text = "حسابداری";
            // 
            // cmbErrLevelFilter
            // 
            this.cmbErrLevelFilter.AllowChangeItem = true;
            this.cmbErrLevelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbErrLevelFilter.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "موقت";
            uiComboBoxItem1.Value = "T";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "قطعی";
            uiComboBoxItem2.Value = "F";
            this.cmbErrLevelFilter.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmbErrLevelFilter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbErrLevelFilter.LabelText = "";
            this.cmbErrLevelFilter.LabelVisable = false;
            this.cmbErrLevelFilter.Location = new System.Drawing.Point(350, 3);
            this.cmbErrLevelFilter.Name = "cmbErrLevelFilter";
            this.cmbErrLevelFilter.Size = new System.Drawing.Size(129, 21);
            this.cmbErrLevelFilter.TabIndex = 33;
            this.cmbErrLevelFilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // srchAccYearId
            // 
            this.srchAccYearId.AllowChangeHeight = false;
            this.srchAccYearId.AllowOnlineSearch = true;
            this.srchAccYearId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAccYearId.BackColor = System.Drawing.Color.Transparent;
            this.srchAccYearId.ColorScheme = null;
            this.srchAccYearId.Desc1FieldName = null;
            this.srchAccYearId.Desc1Value = "";
            this.srchAccYearId.Desc1With = 198;
            this.srchAccYearId.Desc2FieldName = null;
            this.srchAccYearId.Desc2Value = "";
            this.srchAccYearId.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAccYearId.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAccYearId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAccYearId.InfoColumnValue = null;
            this.srchAccYearId.KeyFieldName = null;
            this.srchAccYearId.KeyValue = null;
            this.srchAccYearId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAccYearId.LabelText = "سال مالی";
            this.srchAccYearId.LabelVisable = false;
            this.srchAccYearId.Location = new System.Drawing.Point(621, 3);
            this.srchAccYearId.MethodGetData = null;
            this.srchAccYearId.MultiSelect = false;
            this.srchAccYearId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAccYearId.Name = "srchAccYearId";
            this.srchAccYearId.NewRecordClass = null;
            this.srchAccYearId.RasSourceDate = null;
            this.srchAccYearId.ReadOnly = false;
            this.srchAccYearId.ReOpenDataTable = true;
            this.srchAccYearId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAccYearId.SaveGridInfo = null;
            this.srchAccYearId.ShowDesc2 = false;
            this.srchAccYearId.ShowOpenFormButton = false;
            this.srchAccYearId.ShowRasPanel = false;
            this.srchAccYearId.Size = new System.Drawing.Size(218, 21);
            this.srchAccYearId.SpecifySelectedRow = true;
            this.srchAccYearId.TabIndex = 32;
            this.srchAccYearId.Tag1 = null;
            this.srchAccYearId.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.srchAccYearId.TreeModeOption = treeModeOptionClass1;
            this.srchAccYearId.VisualStyleManager = null;
            this.srchAccYearId.Selected += new CustomControls.SearchBox.OnSelected(this.srchAccYearId_Selected);
            this.srchAccYearId.Showing += new CustomControls.SearchBox.OnShowing(this.srchAccYearId_Showing);
            // 
            // tpReference
            // 
            this.tpReference.Controls.Add(this.srchAccVoucherHeadRefRow);
            this.tpReference.Location = new System.Drawing.Point(1, 21);
            this.tpReference.Name = "LBLbn00VL9";
            this.tpReference.Size = new System.Drawing.Size(971, 40);
            this.tpReference.TabStop = true;
            this.tpReference.Tag = "EventHandler";
            this.tpReference.Text = "ارجاع";
            // 
            // srchAccVoucherHeadRefRow
            // 
            this.srchAccVoucherHeadRefRow.AllowChangeHeight = false;
            this.srchAccVoucherHeadRefRow.AllowOnlineSearch = true;
            this.srchAccVoucherHeadRefRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAccVoucherHeadRefRow.BackColor = System.Drawing.Color.Transparent;
            this.srchAccVoucherHeadRefRow.ColorScheme = null;
            this.srchAccVoucherHeadRefRow.Desc1FieldName = null;
            this.srchAccVoucherHeadRefRow.Desc1Value = "";
            this.srchAccVoucherHeadRefRow.Desc1With = 481;
            this.srchAccVoucherHeadRefRow.Desc2FieldName = null;
            this.srchAccVoucherHeadRefRow.Desc2Value = "";
            this.srchAccVoucherHeadRefRow.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAccVoucherHeadRefRow.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAccVoucherHeadRefRow.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAccVoucherHeadRefRow.InfoColumnValue = null;
            this.srchAccVoucherHeadRefRow.KeyFieldName = null;
            this.srchAccVoucherHeadRefRow.KeyValue = null;
            this.srchAccVoucherHeadRefRow.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAccVoucherHeadRefRow.LabelText = "سند مالی";
            this.srchAccVoucherHeadRefRow.LabelVisable = true;
            this.srchAccVoucherHeadRefRow.Location = new System.Drawing.Point(342, 27);
            this.srchAccVoucherHeadRefRow.MethodGetData = null;
            this.srchAccVoucherHeadRefRow.MultiSelect = true;
            this.srchAccVoucherHeadRefRow.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.DisplayMemeber;
            this.srchAccVoucherHeadRefRow.Name = "srchAccVoucherHeadRefRow";
            this.srchAccVoucherHeadRefRow.NewRecordClass = null;
            this.srchAccVoucherHeadRefRow.RasSourceDate = null;
            this.srchAccVoucherHeadRefRow.ReadOnly = false;
            this.srchAccVoucherHeadRefRow.ReOpenDataTable = false;
            this.srchAccVoucherHeadRefRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAccVoucherHeadRefRow.SaveGridInfo = null;
            this.srchAccVoucherHeadRefRow.ShowDesc2 = false;
            this.srchAccVoucherHeadRefRow.ShowOpenFormButton = false;
            this.srchAccVoucherHeadRefRow.ShowRasPanel = false;
            this.srchAccVoucherHeadRefRow.Size = new System.Drawing.Size(501, 21);
            this.srchAccVoucherHeadRefRow.SpecifySelectedRow = true;
            this.srchAccVoucherHeadRefRow.TabIndex = 0;
            this.srchAccVoucherHeadRefRow.Tag1 = null;
            this.srchAccVoucherHeadRefRow.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.srchAccVoucherHeadRefRow.TreeModeOption = treeModeOptionClass2;
            this.srchAccVoucherHeadRefRow.VisualStyleManager = null;
            this.srchAccVoucherHeadRefRow.Selected += new CustomControls.SearchBox.OnSelected(this.srchAccVoucherHeadRefRow_Selected);
            // 
            // tpActivityStructure
            // 
            this.tpActivityStructure.Controls.Add(this.srchBudgetRowId);
            this.tpActivityStructure.Location = new System.Drawing.Point(1, 21);
            this.tpActivityStructure.Name = "LBLVX8ncckD";
            this.tpActivityStructure.Size = new System.Drawing.Size(971, 40);
            this.tpActivityStructure.TabStop = true;
            this.tpActivityStructure.Tag = "EventHandler";
            this.tpActivityStructure.Text = "ساختار فعالیت";
            // 
            // srchBudgetRowId
            // 
            this.srchBudgetRowId.AllowChangeHeight = false;
            this.srchBudgetRowId.AllowOnlineSearch = true;
            this.srchBudgetRowId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchBudgetRowId.BackColor = System.Drawing.Color.Transparent;
            this.srchBudgetRowId.ColorScheme = null;
            this.srchBudgetRowId.Desc1FieldName = null;
            this.srchBudgetRowId.Desc1Value = "";
            this.srchBudgetRowId.Desc1With = 178;
            this.srchBudgetRowId.Desc2FieldName = null;
            this.srchBudgetRowId.Desc2Value = "";
            this.srchBudgetRowId.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBudgetRowId.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBudgetRowId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchBudgetRowId.InfoColumnValue = null;
            this.srchBudgetRowId.KeyFieldName = null;
            this.srchBudgetRowId.KeyValue = null;
            this.srchBudgetRowId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchBudgetRowId.LabelText = "ردیف بودجه";
            this.srchBudgetRowId.LabelVisable = true;
            this.srchBudgetRowId.Location = new System.Drawing.Point(356, 4);
            this.srchBudgetRowId.MethodGetData = null;
            this.srchBudgetRowId.MultiSelect = false;
            this.srchBudgetRowId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchBudgetRowId.Name = "srchBudgetRowId";
            this.srchBudgetRowId.NewRecordClass = null;
            this.srchBudgetRowId.RasSourceDate = null;
            this.srchBudgetRowId.ReadOnly = false;
            this.srchBudgetRowId.ReOpenDataTable = true;
            this.srchBudgetRowId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchBudgetRowId.SaveGridInfo = null;
            this.srchBudgetRowId.ShowDesc2 = false;
            this.srchBudgetRowId.ShowOpenFormButton = false;
            this.srchBudgetRowId.ShowRasPanel = false;
            this.srchBudgetRowId.Size = new System.Drawing.Size(198, 21);
            this.srchBudgetRowId.SpecifySelectedRow = true;
            this.srchBudgetRowId.TabIndex = 34;
            this.srchBudgetRowId.Tag1 = null;
            this.srchBudgetRowId.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.srchBudgetRowId.TreeModeOption = treeModeOptionClass3;
            this.srchBudgetRowId.VisualStyleManager = null;
            this.srchBudgetRowId.Showing += new CustomControls.SearchBox.OnShowing(this.srchBudgetRowId_Showing);
            // 
            // tpCardex
            // 
            this.tpCardex.Location = new System.Drawing.Point(1, 21);
            this.tpCardex.Name = "K3nLTK3nMk";
            this.tpCardex.Size = new System.Drawing.Size(971, 40);
            this.tpCardex.TabStop = true;
            this.tpCardex.Tag = "EventHandler";
            this.tpCardex.Text = "کارتکس";
            // 
            // tpPersonnelCosts
            // 
            this.tpPersonnelCosts.Controls.Add(this.srchASalaryRefRow);
            this.tpPersonnelCosts.Controls.Add(this.rbPreviousYear);
            this.tpPersonnelCosts.Controls.Add(this.rbCurrentYear);
            this.tpPersonnelCosts.Controls.Add(this.srchSalaryAccYear);
            this.tpPersonnelCosts.Location = new System.Drawing.Point(1, 21);
            this.tpPersonnelCosts.Name = "KCTniG4SWi";
            this.tpPersonnelCosts.Size = new System.Drawing.Size(971, 40);
            this.tpPersonnelCosts.TabStop = true;
            this.tpPersonnelCosts.Tag = "EventHandler";
            this.tpPersonnelCosts.Text = "هزینه های پرسنلی";
            // 
            // srchASalaryRefRow
            // 
            this.srchASalaryRefRow.AllowChangeHeight = false;
            this.srchASalaryRefRow.AllowOnlineSearch = true;
            this.srchASalaryRefRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchASalaryRefRow.BackColor = System.Drawing.Color.Transparent;
            this.srchASalaryRefRow.ColorScheme = null;
            this.srchASalaryRefRow.Desc1FieldName = null;
            this.srchASalaryRefRow.Desc1Value = "";
            this.srchASalaryRefRow.Desc1With = 314;
            this.srchASalaryRefRow.Desc2FieldName = null;
            this.srchASalaryRefRow.Desc2Value = "";
            this.srchASalaryRefRow.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchASalaryRefRow.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchASalaryRefRow.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchASalaryRefRow.InfoColumnValue = null;
            this.srchASalaryRefRow.KeyFieldName = null;
            this.srchASalaryRefRow.KeyValue = null;
            this.srchASalaryRefRow.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchASalaryRefRow.LabelText = "سند حسابداری";
            this.srchASalaryRefRow.LabelVisable = true;
            this.srchASalaryRefRow.Location = new System.Drawing.Point(234, 1);
            this.srchASalaryRefRow.MethodGetData = null;
            this.srchASalaryRefRow.MultiSelect = true;
            this.srchASalaryRefRow.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.DisplayMemeber;
            this.srchASalaryRefRow.Name = "srchASalaryRefRow";
            this.srchASalaryRefRow.NewRecordClass = null;
            this.srchASalaryRefRow.RasSourceDate = null;
            this.srchASalaryRefRow.ReadOnly = false;
            this.srchASalaryRefRow.ReOpenDataTable = true;
            this.srchASalaryRefRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchASalaryRefRow.SaveGridInfo = null;
            this.srchASalaryRefRow.ShowDesc2 = false;
            this.srchASalaryRefRow.ShowOpenFormButton = false;
            this.srchASalaryRefRow.ShowRasPanel = false;
            this.srchASalaryRefRow.Size = new System.Drawing.Size(334, 21);
            this.srchASalaryRefRow.SpecifySelectedRow = true;
            this.srchASalaryRefRow.TabIndex = 39;
            this.srchASalaryRefRow.Tag1 = null;
            this.srchASalaryRefRow.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.srchASalaryRefRow.TreeModeOption = treeModeOptionClass4;
            this.srchASalaryRefRow.VisualStyleManager = null;
            this.srchASalaryRefRow.Selected += new CustomControls.SearchBox.OnSelected(this.srchASalaryRefRow_Selected);
            // 
            // rbPreviousYear
            // 
            this.rbPreviousYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPreviousYear.BackColor = System.Drawing.Color.Transparent;
            this.rbPreviousYear.Location = new System.Drawing.Point(266, 22);
            this.rbPreviousYear.Name = "LBLOarWQv7S";
            this.rbPreviousYear.Size = new System.Drawing.Size(64, 16);
            this.rbPreviousYear.TabIndex = 38;
            this.rbPreviousYear.Text = "سال قبل";
            this.rbPreviousYear.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rbPreviousYear.CheckedChanged += new System.EventHandler(this.rbYear_CheckedChanged);
            // 
            // rbCurrentYear
            // 
            this.rbCurrentYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCurrentYear.BackColor = System.Drawing.Color.Transparent;
            this.rbCurrentYear.Location = new System.Drawing.Point(353, 22);
            this.rbCurrentYear.Name = "fKfnaNknyI";
            this.rbCurrentYear.Size = new System.Drawing.Size(64, 16);
            this.rbCurrentYear.TabIndex = 37;
            this.rbCurrentYear.Text = "سال جاری";
            this.rbCurrentYear.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rbCurrentYear.CheckedChanged += new System.EventHandler(this.rbYear_CheckedChanged);
            // 
            // srchSalaryAccYear
            // 
            this.srchSalaryAccYear.AllowChangeHeight = false;
            this.srchSalaryAccYear.AllowOnlineSearch = true;
            this.srchSalaryAccYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchSalaryAccYear.BackColor = System.Drawing.Color.Transparent;
            this.srchSalaryAccYear.ColorScheme = null;
            this.srchSalaryAccYear.Desc1FieldName = null;
            this.srchSalaryAccYear.Desc1Value = "";
            this.srchSalaryAccYear.Desc1With = 130;
            this.srchSalaryAccYear.Desc2FieldName = null;
            this.srchSalaryAccYear.Desc2Value = "";
            this.srchSalaryAccYear.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchSalaryAccYear.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchSalaryAccYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchSalaryAccYear.InfoColumnValue = null;
            this.srchSalaryAccYear.KeyFieldName = null;
            this.srchSalaryAccYear.KeyValue = null;
            this.srchSalaryAccYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchSalaryAccYear.LabelText = "سال مالی";
            this.srchSalaryAccYear.LabelVisable = true;
            this.srchSalaryAccYear.Location = new System.Drawing.Point(689, 24);
            this.srchSalaryAccYear.MethodGetData = null;
            this.srchSalaryAccYear.MultiSelect = false;
            this.srchSalaryAccYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchSalaryAccYear.Name = "srchAccYearId";
            this.srchSalaryAccYear.NewRecordClass = null;
            this.srchSalaryAccYear.RasSourceDate = null;
            this.srchSalaryAccYear.ReadOnly = false;
            this.srchSalaryAccYear.ReOpenDataTable = true;
            this.srchSalaryAccYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchSalaryAccYear.SaveGridInfo = null;
            this.srchSalaryAccYear.ShowDesc2 = false;
            this.srchSalaryAccYear.ShowOpenFormButton = false;
            this.srchSalaryAccYear.ShowRasPanel = false;
            this.srchSalaryAccYear.Size = new System.Drawing.Size(150, 21);
            this.srchSalaryAccYear.SpecifySelectedRow = true;
            this.srchSalaryAccYear.TabIndex = 36;
            this.srchSalaryAccYear.Tag1 = null;
            this.srchSalaryAccYear.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.srchSalaryAccYear.TreeModeOption = treeModeOptionClass5;
            this.srchSalaryAccYear.VisualStyleManager = null;
            this.srchSalaryAccYear.Showing += new CustomControls.SearchBox.OnShowing(this.srchSalaryAccYear_Showing);
            // 
            // srchBudgetId
            // 
            this.srchBudgetId.AllowChangeHeight = false;
            this.srchBudgetId.AllowOnlineSearch = true;
            this.srchBudgetId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchBudgetId.BackColor = System.Drawing.Color.Transparent;
            this.srchBudgetId.ColorScheme = null;
            this.srchBudgetId.Desc1FieldName = null;
            this.srchBudgetId.Desc1Value = "";
            this.srchBudgetId.Desc1With = 130;
            this.srchBudgetId.Desc2FieldName = null;
            this.srchBudgetId.Desc2Value = "";
            this.srchBudgetId.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBudgetId.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBudgetId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchBudgetId.InfoColumnValue = null;
            this.srchBudgetId.KeyFieldName = null;
            this.srchBudgetId.KeyValue = null;
            this.srchBudgetId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchBudgetId.LabelText = "ساختار فعالیت";
            this.srchBudgetId.LabelVisable = true;
            this.srchBudgetId.Location = new System.Drawing.Point(641, 31);
            this.srchBudgetId.MethodGetData = null;
            this.srchBudgetId.MultiSelect = false;
            this.srchBudgetId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchBudgetId.Name = "srchBudgetId";
            this.srchBudgetId.NewRecordClass = null;
            this.srchBudgetId.RasSourceDate = null;
            this.srchBudgetId.ReadOnly = false;
            this.srchBudgetId.ReOpenDataTable = true;
            this.srchBudgetId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchBudgetId.SaveGridInfo = null;
            this.srchBudgetId.ShowDesc2 = false;
            this.srchBudgetId.ShowOpenFormButton = false;
            this.srchBudgetId.ShowRasPanel = false;
            this.srchBudgetId.Size = new System.Drawing.Size(150, 21);
            this.srchBudgetId.SpecifySelectedRow = true;
            this.srchBudgetId.TabIndex = 41;
            this.srchBudgetId.Tag1 = null;
            this.srchBudgetId.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.srchBudgetId.TreeModeOption = treeModeOptionClass6;
            this.srchBudgetId.Visible = false;
            this.srchBudgetId.VisualStyleManager = null;
            // 
            // tabViews
            // 
            this.tabViews.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabViews.FirstTabOffset = 3;
            this.tabViews.Location = new System.Drawing.Point(0, 32);
            this.tabViews.Name = "MGnN5t2nob";
            this.tabViews.Size = new System.Drawing.Size(977, 22);
            this.tabViews.TabIndex = 11;
            this.tabViews.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpComparedToBudget,
            this.tpVoucherStatus,
            this.tpWeeklyChart,
            this.tpAdvancedSearch,
            this.tpMoreInfo,
            this.tpPlanning});
            // 
            // tpComparedToBudget
            // 
            this.tpComparedToBudget.Location = new System.Drawing.Point(1, 21);
            this.tpComparedToBudget.Name = "gpZnQvUnX0";
            this.tpComparedToBudget.Size = new System.Drawing.Size(973, 0);
            this.tpComparedToBudget.TabStop = true;
            this.tpComparedToBudget.Tag = "EventHandler";
            this.tpComparedToBudget.Text = "نسبت به بودجه";
            // 
            // tpVoucherStatus
            // 
            this.tpVoucherStatus.Location = new System.Drawing.Point(1, 21);
            this.tpVoucherStatus.Name = "S1rnXJSnRH";
            this.tpVoucherStatus.Size = new System.Drawing.Size(973, 26);
            this.tpVoucherStatus.TabStop = true;
            this.tpVoucherStatus.Tag = "EventHandler";
            this.tpVoucherStatus.Text = "وضعیت اسناد";
            // 
            // tpWeeklyChart
            // 
            this.tpWeeklyChart.Location = new System.Drawing.Point(1, 21);
            this.tpWeeklyChart.Name = "CaFnNTnpHu";
            this.tpWeeklyChart.Size = new System.Drawing.Size(973, 0);
            this.tpWeeklyChart.TabStop = true;
            this.tpWeeklyChart.Tag = "EventHandler";
            this.tpWeeklyChart.Text = "نمودار هفتگی";
            // 
            // tpAdvancedSearch
            // 
            this.tpAdvancedSearch.Location = new System.Drawing.Point(1, 21);
            this.tpAdvancedSearch.Name = "wYBnngxNhm";
            this.tpAdvancedSearch.Size = new System.Drawing.Size(973, 63);
            this.tpAdvancedSearch.TabStop = true;
            this.tpAdvancedSearch.Tag = "EventHandler";
            this.tpAdvancedSearch.Text = "جستجوی پیشرفته";
            // 
            // tpMoreInfo
            // 
            this.tpMoreInfo.Location = new System.Drawing.Point(1, 21);
            this.tpMoreInfo.Name = "aznnkRK5om";
            this.tpMoreInfo.Size = new System.Drawing.Size(973, 28);
            this.tpMoreInfo.TabStop = true;
            this.tpMoreInfo.Tag = "EventHandler";
            this.tpMoreInfo.Text = "اطلاعات بیشترعیار";
            // 
            // gbAddresses
            // 
            this.gbAddresses.BackColor = System.Drawing.Color.Transparent;
            this.gbAddresses.Controls.Add(this.gbAddress1);
            this.gbAddresses.Controls.Add(this.gbAddress2);
            this.gbAddresses.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbAddresses.Location = new System.Drawing.Point(0, 155);
            this.gbAddresses.Name = "bKon7zn5l8";
            this.gbAddresses.Size = new System.Drawing.Size(975, 187);
            this.gbAddresses.TabIndex = 57;
            // 
            // gbAddress1
            // 
            this.gbAddress1.BackColor = System.Drawing.Color.Transparent;
            this.gbAddress1.Controls.Add(this.chkAddr1Responsible);
            this.gbAddress1.Controls.Add(this.chkAddr1Project);
            this.gbAddress1.Controls.Add(this.chkAddr1Budget);
            this.gbAddress1.Controls.Add(this.chkAddr1Organizational);
            this.gbAddress1.Controls.Add(this.srchAddr1Code2);
            this.gbAddress1.Controls.Add(this.srchAddr1Code3);
            this.gbAddress1.Controls.Add(this.srchAddr1Code1);
            this.gbAddress1.Controls.Add(this.srchAddr1Phone);
            this.gbAddress1.Controls.Add(this.srchAddr1County);
            this.gbAddress1.Controls.Add(this.srchAddr1Province);
            this.gbAddress1.Controls.Add(this.srchAddr1City);
            this.gbAddress1.Controls.Add(this.srchAddr1Country);
            this.gbAddress1.Controls.Add(this.srchAddr1Region);
            this.gbAddress1.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbAddress1.Location = new System.Drawing.Point(272, 8);
            this.gbAddress1.Name = "pqdn8RnEcX";
            this.gbAddress1.Size = new System.Drawing.Size(350, 176);
            this.gbAddress1.TabIndex = 56;
            this.gbAddress1.Text = "آدرس";
            // 
            // chkAddr1Responsible
            // 
            this.chkAddr1Responsible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr1Responsible.Location = new System.Drawing.Point(330, 102);
            this.chkAddr1Responsible.Name = "LBLVrp0mwkD";
            this.chkAddr1Responsible.Size = new System.Drawing.Size(16, 23);
            this.chkAddr1Responsible.TabIndex = 63;
            this.chkAddr1Responsible.Text = "حوزه مسئول ";
            this.chkAddr1Responsible.Visible = false;
            this.chkAddr1Responsible.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr1Project
            // 
            this.chkAddr1Project.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr1Project.Location = new System.Drawing.Point(330, 79);
            this.chkAddr1Project.Name = "LBLJhO0hhLD";
            this.chkAddr1Project.Size = new System.Drawing.Size(16, 23);
            this.chkAddr1Project.TabIndex = 62;
            this.chkAddr1Project.Text = "پروژه";
            this.chkAddr1Project.Visible = false;
            this.chkAddr1Project.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr1Budget
            // 
            this.chkAddr1Budget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr1Budget.Location = new System.Drawing.Point(330, 56);
            this.chkAddr1Budget.Name = "LBLIZVfMI2S";
            this.chkAddr1Budget.Size = new System.Drawing.Size(16, 23);
            this.chkAddr1Budget.TabIndex = 61;
            this.chkAddr1Budget.Text = "بودجه";
            this.chkAddr1Budget.Visible = false;
            this.chkAddr1Budget.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr1Organizational
            // 
            this.chkAddr1Organizational.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr1Organizational.Location = new System.Drawing.Point(330, 32);
            this.chkAddr1Organizational.Name = "LYOnNFflLi";
            this.chkAddr1Organizational.Size = new System.Drawing.Size(16, 23);
            this.chkAddr1Organizational.TabIndex = 60;
            this.chkAddr1Organizational.Text = "سازمانی";
            this.chkAddr1Organizational.Visible = false;
            this.chkAddr1Organizational.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // srchAddr1Code2
            // 
            this.srchAddr1Code2.AllowChangeHeight = false;
            this.srchAddr1Code2.AllowOnlineSearch = true;
            this.srchAddr1Code2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Code2.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Code2.ColorScheme = null;
            this.srchAddr1Code2.Desc1FieldName = null;
            this.srchAddr1Code2.Desc1Value = "";
            this.srchAddr1Code2.Desc1With = 77;
            this.srchAddr1Code2.Desc2FieldName = null;
            this.srchAddr1Code2.Desc2Value = "";
            this.srchAddr1Code2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code2.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Code2.InfoColumnValue = null;
            this.srchAddr1Code2.KeyFieldName = null;
            this.srchAddr1Code2.KeyValue = null;
            this.srchAddr1Code2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Code2.LabelText = "کد2";
            this.srchAddr1Code2.LabelVisable = true;
            this.srchAddr1Code2.Location = new System.Drawing.Point(6, 148);
            this.srchAddr1Code2.MethodGetData = null;
            this.srchAddr1Code2.MultiSelect = false;
            this.srchAddr1Code2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Code2.Name = "ACnArgUHnH";
            this.srchAddr1Code2.NewRecordClass = null;
            this.srchAddr1Code2.RasSourceDate = null;
            this.srchAddr1Code2.ReadOnly = false;
            this.srchAddr1Code2.ReOpenDataTable = true;
            this.srchAddr1Code2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Code2.SaveGridInfo = null;
            this.srchAddr1Code2.ShowDesc2 = false;
            this.srchAddr1Code2.ShowOpenFormButton = false;
            this.srchAddr1Code2.ShowRasPanel = false;
            this.srchAddr1Code2.Size = new System.Drawing.Size(97, 21);
            this.srchAddr1Code2.SpecifySelectedRow = true;
            this.srchAddr1Code2.TabIndex = 58;
            this.srchAddr1Code2.Tag1 = null;
            this.srchAddr1Code2.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.srchAddr1Code2.TreeModeOption = treeModeOptionClass7;
            this.srchAddr1Code2.VisualStyleManager = null;
            this.srchAddr1Code2.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr1Code3
            // 
            this.srchAddr1Code3.AllowChangeHeight = false;
            this.srchAddr1Code3.AllowOnlineSearch = true;
            this.srchAddr1Code3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Code3.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Code3.ColorScheme = null;
            this.srchAddr1Code3.Desc1FieldName = null;
            this.srchAddr1Code3.Desc1Value = "";
            this.srchAddr1Code3.Desc1With = 77;
            this.srchAddr1Code3.Desc2FieldName = null;
            this.srchAddr1Code3.Desc2Value = "";
            this.srchAddr1Code3.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code3.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Code3.InfoColumnValue = null;
            this.srchAddr1Code3.KeyFieldName = null;
            this.srchAddr1Code3.KeyValue = null;
            this.srchAddr1Code3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Code3.LabelText = "کد3";
            this.srchAddr1Code3.LabelVisable = true;
            this.srchAddr1Code3.Location = new System.Drawing.Point(172, 148);
            this.srchAddr1Code3.MethodGetData = null;
            this.srchAddr1Code3.MultiSelect = false;
            this.srchAddr1Code3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Code3.Name = "DQ8nyuInrU";
            this.srchAddr1Code3.NewRecordClass = null;
            this.srchAddr1Code3.RasSourceDate = null;
            this.srchAddr1Code3.ReadOnly = false;
            this.srchAddr1Code3.ReOpenDataTable = true;
            this.srchAddr1Code3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Code3.SaveGridInfo = null;
            this.srchAddr1Code3.ShowDesc2 = false;
            this.srchAddr1Code3.ShowOpenFormButton = false;
            this.srchAddr1Code3.ShowRasPanel = false;
            this.srchAddr1Code3.Size = new System.Drawing.Size(97, 21);
            this.srchAddr1Code3.SpecifySelectedRow = true;
            this.srchAddr1Code3.TabIndex = 57;
            this.srchAddr1Code3.Tag1 = null;
            this.srchAddr1Code3.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.srchAddr1Code3.TreeModeOption = treeModeOptionClass8;
            this.srchAddr1Code3.VisualStyleManager = null;
            this.srchAddr1Code3.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr1Code1
            // 
            this.srchAddr1Code1.AllowChangeHeight = false;
            this.srchAddr1Code1.AllowOnlineSearch = true;
            this.srchAddr1Code1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Code1.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Code1.ColorScheme = null;
            this.srchAddr1Code1.Desc1FieldName = null;
            this.srchAddr1Code1.Desc1Value = "";
            this.srchAddr1Code1.Desc1With = 77;
            this.srchAddr1Code1.Desc2FieldName = null;
            this.srchAddr1Code1.Desc2Value = "";
            this.srchAddr1Code1.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code1.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Code1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Code1.InfoColumnValue = null;
            this.srchAddr1Code1.KeyFieldName = null;
            this.srchAddr1Code1.KeyValue = null;
            this.srchAddr1Code1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Code1.LabelText = "کد1";
            this.srchAddr1Code1.LabelVisable = true;
            this.srchAddr1Code1.Location = new System.Drawing.Point(6, 125);
            this.srchAddr1Code1.MethodGetData = null;
            this.srchAddr1Code1.MultiSelect = false;
            this.srchAddr1Code1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Code1.Name = "njNnFB9nWa";
            this.srchAddr1Code1.NewRecordClass = null;
            this.srchAddr1Code1.RasSourceDate = null;
            this.srchAddr1Code1.ReadOnly = false;
            this.srchAddr1Code1.ReOpenDataTable = true;
            this.srchAddr1Code1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Code1.SaveGridInfo = null;
            this.srchAddr1Code1.ShowDesc2 = false;
            this.srchAddr1Code1.ShowOpenFormButton = false;
            this.srchAddr1Code1.ShowRasPanel = false;
            this.srchAddr1Code1.Size = new System.Drawing.Size(97, 21);
            this.srchAddr1Code1.SpecifySelectedRow = true;
            this.srchAddr1Code1.TabIndex = 56;
            this.srchAddr1Code1.Tag1 = null;
            this.srchAddr1Code1.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.srchAddr1Code1.TreeModeOption = treeModeOptionClass9;
            this.srchAddr1Code1.VisualStyleManager = null;
            this.srchAddr1Code1.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr1Phone
            // 
            this.srchAddr1Phone.AllowChangeHeight = false;
            this.srchAddr1Phone.AllowOnlineSearch = true;
            this.srchAddr1Phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Phone.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Phone.ColorScheme = null;
            this.srchAddr1Phone.Desc1FieldName = null;
            this.srchAddr1Phone.Desc1Value = "";
            this.srchAddr1Phone.Desc1With = 77;
            this.srchAddr1Phone.Desc2FieldName = null;
            this.srchAddr1Phone.Desc2Value = "";
            this.srchAddr1Phone.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Phone.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Phone.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Phone.InfoColumnValue = null;
            this.srchAddr1Phone.KeyFieldName = null;
            this.srchAddr1Phone.KeyValue = null;
            this.srchAddr1Phone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Phone.LabelText = "شماره تلفن";
            this.srchAddr1Phone.LabelVisable = true;
            this.srchAddr1Phone.Location = new System.Drawing.Point(172, 125);
            this.srchAddr1Phone.MethodGetData = null;
            this.srchAddr1Phone.MultiSelect = false;
            this.srchAddr1Phone.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Phone.Name = "J2KnLGZFyy";
            this.srchAddr1Phone.NewRecordClass = null;
            this.srchAddr1Phone.RasSourceDate = null;
            this.srchAddr1Phone.ReadOnly = false;
            this.srchAddr1Phone.ReOpenDataTable = true;
            this.srchAddr1Phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Phone.SaveGridInfo = null;
            this.srchAddr1Phone.ShowDesc2 = false;
            this.srchAddr1Phone.ShowOpenFormButton = false;
            this.srchAddr1Phone.ShowRasPanel = false;
            this.srchAddr1Phone.Size = new System.Drawing.Size(97, 21);
            this.srchAddr1Phone.SpecifySelectedRow = true;
            this.srchAddr1Phone.TabIndex = 55;
            this.srchAddr1Phone.Tag1 = null;
            this.srchAddr1Phone.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.srchAddr1Phone.TreeModeOption = treeModeOptionClass10;
            this.srchAddr1Phone.VisualStyleManager = null;
            this.srchAddr1Phone.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr1County
            // 
            this.srchAddr1County.AllowChangeHeight = false;
            this.srchAddr1County.AllowOnlineSearch = true;
            this.srchAddr1County.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1County.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1County.ColorScheme = null;
            this.srchAddr1County.Desc1FieldName = null;
            this.srchAddr1County.Desc1Value = "";
            this.srchAddr1County.Desc1With = 242;
            this.srchAddr1County.Desc2FieldName = null;
            this.srchAddr1County.Desc2Value = "";
            this.srchAddr1County.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1County.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1County.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1County.InfoColumnValue = null;
            this.srchAddr1County.KeyFieldName = null;
            this.srchAddr1County.KeyValue = null;
            this.srchAddr1County.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1County.LabelText = "شهرستان";
            this.srchAddr1County.LabelVisable = true;
            this.srchAddr1County.Location = new System.Drawing.Point(6, 102);
            this.srchAddr1County.MethodGetData = null;
            this.srchAddr1County.MultiSelect = false;
            this.srchAddr1County.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1County.Name = "V4inmP65VM";
            this.srchAddr1County.NewRecordClass = null;
            this.srchAddr1County.RasSourceDate = null;
            this.srchAddr1County.ReadOnly = false;
            this.srchAddr1County.ReOpenDataTable = true;
            this.srchAddr1County.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1County.SaveGridInfo = null;
            this.srchAddr1County.ShowDesc2 = false;
            this.srchAddr1County.ShowOpenFormButton = false;
            this.srchAddr1County.ShowRasPanel = false;
            this.srchAddr1County.Size = new System.Drawing.Size(262, 21);
            this.srchAddr1County.SpecifySelectedRow = true;
            this.srchAddr1County.TabIndex = 54;
            this.srchAddr1County.Tag1 = null;
            this.srchAddr1County.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.srchAddr1County.TreeModeOption = treeModeOptionClass11;
            this.srchAddr1County.VisualStyleManager = null;
            this.srchAddr1County.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr1Province
            // 
            this.srchAddr1Province.AllowChangeHeight = false;
            this.srchAddr1Province.AllowOnlineSearch = true;
            this.srchAddr1Province.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Province.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Province.ColorScheme = null;
            this.srchAddr1Province.Desc1FieldName = null;
            this.srchAddr1Province.Desc1Value = "";
            this.srchAddr1Province.Desc1With = 242;
            this.srchAddr1Province.Desc2FieldName = null;
            this.srchAddr1Province.Desc2Value = "";
            this.srchAddr1Province.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Province.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Province.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Province.InfoColumnValue = null;
            this.srchAddr1Province.KeyFieldName = null;
            this.srchAddr1Province.KeyValue = null;
            this.srchAddr1Province.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Province.LabelText = "استان";
            this.srchAddr1Province.LabelVisable = true;
            this.srchAddr1Province.Location = new System.Drawing.Point(6, 79);
            this.srchAddr1Province.MethodGetData = null;
            this.srchAddr1Province.MultiSelect = false;
            this.srchAddr1Province.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Province.Name = "rOinKF7Nrx";
            this.srchAddr1Province.NewRecordClass = null;
            this.srchAddr1Province.RasSourceDate = null;
            this.srchAddr1Province.ReadOnly = false;
            this.srchAddr1Province.ReOpenDataTable = true;
            this.srchAddr1Province.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Province.SaveGridInfo = null;
            this.srchAddr1Province.ShowDesc2 = false;
            this.srchAddr1Province.ShowOpenFormButton = false;
            this.srchAddr1Province.ShowRasPanel = false;
            this.srchAddr1Province.Size = new System.Drawing.Size(262, 21);
            this.srchAddr1Province.SpecifySelectedRow = true;
            this.srchAddr1Province.TabIndex = 53;
            this.srchAddr1Province.Tag1 = null;
            this.srchAddr1Province.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.srchAddr1Province.TreeModeOption = treeModeOptionClass12;
            this.srchAddr1Province.VisualStyleManager = null;
            this.srchAddr1Province.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr1City
            // 
            this.srchAddr1City.AllowChangeHeight = false;
            this.srchAddr1City.AllowOnlineSearch = true;
            this.srchAddr1City.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1City.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1City.ColorScheme = null;
            this.srchAddr1City.Desc1FieldName = null;
            this.srchAddr1City.Desc1Value = "";
            this.srchAddr1City.Desc1With = 242;
            this.srchAddr1City.Desc2FieldName = null;
            this.srchAddr1City.Desc2Value = "";
            this.srchAddr1City.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1City.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1City.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1City.InfoColumnValue = null;
            this.srchAddr1City.KeyFieldName = null;
            this.srchAddr1City.KeyValue = null;
            this.srchAddr1City.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1City.LabelText = "شهر";
            this.srchAddr1City.LabelVisable = true;
            this.srchAddr1City.Location = new System.Drawing.Point(6, 56);
            this.srchAddr1City.MethodGetData = null;
            this.srchAddr1City.MultiSelect = false;
            this.srchAddr1City.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1City.Name = "kTInnserR8";
            this.srchAddr1City.NewRecordClass = null;
            this.srchAddr1City.RasSourceDate = null;
            this.srchAddr1City.ReadOnly = false;
            this.srchAddr1City.ReOpenDataTable = true;
            this.srchAddr1City.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1City.SaveGridInfo = null;
            this.srchAddr1City.ShowDesc2 = false;
            this.srchAddr1City.ShowOpenFormButton = false;
            this.srchAddr1City.ShowRasPanel = false;
            this.srchAddr1City.Size = new System.Drawing.Size(262, 21);
            this.srchAddr1City.SpecifySelectedRow = true;
            this.srchAddr1City.TabIndex = 52;
            this.srchAddr1City.Tag1 = null;
            this.srchAddr1City.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.srchAddr1City.TreeModeOption = treeModeOptionClass13;
            this.srchAddr1City.VisualStyleManager = null;
            this.srchAddr1City.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr1Country
            // 
            this.srchAddr1Country.AllowChangeHeight = false;
            this.srchAddr1Country.AllowOnlineSearch = true;
            this.srchAddr1Country.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Country.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Country.ColorScheme = null;
            this.srchAddr1Country.Desc1FieldName = null;
            this.srchAddr1Country.Desc1Value = "";
            this.srchAddr1Country.Desc1With = 242;
            this.srchAddr1Country.Desc2FieldName = null;
            this.srchAddr1Country.Desc2Value = "";
            this.srchAddr1Country.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Country.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Country.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Country.InfoColumnValue = null;
            this.srchAddr1Country.KeyFieldName = null;
            this.srchAddr1Country.KeyValue = null;
            this.srchAddr1Country.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Country.LabelText = "کشور";
            this.srchAddr1Country.LabelVisable = true;
            this.srchAddr1Country.Location = new System.Drawing.Point(6, 33);
            this.srchAddr1Country.MethodGetData = null;
            this.srchAddr1Country.MultiSelect = false;
            this.srchAddr1Country.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Country.Name = "jpknIWxnlA";
            this.srchAddr1Country.NewRecordClass = null;
            this.srchAddr1Country.RasSourceDate = null;
            this.srchAddr1Country.ReadOnly = false;
            this.srchAddr1Country.ReOpenDataTable = true;
            this.srchAddr1Country.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Country.SaveGridInfo = null;
            this.srchAddr1Country.ShowDesc2 = false;
            this.srchAddr1Country.ShowOpenFormButton = false;
            this.srchAddr1Country.ShowRasPanel = false;
            this.srchAddr1Country.Size = new System.Drawing.Size(262, 21);
            this.srchAddr1Country.SpecifySelectedRow = true;
            this.srchAddr1Country.TabIndex = 51;
            this.srchAddr1Country.Tag1 = null;
            this.srchAddr1Country.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.srchAddr1Country.TreeModeOption = treeModeOptionClass14;
            this.srchAddr1Country.VisualStyleManager = null;
            this.srchAddr1Country.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr1Region
            // 
            this.srchAddr1Region.AllowChangeHeight = false;
            this.srchAddr1Region.AllowOnlineSearch = true;
            this.srchAddr1Region.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr1Region.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr1Region.ColorScheme = null;
            this.srchAddr1Region.Desc1FieldName = null;
            this.srchAddr1Region.Desc1Value = "";
            this.srchAddr1Region.Desc1With = 242;
            this.srchAddr1Region.Desc2FieldName = null;
            this.srchAddr1Region.Desc2Value = "";
            this.srchAddr1Region.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Region.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr1Region.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr1Region.InfoColumnValue = null;
            this.srchAddr1Region.KeyFieldName = null;
            this.srchAddr1Region.KeyValue = null;
            this.srchAddr1Region.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr1Region.LabelText = "منطقه";
            this.srchAddr1Region.LabelVisable = true;
            this.srchAddr1Region.Location = new System.Drawing.Point(6, 10);
            this.srchAddr1Region.MethodGetData = null;
            this.srchAddr1Region.MultiSelect = false;
            this.srchAddr1Region.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr1Region.Name = "bM1nnz0n6q";
            this.srchAddr1Region.NewRecordClass = null;
            this.srchAddr1Region.RasSourceDate = null;
            this.srchAddr1Region.ReadOnly = false;
            this.srchAddr1Region.ReOpenDataTable = true;
            this.srchAddr1Region.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr1Region.SaveGridInfo = null;
            this.srchAddr1Region.ShowDesc2 = false;
            this.srchAddr1Region.ShowOpenFormButton = false;
            this.srchAddr1Region.ShowRasPanel = false;
            this.srchAddr1Region.Size = new System.Drawing.Size(262, 21);
            this.srchAddr1Region.SpecifySelectedRow = true;
            this.srchAddr1Region.TabIndex = 50;
            this.srchAddr1Region.Tag1 = null;
            this.srchAddr1Region.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.srchAddr1Region.TreeModeOption = treeModeOptionClass15;
            this.srchAddr1Region.VisualStyleManager = null;
            this.srchAddr1Region.Selected += new CustomControls.SearchBox.OnSelected(this.srchAddr1Region_Selected);
            // 
            // gbAddress2
            // 
            this.gbAddress2.BackColor = System.Drawing.Color.Transparent;
            this.gbAddress2.Controls.Add(this.chkAddr2Responsible);
            this.gbAddress2.Controls.Add(this.chkAddr2Project);
            this.gbAddress2.Controls.Add(this.chkAddr2Budget);
            this.gbAddress2.Controls.Add(this.chkAddr2Organizational);
            this.gbAddress2.Controls.Add(this.srchAddr2Code2);
            this.gbAddress2.Controls.Add(this.srchAddr2Code3);
            this.gbAddress2.Controls.Add(this.srchAddr2Code1);
            this.gbAddress2.Controls.Add(this.srchAddr2Phone);
            this.gbAddress2.Controls.Add(this.srchAddr2County);
            this.gbAddress2.Controls.Add(this.srchAddr2Province);
            this.gbAddress2.Controls.Add(this.srchAddr2City);
            this.gbAddress2.Controls.Add(this.srchAddr2Country);
            this.gbAddress2.Controls.Add(this.srchAddr2Region);
            this.gbAddress2.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbAddress2.Location = new System.Drawing.Point(622, 8);
            this.gbAddress2.Name = "VVjn56b21D";
            this.gbAddress2.Size = new System.Drawing.Size(350, 176);
            this.gbAddress2.TabIndex = 55;
            this.gbAddress2.Text = "آدرس 2";
            this.gbAddress2.Visible = false;
            // 
            // chkAddr2Responsible
            // 
            this.chkAddr2Responsible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr2Responsible.Location = new System.Drawing.Point(330, 102);
            this.chkAddr2Responsible.Name = "AMqnv5TwmK";
            this.chkAddr2Responsible.Size = new System.Drawing.Size(16, 23);
            this.chkAddr2Responsible.TabIndex = 62;
            this.chkAddr2Responsible.Text = "منطقه  حوزه مسئول";
            this.chkAddr2Responsible.Visible = false;
            this.chkAddr2Responsible.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr2Project
            // 
            this.chkAddr2Project.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr2Project.Location = new System.Drawing.Point(330, 79);
            this.chkAddr2Project.Name = "lUVKtCYj8G";
            this.chkAddr2Project.Size = new System.Drawing.Size(16, 23);
            this.chkAddr2Project.TabIndex = 61;
            this.chkAddr2Project.Text = "پروژه";
            this.chkAddr2Project.Visible = false;
            this.chkAddr2Project.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr2Budget
            // 
            this.chkAddr2Budget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr2Budget.Location = new System.Drawing.Point(330, 56);
            this.chkAddr2Budget.Name = "Tjink34W3G";
            this.chkAddr2Budget.Size = new System.Drawing.Size(16, 23);
            this.chkAddr2Budget.TabIndex = 60;
            this.chkAddr2Budget.Text = "بودجه";
            this.chkAddr2Budget.Visible = false;
            this.chkAddr2Budget.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAddr2Organizational
            // 
            this.chkAddr2Organizational.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddr2Organizational.Location = new System.Drawing.Point(330, 33);
            this.chkAddr2Organizational.Name = "LJangsQNAN";
            this.chkAddr2Organizational.Size = new System.Drawing.Size(16, 23);
            this.chkAddr2Organizational.TabIndex = 59;
            this.chkAddr2Organizational.Text = "سازمانی";
            this.chkAddr2Organizational.Visible = false;
            this.chkAddr2Organizational.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // srchAddr2Code2
            // 
            this.srchAddr2Code2.AllowChangeHeight = false;
            this.srchAddr2Code2.AllowOnlineSearch = true;
            this.srchAddr2Code2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Code2.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Code2.ColorScheme = null;
            this.srchAddr2Code2.Desc1FieldName = null;
            this.srchAddr2Code2.Desc1Value = "";
            this.srchAddr2Code2.Desc1With = 76;
            this.srchAddr2Code2.Desc2FieldName = null;
            this.srchAddr2Code2.Desc2Value = "";
            this.srchAddr2Code2.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code2.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Code2.InfoColumnValue = null;
            this.srchAddr2Code2.KeyFieldName = null;
            this.srchAddr2Code2.KeyValue = null;
            this.srchAddr2Code2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Code2.LabelText = "کد2";
            this.srchAddr2Code2.LabelVisable = true;
            this.srchAddr2Code2.Location = new System.Drawing.Point(6, 148);
            this.srchAddr2Code2.MethodGetData = null;
            this.srchAddr2Code2.MultiSelect = false;
            this.srchAddr2Code2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Code2.Name = "mW8nrZTECx";
            this.srchAddr2Code2.NewRecordClass = null;
            this.srchAddr2Code2.RasSourceDate = null;
            this.srchAddr2Code2.ReadOnly = false;
            this.srchAddr2Code2.ReOpenDataTable = true;
            this.srchAddr2Code2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Code2.SaveGridInfo = null;
            this.srchAddr2Code2.ShowDesc2 = false;
            this.srchAddr2Code2.ShowOpenFormButton = false;
            this.srchAddr2Code2.ShowRasPanel = false;
            this.srchAddr2Code2.Size = new System.Drawing.Size(96, 21);
            this.srchAddr2Code2.SpecifySelectedRow = true;
            this.srchAddr2Code2.TabIndex = 58;
            this.srchAddr2Code2.Tag1 = null;
            this.srchAddr2Code2.TagSaveColumn = null;
            treeModeOptionClass16.ChildDataMember = null;
            treeModeOptionClass16.ExpandColumnDataMember = null;
            treeModeOptionClass16.ParentDataMember = null;
            this.srchAddr2Code2.TreeModeOption = treeModeOptionClass16;
            this.srchAddr2Code2.VisualStyleManager = null;
            this.srchAddr2Code2.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr2Code3
            // 
            this.srchAddr2Code3.AllowChangeHeight = false;
            this.srchAddr2Code3.AllowOnlineSearch = true;
            this.srchAddr2Code3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Code3.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Code3.ColorScheme = null;
            this.srchAddr2Code3.Desc1FieldName = null;
            this.srchAddr2Code3.Desc1Value = "";
            this.srchAddr2Code3.Desc1With = 76;
            this.srchAddr2Code3.Desc2FieldName = null;
            this.srchAddr2Code3.Desc2Value = "";
            this.srchAddr2Code3.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code3.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Code3.InfoColumnValue = null;
            this.srchAddr2Code3.KeyFieldName = null;
            this.srchAddr2Code3.KeyValue = null;
            this.srchAddr2Code3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Code3.LabelText = "کد3";
            this.srchAddr2Code3.LabelVisable = true;
            this.srchAddr2Code3.Location = new System.Drawing.Point(172, 148);
            this.srchAddr2Code3.MethodGetData = null;
            this.srchAddr2Code3.MultiSelect = false;
            this.srchAddr2Code3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Code3.Name = "Uwfndo5NMc";
            this.srchAddr2Code3.NewRecordClass = null;
            this.srchAddr2Code3.RasSourceDate = null;
            this.srchAddr2Code3.ReadOnly = false;
            this.srchAddr2Code3.ReOpenDataTable = true;
            this.srchAddr2Code3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Code3.SaveGridInfo = null;
            this.srchAddr2Code3.ShowDesc2 = false;
            this.srchAddr2Code3.ShowOpenFormButton = false;
            this.srchAddr2Code3.ShowRasPanel = false;
            this.srchAddr2Code3.Size = new System.Drawing.Size(96, 21);
            this.srchAddr2Code3.SpecifySelectedRow = true;
            this.srchAddr2Code3.TabIndex = 57;
            this.srchAddr2Code3.Tag1 = null;
            this.srchAddr2Code3.TagSaveColumn = null;
            treeModeOptionClass17.ChildDataMember = null;
            treeModeOptionClass17.ExpandColumnDataMember = null;
            treeModeOptionClass17.ParentDataMember = null;
            this.srchAddr2Code3.TreeModeOption = treeModeOptionClass17;
            this.srchAddr2Code3.VisualStyleManager = null;
            this.srchAddr2Code3.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr2Code1
            // 
            this.srchAddr2Code1.AllowChangeHeight = false;
            this.srchAddr2Code1.AllowOnlineSearch = true;
            this.srchAddr2Code1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Code1.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Code1.ColorScheme = null;
            this.srchAddr2Code1.Desc1FieldName = null;
            this.srchAddr2Code1.Desc1Value = "";
            this.srchAddr2Code1.Desc1With = 76;
            this.srchAddr2Code1.Desc2FieldName = null;
            this.srchAddr2Code1.Desc2Value = "";
            this.srchAddr2Code1.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code1.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Code1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Code1.InfoColumnValue = null;
            this.srchAddr2Code1.KeyFieldName = null;
            this.srchAddr2Code1.KeyValue = null;
            this.srchAddr2Code1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Code1.LabelText = "کد1";
            this.srchAddr2Code1.LabelVisable = true;
            this.srchAddr2Code1.Location = new System.Drawing.Point(6, 125);
            this.srchAddr2Code1.MethodGetData = null;
            this.srchAddr2Code1.MultiSelect = false;
            this.srchAddr2Code1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Code1.Name = "PgKnZdUaMd";
            this.srchAddr2Code1.NewRecordClass = null;
            this.srchAddr2Code1.RasSourceDate = null;
            this.srchAddr2Code1.ReadOnly = false;
            this.srchAddr2Code1.ReOpenDataTable = true;
            this.srchAddr2Code1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Code1.SaveGridInfo = null;
            this.srchAddr2Code1.ShowDesc2 = false;
            this.srchAddr2Code1.ShowOpenFormButton = false;
            this.srchAddr2Code1.ShowRasPanel = false;
            this.srchAddr2Code1.Size = new System.Drawing.Size(96, 21);
            this.srchAddr2Code1.SpecifySelectedRow = true;
            this.srchAddr2Code1.TabIndex = 56;
            this.srchAddr2Code1.Tag1 = null;
            this.srchAddr2Code1.TagSaveColumn = null;
            treeModeOptionClass18.ChildDataMember = null;
            treeModeOptionClass18.ExpandColumnDataMember = null;
            treeModeOptionClass18.ParentDataMember = null;
            this.srchAddr2Code1.TreeModeOption = treeModeOptionClass18;
            this.srchAddr2Code1.VisualStyleManager = null;
            this.srchAddr2Code1.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr2Phone
            // 
            this.srchAddr2Phone.AllowChangeHeight = false;
            this.srchAddr2Phone.AllowOnlineSearch = true;
            this.srchAddr2Phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Phone.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Phone.ColorScheme = null;
            this.srchAddr2Phone.Desc1FieldName = null;
            this.srchAddr2Phone.Desc1Value = "";
            this.srchAddr2Phone.Desc1With = 76;
            this.srchAddr2Phone.Desc2FieldName = null;
            this.srchAddr2Phone.Desc2Value = "";
            this.srchAddr2Phone.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Phone.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Phone.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Phone.InfoColumnValue = null;
            this.srchAddr2Phone.KeyFieldName = null;
            this.srchAddr2Phone.KeyValue = null;
            this.srchAddr2Phone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Phone.LabelText = "شماره تلفن";
            this.srchAddr2Phone.LabelVisable = true;
            this.srchAddr2Phone.Location = new System.Drawing.Point(172, 125);
            this.srchAddr2Phone.MethodGetData = null;
            this.srchAddr2Phone.MultiSelect = false;
            this.srchAddr2Phone.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Phone.Name = "kByn33ncjr";
            this.srchAddr2Phone.NewRecordClass = null;
            this.srchAddr2Phone.RasSourceDate = null;
            this.srchAddr2Phone.ReadOnly = false;
            this.srchAddr2Phone.ReOpenDataTable = true;
            this.srchAddr2Phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Phone.SaveGridInfo = null;
            this.srchAddr2Phone.ShowDesc2 = false;
            this.srchAddr2Phone.ShowOpenFormButton = false;
            this.srchAddr2Phone.ShowRasPanel = false;
            this.srchAddr2Phone.Size = new System.Drawing.Size(96, 21);
            this.srchAddr2Phone.SpecifySelectedRow = true;
            this.srchAddr2Phone.TabIndex = 55;
            this.srchAddr2Phone.Tag1 = null;
            this.srchAddr2Phone.TagSaveColumn = null;
            treeModeOptionClass19.ChildDataMember = null;
            treeModeOptionClass19.ExpandColumnDataMember = null;
            treeModeOptionClass19.ParentDataMember = null;
            this.srchAddr2Phone.TreeModeOption = treeModeOptionClass19;
            this.srchAddr2Phone.VisualStyleManager = null;
            this.srchAddr2Phone.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressCode_Showing);
            // 
            // srchAddr2County
            // 
            this.srchAddr2County.AllowChangeHeight = false;
            this.srchAddr2County.AllowOnlineSearch = true;
            this.srchAddr2County.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2County.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2County.ColorScheme = null;
            this.srchAddr2County.Desc1FieldName = null;
            this.srchAddr2County.Desc1Value = "";
            this.srchAddr2County.Desc1With = 242;
            this.srchAddr2County.Desc2FieldName = null;
            this.srchAddr2County.Desc2Value = "";
            this.srchAddr2County.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2County.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2County.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2County.InfoColumnValue = null;
            this.srchAddr2County.KeyFieldName = null;
            this.srchAddr2County.KeyValue = null;
            this.srchAddr2County.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2County.LabelText = "شهرستان";
            this.srchAddr2County.LabelVisable = true;
            this.srchAddr2County.Location = new System.Drawing.Point(6, 102);
            this.srchAddr2County.MethodGetData = null;
            this.srchAddr2County.MultiSelect = false;
            this.srchAddr2County.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2County.Name = "WTKnWLnyoi";
            this.srchAddr2County.NewRecordClass = null;
            this.srchAddr2County.RasSourceDate = null;
            this.srchAddr2County.ReadOnly = false;
            this.srchAddr2County.ReOpenDataTable = true;
            this.srchAddr2County.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2County.SaveGridInfo = null;
            this.srchAddr2County.ShowDesc2 = false;
            this.srchAddr2County.ShowOpenFormButton = false;
            this.srchAddr2County.ShowRasPanel = false;
            this.srchAddr2County.Size = new System.Drawing.Size(262, 21);
            this.srchAddr2County.SpecifySelectedRow = true;
            this.srchAddr2County.TabIndex = 54;
            this.srchAddr2County.Tag1 = null;
            this.srchAddr2County.TagSaveColumn = null;
            treeModeOptionClass20.ChildDataMember = null;
            treeModeOptionClass20.ExpandColumnDataMember = null;
            treeModeOptionClass20.ParentDataMember = null;
            this.srchAddr2County.TreeModeOption = treeModeOptionClass20;
            this.srchAddr2County.VisualStyleManager = null;
            this.srchAddr2County.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr2Province
            // 
            this.srchAddr2Province.AllowChangeHeight = false;
            this.srchAddr2Province.AllowOnlineSearch = true;
            this.srchAddr2Province.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Province.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Province.ColorScheme = null;
            this.srchAddr2Province.Desc1FieldName = null;
            this.srchAddr2Province.Desc1Value = "";
            this.srchAddr2Province.Desc1With = 242;
            this.srchAddr2Province.Desc2FieldName = null;
            this.srchAddr2Province.Desc2Value = "";
            this.srchAddr2Province.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Province.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Province.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Province.InfoColumnValue = null;
            this.srchAddr2Province.KeyFieldName = null;
            this.srchAddr2Province.KeyValue = null;
            this.srchAddr2Province.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Province.LabelText = "استان";
            this.srchAddr2Province.LabelVisable = true;
            this.srchAddr2Province.Location = new System.Drawing.Point(6, 79);
            this.srchAddr2Province.MethodGetData = null;
            this.srchAddr2Province.MultiSelect = false;
            this.srchAddr2Province.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Province.Name = "tTDnSMgC8k";
            this.srchAddr2Province.NewRecordClass = null;
            this.srchAddr2Province.RasSourceDate = null;
            this.srchAddr2Province.ReadOnly = false;
            this.srchAddr2Province.ReOpenDataTable = true;
            this.srchAddr2Province.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Province.SaveGridInfo = null;
            this.srchAddr2Province.ShowDesc2 = false;
            this.srchAddr2Province.ShowOpenFormButton = false;
            this.srchAddr2Province.ShowRasPanel = false;
            this.srchAddr2Province.Size = new System.Drawing.Size(262, 21);
            this.srchAddr2Province.SpecifySelectedRow = true;
            this.srchAddr2Province.TabIndex = 53;
            this.srchAddr2Province.Tag1 = null;
            this.srchAddr2Province.TagSaveColumn = null;
            treeModeOptionClass21.ChildDataMember = null;
            treeModeOptionClass21.ExpandColumnDataMember = null;
            treeModeOptionClass21.ParentDataMember = null;
            this.srchAddr2Province.TreeModeOption = treeModeOptionClass21;
            this.srchAddr2Province.VisualStyleManager = null;
            this.srchAddr2Province.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr2City
            // 
            this.srchAddr2City.AllowChangeHeight = false;
            this.srchAddr2City.AllowOnlineSearch = true;
            this.srchAddr2City.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2City.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2City.ColorScheme = null;
            this.srchAddr2City.Desc1FieldName = null;
            this.srchAddr2City.Desc1Value = "";
            this.srchAddr2City.Desc1With = 242;
            this.srchAddr2City.Desc2FieldName = null;
            this.srchAddr2City.Desc2Value = "";
            this.srchAddr2City.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2City.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2City.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2City.InfoColumnValue = null;
            this.srchAddr2City.KeyFieldName = null;
            this.srchAddr2City.KeyValue = null;
            this.srchAddr2City.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2City.LabelText = "شهر";
            this.srchAddr2City.LabelVisable = true;
            this.srchAddr2City.Location = new System.Drawing.Point(6, 56);
            this.srchAddr2City.MethodGetData = null;
            this.srchAddr2City.MultiSelect = false;
            this.srchAddr2City.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2City.Name = "uM9nYPrZaU";
            this.srchAddr2City.NewRecordClass = null;
            this.srchAddr2City.RasSourceDate = null;
            this.srchAddr2City.ReadOnly = false;
            this.srchAddr2City.ReOpenDataTable = true;
            this.srchAddr2City.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2City.SaveGridInfo = null;
            this.srchAddr2City.ShowDesc2 = false;
            this.srchAddr2City.ShowOpenFormButton = false;
            this.srchAddr2City.ShowRasPanel = false;
            this.srchAddr2City.Size = new System.Drawing.Size(262, 21);
            this.srchAddr2City.SpecifySelectedRow = true;
            this.srchAddr2City.TabIndex = 52;
            this.srchAddr2City.Tag1 = null;
            this.srchAddr2City.TagSaveColumn = null;
            treeModeOptionClass22.ChildDataMember = null;
            treeModeOptionClass22.ExpandColumnDataMember = null;
            treeModeOptionClass22.ParentDataMember = null;
            this.srchAddr2City.TreeModeOption = treeModeOptionClass22;
            this.srchAddr2City.VisualStyleManager = null;
            this.srchAddr2City.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr2Country
            // 
            this.srchAddr2Country.AccessibleName = "";
            this.srchAddr2Country.AllowChangeHeight = false;
            this.srchAddr2Country.AllowOnlineSearch = true;
            this.srchAddr2Country.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Country.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Country.ColorScheme = null;
            this.srchAddr2Country.Desc1FieldName = null;
            this.srchAddr2Country.Desc1Value = "";
            this.srchAddr2Country.Desc1With = 242;
            this.srchAddr2Country.Desc2FieldName = null;
            this.srchAddr2Country.Desc2Value = "";
            this.srchAddr2Country.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Country.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Country.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Country.InfoColumnValue = null;
            this.srchAddr2Country.KeyFieldName = null;
            this.srchAddr2Country.KeyValue = null;
            this.srchAddr2Country.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Country.LabelText = "کشور";
            this.srchAddr2Country.LabelVisable = true;
            this.srchAddr2Country.Location = new System.Drawing.Point(6, 33);
            this.srchAddr2Country.MethodGetData = null;
            this.srchAddr2Country.MultiSelect = false;
            this.srchAddr2Country.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Country.Name = "rdunRcp6Zs";
            this.srchAddr2Country.NewRecordClass = null;
            this.srchAddr2Country.RasSourceDate = null;
            this.srchAddr2Country.ReadOnly = false;
            this.srchAddr2Country.ReOpenDataTable = true;
            this.srchAddr2Country.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Country.SaveGridInfo = null;
            this.srchAddr2Country.ShowDesc2 = false;
            this.srchAddr2Country.ShowOpenFormButton = false;
            this.srchAddr2Country.ShowRasPanel = false;
            this.srchAddr2Country.Size = new System.Drawing.Size(262, 21);
            this.srchAddr2Country.SpecifySelectedRow = true;
            this.srchAddr2Country.TabIndex = 51;
            this.srchAddr2Country.Tag1 = null;
            this.srchAddr2Country.TagSaveColumn = null;
            treeModeOptionClass23.ChildDataMember = null;
            treeModeOptionClass23.ExpandColumnDataMember = null;
            treeModeOptionClass23.ParentDataMember = null;
            this.srchAddr2Country.TreeModeOption = treeModeOptionClass23;
            this.srchAddr2Country.VisualStyleManager = null;
            this.srchAddr2Country.Showing += new CustomControls.SearchBox.OnShowing(this.srchAddressLocation_Showing);
            // 
            // srchAddr2Region
            // 
            this.srchAddr2Region.AllowChangeHeight = false;
            this.srchAddr2Region.AllowOnlineSearch = true;
            this.srchAddr2Region.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchAddr2Region.BackColor = System.Drawing.Color.Transparent;
            this.srchAddr2Region.ColorScheme = null;
            this.srchAddr2Region.Desc1FieldName = null;
            this.srchAddr2Region.Desc1Value = "";
            this.srchAddr2Region.Desc1With = 242;
            this.srchAddr2Region.Desc2FieldName = null;
            this.srchAddr2Region.Desc2Value = "";
            this.srchAddr2Region.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Region.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchAddr2Region.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchAddr2Region.InfoColumnValue = null;
            this.srchAddr2Region.KeyFieldName = null;
            this.srchAddr2Region.KeyValue = null;
            this.srchAddr2Region.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchAddr2Region.LabelText = "منطقه";
            this.srchAddr2Region.LabelVisable = true;
            this.srchAddr2Region.Location = new System.Drawing.Point(6, 10);
            this.srchAddr2Region.MethodGetData = null;
            this.srchAddr2Region.MultiSelect = false;
            this.srchAddr2Region.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchAddr2Region.Name = "sf3niOUJZt";
            this.srchAddr2Region.NewRecordClass = null;
            this.srchAddr2Region.RasSourceDate = null;
            this.srchAddr2Region.ReadOnly = false;
            this.srchAddr2Region.ReOpenDataTable = true;
            this.srchAddr2Region.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchAddr2Region.SaveGridInfo = null;
            this.srchAddr2Region.ShowDesc2 = false;
            this.srchAddr2Region.ShowOpenFormButton = false;
            this.srchAddr2Region.ShowRasPanel = false;
            this.srchAddr2Region.Size = new System.Drawing.Size(262, 21);
            this.srchAddr2Region.SpecifySelectedRow = true;
            this.srchAddr2Region.TabIndex = 50;
            this.srchAddr2Region.Tag1 = null;
            this.srchAddr2Region.TagSaveColumn = null;
            treeModeOptionClass24.ChildDataMember = null;
            treeModeOptionClass24.ExpandColumnDataMember = null;
            treeModeOptionClass24.ParentDataMember = null;
            this.srchAddr2Region.TreeModeOption = treeModeOptionClass24;
            this.srchAddr2Region.VisualStyleManager = null;
            this.srchAddr2Region.Selected += new CustomControls.SearchBox.OnSelected(this.srchAddr2Region_Selected);
            // 
            // gbDescriptions
            // 
            this.gbDescriptions.BackColor = System.Drawing.Color.Transparent;
            this.gbDescriptions.Controls.Add(this.gbCommonDesc);
            this.gbDescriptions.Controls.Add(this.gbBackDesc);
            this.gbDescriptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDescriptions.Location = new System.Drawing.Point(0, 64);
            this.gbDescriptions.Name = "Nt7n85MGZY";
            this.gbDescriptions.Size = new System.Drawing.Size(975, 79);
            this.gbDescriptions.TabIndex = 58;
            // 
            // gbCommonDesc
            // 
            this.gbCommonDesc.Controls.Add(this.srchCommonDesc);
            this.gbCommonDesc.Controls.Add(this.txtCommonDesc);
            this.gbCommonDesc.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbCommonDesc.Location = new System.Drawing.Point(274, 8);
            this.gbCommonDesc.Name = "CJ5nm1aGuY";
            this.gbCommonDesc.Size = new System.Drawing.Size(349, 68);
            this.gbCommonDesc.TabIndex = 36;
            this.gbCommonDesc.Text = "توضیحات مشترک";
            // 
            // srchCommonDesc
            // 
            this.srchCommonDesc.AllowChangeHeight = false;
            this.srchCommonDesc.AllowOnlineSearch = true;
            this.srchCommonDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.srchCommonDesc.BackColor = System.Drawing.Color.Transparent;
            this.srchCommonDesc.ColorScheme = null;
            this.srchCommonDesc.Desc1FieldName = null;
            this.srchCommonDesc.Desc1Value = "";
            this.srchCommonDesc.Desc1With = 68;
            this.srchCommonDesc.Desc2FieldName = null;
            this.srchCommonDesc.Desc2Value = "";
            this.srchCommonDesc.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchCommonDesc.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchCommonDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchCommonDesc.InfoColumnValue = null;
            this.srchCommonDesc.KeyFieldName = null;
            this.srchCommonDesc.KeyValue = null;
            this.srchCommonDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchCommonDesc.LabelText = "";
            this.srchCommonDesc.LabelVisable = false;
            this.srchCommonDesc.Location = new System.Drawing.Point(257, 42);
            this.srchCommonDesc.MethodGetData = null;
            this.srchCommonDesc.MultiSelect = false;
            this.srchCommonDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchCommonDesc.Name = "jk9nfUARa2";
            this.srchCommonDesc.NewRecordClass = null;
            this.srchCommonDesc.RasSourceDate = null;
            this.srchCommonDesc.ReadOnly = false;
            this.srchCommonDesc.ReOpenDataTable = true;
            this.srchCommonDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchCommonDesc.SaveGridInfo = null;
            this.srchCommonDesc.ShowDesc2 = false;
            this.srchCommonDesc.ShowOpenFormButton = false;
            this.srchCommonDesc.ShowRasPanel = false;
            this.srchCommonDesc.Size = new System.Drawing.Size(88, 21);
            this.srchCommonDesc.SpecifySelectedRow = true;
            this.srchCommonDesc.TabIndex = 35;
            this.srchCommonDesc.Tag1 = null;
            this.srchCommonDesc.TagSaveColumn = null;
            treeModeOptionClass25.ChildDataMember = null;
            treeModeOptionClass25.ExpandColumnDataMember = null;
            treeModeOptionClass25.ParentDataMember = null;
            this.srchCommonDesc.TreeModeOption = treeModeOptionClass25;
            this.srchCommonDesc.VisualStyleManager = null;
            this.srchCommonDesc.Selected += new CustomControls.SearchBox.OnSelected(this.srchCommonDesc_Selected);
            this.srchCommonDesc.Showing += new CustomControls.SearchBox.OnShowing(this.srchCommonDesc_Showing);
            // 
            // txtCommonDesc
            // 
            this.txtCommonDesc.AllowNegative = false;
            this.txtCommonDesc.AllowNewline = true;
            this.txtCommonDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCommonDesc.CanShowBigTextEdit = true;
            this.txtCommonDesc.CanShowCalculate = false;
            this.txtCommonDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCommonDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtCommonDesc.FloatCount = 4;
            this.txtCommonDesc.Formul = "";
            this.txtCommonDesc.IsCurency = false;
            this.txtCommonDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCommonDesc.LabelText = "";
            this.txtCommonDesc.LabelVisable = false;
            this.txtCommonDesc.Location = new System.Drawing.Point(4, 17);
            this.txtCommonDesc.Multiline = true;
            this.txtCommonDesc.Name = "hi5nnwNUxk";
            this.txtCommonDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCommonDesc.Size = new System.Drawing.Size(251, 48);
            this.txtCommonDesc.TabIndex = 34;
            this.txtCommonDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCommonDesc.Value = "";
            this.txtCommonDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // gbBackDesc
            // 
            this.gbBackDesc.Controls.Add(this.srchBackDesc);
            this.gbBackDesc.Controls.Add(this.txtBackDesc);
            this.gbBackDesc.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbBackDesc.Location = new System.Drawing.Point(623, 8);
            this.gbBackDesc.Name = "E3Nn8xZGUh";
            this.gbBackDesc.Size = new System.Drawing.Size(349, 68);
            this.gbBackDesc.TabIndex = 35;
            this.gbBackDesc.Text = "توضیحات پشت برگ";
            // 
            // srchBackDesc
            // 
            this.srchBackDesc.AllowChangeHeight = false;
            this.srchBackDesc.AllowOnlineSearch = true;
            this.srchBackDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.srchBackDesc.BackColor = System.Drawing.Color.Transparent;
            this.srchBackDesc.ColorScheme = null;
            this.srchBackDesc.Desc1FieldName = null;
            this.srchBackDesc.Desc1Value = "";
            this.srchBackDesc.Desc1With = 69;
            this.srchBackDesc.Desc2FieldName = null;
            this.srchBackDesc.Desc2Value = "";
            this.srchBackDesc.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBackDesc.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchBackDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchBackDesc.InfoColumnValue = null;
            this.srchBackDesc.KeyFieldName = null;
            this.srchBackDesc.KeyValue = null;
            this.srchBackDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchBackDesc.LabelText = "";
            this.srchBackDesc.LabelVisable = false;
            this.srchBackDesc.Location = new System.Drawing.Point(256, 42);
            this.srchBackDesc.MethodGetData = null;
            this.srchBackDesc.MultiSelect = false;
            this.srchBackDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchBackDesc.Name = "TQgnpczpJG";
            this.srchBackDesc.NewRecordClass = null;
            this.srchBackDesc.RasSourceDate = null;
            this.srchBackDesc.ReadOnly = false;
            this.srchBackDesc.ReOpenDataTable = true;
            this.srchBackDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchBackDesc.SaveGridInfo = null;
            this.srchBackDesc.ShowDesc2 = false;
            this.srchBackDesc.ShowOpenFormButton = false;
            this.srchBackDesc.ShowRasPanel = false;
            this.srchBackDesc.Size = new System.Drawing.Size(89, 21);
            this.srchBackDesc.SpecifySelectedRow = true;
            this.srchBackDesc.TabIndex = 33;
            this.srchBackDesc.Tag1 = null;
            this.srchBackDesc.TagSaveColumn = null;
            treeModeOptionClass26.ChildDataMember = null;
            treeModeOptionClass26.ExpandColumnDataMember = null;
            treeModeOptionClass26.ParentDataMember = null;
            this.srchBackDesc.TreeModeOption = treeModeOptionClass26;
            this.srchBackDesc.VisualStyleManager = null;
            this.srchBackDesc.Selected += new CustomControls.SearchBox.OnSelected(this.srchBackDesc_Selected);
            this.srchBackDesc.Showing += new CustomControls.SearchBox.OnShowing(this.srchBackDesc_Showing);
            // 
            // txtBackDesc
            // 
            this.txtBackDesc.AllowNegative = false;
            this.txtBackDesc.AllowNewline = true;
            this.txtBackDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBackDesc.CanShowBigTextEdit = true;
            this.txtBackDesc.CanShowCalculate = false;
            this.txtBackDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtBackDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtBackDesc.FloatCount = 4;
            this.txtBackDesc.Formul = "";
            this.txtBackDesc.IsCurency = false;
            this.txtBackDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBackDesc.LabelText = "";
            this.txtBackDesc.LabelVisable = false;
            this.txtBackDesc.Location = new System.Drawing.Point(3, 17);
            this.txtBackDesc.Multiline = true;
            this.txtBackDesc.Name = "LBY5AAWZsM";
            this.txtBackDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBackDesc.Size = new System.Drawing.Size(251, 48);
            this.txtBackDesc.TabIndex = 0;
            this.txtBackDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtBackDesc.Value = "";
            this.txtBackDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // srchPaymentTerm
            // 
            this.srchPaymentTerm.AllowChangeHeight = false;
            this.srchPaymentTerm.AllowOnlineSearch = true;
            this.srchPaymentTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchPaymentTerm.BackColor = System.Drawing.Color.Transparent;
            this.srchPaymentTerm.ColorScheme = null;
            this.srchPaymentTerm.Desc1FieldName = null;
            this.srchPaymentTerm.Desc1Value = "";
            this.srchPaymentTerm.Desc1With = 178;
            this.srchPaymentTerm.Desc2FieldName = null;
            this.srchPaymentTerm.Desc2Value = "";
            this.srchPaymentTerm.Font = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchPaymentTerm.GridFont = new System.Drawing.Font("System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchPaymentTerm.GridShowMode = CustomControls.SearchBox.eGridShowMode.Master;
            this.srchPaymentTerm.InfoColumnValue = null;
            this.srchPaymentTerm.KeyFieldName = null;
            this.srchPaymentTerm.KeyValue = null;
            this.srchPaymentTerm.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchPaymentTerm.LabelText = "مدت پرداخت";
            this.srchPaymentTerm.LabelVisable = true;
            this.srchPaymentTerm.Location = new System.Drawing.Point(399, 24);
            this.srchPaymentTerm.MethodGetData = null;
            this.srchPaymentTerm.MultiSelect = false;
            this.srchPaymentTerm.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srchPaymentTerm.Name = "SREnQKmOrJ";
            this.srchPaymentTerm.NewRecordClass = null;
            this.srchPaymentTerm.RasSourceDate = null;
            this.srchPaymentTerm.ReadOnly = false;
            this.srchPaymentTerm.ReOpenDataTable = true;
            this.srchPaymentTerm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchPaymentTerm.SaveGridInfo = null;
            this.srchPaymentTerm.ShowDesc2 = false;
            this.srchPaymentTerm.ShowOpenFormButton = false;
            this.srchPaymentTerm.ShowRasPanel = false;
            this.srchPaymentTerm.Size = new System.Drawing.Size(198, 21);
            this.srchPaymentTerm.SpecifySelectedRow = true;
            this.srchPaymentTerm.TabIndex = 35;
            this.srchPaymentTerm.Tag1 = null;
            this.srchPaymentTerm.TagSaveColumn = null;
            treeModeOptionClass27.ChildDataMember = null;
            treeModeOptionClass27.ExpandColumnDataMember = null;
            treeModeOptionClass27.ParentDataMember = null;
            this.srchPaymentTerm.TreeModeOption = treeModeOptionClass27;
            this.srchPaymentTerm.VisualStyleManager = null;
            // 
            // btnAddress2
            // 
            this.btnAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddress2.Image = global::BelmeTra.Properties.Resources._1354371264_plus_16;
            this.btnAddress2.Location = new System.Drawing.Point(553, 141);
            this.btnAddress2.Name = "pi8nssURNE";
            this.btnAddress2.Size = new System.Drawing.Size(65, 18);
            this.btnAddress2.TabIndex = 36;
            this.btnAddress2.Tag = "EventHandler";
            this.btnAddress2.Text = "آدرس 2";
            this.btnAddress2.Visible = false;
            this.btnAddress2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnAddress2.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // btnAddress1
            // 
            this.btnAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddress1.Image = global::BelmeTra.Properties.Resources._1354371264_plus_16;
            this.btnAddress1.Location = new System.Drawing.Point(899, 141);
            this.btnAddress1.Name = "isknwsW0r3";
            this.btnAddress1.Size = new System.Drawing.Size(65, 18);
            this.btnAddress1.TabIndex = 57;
            this.btnAddress1.Tag = "EventHandler";
            this.btnAddress1.Text = "آدرس 1";
            this.btnAddress1.Visible = false;
            this.btnAddress1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnAddress1.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // chkShowFixedDesc
            // 
            this.chkShowFixedDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowFixedDesc.Location = new System.Drawing.Point(725, 145);
            this.chkShowFixedDesc.Name = "N88n6wcJhI";
            this.chkShowFixedDesc.Size = new System.Drawing.Size(165, 14);
            this.chkShowFixedDesc.TabIndex = 59;
            this.chkShowFixedDesc.Text = "نمایش توضیحات ثابت سند";
            this.chkShowFixedDesc.Visible = false;
            this.chkShowFixedDesc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkShowFixedDesc.CheckedChanged += new System.EventHandler(this.chkShowFixedDesc_CheckedChanged);
            // 
            // chkShowApprovedCostBalance
            // 
            this.chkShowApprovedCostBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowApprovedCostBalance.Location = new System.Drawing.Point(375, 145);
            this.chkShowApprovedCostBalance.Name = "gVJnyWOsBb";
            this.chkShowApprovedCostBalance.Size = new System.Drawing.Size(165, 14);
            this.chkShowApprovedCostBalance.TabIndex = 60;
            this.chkShowApprovedCostBalance.Text = "نمایش بدهی و بستانکاری هزینه مصوب";
            this.chkShowApprovedCostBalance.Visible = false;
            this.chkShowApprovedCostBalance.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkShowApprovedCostBalance.CheckedChanged += new System.EventHandler(this.chkShowApprovedCostBalance_CheckedChanged);
            // 
            // tpPlanning
            // 
            this.tpPlanning.Location = new System.Drawing.Point(1, 21);
            this.tpPlanning.Name = "PFTgYpgskI";
            this.tpPlanning.Size = new System.Drawing.Size(973, 0);
            this.tpPlanning.TabStop = true;
            this.tpPlanning.Text = "برنامه ریزی";
            // 
            // tpOtherCurrentCosts
            // 
            this.tpOtherCurrentCosts.Location = new System.Drawing.Point(1, 21);
            this.tpOtherCurrentCosts.Name = "VlJgfqyZYb";
            this.tpOtherCurrentCosts.Size = new System.Drawing.Size(971, 40);
            this.tpOtherCurrentCosts.TabStop = true;
            this.tpOtherCurrentCosts.Text = "سایر هزینه های جاری";
            // 
            // frmAccVoucherDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 750);
            this.Name = "wbKnJqUMjh";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "فعالیت حسابداری سند بودجه";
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
            ((System.ComponentModel.ISupportInitialize)(this.tabFilters)).EndInit();
            this.tabFilters.ResumeLayout(false);
            this.tpAccounting.ResumeLayout(false);
            this.tpAccounting.PerformLayout();
            this.tpReference.ResumeLayout(false);
            this.tpReference.PerformLayout();
            this.tpActivityStructure.ResumeLayout(false);
            this.tpActivityStructure.PerformLayout();
            this.tpPersonnelCosts.ResumeLayout(false);
            this.tpPersonnelCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabViews)).EndInit();
            this.tabViews.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAddresses)).EndInit();
            this.gbAddresses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress1)).EndInit();
            this.gbAddress1.ResumeLayout(false);
            this.gbAddress1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress2)).EndInit();
            this.gbAddress2.ResumeLayout(false);
            this.gbAddress2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDescriptions)).EndInit();
            this.gbDescriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonDesc)).EndInit();
            this.gbCommonDesc.ResumeLayout(false);
            this.gbCommonDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDesc)).EndInit();
            this.gbBackDesc.ResumeLayout(false);
            this.gbBackDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
