using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using System.Data.SqlTypes;


namespace LansaRia
{
    public partial class frmDocumentTrasfer : BaseF2.frmMasterDetail
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentTrasfer));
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
            this.sbSelectionReferType = new CustomControls.SearchBox();
            this.sbReciverCoding = new CustomControls.SearchBox();
            this.sbSenderCoding = new CustomControls.SearchBox();
            this.sbSenderOrg = new CustomControls.SearchBox();
            this.sbReciverOrg = new CustomControls.SearchBox();
            this.sbYear = new CustomControls.SearchBox();
            this.sbkrSerialRef = new CustomControls.SearchBox();
            this.sbPeriod = new CustomControls.SearchBox();
            this.sbCurrency = new CustomControls.SearchBox();
            this.edDailyItem = new CustomControls.CustomEdit();
            this.sbTypeFCC = new CustomControls.SearchBox();
            this.edPeriod = new CustomControls.CustomEdit();
            this.edSenderBudgetCoding = new CustomControls.CustomEdit();
            this.sbOperation = new CustomControls.SearchBox();
            this.sbReqType = new CustomControls.SearchBox();
            this.edExchangRate = new CustomControls.CustomEdit();
            this.edDocNumber = new CustomControls.CustomMaskEdit();
            this.edReqNumber = new CustomControls.CustomEdit();
            this.btnEditDocFile = new Janus.Windows.EditControls.UIButton();
            this.cmdExcelExport = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(24654));
            this.cmdDocSeen = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(24674));
            this.cmdOpen = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(24694));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sbRecPay = new CustomControls.SearchBox();
            this.edTotalBalanceRef = new CustomControls.CustomEdit();
            this.uiTab2 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            this.sbSecondaryType = new CustomControls.SearchBox();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.dgDocumentFile = new CustomControls.StringGridEX();
            this.contextMenuStrip1 = new CustomControls.MenuStringGrid();
            this.sbBankStep = new CustomControls.SearchBox();
            this.lblSearchBoxBankStep = new System.Windows.Forms.Label();
            this.SaveAs = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(24714));
            this.edTotalMainRef = new CustomControls.CustomEdit();
            this.edTotalBalance = new CustomControls.CustomEdit();
            this.edTotalMain = new CustomControls.CustomEdit();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).BeginInit();
            this.uiTab2.SuspendLayout();
            this.uiTabPage3.SuspendLayout();
            this.uiTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1170, 179);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(1170, 179);
            this.TabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.TabMainSelectedTabChanged);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(984, 125);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.uiTab2);
            this.uiPanel1Container.Controls.Add(this.sbReqType);
            this.uiPanel1Container.Controls.Add(this.sbPeriod);
            this.uiPanel1Container.Controls.Add(this.sbSelectionReferType);
            this.uiPanel1Container.Size = new System.Drawing.Size(1168, 459);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbSelectionReferType, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbPeriod, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReqType, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.uiTab2, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(1168, 157);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            this.DetailGrid.Size = new System.Drawing.Size(1145, 331);
            this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.DetailGridCellButtonClick);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.edTotalMain);
            this.uiPanel2Container.Controls.Add(this.edTotalMainRef);
            this.uiPanel2Container.Controls.Add(this.edTotalBalance);
            this.uiPanel2Container.Controls.Add(this.edPeriod);
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(1170, 27);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Size = new System.Drawing.Size(1168, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(1170, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(24734))));
            this.imageList1.Images.SetKeyName(0, StringTable.Get(24782));
            this.imageList1.Images.SetKeyName(1, StringTable.Get(24826));
            this.imageList1.Images.SetKeyName(2, StringTable.Get(24872));
            this.imageList1.Images.SetKeyName(3, StringTable.Get(24922));
            this.imageList1.Images.SetKeyName(4, StringTable.Get(24972));
            this.imageList1.Images.SetKeyName(5, StringTable.Get(25024));
            this.imageList1.Images.SetKeyName(6, StringTable.Get(25074));
            this.imageList1.Images.SetKeyName(7, StringTable.Get(25124));
            this.imageList1.Images.SetKeyName(8, StringTable.Get(25172));
            this.imageList1.Images.SetKeyName(9, StringTable.Get(25228));
            this.imageList1.Images.SetKeyName(10, StringTable.Get(25280));
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(24, 55);
            this.txtReferNumber.TabIndex = 10;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(24, 7);
            this.txtVoucherNumber.TabIndex = 8;
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 358);
            this.splitterError.Size = new System.Drawing.Size(1168, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-4533, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(984, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(717, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(271, 11);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(897, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(24, 79);
            this.dpReferDate.TabIndex = 11;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(24, 31);
            this.dpVoucherDate.TabIndex = 9;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(799, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 21;
            this.sbRefer.Location = new System.Drawing.Point(406, 82);
            this.sbRefer.Size = new System.Drawing.Size(41, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.lblSearchBoxBankStep);
            this.tpHeader.Controls.Add(this.sbBankStep);
            this.tpHeader.Controls.Add(this.edTotalBalanceRef);
            this.tpHeader.Controls.Add(this.sbRecPay);
            this.tpHeader.Controls.Add(this.btnEditDocFile);
            this.tpHeader.Controls.Add(this.edReqNumber);
            this.tpHeader.Controls.Add(this.edExchangRate);
            this.tpHeader.Controls.Add(this.edDocNumber);
            this.tpHeader.Controls.Add(this.sbOperation);
            this.tpHeader.Controls.Add(this.edSenderBudgetCoding);
            this.tpHeader.Controls.Add(this.sbTypeFCC);
            this.tpHeader.Controls.Add(this.sbCurrency);
            this.tpHeader.Controls.Add(this.edDailyItem);
            this.tpHeader.Controls.Add(this.sbReciverCoding);
            this.tpHeader.Controls.Add(this.sbSenderCoding);
            this.tpHeader.Controls.Add(this.sbReciverOrg);
            this.tpHeader.Controls.Add(this.sbkrSerialRef);
            this.tpHeader.Controls.Add(this.sbSenderOrg);
            this.tpHeader.Controls.Add(this.sbYear);
            this.tpHeader.Size = new System.Drawing.Size(1168, 157);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbYear, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSenderOrg, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbkrSerialRef, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbReciverOrg, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSenderCoding, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbReciverCoding, 0);
            this.tpHeader.Controls.SetChildIndex(this.edDailyItem, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCurrency, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbTypeFCC, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.edSenderBudgetCoding, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbOperation, 0);
            this.tpHeader.Controls.SetChildIndex(this.edDocNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.edExchangRate, 0);
            this.tpHeader.Controls.SetChildIndex(this.edReqNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnEditDocFile, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRecPay, 0);
            this.tpHeader.Controls.SetChildIndex(this.edTotalBalanceRef, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbBankStep, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblSearchBoxBankStep, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(984, 157);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(1168, 157);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(1170, 183);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 239);
            this.pnlDetail.Size = new System.Drawing.Size(1170, 461);
            // 
            // pnlSum
            // 
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 700);
            this.pnlSum.Size = new System.Drawing.Size(1170, 31);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(379, 82);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-5090, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExcelExport,
            this.cmdDocSeen,
            this.cmdOpen,
            this.SaveAs});
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CbOtherInfoCommandClick);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(1170, 23);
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
            this.pnlSum.Id = new System.Guid(StringTable.Get(25320));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid(StringTable.Get(25396));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid(StringTable.Get(25472));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(25548)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1170, 31), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(25624)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1170, 183), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(25700)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1170, 461), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(25776)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(25852)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(25928)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(26004)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(26080)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbSelectionReferType
            // 
            this.sbSelectionReferType.AllowChangeHeight = false;
            this.sbSelectionReferType.AllowOnlineSearch = true;
            this.sbSelectionReferType.BackColor = System.Drawing.Color.Transparent;
            this.sbSelectionReferType.ColorScheme = null;
            this.sbSelectionReferType.Desc1FieldName = null;
            this.sbSelectionReferType.Desc1Value = "";
            this.sbSelectionReferType.Desc1With = 98;
            this.sbSelectionReferType.Desc2FieldName = null;
            this.sbSelectionReferType.Desc2Value = "";
            this.sbSelectionReferType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectionReferType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectionReferType.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbSelectionReferType.InfoColumnValue = null;
            this.sbSelectionReferType.KeyFieldName = null;
            this.sbSelectionReferType.KeyValue = null;
            this.sbSelectionReferType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSelectionReferType.LabelText = "نوع حواله";
            this.sbSelectionReferType.LabelVisable = false;
            this.sbSelectionReferType.Location = new System.Drawing.Point(410, 61);
            this.sbSelectionReferType.MethodGetData = null;
            this.sbSelectionReferType.MultiSelect = false;
            this.sbSelectionReferType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbSelectionReferType.Name = "sbSelectionReferType";
            this.sbSelectionReferType.NewRecordClass = null;
            this.sbSelectionReferType.RasSourceDate = null;
            this.sbSelectionReferType.ReadOnly = false;
            this.sbSelectionReferType.ReOpenDataTable = false;
            this.sbSelectionReferType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSelectionReferType.SaveGridInfo = null;
            this.sbSelectionReferType.ShowDesc2 = false;
            this.sbSelectionReferType.ShowOpenFormButton = false;
            this.sbSelectionReferType.ShowRasPanel = false;
            this.sbSelectionReferType.Size = new System.Drawing.Size(118, 21);
            this.sbSelectionReferType.SpecifySelectedRow = true;
            this.sbSelectionReferType.TabIndex = 17;
            this.sbSelectionReferType.Tag1 = null;
            this.sbSelectionReferType.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbSelectionReferType.TreeModeOption = treeModeOptionClass1;
            this.sbSelectionReferType.Visible = false;
            this.sbSelectionReferType.VisualStyleManager = null;
            // 
            // sbReciverCoding
            // 
            this.sbReciverCoding.AllowChangeHeight = false;
            this.sbReciverCoding.AllowOnlineSearch = true;
            this.sbReciverCoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReciverCoding.BackColor = System.Drawing.Color.Transparent;
            this.sbReciverCoding.ColorScheme = null;
            this.sbReciverCoding.Desc1FieldName = null;
            this.sbReciverCoding.Desc1Value = "";
            this.sbReciverCoding.Desc1With = 55;
            this.sbReciverCoding.Desc2FieldName = null;
            this.sbReciverCoding.Desc2Value = "";
            this.sbReciverCoding.Enabled = false;
            this.sbReciverCoding.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciverCoding.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciverCoding.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbReciverCoding.InfoColumnValue = null;
            this.sbReciverCoding.KeyFieldName = null;
            this.sbReciverCoding.KeyValue = null;
            this.sbReciverCoding.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReciverCoding.LabelText = "فعالیت";
            this.sbReciverCoding.LabelVisable = true;
            this.sbReciverCoding.Location = new System.Drawing.Point(502, 103);
            this.sbReciverCoding.MethodGetData = null;
            this.sbReciverCoding.MultiSelect = false;
            this.sbReciverCoding.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbReciverCoding.Name = "sbReciverCoding";
            this.sbReciverCoding.NewRecordClass = null;
            this.sbReciverCoding.RasSourceDate = null;
            this.sbReciverCoding.ReadOnly = false;
            this.sbReciverCoding.ReOpenDataTable = true;
            this.sbReciverCoding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReciverCoding.SaveGridInfo = null;
            this.sbReciverCoding.ShowDesc2 = true;
            this.sbReciverCoding.ShowOpenFormButton = false;
            this.sbReciverCoding.ShowRasPanel = false;
            this.sbReciverCoding.Size = new System.Drawing.Size(258, 21);
            this.sbReciverCoding.SpecifySelectedRow = true;
            this.sbReciverCoding.TabIndex = 7;
            this.sbReciverCoding.Tag1 = null;
            this.sbReciverCoding.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbReciverCoding.TreeModeOption = treeModeOptionClass2;
            this.sbReciverCoding.VisualStyleManager = null;
            this.sbReciverCoding.Showing += new CustomControls.SearchBox.OnShowing(this.SbReciverCodingShowing);
            // 
            // sbSenderCoding
            // 
            this.sbSenderCoding.AllowChangeHeight = false;
            this.sbSenderCoding.AllowOnlineSearch = true;
            this.sbSenderCoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSenderCoding.BackColor = System.Drawing.Color.Transparent;
            this.sbSenderCoding.ColorScheme = null;
            this.sbSenderCoding.Desc1FieldName = null;
            this.sbSenderCoding.Desc1Value = "";
            this.sbSenderCoding.Desc1With = 55;
            this.sbSenderCoding.Desc2FieldName = null;
            this.sbSenderCoding.Desc2Value = "";
            this.sbSenderCoding.Enabled = false;
            this.sbSenderCoding.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSenderCoding.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSenderCoding.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbSenderCoding.InfoColumnValue = null;
            this.sbSenderCoding.KeyFieldName = null;
            this.sbSenderCoding.KeyValue = null;
            this.sbSenderCoding.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSenderCoding.LabelText = "فعالیت";
            this.sbSenderCoding.LabelVisable = true;
            this.sbSenderCoding.Location = new System.Drawing.Point(502, 79);
            this.sbSenderCoding.MethodGetData = null;
            this.sbSenderCoding.MultiSelect = false;
            this.sbSenderCoding.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbSenderCoding.Name = "sbSenderCoding";
            this.sbSenderCoding.NewRecordClass = null;
            this.sbSenderCoding.RasSourceDate = null;
            this.sbSenderCoding.ReadOnly = false;
            this.sbSenderCoding.ReOpenDataTable = true;
            this.sbSenderCoding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSenderCoding.SaveGridInfo = null;
            this.sbSenderCoding.ShowDesc2 = true;
            this.sbSenderCoding.ShowOpenFormButton = false;
            this.sbSenderCoding.ShowRasPanel = false;
            this.sbSenderCoding.Size = new System.Drawing.Size(258, 21);
            this.sbSenderCoding.SpecifySelectedRow = true;
            this.sbSenderCoding.TabIndex = 6;
            this.sbSenderCoding.Tag1 = null;
            this.sbSenderCoding.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbSenderCoding.TreeModeOption = treeModeOptionClass3;
            this.sbSenderCoding.VisualStyleManager = null;
            this.sbSenderCoding.Showing += new CustomControls.SearchBox.OnShowing(this.SbSenderCodingShowing);
            // 
            // sbSenderOrg
            // 
            this.sbSenderOrg.AllowChangeHeight = false;
            this.sbSenderOrg.AllowOnlineSearch = true;
            this.sbSenderOrg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSenderOrg.BackColor = System.Drawing.Color.Transparent;
            this.sbSenderOrg.ColorScheme = null;
            this.sbSenderOrg.Desc1FieldName = null;
            this.sbSenderOrg.Desc1Value = "";
            this.sbSenderOrg.Desc1With = 60;
            this.sbSenderOrg.Desc2FieldName = null;
            this.sbSenderOrg.Desc2Value = "";
            this.sbSenderOrg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSenderOrg.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSenderOrg.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbSenderOrg.InfoColumnValue = null;
            this.sbSenderOrg.KeyFieldName = null;
            this.sbSenderOrg.KeyValue = null;
            this.sbSenderOrg.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSenderOrg.LabelText = "برنامه";
            this.sbSenderOrg.LabelVisable = true;
            this.sbSenderOrg.Location = new System.Drawing.Point(840, 79);
            this.sbSenderOrg.MethodGetData = null;
            this.sbSenderOrg.MultiSelect = false;
            this.sbSenderOrg.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbSenderOrg.Name = "sbSenderOrg";
            this.sbSenderOrg.NewRecordClass = null;
            this.sbSenderOrg.RasSourceDate = null;
            this.sbSenderOrg.ReadOnly = false;
            this.sbSenderOrg.ReOpenDataTable = true;
            this.sbSenderOrg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSenderOrg.SaveGridInfo = null;
            this.sbSenderOrg.ShowDesc2 = true;
            this.sbSenderOrg.ShowOpenFormButton = false;
            this.sbSenderOrg.ShowRasPanel = false;
            this.sbSenderOrg.Size = new System.Drawing.Size(260, 21);
            this.sbSenderOrg.SpecifySelectedRow = true;
            this.sbSenderOrg.TabIndex = 3;
            this.sbSenderOrg.Tag1 = null;
            this.sbSenderOrg.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbSenderOrg.TreeModeOption = treeModeOptionClass4;
            this.sbSenderOrg.VisualStyleManager = null;
            this.sbSenderOrg.Selected += new CustomControls.SearchBox.OnSelected(this.SbSenderOrgSelected);
            this.sbSenderOrg.Showing += new CustomControls.SearchBox.OnShowing(this.SbSenderOrgShowing);
            // 
            // sbReciverOrg
            // 
            this.sbReciverOrg.AllowChangeHeight = false;
            this.sbReciverOrg.AllowOnlineSearch = true;
            this.sbReciverOrg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReciverOrg.BackColor = System.Drawing.Color.Transparent;
            this.sbReciverOrg.ColorScheme = null;
            this.sbReciverOrg.Desc1FieldName = null;
            this.sbReciverOrg.Desc1Value = "";
            this.sbReciverOrg.Desc1With = 55;
            this.sbReciverOrg.Desc2FieldName = null;
            this.sbReciverOrg.Desc2Value = "";
            this.sbReciverOrg.Enabled = false;
            this.sbReciverOrg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciverOrg.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReciverOrg.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbReciverOrg.InfoColumnValue = null;
            this.sbReciverOrg.KeyFieldName = null;
            this.sbReciverOrg.KeyValue = null;
            this.sbReciverOrg.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReciverOrg.LabelText = "برنامه";
            this.sbReciverOrg.LabelVisable = true;
            this.sbReciverOrg.Location = new System.Drawing.Point(502, 55);
            this.sbReciverOrg.MethodGetData = null;
            this.sbReciverOrg.MultiSelect = false;
            this.sbReciverOrg.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbReciverOrg.Name = "sbReciverOrg";
            this.sbReciverOrg.NewRecordClass = null;
            this.sbReciverOrg.RasSourceDate = null;
            this.sbReciverOrg.ReadOnly = false;
            this.sbReciverOrg.ReOpenDataTable = true;
            this.sbReciverOrg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReciverOrg.SaveGridInfo = null;
            this.sbReciverOrg.ShowDesc2 = true;
            this.sbReciverOrg.ShowOpenFormButton = false;
            this.sbReciverOrg.ShowRasPanel = false;
            this.sbReciverOrg.Size = new System.Drawing.Size(258, 21);
            this.sbReciverOrg.SpecifySelectedRow = true;
            this.sbReciverOrg.TabIndex = 5;
            this.sbReciverOrg.Tag1 = null;
            this.sbReciverOrg.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbReciverOrg.TreeModeOption = treeModeOptionClass5;
            this.sbReciverOrg.VisualStyleManager = null;
            this.sbReciverOrg.Showing += new CustomControls.SearchBox.OnShowing(this.SbReciverOrgShowing);
            // 
            // sbYear
            // 
            this.sbYear.AllowChangeHeight = false;
            this.sbYear.AllowOnlineSearch = true;
            this.sbYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbYear.BackColor = System.Drawing.Color.Transparent;
            this.sbYear.ColorScheme = null;
            this.sbYear.Desc1FieldName = null;
            this.sbYear.Desc1Value = "";
            this.sbYear.Desc1With = 55;
            this.sbYear.Desc2FieldName = null;
            this.sbYear.Desc2Value = "";
            this.sbYear.Enabled = false;
            this.sbYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbYear.InfoColumnValue = null;
            this.sbYear.KeyFieldName = null;
            this.sbYear.KeyValue = null;
            this.sbYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbYear.LabelText = "فعالیت";
            this.sbYear.LabelVisable = true;
            this.sbYear.Location = new System.Drawing.Point(502, 7);
            this.sbYear.MethodGetData = null;
            this.sbYear.MultiSelect = false;
            this.sbYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbYear.Name = "sbYear";
            this.sbYear.NewRecordClass = null;
            this.sbYear.RasSourceDate = null;
            this.sbYear.ReadOnly = false;
            this.sbYear.ReOpenDataTable = true;
            this.sbYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbYear.SaveGridInfo = null;
            this.sbYear.ShowDesc2 = true;
            this.sbYear.ShowOpenFormButton = false;
            this.sbYear.ShowRasPanel = false;
            this.sbYear.Size = new System.Drawing.Size(258, 21);
            this.sbYear.SpecifySelectedRow = true;
            this.sbYear.TabIndex = 4;
            this.sbYear.Tag1 = null;
            this.sbYear.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbYear.TreeModeOption = treeModeOptionClass6;
            this.sbYear.VisualStyleManager = null;
            this.sbYear.Selected += new CustomControls.SearchBox.OnSelected(this.SbYearSelected);
            this.sbYear.Showing += new CustomControls.SearchBox.OnShowing(this.SbYearShowing);
            // 
            // sbkrSerialRef
            // 
            this.sbkrSerialRef.AllowChangeHeight = false;
            this.sbkrSerialRef.AllowOnlineSearch = true;
            this.sbkrSerialRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbkrSerialRef.BackColor = System.Drawing.Color.Transparent;
            this.sbkrSerialRef.ColorScheme = null;
            this.sbkrSerialRef.Desc1FieldName = null;
            this.sbkrSerialRef.Desc1Value = "";
            this.sbkrSerialRef.Desc1With = 240;
            this.sbkrSerialRef.Desc2FieldName = null;
            this.sbkrSerialRef.Desc2Value = "";
            this.sbkrSerialRef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbkrSerialRef.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbkrSerialRef.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbkrSerialRef.InfoColumnValue = null;
            this.sbkrSerialRef.KeyFieldName = null;
            this.sbkrSerialRef.KeyValue = null;
            this.sbkrSerialRef.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbkrSerialRef.LabelText = "حواله";
            this.sbkrSerialRef.LabelVisable = true;
            this.sbkrSerialRef.Location = new System.Drawing.Point(840, 7);
            this.sbkrSerialRef.MethodGetData = null;
            this.sbkrSerialRef.MultiSelect = false;
            this.sbkrSerialRef.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbkrSerialRef.Name = "sbkrSerialRef";
            this.sbkrSerialRef.NewRecordClass = null;
            this.sbkrSerialRef.RasSourceDate = null;
            this.sbkrSerialRef.ReadOnly = false;
            this.sbkrSerialRef.ReOpenDataTable = true;
            this.sbkrSerialRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbkrSerialRef.SaveGridInfo = null;
            this.sbkrSerialRef.ShowDesc2 = false;
            this.sbkrSerialRef.ShowOpenFormButton = false;
            this.sbkrSerialRef.ShowRasPanel = false;
            this.sbkrSerialRef.Size = new System.Drawing.Size(260, 21);
            this.sbkrSerialRef.SpecifySelectedRow = true;
            this.sbkrSerialRef.TabIndex = 2;
            this.sbkrSerialRef.Tag1 = null;
            this.sbkrSerialRef.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbkrSerialRef.TreeModeOption = treeModeOptionClass7;
            this.sbkrSerialRef.VisualStyleManager = null;
            this.sbkrSerialRef.Selected += new CustomControls.SearchBox.OnSelected(this.SbkrSerialRefSelected);
            // 
            // sbPeriod
            // 
            this.sbPeriod.AllowChangeHeight = false;
            this.sbPeriod.AllowOnlineSearch = true;
            this.sbPeriod.BackColor = System.Drawing.Color.Transparent;
            this.sbPeriod.ColorScheme = null;
            this.sbPeriod.Desc1FieldName = null;
            this.sbPeriod.Desc1Value = "";
            this.sbPeriod.Desc1With = 100;
            this.sbPeriod.Desc2FieldName = null;
            this.sbPeriod.Desc2Value = "";
            this.sbPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPeriod.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPeriod.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbPeriod.InfoColumnValue = null;
            this.sbPeriod.KeyFieldName = null;
            this.sbPeriod.KeyValue = null;
            this.sbPeriod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPeriod.LabelText = "برنامه";
            this.sbPeriod.LabelVisable = false;
            this.sbPeriod.Location = new System.Drawing.Point(334, 11);
            this.sbPeriod.MethodGetData = null;
            this.sbPeriod.MultiSelect = true;
            this.sbPeriod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbPeriod.Name = "sbPeriod";
            this.sbPeriod.NewRecordClass = null;
            this.sbPeriod.RasSourceDate = null;
            this.sbPeriod.ReadOnly = false;
            this.sbPeriod.ReOpenDataTable = true;
            this.sbPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPeriod.SaveGridInfo = null;
            this.sbPeriod.ShowDesc2 = true;
            this.sbPeriod.ShowOpenFormButton = false;
            this.sbPeriod.ShowRasPanel = false;
            this.sbPeriod.Size = new System.Drawing.Size(238, 21);
            this.sbPeriod.SpecifySelectedRow = true;
            this.sbPeriod.TabIndex = 5;
            this.sbPeriod.Tag1 = null;
            this.sbPeriod.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbPeriod.TreeModeOption = treeModeOptionClass8;
            this.sbPeriod.Visible = false;
            this.sbPeriod.VisualStyleManager = null;
            this.sbPeriod.Showing += new CustomControls.SearchBox.OnShowing(this.SbPeriodShowing);
            // 
            // sbCurrency
            // 
            this.sbCurrency.AllowChangeHeight = false;
            this.sbCurrency.AllowOnlineSearch = true;
            this.sbCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCurrency.ColorScheme = null;
            this.sbCurrency.Desc1FieldName = null;
            this.sbCurrency.Desc1Value = "";
            this.sbCurrency.Desc1With = 240;
            this.sbCurrency.Desc2FieldName = null;
            this.sbCurrency.Desc2Value = "";
            this.sbCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbCurrency.InfoColumnValue = null;
            this.sbCurrency.KeyFieldName = null;
            this.sbCurrency.KeyValue = null;
            this.sbCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCurrency.LabelText = "واحد پول";
            this.sbCurrency.LabelVisable = true;
            this.sbCurrency.Location = new System.Drawing.Point(840, 31);
            this.sbCurrency.MethodGetData = null;
            this.sbCurrency.MultiSelect = false;
            this.sbCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbCurrency.Name = "sbCurrency";
            this.sbCurrency.NewRecordClass = null;
            this.sbCurrency.RasSourceDate = null;
            this.sbCurrency.ReadOnly = false;
            this.sbCurrency.ReOpenDataTable = false;
            this.sbCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCurrency.SaveGridInfo = null;
            this.sbCurrency.ShowDesc2 = false;
            this.sbCurrency.ShowOpenFormButton = false;
            this.sbCurrency.ShowRasPanel = false;
            this.sbCurrency.Size = new System.Drawing.Size(260, 21);
            this.sbCurrency.SpecifySelectedRow = true;
            this.sbCurrency.TabIndex = 20;
            this.sbCurrency.Tag1 = null;
            this.sbCurrency.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbCurrency.TreeModeOption = treeModeOptionClass9;
            this.sbCurrency.VisualStyleManager = null;
            // 
            // edDailyItem
            // 
            this.edDailyItem.AllowNegative = false;
            this.edDailyItem.AllowNewline = true;
            this.edDailyItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edDailyItem.CanShowBigTextEdit = true;
            this.edDailyItem.CanShowCalculate = false;
            this.edDailyItem.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edDailyItem.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edDailyItem.FloatCount = 4;
            this.edDailyItem.Formul = "";
            this.edDailyItem.IsCurency = false;
            this.edDailyItem.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edDailyItem.LabelText = "";
            this.edDailyItem.LabelVisable = true;
            this.edDailyItem.Location = new System.Drawing.Point(502, 127);
            this.edDailyItem.Name = "edDailyItem";
            this.edDailyItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edDailyItem.Size = new System.Drawing.Size(579, 21);
            this.edDailyItem.TabIndex = 22;
            this.edDailyItem.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edDailyItem.Value = "";
            this.edDailyItem.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbTypeFCC
            // 
            this.sbTypeFCC.AllowChangeHeight = false;
            this.sbTypeFCC.AllowOnlineSearch = true;
            this.sbTypeFCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTypeFCC.BackColor = System.Drawing.Color.Transparent;
            this.sbTypeFCC.ColorScheme = null;
            this.sbTypeFCC.Desc1FieldName = null;
            this.sbTypeFCC.Desc1Value = "";
            this.sbTypeFCC.Desc1With = 61;
            this.sbTypeFCC.Desc2FieldName = null;
            this.sbTypeFCC.Desc2Value = "";
            this.sbTypeFCC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTypeFCC.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTypeFCC.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbTypeFCC.InfoColumnValue = null;
            this.sbTypeFCC.KeyFieldName = null;
            this.sbTypeFCC.KeyValue = null;
            this.sbTypeFCC.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbTypeFCC.LabelText = "نوع حسابداری";
            this.sbTypeFCC.LabelVisable = true;
            this.sbTypeFCC.Location = new System.Drawing.Point(1019, 55);
            this.sbTypeFCC.MethodGetData = null;
            this.sbTypeFCC.MultiSelect = false;
            this.sbTypeFCC.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbTypeFCC.Name = "sbTypeFCC";
            this.sbTypeFCC.NewRecordClass = null;
            this.sbTypeFCC.RasSourceDate = null;
            this.sbTypeFCC.ReadOnly = false;
            this.sbTypeFCC.ReOpenDataTable = false;
            this.sbTypeFCC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTypeFCC.SaveGridInfo = null;
            this.sbTypeFCC.ShowDesc2 = false;
            this.sbTypeFCC.ShowOpenFormButton = false;
            this.sbTypeFCC.ShowRasPanel = false;
            this.sbTypeFCC.Size = new System.Drawing.Size(81, 21);
            this.sbTypeFCC.SpecifySelectedRow = true;
            this.sbTypeFCC.TabIndex = 26;
            this.sbTypeFCC.Tag1 = null;
            this.sbTypeFCC.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbTypeFCC.TreeModeOption = treeModeOptionClass10;
            this.sbTypeFCC.VisualStyleManager = null;
            // 
            // edPeriod
            // 
            this.edPeriod.AcceptsReturn = true;
            this.edPeriod.AcceptsTab = true;
            this.edPeriod.AllowNegative = false;
            this.edPeriod.AllowNewline = true;
            this.edPeriod.CanShowBigTextEdit = true;
            this.edPeriod.CanShowCalculate = false;
            this.edPeriod.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edPeriod.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edPeriod.FloatCount = 4;
            this.edPeriod.Formul = "";
            this.edPeriod.IsCurency = true;
            this.edPeriod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edPeriod.LabelText = "دوره مالی";
            this.edPeriod.LabelVisable = true;
            this.edPeriod.Location = new System.Drawing.Point(201, 3);
            this.edPeriod.Name = "edPeriod";
            this.edPeriod.ReadOnly = true;
            this.edPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edPeriod.Size = new System.Drawing.Size(131, 21);
            this.edPeriod.TabIndex = 61;
            this.edPeriod.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.edPeriod.Value = "";
            this.edPeriod.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edSenderBudgetCoding
            // 
            this.edSenderBudgetCoding.AllowNegative = false;
            this.edSenderBudgetCoding.AllowNewline = true;
            this.edSenderBudgetCoding.CanShowBigTextEdit = true;
            this.edSenderBudgetCoding.CanShowCalculate = false;
            this.edSenderBudgetCoding.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edSenderBudgetCoding.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edSenderBudgetCoding.FloatCount = 4;
            this.edSenderBudgetCoding.Formul = "";
            this.edSenderBudgetCoding.IsCurency = false;
            this.edSenderBudgetCoding.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edSenderBudgetCoding.LabelText = "سرفصل";
            this.edSenderBudgetCoding.LabelVisable = true;
            this.edSenderBudgetCoding.Location = new System.Drawing.Point(24, 103);
            this.edSenderBudgetCoding.Name = "edSenderBudgetCoding";
            this.edSenderBudgetCoding.ReadOnly = true;
            this.edSenderBudgetCoding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edSenderBudgetCoding.Size = new System.Drawing.Size(84, 21);
            this.edSenderBudgetCoding.TabIndex = 29;
            this.edSenderBudgetCoding.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edSenderBudgetCoding.Value = "";
            this.edSenderBudgetCoding.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbOperation
            // 
            this.sbOperation.AllowChangeHeight = false;
            this.sbOperation.AllowOnlineSearch = true;
            this.sbOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOperation.BackColor = System.Drawing.Color.Transparent;
            this.sbOperation.ColorScheme = null;
            this.sbOperation.Desc1FieldName = null;
            this.sbOperation.Desc1Value = "";
            this.sbOperation.Desc1With = 0;
            this.sbOperation.Desc2FieldName = null;
            this.sbOperation.Desc2Value = "";
            this.sbOperation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOperation.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOperation.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbOperation.InfoColumnValue = null;
            this.sbOperation.KeyFieldName = null;
            this.sbOperation.KeyValue = null;
            this.sbOperation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbOperation.LabelText = "نحوه پرداخت";
            this.sbOperation.LabelVisable = false;
            this.sbOperation.Location = new System.Drawing.Point(1081, 127);
            this.sbOperation.MethodGetData = null;
            this.sbOperation.MultiSelect = false;
            this.sbOperation.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbOperation.Name = "sbOperation";
            this.sbOperation.NewRecordClass = null;
            this.sbOperation.RasSourceDate = null;
            this.sbOperation.ReadOnly = false;
            this.sbOperation.ReOpenDataTable = true;
            this.sbOperation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbOperation.SaveGridInfo = null;
            this.sbOperation.ShowDesc2 = false;
            this.sbOperation.ShowOpenFormButton = false;
            this.sbOperation.ShowRasPanel = false;
            this.sbOperation.Size = new System.Drawing.Size(20, 21);
            this.sbOperation.SpecifySelectedRow = true;
            this.sbOperation.TabIndex = 46;
            this.sbOperation.Tag1 = null;
            this.sbOperation.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbOperation.TreeModeOption = treeModeOptionClass11;
            this.sbOperation.VisualStyleManager = null;
            this.sbOperation.Selected += new CustomControls.SearchBox.OnSelected(this.SbOperationSelected);
            this.sbOperation.Showing += new CustomControls.SearchBox.OnShowing(this.SbOperationShowing);
            // 
            // sbReqType
            // 
            this.sbReqType.AllowChangeHeight = false;
            this.sbReqType.AllowOnlineSearch = true;
            this.sbReqType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReqType.BackColor = System.Drawing.Color.Transparent;
            this.sbReqType.ColorScheme = null;
            this.sbReqType.Desc1FieldName = null;
            this.sbReqType.Desc1Value = "";
            this.sbReqType.Desc1With = 0;
            this.sbReqType.Desc2FieldName = null;
            this.sbReqType.Desc2Value = "";
            this.sbReqType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReqType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReqType.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbReqType.InfoColumnValue = null;
            this.sbReqType.KeyFieldName = null;
            this.sbReqType.KeyValue = null;
            this.sbReqType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReqType.LabelText = "تکمیل نیاز";
            this.sbReqType.LabelVisable = false;
            this.sbReqType.Location = new System.Drawing.Point(694, 23);
            this.sbReqType.MethodGetData = null;
            this.sbReqType.MultiSelect = false;
            this.sbReqType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbReqType.Name = "sbReqType";
            this.sbReqType.NewRecordClass = null;
            this.sbReqType.RasSourceDate = null;
            this.sbReqType.ReadOnly = false;
            this.sbReqType.ReOpenDataTable = true;
            this.sbReqType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReqType.SaveGridInfo = null;
            this.sbReqType.ShowDesc2 = false;
            this.sbReqType.ShowOpenFormButton = false;
            this.sbReqType.ShowRasPanel = false;
            this.sbReqType.Size = new System.Drawing.Size(20, 21);
            this.sbReqType.SpecifySelectedRow = true;
            this.sbReqType.TabIndex = 48;
            this.sbReqType.Tag1 = null;
            this.sbReqType.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbReqType.TreeModeOption = treeModeOptionClass12;
            this.sbReqType.Visible = false;
            this.sbReqType.VisualStyleManager = null;
            this.sbReqType.Showing += new CustomControls.SearchBox.OnShowing(this.SbReqTypeShowing);
            // 
            // edExchangRate
            // 
            this.edExchangRate.AllowNegative = false;
            this.edExchangRate.AllowNewline = true;
            this.edExchangRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.edExchangRate.CanShowBigTextEdit = true;
            this.edExchangRate.CanShowCalculate = false;
            this.edExchangRate.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edExchangRate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edExchangRate.FloatCount = 4;
            this.edExchangRate.Formul = "";
            this.edExchangRate.IsCurency = false;
            this.edExchangRate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edExchangRate.LabelText = "نرخ تبدیل";
            this.edExchangRate.LabelVisable = true;
            this.edExchangRate.Location = new System.Drawing.Point(208, 127);
            this.edExchangRate.Name = "edExchangRate";
            this.edExchangRate.ReadOnly = true;
            this.edExchangRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edExchangRate.Size = new System.Drawing.Size(35, 21);
            this.edExchangRate.TabIndex = 50;
            this.edExchangRate.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edExchangRate.Value = "";
            this.edExchangRate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edDocNumber
            // 
            this.edDocNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.edDocNumber.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.edDocNumber.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edDocNumber.CalendarType = CustomControls.Common.eCalendarType.Default;
            this.edDocNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edDocNumber.FuncMiladyToShamsi = null;
            this.edDocNumber.FuncShamsiToMiladi = null;
            this.edDocNumber.GetDate = null;
            this.edDocNumber.GetTime = null;
            this.edDocNumber.HourLenght = 2;
            this.edDocNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edDocNumber.LabelText = "شماره سند";
            this.edDocNumber.LabelVisable = true;
            this.edDocNumber.LinkMaskEdit = null;
            this.edDocNumber.Location = new System.Drawing.Point(24, 127);
            this.edDocNumber.Mask = "000000-000-000-00-0-0";
            this.edDocNumber.Name = "edDocNumber";
            this.edDocNumber.ReadOnly = true;
            this.edDocNumber.ShowMonthButton = false;
            this.edDocNumber.Size = new System.Drawing.Size(84, 21);
            this.edDocNumber.TabIndex = 49;
            this.edDocNumber.TextType = CustomControls.CustomMaskEdit.eTextType.Farsi;
            this.edDocNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // edReqNumber
            // 
            this.edReqNumber.AllowNegative = false;
            this.edReqNumber.AllowNewline = true;
            this.edReqNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edReqNumber.CanShowBigTextEdit = true;
            this.edReqNumber.CanShowCalculate = false;
            this.edReqNumber.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edReqNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edReqNumber.Enabled = false;
            this.edReqNumber.FloatCount = 4;
            this.edReqNumber.Formul = "";
            this.edReqNumber.IsCurency = false;
            this.edReqNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edReqNumber.LabelText = "شماره نیاز";
            this.edReqNumber.LabelVisable = true;
            this.edReqNumber.Location = new System.Drawing.Point(502, 31);
            this.edReqNumber.Name = "edReqNumber";
            this.edReqNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edReqNumber.Size = new System.Drawing.Size(258, 21);
            this.edReqNumber.TabIndex = 51;
            this.edReqNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edReqNumber.Value = "";
            this.edReqNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btnEditDocFile
            // 
            this.btnEditDocFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditDocFile.Image = global::LansaRia.Properties.Resources.Save_16x16;
            this.btnEditDocFile.Location = new System.Drawing.Point(477, 126);
            this.btnEditDocFile.Name = "btnEditDocFile";
            this.btnEditDocFile.Size = new System.Drawing.Size(23, 23);
            this.btnEditDocFile.TabIndex = 52;
            this.btnEditDocFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnEditDocFile.Click += new System.EventHandler(this.BtnEditDocFileClick);
            // 
            // cmdExcelExport
            // 
            this.cmdExcelExport.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(27238))));
            this.cmdExcelExport.Key = StringTable.Get(27274);
            this.cmdExcelExport.Name = "cmdExcelExport";
            this.cmdExcelExport.Text = StringTable.Get(27318);
            // 
            // cmdDocSeen
            // 
            this.cmdDocSeen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(27346))));
            this.cmdDocSeen.Key = StringTable.Get(27388);
            this.cmdDocSeen.Name = "cmdDocSeen";
            this.cmdDocSeen.Text = StringTable.Get(27438);
            // 
            // cmdOpen
            // 
            this.cmdOpen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(27484))));
            this.cmdOpen.Key = StringTable.Get(27528);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Text = StringTable.Get(27580);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = StringTable.Get(27612);
            this.saveFileDialog1.Filter = StringTable.Get(27630);
            this.saveFileDialog1.OverwritePrompt = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = StringTable.Get(27670);
            this.openFileDialog1.Filter = StringTable.Get(27688);
            // 
            // sbRecPay
            // 
            this.sbRecPay.AllowChangeHeight = false;
            this.sbRecPay.AllowOnlineSearch = true;
            this.sbRecPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRecPay.BackColor = System.Drawing.Color.Transparent;
            this.sbRecPay.ColorScheme = null;
            this.sbRecPay.Desc1FieldName = null;
            this.sbRecPay.Desc1Value = "";
            this.sbRecPay.Desc1With = 60;
            this.sbRecPay.Desc2FieldName = null;
            this.sbRecPay.Desc2Value = "";
            this.sbRecPay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.ForeColor = System.Drawing.Color.Maroon;
            this.sbRecPay.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbRecPay.InfoColumnValue = null;
            this.sbRecPay.KeyFieldName = null;
            this.sbRecPay.KeyValue = null;
            this.sbRecPay.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRecPay.LabelText = "نوع عملکرد";
            this.sbRecPay.LabelVisable = true;
            this.sbRecPay.Location = new System.Drawing.Point(384, 55);
            this.sbRecPay.MethodGetData = null;
            this.sbRecPay.MultiSelect = false;
            this.sbRecPay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbRecPay.Name = "sbRecPay";
            this.sbRecPay.NewRecordClass = null;
            this.sbRecPay.RasSourceDate = null;
            this.sbRecPay.ReadOnly = false;
            this.sbRecPay.ReOpenDataTable = true;
            this.sbRecPay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRecPay.SaveGridInfo = null;
            this.sbRecPay.ShowDesc2 = true;
            this.sbRecPay.ShowOpenFormButton = false;
            this.sbRecPay.ShowRasPanel = false;
            this.sbRecPay.Size = new System.Drawing.Size(53, 21);
            this.sbRecPay.SpecifySelectedRow = true;
            this.sbRecPay.TabIndex = 53;
            this.sbRecPay.Tag1 = null;
            this.sbRecPay.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbRecPay.TreeModeOption = treeModeOptionClass13;
            this.sbRecPay.Visible = false;
            this.sbRecPay.VisualStyleManager = null;
            this.sbRecPay.Selected += new CustomControls.SearchBox.OnSelected(this.SbRecPaySelected);
            this.sbRecPay.Showing += new CustomControls.SearchBox.OnShowing(this.SbRecPayShowing);
            // 
            // edTotalBalanceRef
            // 
            this.edTotalBalanceRef.AllowNegative = false;
            this.edTotalBalanceRef.AllowNewline = true;
            this.edTotalBalanceRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edTotalBalanceRef.CanShowBigTextEdit = true;
            this.edTotalBalanceRef.CanShowCalculate = false;
            this.edTotalBalanceRef.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edTotalBalanceRef.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edTotalBalanceRef.FloatCount = 4;
            this.edTotalBalanceRef.Formul = "";
            this.edTotalBalanceRef.IsCurency = true;
            this.edTotalBalanceRef.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edTotalBalanceRef.LabelText = "جمع مانده در عطف";
            this.edTotalBalanceRef.LabelVisable = true;
            this.edTotalBalanceRef.Location = new System.Drawing.Point(870, 103);
            this.edTotalBalanceRef.Name = "edTotalBalanceRef";
            this.edTotalBalanceRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edTotalBalanceRef.Size = new System.Drawing.Size(227, 21);
            this.edTotalBalanceRef.TabIndex = 54;
            this.edTotalBalanceRef.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.edTotalBalanceRef.Value = "";
            this.edTotalBalanceRef.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.edTotalBalanceRef.Leave += new System.EventHandler(this.EdTotalBalanceRefLeave);
            // 
            // uiTab2
            // 
            this.uiTab2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab2.FirstTabOffset = 3;
            this.uiTab2.Location = new System.Drawing.Point(0, 25);
            this.uiTab2.Name = "uiTab2";
            this.uiTab2.Size = new System.Drawing.Size(1168, 333);
            this.uiTab2.TabIndex = 49;
            this.uiTab2.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage3,
            this.uiTabPage4});
            this.uiTab2.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
            this.uiTab2.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Controls.Add(this.sbSecondaryType);
            this.uiTabPage3.Controls.Add(this.DetailGrid);
            this.uiTabPage3.Location = new System.Drawing.Point(1, 1);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(1145, 331);
            this.uiTabPage3.TabStop = true;
            this.uiTabPage3.Text = "ریز حواله";
            this.uiTabPage3.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiTabPage3.Controls.SetChildIndex(this.sbSecondaryType, 0);
            // 
            // sbSecondaryType
            // 
            this.sbSecondaryType.AllowChangeHeight = false;
            this.sbSecondaryType.AllowOnlineSearch = true;
            this.sbSecondaryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSecondaryType.BackColor = System.Drawing.Color.Transparent;
            this.sbSecondaryType.ColorScheme = null;
            this.sbSecondaryType.Desc1FieldName = null;
            this.sbSecondaryType.Desc1Value = "";
            this.sbSecondaryType.Desc1With = 97;
            this.sbSecondaryType.Desc2FieldName = null;
            this.sbSecondaryType.Desc2Value = "";
            this.sbSecondaryType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSecondaryType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSecondaryType.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbSecondaryType.InfoColumnValue = null;
            this.sbSecondaryType.KeyFieldName = null;
            this.sbSecondaryType.KeyValue = null;
            this.sbSecondaryType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSecondaryType.LabelText = "نوع دوم";
            this.sbSecondaryType.LabelVisable = true;
            this.sbSecondaryType.Location = new System.Drawing.Point(319, 35);
            this.sbSecondaryType.MethodGetData = null;
            this.sbSecondaryType.MultiSelect = false;
            this.sbSecondaryType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbSecondaryType.Name = "sbSecondaryType";
            this.sbSecondaryType.NewRecordClass = null;
            this.sbSecondaryType.RasSourceDate = null;
            this.sbSecondaryType.ReadOnly = false;
            this.sbSecondaryType.ReOpenDataTable = false;
            this.sbSecondaryType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSecondaryType.SaveGridInfo = null;
            this.sbSecondaryType.ShowDesc2 = false;
            this.sbSecondaryType.ShowOpenFormButton = false;
            this.sbSecondaryType.ShowRasPanel = false;
            this.sbSecondaryType.Size = new System.Drawing.Size(117, 21);
            this.sbSecondaryType.SpecifySelectedRow = true;
            this.sbSecondaryType.TabIndex = 56;
            this.sbSecondaryType.Tag1 = null;
            this.sbSecondaryType.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.sbSecondaryType.TreeModeOption = treeModeOptionClass14;
            this.sbSecondaryType.Visible = false;
            this.sbSecondaryType.VisualStyleManager = null;
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Controls.Add(this.dgDocumentFile);
            this.uiTabPage4.Location = new System.Drawing.Point(1, 1);
            this.uiTabPage4.Name = "uiTabPage4";
            this.uiTabPage4.Size = new System.Drawing.Size(945, 235);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Text = "لیست فایلها";
            // 
            // dgDocumentFile
            // 
            this.dgDocumentFile.AllowChangeData = true;
            this.dgDocumentFile.AllowNewRecord = true;
            this.dgDocumentFile.ContextMenuStrip = this.contextMenuStrip1;
            this.dgDocumentFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDocumentFile.DoNotAddAnyRow = false;
            this.dgDocumentFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgDocumentFile.FuncMiladyToShamsi = null;
            this.dgDocumentFile.FuncShamsiToMiladi = null;
            this.dgDocumentFile.GetDate = null;
            this.dgDocumentFile.GetTime = null;
            this.dgDocumentFile.Location = new System.Drawing.Point(0, 0);
            this.dgDocumentFile.MenuStringGrid = null;
            this.dgDocumentFile.Name = "dgDocumentFile";
            this.dgDocumentFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgDocumentFile.ShowOkButton = false;
            this.dgDocumentFile.ShowToolBar = true;
            this.dgDocumentFile.ShowViewButton = false;
            this.dgDocumentFile.Size = new System.Drawing.Size(945, 235);
            this.dgDocumentFile.TabIndex = 0;
            this.dgDocumentFile.VisableSelector = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(224, 298);
            this.contextMenuStrip1.StringGrid = this.dgDocumentFile;
            // 
            // sbBankStep
            // 
            this.sbBankStep.AllowChangeHeight = false;
            this.sbBankStep.AllowOnlineSearch = true;
            this.sbBankStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBankStep.BackColor = System.Drawing.Color.Transparent;
            this.sbBankStep.ColorScheme = null;
            this.sbBankStep.Desc1FieldName = null;
            this.sbBankStep.Desc1Value = "";
            this.sbBankStep.Desc1With = 240;
            this.sbBankStep.Desc2FieldName = null;
            this.sbBankStep.Desc2Value = "";
            this.sbBankStep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankStep.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankStep.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbBankStep.InfoColumnValue = null;
            this.sbBankStep.KeyFieldName = null;
            this.sbBankStep.KeyValue = null;
            this.sbBankStep.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbBankStep.LabelText = "";
            this.sbBankStep.LabelVisable = true;
            this.sbBankStep.Location = new System.Drawing.Point(840, 31);
            this.sbBankStep.MethodGetData = null;
            this.sbBankStep.MultiSelect = false;
            this.sbBankStep.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.SearchParameter;
            this.sbBankStep.Name = "sbBankStep";
            this.sbBankStep.NewRecordClass = null;
            this.sbBankStep.RasSourceDate = null;
            this.sbBankStep.ReadOnly = false;
            this.sbBankStep.ReOpenDataTable = false;
            this.sbBankStep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBankStep.SaveGridInfo = null;
            this.sbBankStep.ShowDesc2 = false;
            this.sbBankStep.ShowOpenFormButton = false;
            this.sbBankStep.ShowRasPanel = false;
            this.sbBankStep.Size = new System.Drawing.Size(260, 21);
            this.sbBankStep.SpecifySelectedRow = true;
            this.sbBankStep.TabIndex = 55;
            this.sbBankStep.Tag1 = null;
            this.sbBankStep.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.sbBankStep.TreeModeOption = treeModeOptionClass15;
            this.sbBankStep.Visible = false;
            this.sbBankStep.VisualStyleManager = null;
            // 
            // lblSearchBoxBankStep
            // 
            this.lblSearchBoxBankStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearchBoxBankStep.AutoSize = true;
            this.lblSearchBoxBankStep.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchBoxBankStep.Location = new System.Drawing.Point(840, 107);
            this.lblSearchBoxBankStep.Name = "lblSearchBoxBankStep";
            this.lblSearchBoxBankStep.Size = new System.Drawing.Size(24, 13);
            this.lblSearchBoxBankStep.TabIndex = 56;
            this.lblSearchBoxBankStep.Text = "شماره نامه";
            // 
            // SaveAs
            // 
            this.SaveAs.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(28196))));
            this.SaveAs.Key = StringTable.Get(28238);
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Text = "ذخیره فایل / پوشه";
            // 
            // edTotalMainRef
            // 
            this.edTotalMainRef.AcceptsReturn = true;
            this.edTotalMainRef.AcceptsTab = true;
            this.edTotalMainRef.AllowNegative = false;
            this.edTotalMainRef.AllowNewline = true;
            this.edTotalMainRef.CanShowBigTextEdit = true;
            this.edTotalMainRef.CanShowCalculate = false;
            this.edTotalMainRef.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edTotalMainRef.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edTotalMainRef.FloatCount = 4;
            this.edTotalMainRef.Formul = "";
            this.edTotalMainRef.IsCurency = true;
            this.edTotalMainRef.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edTotalMainRef.LabelText = "جمع عطف سند حواله اصل";
            this.edTotalMainRef.LabelVisable = true;
            this.edTotalMainRef.Location = new System.Drawing.Point(608, 3);
            this.edTotalMainRef.Name = "edTotalMainRef";
            this.edTotalMainRef.ReadOnly = true;
            this.edTotalMainRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edTotalMainRef.Size = new System.Drawing.Size(131, 21);
            this.edTotalMainRef.TabIndex = 65;
            this.edTotalMainRef.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.edTotalMainRef.Value = "";
            this.edTotalMainRef.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edTotalBalance
            // 
            this.edTotalBalance.AcceptsReturn = true;
            this.edTotalBalance.AcceptsTab = true;
            this.edTotalBalance.AllowNegative = false;
            this.edTotalBalance.AllowNewline = true;
            this.edTotalBalance.CanShowBigTextEdit = true;
            this.edTotalBalance.CanShowCalculate = false;
            this.edTotalBalance.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edTotalBalance.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edTotalBalance.FloatCount = 4;
            this.edTotalBalance.Formul = "";
            this.edTotalBalance.IsCurency = true;
            this.edTotalBalance.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edTotalBalance.LabelText = "جمع مانده";
            this.edTotalBalance.LabelVisable = true;
            this.edTotalBalance.Location = new System.Drawing.Point(398, 3);
            this.edTotalBalance.Name = "edTotalBalance";
            this.edTotalBalance.ReadOnly = true;
            this.edTotalBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edTotalBalance.Size = new System.Drawing.Size(131, 21);
            this.edTotalBalance.TabIndex = 64;
            this.edTotalBalance.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.edTotalBalance.Value = "";
            this.edTotalBalance.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // edTotalMain
            // 
            this.edTotalMain.AcceptsReturn = true;
            this.edTotalMain.AcceptsTab = true;
            this.edTotalMain.AllowNegative = false;
            this.edTotalMain.AllowNewline = true;
            this.edTotalMain.CanShowBigTextEdit = true;
            this.edTotalMain.CanShowCalculate = false;
            this.edTotalMain.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.edTotalMain.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.edTotalMain.FloatCount = 4;
            this.edTotalMain.Formul = "";
            this.edTotalMain.IsCurency = true;
            this.edTotalMain.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edTotalMain.LabelText = "جمع عطف سند حواله اصل";
            this.edTotalMain.LabelVisable = true;
            this.edTotalMain.Location = new System.Drawing.Point(3, 3);
            this.edTotalMain.Name = "edTotalMain";
            this.edTotalMain.ReadOnly = true;
            this.edTotalMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edTotalMain.Size = new System.Drawing.Size(131, 21);
            this.edTotalMain.TabIndex = 66;
            this.edTotalMain.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.edTotalMain.Value = "";
            this.edTotalMain.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmDocumentTrasfer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1170, 754);
            this.Name = "frmDocumentTrasfer";
            this.Load += new System.EventHandler(this.frmDocumentTrasferLoad);
            this.Shown += new System.EventHandler(this.frmDocumentTrasferShown);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).EndInit();
            this.uiTab2.ResumeLayout(false);
            this.uiTabPage3.ResumeLayout(false);
            this.uiTabPage3.PerformLayout();
            this.uiTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
