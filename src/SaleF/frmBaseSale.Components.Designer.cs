namespace SaleF
{
    partial class frmBaseSale : BaseF2.frmMasterDetail
    {
	    #region Windows Form Designer generated code

	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseSale));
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
            this.sbCustomer = new CustomControls.SearchBox();
            this.sbSaleType = new CustomControls.SearchBox();
            this.sbStock = new CustomControls.SearchBox();
            this.sbSalePayment = new CustomControls.SearchBox();
            this.txtSecondNumber = new CustomControls.CustomEdit();
            this.txtAccNumber = new CustomControls.CustomEdit();
            this.sbSeller = new CustomControls.SearchBox();
            this.sbSaleMan = new CustomControls.SearchBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.searchBox1 = new CustomControls.SearchBox();
            this.searchBoxVocherPack = new CustomControls.SearchBox();
            this.txtSumMab = new CustomControls.CustomEdit();
            this.txtSumQuantity = new CustomControls.CustomEdit();
            this.txtSumKosorat = new CustomControls.CustomEdit();
            this.txtSumEzafat = new CustomControls.CustomEdit();
            this.txtFinalMab = new CustomControls.CustomEdit();
            this.customEdit2 = new CustomControls.CustomEdit();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_B_Details = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdRefreshRef = new Janus.Windows.UI.CommandBars.UICommand("cmdRefreshRef");
            this.cmdItemRawOfWoNo = new Janus.Windows.UI.CommandBars.UICommand("cmdItemRawOfWoNo");
            this.cmdRemoveRef = new Janus.Windows.UI.CommandBars.UICommand("cmdRemoveRef");
            this.cmdPackingHelper = new Janus.Windows.UI.CommandBars.UICommand("cmdPackingHelper");
            this.pnlBaseInfo = new System.Windows.Forms.Panel();
            this.TabBaseInfo = new Janus.Windows.UI.Tab.UITab();
            this.tbpHeader = new Janus.Windows.UI.Tab.UITabPage();
            this.addSubElementSale = new BaseF2.AddSubElement();
            this.tbpMoreInfo = new Janus.Windows.UI.Tab.UITabPage();
            this.txtCurrencyPrice = new CustomControls.CustomEdit();
            this.txtReferDate = new CustomControls.CustomMaskEdit();
            this.customTabBottomInfo = new Janus.Windows.UI.Tab.UITab();
            this.SaleTransDet = new Janus.Windows.UI.Tab.UITabPage();
            this.searchBoxTrans = new CustomControls.SearchBox();
            this.dataGridOut2 = new CustomControls.StringGridEX();
            this.menuStringGridOut2 = new CustomControls.MenuStringGrid();
            this.tpTransOut = new Janus.Windows.UI.Tab.UITabPage();
            this.searchBoxTransOut = new CustomControls.SearchBox();
            this.searchBoxTransOut2 = new CustomControls.SearchBox();
            this.sbOutFilter = new CustomControls.SearchBox();
            this.dataGridOut3 = new CustomControls.StringGridEX();
            this.menuStringGridOut3 = new CustomControls.MenuStringGrid();
            this.txtMoreInfoAmount = new CustomControls.CustomEdit();
            this.sbMoreInfo1 = new CustomControls.SearchBox();
            this.sbMoreInfo2 = new CustomControls.SearchBox();
            this.SaleDetailMessage = new Janus.Windows.UI.Tab.UITabPage();
            this.gridSummary = new CustomControls.CustomGrid();
            this.utabSaleTrans = new Janus.Windows.UI.Tab.UITabPage();
            this.customGridTransOut = new CustomControls.CustomGrid();
            this.TopRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdVoucher = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.btnPriceList = new Janus.Windows.UI.CommandBars.UICommand("btnPriceList");
            this.LeftRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdAutoPackingOut = new Janus.Windows.UI.CommandBars.UICommand("cmdAutoPackingOut");
            this.cmdDeleteRowPackingOut = new Janus.Windows.UI.CommandBars.UICommand("cmdDeleteRowPackingOut");
            this.cmdDeleteOutput = new Janus.Windows.UI.CommandBars.UICommand("cmdDeleteOutput");
            this.cmdAutoResitoOut = new Janus.Windows.UI.CommandBars.UICommand("cmdAutoResitoOut");
            this.cmbtncmdConsignment = new Janus.Windows.UI.CommandBars.UICommand("cmbtncmdConsignment");
            this.TabBaseInfoHeader = new Janus.Windows.UI.Tab.UITab();
            this.tbpGeneral = new Janus.Windows.UI.Tab.UITabPage();
            this.tbpSam = new Janus.Windows.UI.Tab.UITabPage();
            this.tpBriefUtility = new Janus.Windows.UI.Tab.UITabPage();
            this.tpScales = new Janus.Windows.UI.Tab.UITabPage();
            this.sbSetup = new CustomControls.SearchBox();
            this.sbDetection = new CustomControls.SearchBox();
            this.txtRemainMB = new CustomControls.CustomEdit();
            this.txtAMBTotal = new CustomControls.CustomEdit();
            this.cmdTotalDetect = new Janus.Windows.UI.CommandBars.UICommand("cmdTotalDetect");
            this.sbDetStock = new CustomControls.SearchBox();
            this.cmdCalcAvgDetection = new Janus.Windows.UI.CommandBars.UICommand("cmdCalcAvgDetection");
            this.cmdOtherInfoItem = new Janus.Windows.UI.CommandBars.UICommand("cmdOtherInfoItem");
            this.pnlSaleInfo = new System.Windows.Forms.Panel();
            this.txtDetectionOnLine = new CustomControls.CustomEdit();
            this.txtPayWayDays = new CustomControls.CustomEdit();
            this.txtCrmInfoId = new CustomControls.CustomEdit();
            this.cmdCreateInvoice = new Janus.Windows.UI.CommandBars.UICommand("cmdCreateInvoice");
            this.cmsBtnCrmInfoList = new Janus.Windows.EditControls.UIButton();
            this.cmdFormCrmInfoList = new Janus.Windows.UI.CommandBars.UICommand("cmdFormCrmInfoList");
            this.txtCurrencyRate = new CustomControls.CustomEdit();
            this.sbCurrency = new CustomControls.SearchBox();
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
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabBaseInfo)).BeginInit();
            this.TabBaseInfo.SuspendLayout();
            this.tbpHeader.SuspendLayout();
            this.tbpMoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customTabBottomInfo)).BeginInit();
            this.customTabBottomInfo.SuspendLayout();
            this.SaleTransDet.SuspendLayout();
            this.tpTransOut.SuspendLayout();
            this.SaleDetailMessage.SuspendLayout();
            this.utabSaleTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).BeginInit();
            this.TopRebar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabBaseInfoHeader)).BeginInit();
            this.TabBaseInfoHeader.SuspendLayout();
            this.pnlSaleInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1013, 141);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(1013, 141);
            // 
            // GridTop
            // 
            this.GridTop.ImageList = this.imageList1;
            this.GridTop.Size = new System.Drawing.Size(1221, 87);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            this.GridTop.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.GridTop_DrawCellImage);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbDetStock);
            this.uiPanel1Container.Controls.Add(this.sbDetection);
            this.uiPanel1Container.Controls.Add(this.sbSetup);
            this.uiPanel1Container.Controls.Add(this.searchBox1);
            this.uiPanel1Container.Controls.Add(this.searchBoxVocherPack);
            this.uiPanel1Container.Size = new System.Drawing.Size(1011, 333);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchBoxVocherPack, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchBox1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbSetup, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetection, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetStock, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(1141, 135);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(1011, 225);
            this.DetailGrid.TabIndex = 15;
            this.DetailGrid.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.DetailGrid_DarwCustomCellStyle);
            this.DetailGrid.CellMoveing += new CustomControls.StringGrid.OnCellMoveing(this.DetailGrid_CellMoveing);
            this.DetailGrid.BeforeOpeningCalendar += new CustomControls.StringGridEX.OnBeforeOpeningCalendar(this.DetailGrid_BeforeOpeningCalendar);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.pnlBaseInfo);
            this.uiPanel2Container.Controls.Add(this.pnlSaleInfo);
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(1013, 191);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 250);
            this.ErrorGrid.Size = new System.Drawing.Size(1011, 80);
            this.ErrorGrid.TabIndex = 14;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdRefreshRef});
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(1013, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "addbutton.ico");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(4, 90);
            this.txtReferNumber.Size = new System.Drawing.Size(77, 21);
            this.txtReferNumber.TabIndex = 14;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(4, 2);
            this.txtVoucherNumber.Size = new System.Drawing.Size(77, 21);
            this.txtVoucherNumber.TabIndex = 11;
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 330);
            this.splitterError.Size = new System.Drawing.Size(1011, 3);
            this.splitterError.TabIndex = 0;
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-9017, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(1221, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(939, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(838, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(1134, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(4, 46);
            this.dpReferDate.Size = new System.Drawing.Size(77, 21);
            this.dpReferDate.TabIndex = 13;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(4, 24);
            this.dpVoucherDate.Size = new System.Drawing.Size(77, 21);
            this.dpVoucherDate.TabIndex = 12;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(1021, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 234;
            this.sbRefer.Location = new System.Drawing.Point(675, 2);
            this.sbRefer.Size = new System.Drawing.Size(254, 21);
            this.sbRefer.TabIndex = 0;
            this.sbRefer.Visible = true;
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.txtCurrencyRate);
            this.tpHeader.Controls.Add(this.sbCurrency);
            this.tpHeader.Controls.Add(this.cmsBtnCrmInfoList);
            this.tpHeader.Controls.Add(this.txtCrmInfoId);
            this.tpHeader.Controls.Add(this.txtPayWayDays);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.sbSaleMan);
            this.tpHeader.Controls.Add(this.sbSeller);
            this.tpHeader.Controls.Add(this.txtAccNumber);
            this.tpHeader.Controls.Add(this.txtSecondNumber);
            this.tpHeader.Controls.Add(this.sbSalePayment);
            this.tpHeader.Controls.Add(this.sbStock);
            this.tpHeader.Controls.Add(this.sbSaleType);
            this.tpHeader.Controls.Add(this.sbCustomer);
            this.tpHeader.Size = new System.Drawing.Size(1011, 119);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSaleType, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbStock, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSalePayment, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSecondNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSeller, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSaleMan, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtPayWayDays, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtCrmInfoId, 0);
            this.tpHeader.Controls.SetChildIndex(this.cmsBtnCrmInfoList, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCurrency, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(1221, 119);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(1141, 135);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(1013, 145);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 201);
            this.pnlDetail.Size = new System.Drawing.Size(1013, 335);
            // 
            // pnlSum
            // 
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 536);
            this.pnlSum.Size = new System.Drawing.Size(1013, 195);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Desc1With = 2;
            this.sbSelectReferHeader.Location = new System.Drawing.Point(650, 2);
            this.sbSelectReferHeader.Size = new System.Drawing.Size(22, 21);
            this.sbSelectReferHeader.Visible = true;
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-9462, 36);
            // 
            // btnReadFromExcel
            // 
            this.btnReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnReadFromExcel.Image")));
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // btnSaveDesign
            // 
            this.btnSaveDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDesign.Image")));
            // 
            // btnAddText
            // 
            this.btnAddText.Image = ((System.Drawing.Image)(resources.GetObject("btnAddText.Image")));
            // 
            // btnAddCombo
            // 
            this.btnAddCombo.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCombo.Image")));
            // 
            // btnAddSearchBox
            // 
            this.btnAddSearchBox.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSearchBox.Image")));
            // 
            // btnAddCheckBox
            // 
            this.btnAddCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCheckBox.Image")));
            // 
            // Command02
            // 
            this.Command02.Image = ((System.Drawing.Image)(resources.GetObject("Command02.Image")));
            // 
            // btnShowRefer
            // 
            this.btnShowRefer.Image = ((System.Drawing.Image)(resources.GetObject("btnShowRefer.Image")));
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnAddColumn.Image")));
            // 
            // btnEditColumn
            // 
            this.btnEditColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnEditColumn.Image")));
            // 
            // btnConfigureColumn
            // 
            this.btnConfigureColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigureColumn.Image")));
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdPackingHelper,
            this.cmdTotalDetect,
            this.cmdCalcAvgDetection,
            this.cmdOtherInfoItem,
            this.cmdCreateInvoice,
            this.cmdFormCrmInfoList});
            this.cmdOtherInfo.Image = null;
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            // 
            // cmdOtherInfo1
            // 
            this.cmdOtherInfo1.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfo1.Image")));
            // 
            // btnNumbering
            // 
            this.btnNumbering.Image = ((System.Drawing.Image)(resources.GetObject("btnNumbering.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(1013, 23);
            // 
            // btnShowShortKeys
            // 
            this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowShortKeys.Image")));
            // 
            // lblExportMess
            // 
            this.lblExportMess.Size = new System.Drawing.Size(46, 15);
            // 
            // btnShowFormRestrict
            // 
            this.btnShowFormRestrict.Image = ((System.Drawing.Image)(resources.GetObject("btnShowFormRestrict.Image")));
            // 
            // cmdDefualtValue
            // 
            this.cmdDefualtValue.Image = ((System.Drawing.Image)(resources.GetObject("cmdDefualtValue.Image")));
            // 
            // btnDefualtValueHeaderIns
            // 
            this.btnDefualtValueHeaderIns.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtValueHeaderIns.Image")));
            // 
            // btnDefualtvalueDetailIns
            // 
            this.btnDefualtvalueDetailIns.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtvalueDetailIns.Image")));
            // 
            // btnDefualtvalueDetailDel
            // 
            this.btnDefualtvalueDetailDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtvalueDetailDel.Image")));
            // 
            // btnDefualtValueHeaderDel
            // 
            this.btnDefualtValueHeaderDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtValueHeaderDel.Image")));
            // 
            // txtVoucherCount
            // 
            this.txtVoucherCount.Visible = true;
            // 
            // btnbaseMultiEdit
            // 
            this.btnbaseMultiEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnbaseMultiEdit.Image")));
            // 
            // cmdBaseLog
            // 
            this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLog.Image")));
            // 
            // cmdBaseLogInsert
            // 
            this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogInsert.Image")));
            // 
            // cmdBaseLogEdit
            // 
            this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogEdit.Image")));
            // 
            // cmdAccess
            // 
            this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject("cmdAccess.Image")));
            // 
            // cmdItemAccess1
            // 
            this.cmdItemAccess1.Image = ((System.Drawing.Image)(resources.GetObject("cmdItemAccess1.Image")));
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
            this.pnlSum.Id = new System.Guid("64205cb8-71f0-48cd-a9f1-6f906f1011ae");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("6e48f468-694d-4ac4-abc2-789a1131f1e3");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("3e8142a6-d851-4569-b01c-f8dd572ec55d");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("64205cb8-71f0-48cd-a9f1-6f906f1011ae"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1013, 195), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6e48f468-694d-4ac4-abc2-789a1131f1e3"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1013, 145), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3e8142a6-d851-4569-b01c-f8dd572ec55d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1013, 335), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("52ec5daa-5c91-4cd6-8e1f-19828df0a1e6"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("000ad2b7-b840-45d8-9ea4-96d8d224e796"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("656c26ab-14ce-4f8b-9484-1b8d64520b1a"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8356dc37-0139-401b-9ec0-f75040de1f40"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4d44b2e0-dc9b-444a-9f2c-954429675fc8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbCustomer
            // 
            this.sbCustomer.AllowChangeHeight = false;
            this.sbCustomer.AllowOnlineSearch = true;
            this.sbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCustomer.BackColor = System.Drawing.Color.Transparent;
            this.sbCustomer.ColorScheme = null;
            this.sbCustomer.Desc1FieldName = null;
            this.sbCustomer.Desc1Value = "";
            this.sbCustomer.Desc1With = (short)(60);
            this.sbCustomer.Desc2FieldName = null;
            this.sbCustomer.Desc2Value = "";
            this.sbCustomer.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbCustomer.InfoColumnValue = null;
            this.sbCustomer.KeyFieldName = null;
            this.sbCustomer.KeyValue = null;
            this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbCustomer.LabelText = "مشتری";
            this.sbCustomer.LabelVisable = true;
            this.sbCustomer.Location = new System.Drawing.Point(675, 24);
            this.sbCustomer.MethodGetData = null;
            this.sbCustomer.MultiSelect = false;
            this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.NewRecordClass = null;
            this.sbCustomer.RasSourceDate = null;
            this.sbCustomer.ReadOnly = false;
            this.sbCustomer.ReOpenDataTable = false;
            this.sbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomer.SaveGridInfo = null;
            this.sbCustomer.ShowDesc2 = true;
            this.sbCustomer.ShowOpenFormButton = false;
            this.sbCustomer.ShowRasPanel = false;
            this.sbCustomer.Size = new System.Drawing.Size(254, 21);
            this.sbCustomer.SpecifySelectedRow = true;
            this.sbCustomer.TabIndex = 1;
            this.sbCustomer.Tag1 = null;
            this.sbCustomer.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCustomer.TreeModeOption = treeModeOptionClass1;
            this.sbCustomer.VisualStyleManager = null;
            this.sbCustomer.Selected += new CustomControls.SearchBox.OnSelected(this.sbCustomer_Selected);
            this.sbCustomer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbCustomer_Cleared);
            // 
            // sbSaleType
            // 
            this.sbSaleType.AllowChangeHeight = false;
            this.sbSaleType.AllowOnlineSearch = true;
            this.sbSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleType.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleType.ColorScheme = null;
            this.sbSaleType.Desc1FieldName = null;
            this.sbSaleType.Desc1Value = "";
            this.sbSaleType.Desc1With = (short)(60);
            this.sbSaleType.Desc2FieldName = null;
            this.sbSaleType.Desc2Value = "";
            this.sbSaleType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbSaleType.InfoColumnValue = null;
            this.sbSaleType.KeyFieldName = null;
            this.sbSaleType.KeyValue = null;
            this.sbSaleType.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbSaleType.LabelText = "نوع فروش";
            this.sbSaleType.LabelVisable = true;
            this.sbSaleType.Location = new System.Drawing.Point(290, 47);
            this.sbSaleType.MethodGetData = null;
            this.sbSaleType.MultiSelect = false;
            this.sbSaleType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbSaleType.Name = "sbSaleType";
            this.sbSaleType.NewRecordClass = null;
            this.sbSaleType.RasSourceDate = null;
            this.sbSaleType.ReadOnly = false;
            this.sbSaleType.ReOpenDataTable = false;
            this.sbSaleType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleType.SaveGridInfo = null;
            this.sbSaleType.ShowDesc2 = true;
            this.sbSaleType.ShowOpenFormButton = false;
            this.sbSaleType.ShowRasPanel = false;
            this.sbSaleType.Size = new System.Drawing.Size(283, 21);
            this.sbSaleType.SpecifySelectedRow = true;
            this.sbSaleType.TabIndex = 2;
            this.sbSaleType.Tag1 = null;
            this.sbSaleType.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSaleType.TreeModeOption = treeModeOptionClass2;
            this.sbSaleType.VisualStyleManager = null;
            this.sbSaleType.Selected += new CustomControls.SearchBox.OnSelected(this.sbSaleType_Selected);
            // 
            // sbStock
            // 
            this.sbStock.AllowChangeHeight = false;
            this.sbStock.AllowOnlineSearch = true;
            this.sbStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStock.BackColor = System.Drawing.Color.Transparent;
            this.sbStock.ColorScheme = null;
            this.sbStock.Desc1FieldName = null;
            this.sbStock.Desc1Value = "";
            this.sbStock.Desc1With = (short)(60);
            this.sbStock.Desc2FieldName = null;
            this.sbStock.Desc2Value = "";
            this.sbStock.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbStock.InfoColumnValue = null;
            this.sbStock.KeyFieldName = null;
            this.sbStock.KeyValue = null;
            this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbStock.LabelText = "نام انبار";
            this.sbStock.LabelVisable = true;
            this.sbStock.Location = new System.Drawing.Point(653, 47);
            this.sbStock.MethodGetData = null;
            this.sbStock.MultiSelect = false;
            this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbStock.Name = "sbStock";
            this.sbStock.NewRecordClass = null;
            this.sbStock.RasSourceDate = null;
            this.sbStock.ReadOnly = false;
            this.sbStock.ReOpenDataTable = false;
            this.sbStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbStock.SaveGridInfo = null;
            this.sbStock.ShowDesc2 = true;
            this.sbStock.ShowOpenFormButton = false;
            this.sbStock.ShowRasPanel = false;
            this.sbStock.Size = new System.Drawing.Size(276, 21);
            this.sbStock.SpecifySelectedRow = true;
            this.sbStock.TabIndex = 4;
            this.sbStock.Tag1 = null;
            this.sbStock.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbStock.TreeModeOption = treeModeOptionClass3;
            this.sbStock.VisualStyleManager = null;
            // 
            // sbSalePayment
            // 
            this.sbSalePayment.AllowChangeHeight = false;
            this.sbSalePayment.AllowOnlineSearch = true;
            this.sbSalePayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSalePayment.BackColor = System.Drawing.Color.Transparent;
            this.sbSalePayment.ColorScheme = null;
            this.sbSalePayment.Desc1FieldName = null;
            this.sbSalePayment.Desc1Value = "";
            this.sbSalePayment.Desc1With = (short)(163);
            this.sbSalePayment.Desc2FieldName = null;
            this.sbSalePayment.Desc2Value = "";
            this.sbSalePayment.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbSalePayment.InfoColumnValue = null;
            this.sbSalePayment.KeyFieldName = null;
            this.sbSalePayment.KeyValue = null;
            this.sbSalePayment.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbSalePayment.LabelText = "شیوه تسویه فروش";
            this.sbSalePayment.LabelVisable = true;
            this.sbSalePayment.Location = new System.Drawing.Point(746, 70);
            this.sbSalePayment.MethodGetData = null;
            this.sbSalePayment.MultiSelect = false;
            this.sbSalePayment.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbSalePayment.Name = "sbSalePayment";
            this.sbSalePayment.NewRecordClass = null;
            this.sbSalePayment.RasSourceDate = null;
            this.sbSalePayment.ReadOnly = false;
            this.sbSalePayment.ReOpenDataTable = false;
            this.sbSalePayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSalePayment.SaveGridInfo = null;
            this.sbSalePayment.ShowDesc2 = false;
            this.sbSalePayment.ShowOpenFormButton = false;
            this.sbSalePayment.ShowRasPanel = false;
            this.sbSalePayment.Size = new System.Drawing.Size(183, 21);
            this.sbSalePayment.SpecifySelectedRow = true;
            this.sbSalePayment.TabIndex = 5;
            this.sbSalePayment.Tag1 = null;
            this.sbSalePayment.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbSalePayment.TreeModeOption = treeModeOptionClass4;
            this.sbSalePayment.VisualStyleManager = null;
            this.sbSalePayment.Selected += new CustomControls.SearchBox.OnSelected(this.sbSalePayment_Selected);
            // 
            // txtSecondNumber
            // 
            this.txtSecondNumber.AllowNegative = false;
            this.txtSecondNumber.AllowNewline = true;
            this.txtSecondNumber.CanShowBigTextEdit = true;
            this.txtSecondNumber.CanShowCalculate = false;
            this.txtSecondNumber.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtSecondNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSecondNumber.FloatCount = 4;
            this.txtSecondNumber.Formul = "";
            this.txtSecondNumber.IsCurency = false;
            this.txtSecondNumber.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtSecondNumber.LabelText = "شماره دوم";
            this.txtSecondNumber.LabelVisable = true;
            this.txtSecondNumber.Location = new System.Drawing.Point(114, 93);
            this.txtSecondNumber.Name = "txtSecondNumber";
            this.txtSecondNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSecondNumber.Size = new System.Drawing.Size(77, 21);
            this.txtSecondNumber.TabIndex = 15;
            this.txtSecondNumber.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtSecondNumber.Value = "";
            this.txtSecondNumber.Visible = false;
            this.txtSecondNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtAccNumber
            // 
            this.txtAccNumber.AllowNegative = false;
            this.txtAccNumber.AllowNewline = true;
            this.txtAccNumber.CanShowBigTextEdit = false;
            this.txtAccNumber.CanShowCalculate = false;
            this.txtAccNumber.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtAccNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtAccNumber.FloatCount = 4;
            this.txtAccNumber.Formul = "";
            this.txtAccNumber.IsCurency = false;
            this.txtAccNumber.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtAccNumber.LabelText = "شماره حسابداری";
            this.txtAccNumber.LabelVisable = true;
            this.txtAccNumber.Location = new System.Drawing.Point(4, 68);
            this.txtAccNumber.Name = "txtAccNumber";
            this.txtAccNumber.ReadOnly = true;
            this.txtAccNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccNumber.Size = new System.Drawing.Size(77, 21);
            this.txtAccNumber.TabIndex = 40;
            this.txtAccNumber.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtAccNumber.Value = "";
            this.txtAccNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbSeller
            // 
            this.sbSeller.AllowChangeHeight = false;
            this.sbSeller.AllowOnlineSearch = true;
            this.sbSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSeller.BackColor = System.Drawing.Color.Transparent;
            this.sbSeller.ColorScheme = null;
            this.sbSeller.Desc1FieldName = null;
            this.sbSeller.Desc1Value = "";
            this.sbSeller.Desc1With = (short)(60);
            this.sbSeller.Desc2FieldName = null;
            this.sbSeller.Desc2Value = "";
            this.sbSeller.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbSeller.InfoColumnValue = null;
            this.sbSeller.KeyFieldName = null;
            this.sbSeller.KeyValue = null;
            this.sbSeller.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbSeller.LabelText = "فروشنده";
            this.sbSeller.LabelVisable = true;
            this.sbSeller.Location = new System.Drawing.Point(290, 2);
            this.sbSeller.MethodGetData = null;
            this.sbSeller.MultiSelect = false;
            this.sbSeller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbSeller.Name = "sbSeller";
            this.sbSeller.NewRecordClass = null;
            this.sbSeller.RasSourceDate = null;
            this.sbSeller.ReadOnly = false;
            this.sbSeller.ReOpenDataTable = false;
            this.sbSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeller.SaveGridInfo = null;
            this.sbSeller.ShowDesc2 = true;
            this.sbSeller.ShowOpenFormButton = false;
            this.sbSeller.ShowRasPanel = false;
            this.sbSeller.Size = new System.Drawing.Size(283, 21);
            this.sbSeller.SpecifySelectedRow = true;
            this.sbSeller.TabIndex = 8;
            this.sbSeller.Tag1 = null;
            this.sbSeller.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbSeller.TreeModeOption = treeModeOptionClass5;
            this.sbSeller.VisualStyleManager = null;
            this.sbSeller.Selected += new CustomControls.SearchBox.OnSelected(this.sbSeller_Selected);
            // 
            // sbSaleMan
            // 
            this.sbSaleMan.AllowChangeHeight = false;
            this.sbSaleMan.AllowOnlineSearch = true;
            this.sbSaleMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleMan.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleMan.ColorScheme = null;
            this.sbSaleMan.Desc1FieldName = null;
            this.sbSaleMan.Desc1Value = "";
            this.sbSaleMan.Desc1With = (short)(60);
            this.sbSaleMan.Desc2FieldName = null;
            this.sbSaleMan.Desc2Value = "";
            this.sbSaleMan.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleMan.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleMan.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbSaleMan.InfoColumnValue = null;
            this.sbSaleMan.KeyFieldName = null;
            this.sbSaleMan.KeyValue = null;
            this.sbSaleMan.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbSaleMan.LabelText = "بازاریاب";
            this.sbSaleMan.LabelVisable = true;
            this.sbSaleMan.Location = new System.Drawing.Point(290, 24);
            this.sbSaleMan.MethodGetData = null;
            this.sbSaleMan.MultiSelect = false;
            this.sbSaleMan.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbSaleMan.Name = "sbSaleMan";
            this.sbSaleMan.NewRecordClass = null;
            this.sbSaleMan.RasSourceDate = null;
            this.sbSaleMan.ReadOnly = false;
            this.sbSaleMan.ReOpenDataTable = false;
            this.sbSaleMan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleMan.SaveGridInfo = null;
            this.sbSaleMan.ShowDesc2 = true;
            this.sbSaleMan.ShowOpenFormButton = false;
            this.sbSaleMan.ShowRasPanel = false;
            this.sbSaleMan.Size = new System.Drawing.Size(283, 21);
            this.sbSaleMan.SpecifySelectedRow = true;
            this.sbSaleMan.TabIndex = 9;
            this.sbSaleMan.Tag1 = null;
            this.sbSaleMan.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbSaleMan.TreeModeOption = treeModeOptionClass6;
            this.sbSaleMan.VisualStyleManager = null;
            this.sbSaleMan.Selected += new CustomControls.SearchBox.OnSelected(this.sbSaleMan_Selected);
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtVoucherDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtVoucherDesc.LabelText = "شرح فاکتور";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(290, 93);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(638, 21);
            this.txtVoucherDesc.TabIndex = 10;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtVoucherDesc.Value = "";
            this.txtVoucherDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = (short)(79);
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.searchBox1.LabelText = "index of detail";
            this.searchBox1.LabelVisable = false;
            this.searchBox1.Location = new System.Drawing.Point(428, 40);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = true;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.RasSourceDate = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = true;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = true;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.ShowRasPanel = false;
            this.searchBox1.Size = new System.Drawing.Size(300, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 30;
            this.searchBox1.Tag1 = null;
            this.searchBox1.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass7;
            this.searchBox1.Visible = false;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Showing += new CustomControls.SearchBox.OnShowing(this.searchBox1_Showing);
            // 
            // searchBoxVocherPack
            // 
            this.searchBoxVocherPack.AllowChangeHeight = false;
            this.searchBoxVocherPack.AllowOnlineSearch = true;
            this.searchBoxVocherPack.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxVocherPack.ColorScheme = null;
            this.searchBoxVocherPack.Desc1FieldName = null;
            this.searchBoxVocherPack.Desc1Value = "";
            this.searchBoxVocherPack.Desc1With = (short)(79);
            this.searchBoxVocherPack.Desc2FieldName = null;
            this.searchBoxVocherPack.Desc2Value = "";
            this.searchBoxVocherPack.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxVocherPack.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxVocherPack.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxVocherPack.InfoColumnValue = null;
            this.searchBoxVocherPack.KeyFieldName = null;
            this.searchBoxVocherPack.KeyValue = null;
            this.searchBoxVocherPack.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.searchBoxVocherPack.LabelText = "index of detail";
            this.searchBoxVocherPack.LabelVisable = false;
            this.searchBoxVocherPack.Location = new System.Drawing.Point(167, 27);
            this.searchBoxVocherPack.MethodGetData = null;
            this.searchBoxVocherPack.MultiSelect = false;
            this.searchBoxVocherPack.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.searchBoxVocherPack.Name = "searchBoxVocherPack";
            this.searchBoxVocherPack.NewRecordClass = null;
            this.searchBoxVocherPack.RasSourceDate = null;
            this.searchBoxVocherPack.ReadOnly = false;
            this.searchBoxVocherPack.ReOpenDataTable = true;
            this.searchBoxVocherPack.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxVocherPack.SaveGridInfo = null;
            this.searchBoxVocherPack.ShowDesc2 = false;
            this.searchBoxVocherPack.ShowOpenFormButton = false;
            this.searchBoxVocherPack.ShowRasPanel = false;
            this.searchBoxVocherPack.Size = new System.Drawing.Size(99, 21);
            this.searchBoxVocherPack.SpecifySelectedRow = true;
            this.searchBoxVocherPack.TabIndex = 32;
            this.searchBoxVocherPack.Tag1 = null;
            this.searchBoxVocherPack.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.searchBoxVocherPack.TreeModeOption = treeModeOptionClass8;
            this.searchBoxVocherPack.Visible = false;
            this.searchBoxVocherPack.VisualStyleManager = null;
            this.searchBoxVocherPack.Showing += new CustomControls.SearchBox.OnShowing(this.searchBoxVocherPack_Showing);
            // 
            // txtSumMab
            // 
            this.txtSumMab.AllowNegative = false;
            this.txtSumMab.AllowNewline = true;
            this.txtSumMab.CanShowBigTextEdit = true;
            this.txtSumMab.CanShowCalculate = false;
            this.txtSumMab.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtSumMab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumMab.FloatCount = 4;
            this.txtSumMab.Formul = "";
            this.txtSumMab.IsCurency = true;
            this.txtSumMab.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtSumMab.LabelText = "جمع ماب";
            this.txtSumMab.LabelVisable = true;
            this.txtSumMab.Location = new System.Drawing.Point(3, 68);
            this.txtSumMab.Name = "txtSumMab";
            this.txtSumMab.ReadOnly = true;
            this.txtSumMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumMab.Size = new System.Drawing.Size(99, 21);
            this.txtSumMab.TabIndex = 0;
            this.txtSumMab.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtSumMab.Value = "";
            this.txtSumMab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSumQuantity
            // 
            this.txtSumQuantity.AllowNegative = false;
            this.txtSumQuantity.AllowNewline = true;
            this.txtSumQuantity.CanShowBigTextEdit = true;
            this.txtSumQuantity.CanShowCalculate = false;
            this.txtSumQuantity.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtSumQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumQuantity.FloatCount = 4;
            this.txtSumQuantity.Formul = "";
            this.txtSumQuantity.IsCurency = true;
            this.txtSumQuantity.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtSumQuantity.LabelText = "جمع تعداد";
            this.txtSumQuantity.LabelVisable = true;
            this.txtSumQuantity.Location = new System.Drawing.Point(3, 3);
            this.txtSumQuantity.Name = "txtSumQuantity";
            this.txtSumQuantity.ReadOnly = true;
            this.txtSumQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumQuantity.Size = new System.Drawing.Size(99, 21);
            this.txtSumQuantity.TabIndex = 2;
            this.txtSumQuantity.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtSumQuantity.Value = "";
            this.txtSumQuantity.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSumKosorat
            // 
            this.txtSumKosorat.AllowNegative = false;
            this.txtSumKosorat.AllowNewline = true;
            this.txtSumKosorat.CanShowBigTextEdit = true;
            this.txtSumKosorat.CanShowCalculate = false;
            this.txtSumKosorat.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtSumKosorat.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumKosorat.FloatCount = 4;
            this.txtSumKosorat.Formul = "";
            this.txtSumKosorat.IsCurency = true;
            this.txtSumKosorat.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtSumKosorat.LabelText = "جمع کسورات";
            this.txtSumKosorat.LabelVisable = true;
            this.txtSumKosorat.Location = new System.Drawing.Point(3, 90);
            this.txtSumKosorat.Name = "txtSumKosorat";
            this.txtSumKosorat.ReadOnly = true;
            this.txtSumKosorat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumKosorat.Size = new System.Drawing.Size(99, 21);
            this.txtSumKosorat.TabIndex = 4;
            this.txtSumKosorat.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtSumKosorat.Value = "";
            this.txtSumKosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSumEzafat
            // 
            this.txtSumEzafat.AllowNegative = false;
            this.txtSumEzafat.AllowNewline = true;
            this.txtSumEzafat.CanShowBigTextEdit = true;
            this.txtSumEzafat.CanShowCalculate = false;
            this.txtSumEzafat.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtSumEzafat.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumEzafat.FloatCount = 4;
            this.txtSumEzafat.Formul = "";
            this.txtSumEzafat.IsCurency = true;
            this.txtSumEzafat.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtSumEzafat.LabelText = "جمع اضافات";
            this.txtSumEzafat.LabelVisable = true;
            this.txtSumEzafat.Location = new System.Drawing.Point(3, 112);
            this.txtSumEzafat.Name = "txtSumEzafat";
            this.txtSumEzafat.ReadOnly = true;
            this.txtSumEzafat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumEzafat.Size = new System.Drawing.Size(99, 21);
            this.txtSumEzafat.TabIndex = 5;
            this.txtSumEzafat.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtSumEzafat.Value = "";
            this.txtSumEzafat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFinalMab
            // 
            this.txtFinalMab.AllowNegative = false;
            this.txtFinalMab.AllowNewline = true;
            this.txtFinalMab.CanShowBigTextEdit = true;
            this.txtFinalMab.CanShowCalculate = false;
            this.txtFinalMab.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtFinalMab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtFinalMab.FloatCount = 4;
            this.txtFinalMab.Formul = "";
            this.txtFinalMab.IsCurency = true;
            this.txtFinalMab.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtFinalMab.LabelText = "جمع کل ماب";
            this.txtFinalMab.LabelVisable = true;
            this.txtFinalMab.Location = new System.Drawing.Point(3, 134);
            this.txtFinalMab.Name = "txtFinalMab";
            this.txtFinalMab.ReadOnly = true;
            this.txtFinalMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinalMab.Size = new System.Drawing.Size(99, 21);
            this.txtFinalMab.TabIndex = 6;
            this.txtFinalMab.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtFinalMab.Value = "";
            this.txtFinalMab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // customEdit2
            // 
            this.customEdit2.AllowNegative = false;
            this.customEdit2.AllowNewline = true;
            this.customEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customEdit2.CanShowBigTextEdit = true;
            this.customEdit2.CanShowCalculate = false;
            this.customEdit2.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.customEdit2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.customEdit2.FloatCount = 4;
            this.customEdit2.Formul = "";
            this.customEdit2.IsCurency = false;
            this.customEdit2.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.customEdit2.LabelText = "یکسان";
            this.customEdit2.LabelVisable = true;
            this.customEdit2.Location = new System.Drawing.Point(158, 94);
            this.customEdit2.Multiline = true;
            this.customEdit2.Name = "customEdit2";
            this.customEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit2.Size = new System.Drawing.Size(241, 43);
            this.customEdit2.TabIndex = 43;
            this.customEdit2.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.customEdit2.Value = "";
            this.customEdit2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.ToolStripMenuItem2.Text = "شرح سند";
            // 
            // Mnu_B_Details
            // 
            this.Mnu_B_Details.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.Mnu_B_Details.Name = "Mnu_B_Details";
            this.Mnu_B_Details.Size = new System.Drawing.Size(191, 22);
            this.Mnu_B_Details.Text = "نمایش جزییات";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem1.Text = "نمایش جزییات پالت";
            // 
            // cmdRefreshRef
            // 
            this.cmdRefreshRef.Key = "cmdRefreshRef";
            this.cmdRefreshRef.Name = "cmdRefreshRef";
            // 
            // cmdItemRawOfWoNo
            // 
            this.cmdItemRawOfWoNo.Image = ((System.Drawing.Image)(resources.GetObject("cmdItemRawOfWoNo.Image")));
            this.cmdItemRawOfWoNo.Key = "cmdItemRawOfWoNo";
            this.cmdItemRawOfWoNo.Name = "cmdItemRawOfWoNo";
            this.cmdItemRawOfWoNo.ToolTipText = "نمایش ردفیلد حواله های متناظر با شماره تولید";
            // 
            // cmdRemoveRef
            // 
            this.cmdRemoveRef.Key = "cmdRemoveRef";
            this.cmdRemoveRef.Name = "cmdRemoveRef";
            this.cmdRemoveRef.ToolTipText = "حذف رفرنس";
            // 
            // cmdPackingHelper
            // 
            this.cmdPackingHelper.Image = ((System.Drawing.Image)(resources.GetObject("cmdPackingHelper.Image")));
            this.cmdPackingHelper.Key = "cmdPackingHelper";
            this.cmdPackingHelper.Name = "cmdPackingHelper";
            this.cmdPackingHelper.Text = "کمک مداد حسابداری";
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaseInfo.Controls.Add(this.TabBaseInfo);
            this.pnlBaseInfo.Controls.Add(this.TopRebar2);
            this.pnlBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaseInfo.Location = new System.Drawing.Point(192, 0);
            this.pnlBaseInfo.Name = "pnlBaseInfo";
            this.pnlBaseInfo.Size = new System.Drawing.Size(821, 191);
            this.pnlBaseInfo.TabIndex = 7;
            // 
            // TabBaseInfo
            // 
            this.TabBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabBaseInfo.FirstTabOffset = 3;
            this.TabBaseInfo.Location = new System.Drawing.Point(0, 28);
            this.TabBaseInfo.Name = "TabBaseInfo";
            this.TabBaseInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabBaseInfo.ShowTabs = false;
            this.TabBaseInfo.Size = new System.Drawing.Size(821, 163);
            this.TabBaseInfo.TabDisplay = Janus.Windows.UI.Tab.TabDisplay.TextOnly;
            this.TabBaseInfo.TabIndex = 9;
            this.TabBaseInfo.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tbpHeader,
            this.tbpMoreInfo,
            this.SaleDetailMessage,
            this.utabSaleTrans});
            this.TabBaseInfo.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Right;
            this.TabBaseInfo.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VisualStudio2005;
            // 
            // tbpHeader
            // 
            this.tbpHeader.Controls.Add(this.addSubElementSale);
            this.tbpHeader.Location = new System.Drawing.Point(1, 1);
            this.tbpHeader.Name = "tbpHeader";
            this.tbpHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbpHeader.Size = new System.Drawing.Size(819, 141);
            this.tbpHeader.TabStop = true;
            this.tbpHeader.Text = "اطلاعات پایه فاکتور";
            // 
            // addSubElementSale
            // 
            this.addSubElementSale.AData = null;
            this.addSubElementSale.AddValue = 0m;
            this.addSubElementSale.AddValue_WithoutCurrency = 0m;
            this.addSubElementSale.BackColor = System.Drawing.Color.Transparent;
            this.addSubElementSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addSubElementSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addSubElementSale.IsCurrency = false;
            this.addSubElementSale.Location = new System.Drawing.Point(0, 0);
            this.addSubElementSale.Name = "addSubElementSale";
            this.addSubElementSale.ShowElementForCnt = BaseF2.AddSubElement.eShowElementMode.None;
            this.addSubElementSale.ShowElementMode = BaseF2.AddSubElement.eShowElementMode.Sale;
            this.addSubElementSale.Size = new System.Drawing.Size(819, 141);
            this.addSubElementSale.SubValue = 0m;
            this.addSubElementSale.SubValue_WithoutCurrency = 0m;
            this.addSubElementSale.T_Tag = 0;
            this.addSubElementSale.TabIndex = 4;
            this.addSubElementSale.ChangeElementValue += new System.EventHandler(this.addSubElementSale_ChangeElementValue);
            // 
            // tbpMoreInfo
            // 
            this.tbpMoreInfo.Controls.Add(this.txtCurrencyPrice);
            this.tbpMoreInfo.Controls.Add(this.txtReferDate);
            this.tbpMoreInfo.Controls.Add(this.customTabBottomInfo);
            this.tbpMoreInfo.Controls.Add(this.txtMoreInfoAmount);
            this.tbpMoreInfo.Controls.Add(this.sbMoreInfo1);
            this.tbpMoreInfo.Controls.Add(this.sbMoreInfo2);
            this.tbpMoreInfo.Location = new System.Drawing.Point(1, 1);
            this.tbpMoreInfo.Name = "tbpMoreInfo";
            this.tbpMoreInfo.Size = new System.Drawing.Size(819, 161);
            this.tbpMoreInfo.TabStop = true;
            this.tbpMoreInfo.Text = "اطلاعات تکمیلی فاکتور";
            // 
            // txtCurrencyPrice
            // 
            this.txtCurrencyPrice.AllowNegative = false;
            this.txtCurrencyPrice.AllowNewline = true;
            this.txtCurrencyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyPrice.CanShowBigTextEdit = true;
            this.txtCurrencyPrice.CanShowCalculate = false;
            this.txtCurrencyPrice.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtCurrencyPrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtCurrencyPrice.FloatCount = 4;
            this.txtCurrencyPrice.Formul = "";
            this.txtCurrencyPrice.IsCurency = true;
            this.txtCurrencyPrice.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtCurrencyPrice.LabelText = "فی دقیق یورو";
            this.txtCurrencyPrice.LabelVisable = true;
            this.txtCurrencyPrice.Location = new System.Drawing.Point(539, 124);
            this.txtCurrencyPrice.Name = "txtCurrencyPrice";
            this.txtCurrencyPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyPrice.Size = new System.Drawing.Size(215, 21);
            this.txtCurrencyPrice.TabIndex = 11;
            this.txtCurrencyPrice.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtCurrencyPrice.Value = "";
            this.txtCurrencyPrice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtCurrencyPrice.TextChanged += new System.EventHandler(this.customEditText_TextChanged);
            this.txtCurrencyPrice.Enter += new System.EventHandler(this.customEditText_Enter);
            // 
            // txtReferDate
            // 
            this.txtReferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Move;
            this.txtReferDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Script;
            this.txtReferDate.CalendarType = CustomControls.Common.eCalendarType.CurrentRangDate;
            this.txtReferDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtReferDate.FuncMiladyToShamsi = null;
            this.txtReferDate.FuncShamsiToMiladi = null;
            this.txtReferDate.GetDate = null;
            this.txtReferDate.GetTime = null;
            this.txtReferDate.HourLenght = 2;
            this.txtReferDate.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtReferDate.LabelText = "تاریخ ارجاع";
            this.txtReferDate.LabelVisable = true;
            this.txtReferDate.LinkMaskEdit = null;
            this.txtReferDate.Location = new System.Drawing.Point(674, 70);
            this.txtReferDate.Mask = "____/__/__";
            this.txtReferDate.Name = "txtReferDate";
            this.txtReferDate.ShowMonthButton = false;
            this.txtReferDate.Size = new System.Drawing.Size(80, 21);
            this.txtReferDate.TabIndex = 12;
            this.txtReferDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReferDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2010;
            this.txtReferDate.TextChanged += new System.EventHandler(this.customEditText_TextChanged);
            this.txtReferDate.Enter += new System.EventHandler(this.customEditText_Enter);
            // 
            // customTabBottomInfo
            // 
            this.customTabBottomInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTabBottomInfo.FirstTabOffset = 3;
            this.customTabBottomInfo.Location = new System.Drawing.Point(5, 5);
            this.customTabBottomInfo.Name = "customTabBottomInfo";
            this.customTabBottomInfo.Size = new System.Drawing.Size(528, 153);
            this.customTabBottomInfo.TabIndex = 34;
            this.customTabBottomInfo.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.SaleTransDet,
            this.tpTransOut});
            this.customTabBottomInfo.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
            this.customTabBottomInfo.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VisualStudio2005;
            this.customTabBottomInfo.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.customTabBottomInfo_SelectedTabChanged);
            // 
            // SaleTransDet
            // 
            this.SaleTransDet.Controls.Add(this.searchBoxTrans);
            this.SaleTransDet.Controls.Add(this.dataGridOut2);
            this.SaleTransDet.Location = new System.Drawing.Point(1, 1);
            this.SaleTransDet.Name = "SaleTransDet";
            this.SaleTransDet.Size = new System.Drawing.Size(505, 151);
            this.SaleTransDet.TabStop = true;
            this.SaleTransDet.Text = "جزییات فاکتور";
            // 
            // searchBoxTrans
            // 
            this.searchBoxTrans.AllowChangeHeight = false;
            this.searchBoxTrans.AllowOnlineSearch = true;
            this.searchBoxTrans.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxTrans.ColorScheme = null;
            this.searchBoxTrans.Desc1FieldName = null;
            this.searchBoxTrans.Desc1Value = "";
            this.searchBoxTrans.Desc1With = (short)(174);
            this.searchBoxTrans.Desc2FieldName = null;
            this.searchBoxTrans.Desc2Value = "";
            this.searchBoxTrans.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTrans.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTrans.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxTrans.InfoColumnValue = null;
            this.searchBoxTrans.KeyFieldName = null;
            this.searchBoxTrans.KeyValue = null;
            this.searchBoxTrans.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.searchBoxTrans.LabelText = "index of detail";
            this.searchBoxTrans.LabelVisable = false;
            this.searchBoxTrans.Location = new System.Drawing.Point(44, 33);
            this.searchBoxTrans.MethodGetData = null;
            this.searchBoxTrans.MultiSelect = false;
            this.searchBoxTrans.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.searchBoxTrans.Name = "searchBoxTrans";
            this.searchBoxTrans.NewRecordClass = null;
            this.searchBoxTrans.RasSourceDate = null;
            this.searchBoxTrans.ReadOnly = false;
            this.searchBoxTrans.ReOpenDataTable = true;
            this.searchBoxTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxTrans.SaveGridInfo = null;
            this.searchBoxTrans.ShowDesc2 = false;
            this.searchBoxTrans.ShowOpenFormButton = false;
            this.searchBoxTrans.ShowRasPanel = false;
            this.searchBoxTrans.Size = new System.Drawing.Size(194, 21);
            this.searchBoxTrans.SpecifySelectedRow = true;
            this.searchBoxTrans.TabIndex = 50;
            this.searchBoxTrans.Tag1 = null;
            this.searchBoxTrans.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.searchBoxTrans.TreeModeOption = treeModeOptionClass9;
            this.searchBoxTrans.Visible = false;
            this.searchBoxTrans.VisualStyleManager = null;
            // 
            // dataGridOut2
            // 
            this.dataGridOut2.AllowChangeData = true;
            this.dataGridOut2.AllowNewRecord = true;
            this.dataGridOut2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridOut2.DoNotAddAnyRow = false;
            this.dataGridOut2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridOut2.FuncMiladyToShamsi = null;
            this.dataGridOut2.FuncShamsiToMiladi = null;
            this.dataGridOut2.GetDate = null;
            this.dataGridOut2.GetTime = null;
            this.dataGridOut2.Location = new System.Drawing.Point(0, 0);
            this.dataGridOut2.MenuStringGrid = this.menuStringGridOut2;
            this.dataGridOut2.Name = "dataGridOut2";
            this.dataGridOut2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridOut2.ShowOkButton = false;
            this.dataGridOut2.ShowToolBar = true;
            this.dataGridOut2.ShowViewButton = false;
            this.dataGridOut2.Size = new System.Drawing.Size(505, 151);
            this.dataGridOut2.TabIndex = 1;
            this.dataGridOut2.VisableSelector = true;
            // 
            // menuStringGridOut2
            // 
            this.menuStringGridOut2.Name = "menuStringGridOut2";
            this.menuStringGridOut2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGridOut2.Size = new System.Drawing.Size(224, 298);
            this.menuStringGridOut2.StringGrid = this.dataGridOut2;
            // 
            // tpTransOut
            // 
            this.tpTransOut.Controls.Add(this.searchBoxTransOut);
            this.tpTransOut.Controls.Add(this.searchBoxTransOut2);
            this.tpTransOut.Controls.Add(this.sbOutFilter);
            this.tpTransOut.Controls.Add(this.dataGridOut3);
            this.tpTransOut.Location = new System.Drawing.Point(1, 1);
            this.tpTransOut.Name = "tpTransOut";
            this.tpTransOut.Size = new System.Drawing.Size(489, 131);
            this.tpTransOut.TabStop = true;
            this.tpTransOut.Text = "tpTransOut";
            // 
            // searchBoxTransOut
            // 
            this.searchBoxTransOut.AllowChangeHeight = false;
            this.searchBoxTransOut.AllowOnlineSearch = true;
            this.searchBoxTransOut.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxTransOut.ColorScheme = null;
            this.searchBoxTransOut.Desc1FieldName = null;
            this.searchBoxTransOut.Desc1Value = "";
            this.searchBoxTransOut.Desc1With = (short)(218);
            this.searchBoxTransOut.Desc2FieldName = null;
            this.searchBoxTransOut.Desc2Value = "";
            this.searchBoxTransOut.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTransOut.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTransOut.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxTransOut.InfoColumnValue = null;
            this.searchBoxTransOut.KeyFieldName = null;
            this.searchBoxTransOut.KeyValue = null;
            this.searchBoxTransOut.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.searchBoxTransOut.LabelText = "index of detail";
            this.searchBoxTransOut.LabelVisable = false;
            this.searchBoxTransOut.Location = new System.Drawing.Point(93, 33);
            this.searchBoxTransOut.MethodGetData = null;
            this.searchBoxTransOut.MultiSelect = false;
            this.searchBoxTransOut.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.searchBoxTransOut.Name = "searchBoxTransOut";
            this.searchBoxTransOut.NewRecordClass = null;
            this.searchBoxTransOut.RasSourceDate = null;
            this.searchBoxTransOut.ReadOnly = false;
            this.searchBoxTransOut.ReOpenDataTable = false;
            this.searchBoxTransOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxTransOut.SaveGridInfo = null;
            this.searchBoxTransOut.ShowDesc2 = false;
            this.searchBoxTransOut.ShowOpenFormButton = false;
            this.searchBoxTransOut.ShowRasPanel = false;
            this.searchBoxTransOut.Size = new System.Drawing.Size(238, 21);
            this.searchBoxTransOut.SpecifySelectedRow = true;
            this.searchBoxTransOut.TabIndex = 36;
            this.searchBoxTransOut.Tag1 = null;
            this.searchBoxTransOut.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.searchBoxTransOut.TreeModeOption = treeModeOptionClass10;
            this.searchBoxTransOut.Visible = false;
            this.searchBoxTransOut.VisualStyleManager = null;
            // 
            // searchBoxTransOut2
            // 
            this.searchBoxTransOut2.AllowChangeHeight = false;
            this.searchBoxTransOut2.AllowOnlineSearch = true;
            this.searchBoxTransOut2.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxTransOut2.ColorScheme = null;
            this.searchBoxTransOut2.Desc1FieldName = null;
            this.searchBoxTransOut2.Desc1Value = "";
            this.searchBoxTransOut2.Desc1With = (short)(218);
            this.searchBoxTransOut2.Desc2FieldName = null;
            this.searchBoxTransOut2.Desc2Value = "";
            this.searchBoxTransOut2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTransOut2.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxTransOut2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxTransOut2.InfoColumnValue = null;
            this.searchBoxTransOut2.KeyFieldName = null;
            this.searchBoxTransOut2.KeyValue = null;
            this.searchBoxTransOut2.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.searchBoxTransOut2.LabelText = "searchBoxTransOut2";
            this.searchBoxTransOut2.LabelVisable = false;
            this.searchBoxTransOut2.Location = new System.Drawing.Point(133, 77);
            this.searchBoxTransOut2.MethodGetData = null;
            this.searchBoxTransOut2.MultiSelect = false;
            this.searchBoxTransOut2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.searchBoxTransOut2.Name = "searchBoxTransOut2";
            this.searchBoxTransOut2.NewRecordClass = null;
            this.searchBoxTransOut2.RasSourceDate = null;
            this.searchBoxTransOut2.ReadOnly = false;
            this.searchBoxTransOut2.ReOpenDataTable = false;
            this.searchBoxTransOut2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxTransOut2.SaveGridInfo = null;
            this.searchBoxTransOut2.ShowDesc2 = false;
            this.searchBoxTransOut2.ShowOpenFormButton = false;
            this.searchBoxTransOut2.ShowRasPanel = false;
            this.searchBoxTransOut2.Size = new System.Drawing.Size(238, 21);
            this.searchBoxTransOut2.SpecifySelectedRow = true;
            this.searchBoxTransOut2.TabIndex = 35;
            this.searchBoxTransOut2.Tag1 = null;
            this.searchBoxTransOut2.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.searchBoxTransOut2.TreeModeOption = treeModeOptionClass11;
            this.searchBoxTransOut2.Visible = false;
            this.searchBoxTransOut2.VisualStyleManager = null;
            // 
            // sbOutFilter
            // 
            this.sbOutFilter.AllowChangeHeight = false;
            this.sbOutFilter.AllowOnlineSearch = true;
            this.sbOutFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOutFilter.BackColor = System.Drawing.Color.Transparent;
            this.sbOutFilter.ColorScheme = null;
            this.sbOutFilter.Desc1FieldName = null;
            this.sbOutFilter.Desc1Value = "";
            this.sbOutFilter.Desc1With = (short)(83);
            this.sbOutFilter.Desc2FieldName = null;
            this.sbOutFilter.Desc2Value = "";
            this.sbOutFilter.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOutFilter.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOutFilter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbOutFilter.InfoColumnValue = null;
            this.sbOutFilter.KeyFieldName = null;
            this.sbOutFilter.KeyValue = null;
            this.sbOutFilter.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbOutFilter.LabelText = "sbOutFilter";
            this.sbOutFilter.LabelVisable = true;
            this.sbOutFilter.Location = new System.Drawing.Point(342, 10);
            this.sbOutFilter.MethodGetData = null;
            this.sbOutFilter.MultiSelect = false;
            this.sbOutFilter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbOutFilter.Name = "sbOutFilter";
            this.sbOutFilter.NewRecordClass = null;
            this.sbOutFilter.RasSourceDate = null;
            this.sbOutFilter.ReadOnly = false;
            this.sbOutFilter.ReOpenDataTable = false;
            this.sbOutFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbOutFilter.SaveGridInfo = null;
            this.sbOutFilter.ShowDesc2 = false;
            this.sbOutFilter.ShowOpenFormButton = false;
            this.sbOutFilter.ShowRasPanel = false;
            this.sbOutFilter.Size = new System.Drawing.Size(103, 21);
            this.sbOutFilter.SpecifySelectedRow = true;
            this.sbOutFilter.TabIndex = 34;
            this.sbOutFilter.Tag1 = null;
            this.sbOutFilter.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbOutFilter.TreeModeOption = treeModeOptionClass12;
            this.sbOutFilter.Visible = false;
            this.sbOutFilter.VisualStyleManager = null;
            // 
            // dataGridOut3
            // 
            this.dataGridOut3.AllowChangeData = true;
            this.dataGridOut3.AllowNewRecord = true;
            this.dataGridOut3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridOut3.DoNotAddAnyRow = false;
            this.dataGridOut3.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridOut3.FuncMiladyToShamsi = null;
            this.dataGridOut3.FuncShamsiToMiladi = null;
            this.dataGridOut3.GetDate = null;
            this.dataGridOut3.GetTime = null;
            this.dataGridOut3.Location = new System.Drawing.Point(0, 0);
            this.dataGridOut3.MenuStringGrid = this.menuStringGridOut3;
            this.dataGridOut3.Name = "dataGridOut3";
            this.dataGridOut3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridOut3.ShowOkButton = false;
            this.dataGridOut3.ShowToolBar = true;
            this.dataGridOut3.ShowViewButton = false;
            this.dataGridOut3.Size = new System.Drawing.Size(489, 131);
            this.dataGridOut3.TabIndex = 33;
            this.dataGridOut3.VisableSelector = true;
            // 
            // menuStringGridOut3
            // 
            this.menuStringGridOut3.Name = "menuStringGridOut3";
            this.menuStringGridOut3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGridOut3.Size = new System.Drawing.Size(224, 298);
            this.menuStringGridOut3.StringGrid = this.dataGridOut3;
            // 
            // txtMoreInfoAmount
            // 
            this.txtMoreInfoAmount.AllowNegative = false;
            this.txtMoreInfoAmount.AllowNewline = true;
            this.txtMoreInfoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoreInfoAmount.CanShowBigTextEdit = true;
            this.txtMoreInfoAmount.CanShowCalculate = false;
            this.txtMoreInfoAmount.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtMoreInfoAmount.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtMoreInfoAmount.FloatCount = 4;
            this.txtMoreInfoAmount.Formul = "";
            this.txtMoreInfoAmount.IsCurency = true;
            this.txtMoreInfoAmount.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtMoreInfoAmount.LabelText = "txtMoreInfoAmount";
            this.txtMoreInfoAmount.LabelVisable = true;
            this.txtMoreInfoAmount.Location = new System.Drawing.Point(539, 97);
            this.txtMoreInfoAmount.Name = "txtMoreInfoAmount";
            this.txtMoreInfoAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoreInfoAmount.Size = new System.Drawing.Size(215, 21);
            this.txtMoreInfoAmount.TabIndex = 0;
            this.txtMoreInfoAmount.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtMoreInfoAmount.Value = "";
            this.txtMoreInfoAmount.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtMoreInfoAmount.TextChanged += new System.EventHandler(this.customEditText_TextChanged);
            this.txtMoreInfoAmount.Enter += new System.EventHandler(this.customEditText_Enter);
            // 
            // sbMoreInfo1
            // 
            this.sbMoreInfo1.AllowChangeHeight = false;
            this.sbMoreInfo1.AllowOnlineSearch = true;
            this.sbMoreInfo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbMoreInfo1.BackColor = System.Drawing.Color.Transparent;
            this.sbMoreInfo1.ColorScheme = null;
            this.sbMoreInfo1.Desc1FieldName = null;
            this.sbMoreInfo1.Desc1Value = "";
            this.sbMoreInfo1.Desc1With = (short)(195);
            this.sbMoreInfo1.Desc2FieldName = null;
            this.sbMoreInfo1.Desc2Value = "";
            this.sbMoreInfo1.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMoreInfo1.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMoreInfo1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbMoreInfo1.InfoColumnValue = null;
            this.sbMoreInfo1.KeyFieldName = null;
            this.sbMoreInfo1.KeyValue = null;
            this.sbMoreInfo1.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbMoreInfo1.LabelText = "sbMoreInfo1";
            this.sbMoreInfo1.LabelVisable = true;
            this.sbMoreInfo1.Location = new System.Drawing.Point(539, 16);
            this.sbMoreInfo1.MethodGetData = null;
            this.sbMoreInfo1.MultiSelect = false;
            this.sbMoreInfo1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbMoreInfo1.Name = "sbMoreInfo1";
            this.sbMoreInfo1.NewRecordClass = null;
            this.sbMoreInfo1.RasSourceDate = null;
            this.sbMoreInfo1.ReadOnly = false;
            this.sbMoreInfo1.ReOpenDataTable = false;
            this.sbMoreInfo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbMoreInfo1.SaveGridInfo = null;
            this.sbMoreInfo1.ShowDesc2 = false;
            this.sbMoreInfo1.ShowOpenFormButton = false;
            this.sbMoreInfo1.ShowRasPanel = false;
            this.sbMoreInfo1.Size = new System.Drawing.Size(215, 21);
            this.sbMoreInfo1.SpecifySelectedRow = true;
            this.sbMoreInfo1.TabIndex = 7;
            this.sbMoreInfo1.Tag1 = null;
            this.sbMoreInfo1.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbMoreInfo1.TreeModeOption = treeModeOptionClass13;
            this.sbMoreInfo1.VisualStyleManager = null;
            this.sbMoreInfo1.Selected += new CustomControls.SearchBox.OnSelected(this.sbMoreInfo_Selected);
            // 
            // sbMoreInfo2
            // 
            this.sbMoreInfo2.AllowChangeHeight = false;
            this.sbMoreInfo2.AllowOnlineSearch = true;
            this.sbMoreInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbMoreInfo2.BackColor = System.Drawing.Color.Transparent;
            this.sbMoreInfo2.ColorScheme = null;
            this.sbMoreInfo2.Desc1FieldName = null;
            this.sbMoreInfo2.Desc1Value = "";
            this.sbMoreInfo2.Desc1With = (short)(195);
            this.sbMoreInfo2.Desc2FieldName = null;
            this.sbMoreInfo2.Desc2Value = "";
            this.sbMoreInfo2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMoreInfo2.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMoreInfo2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbMoreInfo2.InfoColumnValue = null;
            this.sbMoreInfo2.KeyFieldName = null;
            this.sbMoreInfo2.KeyValue = null;
            this.sbMoreInfo2.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbMoreInfo2.LabelText = "sbMoreInfo2";
            this.sbMoreInfo2.LabelVisable = true;
            this.sbMoreInfo2.Location = new System.Drawing.Point(539, 43);
            this.sbMoreInfo2.MethodGetData = null;
            this.sbMoreInfo2.MultiSelect = false;
            this.sbMoreInfo2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbMoreInfo2.Name = "sbMoreInfo2";
            this.sbMoreInfo2.NewRecordClass = null;
            this.sbMoreInfo2.RasSourceDate = null;
            this.sbMoreInfo2.ReadOnly = false;
            this.sbMoreInfo2.ReOpenDataTable = false;
            this.sbMoreInfo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbMoreInfo2.SaveGridInfo = null;
            this.sbMoreInfo2.ShowDesc2 = false;
            this.sbMoreInfo2.ShowOpenFormButton = false;
            this.sbMoreInfo2.ShowRasPanel = false;
            this.sbMoreInfo2.Size = new System.Drawing.Size(215, 21);
            this.sbMoreInfo2.SpecifySelectedRow = true;
            this.sbMoreInfo2.TabIndex = 6;
            this.sbMoreInfo2.Tag1 = null;
            this.sbMoreInfo2.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.sbMoreInfo2.TreeModeOption = treeModeOptionClass14;
            this.sbMoreInfo2.VisualStyleManager = null;
            this.sbMoreInfo2.Selected += new CustomControls.SearchBox.OnSelected(this.sbMoreInfo_Selected);
            // 
            // SaleDetailMessage
            // 
            this.SaleDetailMessage.Controls.Add(this.gridSummary);
            this.SaleDetailMessage.Location = new System.Drawing.Point(1, 1);
            this.SaleDetailMessage.Name = "SaleDetailMessage";
            this.SaleDetailMessage.Size = new System.Drawing.Size(819, 141);
            this.SaleDetailMessage.TabStop = true;
            this.SaleDetailMessage.Text = "اخطارات فاکتور";
            // 
            // gridSummary
            // 
            this.gridSummary.CustomCultureInfo = null;
            this.gridSummary.DataSource = null;
            this.gridSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSummary.DoFilterWithCurrentRowChange = false;
            this.gridSummary.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridSummary.FuncMiladyToShamsi = null;
            this.gridSummary.FuncShamsiToMiladi = null;
            this.gridSummary.GetDate = null;
            this.gridSummary.GetTime = null;
            this.gridSummary.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridSummary.ImageList = null;
            this.gridSummary.janusSuperTip = null;
            this.gridSummary.KeyFieldName = null;
            this.gridSummary.Location = new System.Drawing.Point(0, 0);
            this.gridSummary.MustSaveColumn = false;
            this.gridSummary.MustSaveSort = true;
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AskForContinuePrinting;
            this.gridSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSummary.ShowAddButton = false;
            this.gridSummary.ShowCancelButton = false;
            this.gridSummary.ShowChartButton = false;
            this.gridSummary.ShowColumnHeader = true;
            this.gridSummary.ShowColumnSettingButton = false;
            this.gridSummary.ShowConfirmButton = false;
            this.gridSummary.ShowFilterButton = true;
            this.gridSummary.ShowFilterEditor = false;
            this.gridSummary.ShowGroupButton = true;
            this.gridSummary.ShowPrintButton = true;
            this.gridSummary.ShowRefreshButton = false;
            this.gridSummary.ShowSaveButton = false;
            this.gridSummary.ShowSearchPanel = true;
            this.gridSummary.ShowSelectorButton = true;
            this.gridSummary.ShowSumPanel = false;
            this.gridSummary.ShowToolBarPanel = false;
            this.gridSummary.ShowToolTip = true;
            this.gridSummary.ShowTotalRow = false;
            this.gridSummary.ShowUsageButton = true;
            this.gridSummary.ShowViewButton = true;
            this.gridSummary.Size = new System.Drawing.Size(819, 141);
            this.gridSummary.TabIndex = 0;
            this.gridSummary.TagSaveColumn = "";
            this.gridSummary.VisualFilter = null;
            // 
            // utabSaleTrans
            // 
            this.utabSaleTrans.Controls.Add(this.customGridTransOut);
            this.utabSaleTrans.Location = new System.Drawing.Point(1, 1);
            this.utabSaleTrans.Name = "utabSaleTrans";
            this.utabSaleTrans.Size = new System.Drawing.Size(719, 139);
            this.utabSaleTrans.TabStop = true;
            this.utabSaleTrans.Text = "تعدیلات فروش";
            // 
            // customGridTransOut
            // 
            this.customGridTransOut.CustomCultureInfo = null;
            this.customGridTransOut.DataSource = null;
            this.customGridTransOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridTransOut.DoFilterWithCurrentRowChange = false;
            this.customGridTransOut.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGridTransOut.FuncMiladyToShamsi = null;
            this.customGridTransOut.FuncShamsiToMiladi = null;
            this.customGridTransOut.GetDate = null;
            this.customGridTransOut.GetTime = null;
            this.customGridTransOut.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGridTransOut.ImageList = null;
            this.customGridTransOut.janusSuperTip = null;
            this.customGridTransOut.KeyFieldName = null;
            this.customGridTransOut.Location = new System.Drawing.Point(0, 0);
            this.customGridTransOut.MustSaveColumn = false;
            this.customGridTransOut.MustSaveSort = true;
            this.customGridTransOut.Name = "customGridTransOut";
            this.customGridTransOut.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AskForContinuePrinting;
            this.customGridTransOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGridTransOut.ShowAddButton = false;
            this.customGridTransOut.ShowCancelButton = false;
            this.customGridTransOut.ShowChartButton = false;
            this.customGridTransOut.ShowColumnHeader = true;
            this.customGridTransOut.ShowColumnSettingButton = false;
            this.customGridTransOut.ShowConfirmButton = false;
            this.customGridTransOut.ShowFilterButton = true;
            this.customGridTransOut.ShowFilterEditor = false;
            this.customGridTransOut.ShowGroupButton = true;
            this.customGridTransOut.ShowPrintButton = true;
            this.customGridTransOut.ShowRefreshButton = false;
            this.customGridTransOut.ShowSaveButton = false;
            this.customGridTransOut.ShowSearchPanel = true;
            this.customGridTransOut.ShowSelectorButton = true;
            this.customGridTransOut.ShowSumPanel = false;
            this.customGridTransOut.ShowToolBarPanel = false;
            this.customGridTransOut.ShowToolTip = true;
            this.customGridTransOut.ShowTotalRow = false;
            this.customGridTransOut.ShowUsageButton = true;
            this.customGridTransOut.ShowViewButton = true;
            this.customGridTransOut.Size = new System.Drawing.Size(719, 139);
            this.customGridTransOut.TabIndex = 1;
            this.customGridTransOut.TagSaveColumn = "";
            this.customGridTransOut.VisualFilter = null;
            // 
            // TopRebar2
            // 
            this.TopRebar2.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdVoucher});
            this.TopRebar2.CommandManager = this.uiCommandManager;
            this.TopRebar2.Controls.Add(this.TabBaseInfoHeader);
            this.TopRebar2.Controls.Add(this.cmdVoucher);
            this.TopRebar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar2.Location = new System.Drawing.Point(0, 0);
            this.TopRebar2.Name = "TopRebar2";
            this.TopRebar2.Size = new System.Drawing.Size(821, 28);
            // 
            // cmdVoucher
            // 
            this.cmdVoucher.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdVoucher.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdVoucher.AllowMerge = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdVoucher.CommandManager = this.uiCommandManager;
            this.cmdVoucher.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdAutoPackingOut,
            this.cmdDeleteRowPackingOut,
            this.cmdDeleteOutput,
            this.cmdAutoResitoOut,
            this.cmbtncmdConsignment});
            this.cmdVoucher.Key = "cmdVoucher";
            this.cmdVoucher.Location = new System.Drawing.Point(0, 0);
            this.cmdVoucher.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.cmdVoucher.Name = "cmdVoucher";
            this.cmdVoucher.RowIndex = 0;
            this.cmdVoucher.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdVoucher.Size = new System.Drawing.Size(117, 28);
            this.cmdVoucher.Text = "نمایش سند حسابداری";
            this.cmdVoucher.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cmdVoucher_CommandClick);
            // 
            // uiCommandManager
            // 
            this.uiCommandManager.BottomRebar = this.BottomRebar2;
            this.uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdVoucher});
            this.uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnPriceList});
            this.uiCommandManager.ContainerControl = this.pnlBaseInfo;
            this.uiCommandManager.LeftRebar = this.LeftRebar2;
            this.uiCommandManager.RightRebar = this.RightRebar2;
            this.uiCommandManager.TopRebar = this.TopRebar2;
            // 
            // BottomRebar2
            // 
            this.BottomRebar2.CommandManager = this.uiCommandManager;
            this.BottomRebar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar2.Location = new System.Drawing.Point(0, 161);
            this.BottomRebar2.Name = "BottomRebar2";
            this.BottomRebar2.Size = new System.Drawing.Size(602, 0);
            // 
            // btnPriceList
            // 
            this.btnPriceList.Key = "btnPriceList";
            this.btnPriceList.Name = "btnPriceList";
            // 
            // LeftRebar2
            // 
            this.LeftRebar2.CommandManager = this.uiCommandManager;
            this.LeftRebar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar2.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar2.Name = "LeftRebar2";
            this.LeftRebar2.Size = new System.Drawing.Size(0, 133);
            // 
            // RightRebar2
            // 
            this.RightRebar2.CommandManager = this.uiCommandManager;
            this.RightRebar2.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar2.Location = new System.Drawing.Point(602, 28);
            this.RightRebar2.Name = "RightRebar2";
            this.RightRebar2.Size = new System.Drawing.Size(0, 133);
            // 
            // cmdAutoPackingOut
            // 
            this.cmdAutoPackingOut.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdAutoPackingOut.Image = ((System.Drawing.Image)(resources.GetObject("cmdAutoPackingOut.Image")));
            this.cmdAutoPackingOut.Key = "cmdAutoPackingOut";
            this.cmdAutoPackingOut.Name = "cmdAutoPackingOut";
            // 
            // cmdDeleteRowPackingOut
            // 
            this.cmdDeleteRowPackingOut.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdDeleteRowPackingOut.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteRowPackingOut.Image")));
            this.cmdDeleteRowPackingOut.Key = "cmdDeleteRowPackingOut";
            this.cmdDeleteRowPackingOut.Name = "cmdDeleteRowPackingOut";
            this.cmdDeleteRowPackingOut.ToolTipText = "حذف تعدیل بسته بندی";
            // 
            // cmdDeleteOutput
            // 
            this.cmdDeleteOutput.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteOutput.Image")));
            this.cmdDeleteOutput.Key = "cmdDeleteOutput";
            this.cmdDeleteOutput.Name = "cmdDeleteOutput";
            this.cmdDeleteOutput.ToolTipText = "cmdDeleteOutput";
            // 
            // cmdAutoResitoOut
            // 
            this.cmdAutoResitoOut.Image = ((System.Drawing.Image)(resources.GetObject("cmdAutoResitoOut.Image")));
            this.cmdAutoResitoOut.Key = "cmdAutoResitoOut";
            this.cmdAutoResitoOut.Name = "cmdAutoResitoOut";
            this.cmdAutoResitoOut.ToolTipText = "cmdAutoResitoOut";
            // 
            // cmbtncmdConsignment
            // 
            this.cmbtncmdConsignment.Image = ((System.Drawing.Image)(resources.GetObject("cmbtncmdConsignment.Image")));
            this.cmbtncmdConsignment.Key = "cmbtncmdConsignment";
            this.cmbtncmdConsignment.Name = "cmbtncmdConsignment";
            this.cmbtncmdConsignment.ToolTipText = "تغذیه کالاهای امانی";
            // 
            // TabBaseInfoHeader
            // 
            this.TabBaseInfoHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TabBaseInfoHeader.BackColor = System.Drawing.SystemColors.Control;
            this.TabBaseInfoHeader.FirstTabOffset = 3;
            this.TabBaseInfoHeader.Location = new System.Drawing.Point(409, 4);
            this.TabBaseInfoHeader.Name = "TabBaseInfoHeader";
            this.TabBaseInfoHeader.Size = new System.Drawing.Size(409, 21);
            this.TabBaseInfoHeader.TabIndex = 1;
            this.TabBaseInfoHeader.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tbpGeneral,
            this.tbpSam,
            this.tpBriefUtility,
            this.tpScales});
            this.TabBaseInfoHeader.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VisualStudio2005;
            this.TabBaseInfoHeader.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.TabBaseInfoHeader_SelectedTabChanged);
            // 
            // tbpGeneral
            // 
            this.tbpGeneral.Location = new System.Drawing.Point(1, 21);
            this.tbpGeneral.Name = "tbpGeneral";
            this.tbpGeneral.Size = new System.Drawing.Size(407, 0);
            this.tbpGeneral.TabStop = true;
            this.tbpGeneral.Text = "اطلاعات عمده فروشی";
            // 
            // tbpSam
            // 
            this.tbpSam.Location = new System.Drawing.Point(1, 21);
            this.tbpSam.Name = "tbpSam";
            this.tbpSam.Size = new System.Drawing.Size(463, 0);
            this.tbpSam.TabStop = true;
            this.tbpSam.Text = "مشخصات نمونه";
            // 
            // tpBriefUtility
            // 
            this.tpBriefUtility.Location = new System.Drawing.Point(1, 21);
            this.tpBriefUtility.Name = "tpBriefUtility";
            this.tpBriefUtility.Size = new System.Drawing.Size(463, 0);
            this.tpBriefUtility.TabStop = true;
            this.tpBriefUtility.Text = "اطلاعات کاربردی";
            // 
            // tpScales
            // 
            this.tpScales.Location = new System.Drawing.Point(1, 21);
            this.tpScales.Name = "tpScales";
            this.tpScales.Size = new System.Drawing.Size(407, 0);
            this.tpScales.TabStop = true;
            this.tpScales.Text = "بخش ترازو";
            // 
            // sbSetup
            // 
            this.sbSetup.AllowChangeHeight = false;
            this.sbSetup.AllowOnlineSearch = true;
            this.sbSetup.BackColor = System.Drawing.Color.Transparent;
            this.sbSetup.ColorScheme = null;
            this.sbSetup.Desc1FieldName = null;
            this.sbSetup.Desc1Value = "";
            this.sbSetup.Desc1With = (short)(79);
            this.sbSetup.Desc2FieldName = null;
            this.sbSetup.Desc2Value = "";
            this.sbSetup.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSetup.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSetup.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbSetup.InfoColumnValue = null;
            this.sbSetup.KeyFieldName = null;
            this.sbSetup.KeyValue = null;
            this.sbSetup.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbSetup.LabelText = "index of detail";
            this.sbSetup.LabelVisable = false;
            this.sbSetup.Location = new System.Drawing.Point(154, 54);
            this.sbSetup.MethodGetData = null;
            this.sbSetup.MultiSelect = false;
            this.sbSetup.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbSetup.Name = "sbSetup";
            this.sbSetup.NewRecordClass = null;
            this.sbSetup.RasSourceDate = null;
            this.sbSetup.ReadOnly = false;
            this.sbSetup.ReOpenDataTable = true;
            this.sbSetup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSetup.SaveGridInfo = null;
            this.sbSetup.ShowDesc2 = true;
            this.sbSetup.ShowOpenFormButton = false;
            this.sbSetup.ShowRasPanel = false;
            this.sbSetup.Size = new System.Drawing.Size(300, 21);
            this.sbSetup.SpecifySelectedRow = true;
            this.sbSetup.TabIndex = 33;
            this.sbSetup.Tag1 = null;
            this.sbSetup.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.sbSetup.TreeModeOption = treeModeOptionClass15;
            this.sbSetup.Visible = false;
            this.sbSetup.VisualStyleManager = null;
            this.sbSetup.Showing += new CustomControls.SearchBox.OnShowing(this.sbSetup_Showing);
            // 
            // sbDetection
            // 
            this.sbDetection.AllowChangeHeight = false;
            this.sbDetection.AllowOnlineSearch = true;
            this.sbDetection.BackColor = System.Drawing.Color.Transparent;
            this.sbDetection.ColorScheme = null;
            this.sbDetection.Desc1FieldName = null;
            this.sbDetection.Desc1Value = "";
            this.sbDetection.Desc1With = (short)(79);
            this.sbDetection.Desc2FieldName = null;
            this.sbDetection.Desc2Value = "";
            this.sbDetection.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetection.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetection.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbDetection.InfoColumnValue = null;
            this.sbDetection.KeyFieldName = null;
            this.sbDetection.KeyValue = null;
            this.sbDetection.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbDetection.LabelText = "سرپرست ترازو";
            this.sbDetection.LabelVisable = false;
            this.sbDetection.Location = new System.Drawing.Point(37, 27);
            this.sbDetection.MethodGetData = null;
            this.sbDetection.MultiSelect = true;
            this.sbDetection.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbDetection.Name = "sbDetection";
            this.sbDetection.NewRecordClass = null;
            this.sbDetection.RasSourceDate = null;
            this.sbDetection.ReadOnly = false;
            this.sbDetection.ReOpenDataTable = true;
            this.sbDetection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetection.SaveGridInfo = null;
            this.sbDetection.ShowDesc2 = false;
            this.sbDetection.ShowOpenFormButton = false;
            this.sbDetection.ShowRasPanel = false;
            this.sbDetection.Size = new System.Drawing.Size(99, 21);
            this.sbDetection.SpecifySelectedRow = true;
            this.sbDetection.TabIndex = 40;
            this.sbDetection.Tag1 = null;
            this.sbDetection.TagSaveColumn = null;
            treeModeOptionClass16.ChildDataMember = null;
            treeModeOptionClass16.ExpandColumnDataMember = null;
            treeModeOptionClass16.ParentDataMember = null;
            this.sbDetection.TreeModeOption = treeModeOptionClass16;
            this.sbDetection.Visible = false;
            this.sbDetection.VisualStyleManager = null;
            this.sbDetection.Showing += new CustomControls.SearchBox.OnShowing(this.sbDetection_Showing);
            // 
            // txtRemainMB
            // 
            this.txtRemainMB.AllowNegative = false;
            this.txtRemainMB.AllowNewline = true;
            this.txtRemainMB.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRemainMB.CanShowBigTextEdit = true;
            this.txtRemainMB.CanShowCalculate = false;
            this.txtRemainMB.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtRemainMB.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtRemainMB.FloatCount = 4;
            this.txtRemainMB.Formul = "";
            this.txtRemainMB.IsCurency = true;
            this.txtRemainMB.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtRemainMB.LabelText = "مانده مابه التفاوت";
            this.txtRemainMB.LabelVisable = true;
            this.txtRemainMB.Location = new System.Drawing.Point(3, 24);
            this.txtRemainMB.Name = "txtRemainMB";
            this.txtRemainMB.ReadOnly = true;
            this.txtRemainMB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemainMB.Size = new System.Drawing.Size(99, 21);
            this.txtRemainMB.TabIndex = 8;
            this.txtRemainMB.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtRemainMB.Value = "";
            this.txtRemainMB.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtAMBTotal
            // 
            this.txtAMBTotal.AllowNegative = false;
            this.txtAMBTotal.AllowNewline = true;
            this.txtAMBTotal.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAMBTotal.CanShowBigTextEdit = true;
            this.txtAMBTotal.CanShowCalculate = false;
            this.txtAMBTotal.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtAMBTotal.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtAMBTotal.FloatCount = 4;
            this.txtAMBTotal.Formul = "";
            this.txtAMBTotal.IsCurency = true;
            this.txtAMBTotal.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtAMBTotal.LabelText = "مجموع ماب";
            this.txtAMBTotal.LabelVisable = true;
            this.txtAMBTotal.Location = new System.Drawing.Point(3, 45);
            this.txtAMBTotal.Name = "txtAMBTotal";
            this.txtAMBTotal.ReadOnly = true;
            this.txtAMBTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAMBTotal.Size = new System.Drawing.Size(99, 21);
            this.txtAMBTotal.TabIndex = 9;
            this.txtAMBTotal.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtAMBTotal.Value = "";
            this.txtAMBTotal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // cmdTotalDetect
            // 
            this.cmdTotalDetect.Image = ((System.Drawing.Image)(resources.GetObject("cmdTotalDetect.Image")));
            this.cmdTotalDetect.Key = "cmdTotalDetect";
            this.cmdTotalDetect.Name = "cmdTotalDetect";
            this.cmdTotalDetect.Text = "تجمیع نتایج باسکول";
            // 
            // sbDetStock
            // 
            this.sbDetStock.AllowChangeHeight = false;
            this.sbDetStock.AllowOnlineSearch = true;
            this.sbDetStock.BackColor = System.Drawing.Color.Transparent;
            this.sbDetStock.ColorScheme = null;
            this.sbDetStock.Desc1FieldName = null;
            this.sbDetStock.Desc1Value = "";
            this.sbDetStock.Desc1With = (short)(79);
            this.sbDetStock.Desc2FieldName = null;
            this.sbDetStock.Desc2Value = "";
            this.sbDetStock.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetStock.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbDetStock.InfoColumnValue = null;
            this.sbDetStock.KeyFieldName = null;
            this.sbDetStock.KeyValue = null;
            this.sbDetStock.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbDetStock.LabelText = "index of detail";
            this.sbDetStock.LabelVisable = false;
            this.sbDetStock.Location = new System.Drawing.Point(495, 13);
            this.sbDetStock.MethodGetData = null;
            this.sbDetStock.MultiSelect = true;
            this.sbDetStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
            this.sbDetStock.Name = "sbDetStock";
            this.sbDetStock.NewRecordClass = null;
            this.sbDetStock.RasSourceDate = null;
            this.sbDetStock.ReadOnly = false;
            this.sbDetStock.ReOpenDataTable = true;
            this.sbDetStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetStock.SaveGridInfo = null;
            this.sbDetStock.ShowDesc2 = false;
            this.sbDetStock.ShowOpenFormButton = false;
            this.sbDetStock.ShowRasPanel = false;
            this.sbDetStock.Size = new System.Drawing.Size(99, 21);
            this.sbDetStock.SpecifySelectedRow = true;
            this.sbDetStock.TabIndex = 41;
            this.sbDetStock.Tag1 = null;
            this.sbDetStock.TagSaveColumn = null;
            treeModeOptionClass17.ChildDataMember = null;
            treeModeOptionClass17.ExpandColumnDataMember = null;
            treeModeOptionClass17.ParentDataMember = null;
            this.sbDetStock.TreeModeOption = treeModeOptionClass17;
            this.sbDetStock.Visible = false;
            this.sbDetStock.VisualStyleManager = null;
            // 
            // cmdCalcAvgDetection
            // 
            this.cmdCalcAvgDetection.Image = ((System.Drawing.Image)(resources.GetObject("cmdCalcAvgDetection.Image")));
            this.cmdCalcAvgDetection.Key = "cmdCalcAvgDetection";
            this.cmdCalcAvgDetection.Name = "cmdCalcAvgDetection";
            this.cmdCalcAvgDetection.Text = "محاسبه عیار نهایی";
            // 
            // cmdOtherInfoItem
            // 
            this.cmdOtherInfoItem.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfoItem.Image")));
            this.cmdOtherInfoItem.Key = "cmdOtherInfoItem";
            this.cmdOtherInfoItem.Name = "cmdOtherInfoItem";
            this.cmdOtherInfoItem.Text = "cmdOtherInfoItem";
            // 
            // pnlSaleInfo
            // 
            this.pnlSaleInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlSaleInfo.Controls.Add(this.txtDetectionOnLine);
            this.pnlSaleInfo.Controls.Add(this.txtAMBTotal);
            this.pnlSaleInfo.Controls.Add(this.txtSumQuantity);
            this.pnlSaleInfo.Controls.Add(this.txtRemainMB);
            this.pnlSaleInfo.Controls.Add(this.txtSumMab);
            this.pnlSaleInfo.Controls.Add(this.txtSumKosorat);
            this.pnlSaleInfo.Controls.Add(this.txtFinalMab);
            this.pnlSaleInfo.Controls.Add(this.txtSumEzafat);
            this.pnlSaleInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSaleInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlSaleInfo.Name = "pnlSaleInfo";
            this.pnlSaleInfo.Size = new System.Drawing.Size(192, 191);
            this.pnlSaleInfo.TabIndex = 10;
            // 
            // txtDetectionOnLine
            // 
            this.txtDetectionOnLine.AllowNegative = false;
            this.txtDetectionOnLine.AllowNewline = false;
            this.txtDetectionOnLine.CanShowBigTextEdit = true;
            this.txtDetectionOnLine.CanShowCalculate = false;
            this.txtDetectionOnLine.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtDetectionOnLine.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtDetectionOnLine.FloatCount = 4;
            this.txtDetectionOnLine.Formul = "";
            this.txtDetectionOnLine.IsCurency = true;
            this.txtDetectionOnLine.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtDetectionOnLine.LabelText = "مبلغ خالص";
            this.txtDetectionOnLine.LabelVisable = true;
            this.txtDetectionOnLine.Location = new System.Drawing.Point(3, 164);
            this.txtDetectionOnLine.Name = "txtDetectionOnLine";
            this.txtDetectionOnLine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetectionOnLine.Size = new System.Drawing.Size(99, 21);
            this.txtDetectionOnLine.TabIndex = 10;
            this.txtDetectionOnLine.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtDetectionOnLine.Value = "";
            this.txtDetectionOnLine.Visible = false;
            this.txtDetectionOnLine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtDetectionOnLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetectionOnLine_KeyDown);
            // 
            // txtPayWayDays
            // 
            this.txtPayWayDays.AllowNegative = false;
            this.txtPayWayDays.AllowNewline = true;
            this.txtPayWayDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayWayDays.CanShowBigTextEdit = true;
            this.txtPayWayDays.CanShowCalculate = false;
            this.txtPayWayDays.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtPayWayDays.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtPayWayDays.FloatCount = 4;
            this.txtPayWayDays.Formul = "";
            this.txtPayWayDays.IsCurency = true;
            this.txtPayWayDays.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtPayWayDays.LabelText = "مدت روز";
            this.txtPayWayDays.LabelVisable = true;
            this.txtPayWayDays.Location = new System.Drawing.Point(652, 70);
            this.txtPayWayDays.Name = "txtPayWayDays";
            this.txtPayWayDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayWayDays.Size = new System.Drawing.Size(45, 21);
            this.txtPayWayDays.TabIndex = 45;
            this.txtPayWayDays.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtPayWayDays.Value = "";
            this.txtPayWayDays.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtCrmInfoId
            // 
            this.txtCrmInfoId.AllowNegative = false;
            this.txtCrmInfoId.AllowNewline = true;
            this.txtCrmInfoId.CanShowBigTextEdit = true;
            this.txtCrmInfoId.CanShowCalculate = false;
            this.txtCrmInfoId.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtCrmInfoId.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtCrmInfoId.FloatCount = 4;
            this.txtCrmInfoId.Formul = "";
            this.txtCrmInfoId.IsCurency = false;
            this.txtCrmInfoId.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtCrmInfoId.LabelText = "کد الگو";
            this.txtCrmInfoId.LabelVisable = true;
            this.txtCrmInfoId.Location = new System.Drawing.Point(114, 37);
            this.txtCrmInfoId.Name = "txtCrmInfoId";
            this.txtCrmInfoId.ReadOnly = true;
            this.txtCrmInfoId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCrmInfoId.Size = new System.Drawing.Size(77, 21);
            this.txtCrmInfoId.TabIndex = 47;
            this.txtCrmInfoId.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtCrmInfoId.Value = "";
            this.txtCrmInfoId.Visible = false;
            this.txtCrmInfoId.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // cmdCreateInvoice
            // 
            this.cmdCreateInvoice.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateInvoice.Image")));
            this.cmdCreateInvoice.Key = "cmdCreateInvoice";
            this.cmdCreateInvoice.Name = "cmdCreateInvoice";
            this.cmdCreateInvoice.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.cmdCreateInvoice.Text = "ایجاد پیش فاکتور";
            // 
            // cmsBtnCrmInfoList
            // 
            this.cmsBtnCrmInfoList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmsBtnCrmInfoList.Image = global::SaleF.Properties.Resources.Man16;
            this.cmsBtnCrmInfoList.Location = new System.Drawing.Point(651, 24);
            this.cmsBtnCrmInfoList.Name = "cmsBtnCrmInfoList";
            this.cmsBtnCrmInfoList.Size = new System.Drawing.Size(21, 21);
            this.cmsBtnCrmInfoList.TabIndex = 48;
            this.cmsBtnCrmInfoList.ToolTipText = "cmsBtnCrmInfoList";
            this.cmsBtnCrmInfoList.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.cmsBtnCrmInfoList.Click += new System.EventHandler(this.btnCrmInfoList_Click);
            // 
            // cmdFormCrmInfoList
            // 
            this.cmdFormCrmInfoList.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdFormCrmInfoList.Key = "cmdFormCrmInfoList";
            this.cmdFormCrmInfoList.Name = "cmdFormCrmInfoList";
            this.cmdFormCrmInfoList.Text = "فرم لیست قیمت";
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.AllowNegative = false;
            this.txtCurrencyRate.AllowNewline = true;
            this.txtCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyRate.CanShowBigTextEdit = true;
            this.txtCurrencyRate.CanShowCalculate = false;
            this.txtCurrencyRate.DesignMode = CustomControls.Common.eDesignMode.NormalMode;
            this.txtCurrencyRate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtCurrencyRate.FloatCount = 4;
            this.txtCurrencyRate.Formul = "";
            this.txtCurrencyRate.IsCurency = false;
            this.txtCurrencyRate.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.txtCurrencyRate.LabelText = "نرخ ارز";
            this.txtCurrencyRate.LabelVisable = true;
            this.txtCurrencyRate.Location = new System.Drawing.Point(290, 70);
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyRate.Size = new System.Drawing.Size(82, 21);
            this.txtCurrencyRate.TabIndex = 50;
            this.txtCurrencyRate.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtCurrencyRate.Value = "";
            this.txtCurrencyRate.Visible = false;
            this.txtCurrencyRate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtCurrencyRate.TextChanged += new System.EventHandler(this.txtCurrencyRate_TextChanged);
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
            this.sbCurrency.Desc1With = (short)(130);
            this.sbCurrency.Desc2FieldName = null;
            this.sbCurrency.Desc2Value = "";
            this.sbCurrency.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbCurrency.InfoColumnValue = null;
            this.sbCurrency.KeyFieldName = null;
            this.sbCurrency.KeyValue = null;
            this.sbCurrency.LabelPosition = CustomControls.Common.eLabelPosition.ON_RIGHT;
            this.sbCurrency.LabelText = "واحد پول";
            this.sbCurrency.LabelVisable = true;
            this.sbCurrency.Location = new System.Drawing.Point(423, 70);
            this.sbCurrency.MethodGetData = null;
            this.sbCurrency.MultiSelect = false;
            this.sbCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnLabelProperty;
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
            this.sbCurrency.Size = new System.Drawing.Size(150, 21);
            this.sbCurrency.SpecifySelectedRow = true;
            this.sbCurrency.TabIndex = 49;
            this.sbCurrency.Tag1 = null;
            this.sbCurrency.TagSaveColumn = null;
            treeModeOptionClass18.ChildDataMember = null;
            treeModeOptionClass18.ExpandColumnDataMember = null;
            treeModeOptionClass18.ParentDataMember = null;
            this.sbCurrency.TreeModeOption = treeModeOptionClass18;
            this.sbCurrency.Visible = false;
            this.sbCurrency.VisualStyleManager = null;
            // 
            // frmBaseSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 754);
            this.Name = "frmBaseSale";
            this.Text = "مشخصات فاکتور فروش";
            this.Load += new System.EventHandler(this.frmBaseSale_Load);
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
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabBaseInfo)).EndInit();
            this.TabBaseInfo.ResumeLayout(false);
            this.tbpHeader.ResumeLayout(false);
            this.tbpMoreInfo.ResumeLayout(false);
            this.tbpMoreInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customTabBottomInfo)).EndInit();
            this.customTabBottomInfo.ResumeLayout(false);
            this.SaleTransDet.ResumeLayout(false);
            this.SaleTransDet.PerformLayout();
            this.tpTransOut.ResumeLayout(false);
            this.tpTransOut.PerformLayout();
            this.SaleDetailMessage.ResumeLayout(false);
            this.utabSaleTrans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).EndInit();
            this.TopRebar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabBaseInfoHeader)).EndInit();
            this.TabBaseInfoHeader.ResumeLayout(false);
            this.pnlSaleInfo.ResumeLayout(false);
            this.pnlSaleInfo.PerformLayout();
            this.ResumeLayout(false);

	    }
	    #endregion
    }
}
