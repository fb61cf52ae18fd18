/*
 * Sets up the inventory voucher form: it adds search boxes, sum fields and commands to the
 * inherited panels, then wires their events to this form's handlers.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DataApp;
using System.Drawing;
using System.Collections.Generic;
using BaseF2;
using ReportForm;
using BaseOperationClass;
namespace InvF
{
	public partial class frmBaseInvVoucher : BaseF2.frmMasterDetail
	{

	/// <summary>
	/// Layout is suspended before the controls are configured and resumed at the end, so all the
	/// size and position changes are applied in one pass.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseInvVoucher));
			CustomControls.Common.TreeModeOptionClass sbTafsili_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbStock_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbServiceGood_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbUnit_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbVoucherType_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbToStock_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbToTafsili_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbConsumeCenter_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbCostCenter_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbWorkStation_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbProject_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbProjectCenter_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.EditControls.UIComboBoxItem cbReferFirstVoucher_Items1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem cbReferFirstVoucher_Items2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem cbReferFirstVoucher_Items3 = new Janus.Windows.EditControls.UIComboBoxItem();
			CustomControls.Common.TreeModeOptionClass sbDetection_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetStock_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetTafsili_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetFifth_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetSixth_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetSeventh_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbDetailStatus_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbStockCountHeader_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass sbLastYear_TreeModeOption0 = new CustomControls.Common.TreeModeOptionClass();
			this.sbTafsili = new CustomControls.SearchBox();
			this.sbStock = new CustomControls.SearchBox();
			this.txtVoucherDesc = new CustomControls.CustomEdit();
			this.sbServiceGood = new CustomControls.SearchBox();
			this.sbUnit = new CustomControls.SearchBox();
			this.sbVoucherType = new CustomControls.SearchBox();
			this.sbToStock = new CustomControls.SearchBox();
			this.sbToTafsili = new CustomControls.SearchBox();
			this.sbConsumeCenter = new CustomControls.SearchBox();
			this.sbCostCenter = new CustomControls.SearchBox();
			this.sbWorkStation = new CustomControls.SearchBox();
			this.sbProject = new CustomControls.SearchBox();
			this.sbProjectCenter = new CustomControls.SearchBox();
			this.cbReferFirstVoucher = new CustomControls.CustomComboBox();
			this.cmdAdd = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14508));
			this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14528));
			this.sbDetection = new CustomControls.SearchBox();
			this.cmdEdit = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14554));
			this.cmdRialy = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14580));
			this.cmdRialyAdvanced = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14600));
			this.cmdBaseRial = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14620));
			this.cmdRialyBuyFactor = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14646));
			this.txtSumQuantity = new CustomControls.CustomEdit();
			this.txtSumMab = new CustomControls.CustomEdit();
			this.txtSumSecQuantity = new CustomControls.CustomEdit();
			this.txtSumVolume = new CustomControls.CustomEdit();
			this.sbDetStock = new CustomControls.SearchBox();
			this.txtAccNumber = new CustomControls.CustomEdit();
			this.addSubElementInv = new BaseF2.AddSubElement();
			this.txtSumEzafat = new CustomControls.CustomEdit();
			this.txtSumKosorat = new CustomControls.CustomEdit();
			this.sbDetTafsili = new CustomControls.SearchBox();
			this.sbDetFifth = new CustomControls.SearchBox();
			this.sbDetSixth = new CustomControls.SearchBox();
			this.sbDetSeventh = new CustomControls.SearchBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtBackBalance = new CustomControls.CustomEdit();
			this.txtLastBalance = new CustomControls.CustomEdit();
			this.txtLastPlus = new CustomControls.CustomEdit();
			this.txtTotalPlus = new CustomControls.CustomEdit();
			this.txtBackPlus = new CustomControls.CustomEdit();
			this.txtBackMin = new CustomControls.CustomEdit();
			this.btnCalculator = new Janus.Windows.EditControls.UIButton();
			this.txtSelectedRowsSum = new CustomControls.CustomEdit();
			this.lblSelectedRows = new System.Windows.Forms.Label();
			this.sbDetailStatus = new CustomControls.SearchBox();
			this.txtSecondNum = new CustomControls.CustomEdit();
			this.sbStockCountHeader = new CustomControls.SearchBox();
			this.sbLastYear = new CustomControls.SearchBox();
			this.cmdBasePreYearRiali = new Janus.Windows.UI.CommandBars.UICommand(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14666));
			((System.Windows.Forms.Control)(this.uiPanel0Container)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
			((System.Windows.Forms.Control)(this.TabMain)).SuspendLayout();
			((System.Windows.Forms.Control)(this.uiPanel1Container)).SuspendLayout();
			((System.Windows.Forms.Control)(this.uiPanel2Container)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
			((System.Windows.Forms.Control)(this.TopRebar1)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			((System.Windows.Forms.Control)(this.uiGroupBox1)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tpHeader)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tpVoucherList)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tpHeaderDetail)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
			((System.Windows.Forms.Control)(this.pnlHeader)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
			((System.Windows.Forms.Control)(this.pnlDetail)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
			((System.Windows.Forms.Control)(this.pnlSum)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.panel1.SuspendLayout();
			((System.Windows.Forms.Control)(this)).SuspendLayout();
			// 
			// uiPanel0Container
			// 
			((System.Windows.Forms.Control)(this.uiPanel0Container)).Size = new System.Drawing.Size(1050, 124);
			// 
			// TabMain
			// 
			((System.Windows.Forms.Control)(this.TabMain)).Size = new System.Drawing.Size(1050, 124);
			// 
			// GridTop
			// 
			((System.Windows.Forms.Control)(this.GridTop)).Size = new System.Drawing.Size(1000, 70);
			// 
			// uiPanel1Container
			// 
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetailStatus);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetSeventh);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetSixth);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetFifth);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetTafsili);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetStock);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbServiceGood);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbDetection);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbProjectCenter);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbProject);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbWorkStation);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbCostCenter);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbConsumeCenter);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.sbUnit);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.Add(this.panel1);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Size = new System.Drawing.Size(1048, 417);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.panel1, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbReferDet, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.ErrorGrid, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbUnit, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.splitterError, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.DetailGrid, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbConsumeCenter, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbCostCenter, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbWorkStation, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbProject, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbProjectCenter, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetection, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbServiceGood, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetStock, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetTafsili, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetFifth, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetSixth, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetSeventh, 0);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).Controls.SetChildIndex(this.sbDetailStatus, 0);
			// 
			// DetailGrid
			// 
			((System.Windows.Forms.Control)(this.DetailGrid)).Size = new System.Drawing.Size(1048, 200);
			this.DetailGrid.RowChanged += new System.EventHandler(this.CalculateSum);
			this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.gridEX1_EditingCell);
			this.DetailGrid.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.DetailGrid_DarwCustomCellStyle);
			this.DetailGrid.CellMoveing += new CustomControls.StringGrid.OnCellMoveing(this.DetailGrid_CellMoveing);
			this.DetailGrid.BeforeOpeningCalendar += new CustomControls.StringGridEX.OnBeforeOpeningCalendar(this.DetailGrid_BeforeOpeningCalendar);
			// 
			// uiPanel2Container
			// 
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.lblSelectedRows);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.btnCalculator);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSelectedRowsSum);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumEzafat);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumKosorat);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.addSubElementInv);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumVolume);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumSecQuantity);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumQuantity);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Controls.Add(this.txtSumMab);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Location = new System.Drawing.Point(0, 4);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).Size = new System.Drawing.Size(1050, 124);
			// 
			// ErrorGrid
			// 
			((System.Windows.Forms.Control)(this.ErrorGrid)).Location = new System.Drawing.Point(0, 228);
			((System.Windows.Forms.Control)(this.ErrorGrid)).Size = new System.Drawing.Size(1048, 101);
			// 
			// uiCommandManager1
			// 
			this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {this.cmdDelete, this.cmdRialy});
			// 
			// TopRebar1
			// 
			this.TopRebar1.Size = new System.Drawing.Size(1050, 56);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14686))));
			this.imageList1.Images.SetKeyName(0, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14734));
			this.imageList1.Images.SetKeyName(1, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14778));
			this.imageList1.Images.SetKeyName(2, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14824));
			this.imageList1.Images.SetKeyName(3, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14874));
			this.imageList1.Images.SetKeyName(4, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14924));
			this.imageList1.Images.SetKeyName(5, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(14976));
			this.imageList1.Images.SetKeyName(6, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15026));
			this.imageList1.Images.SetKeyName(7, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15076));
			this.imageList1.Images.SetKeyName(8, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15124));
			this.imageList1.Images.SetKeyName(9, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15180));
			this.imageList1.Images.SetKeyName(10, global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15232));
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "");
			this.imageList1.Images.SetKeyName(14, "");
			this.imageList1.Images.SetKeyName(15, "");
			// 
			// txtReferNumber
			// 
			((System.Windows.Forms.Control)(this.txtReferNumber)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.txtReferNumber.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtReferNumber)).Location = new System.Drawing.Point(15, 55);
			((System.Windows.Forms.Control)(this.txtReferNumber)).TabIndex = 10;
			// 
			// txtVoucherNumber
			// 
			((System.Windows.Forms.Control)(this.txtVoucherNumber)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.txtVoucherNumber.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtVoucherNumber)).Location = new System.Drawing.Point(15, 5);
			((System.Windows.Forms.Control)(this.txtVoucherNumber)).TabIndex = 8;
			// 
			// splitterError
			// 
			this.splitterError.Location = new System.Drawing.Point(0, 225);
			this.splitterError.Size = new System.Drawing.Size(1048, 3);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(-5546, 9);
			this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
			// 
			// uiGroupBox1
			// 
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Size = new System.Drawing.Size(1000, 32);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Controls.SetChildIndex(this.rbAllVoucher, 0);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Controls.SetChildIndex(this.rbTempSave, 0);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Controls.SetChildIndex(this.rbNormal, 0);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Controls.SetChildIndex(this.rbDeleted, 0);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).Controls.SetChildIndex(this.txtVoucherCount, 0);
			// 
			// rbNormal
			// 
			((System.Windows.Forms.Control)(this.rbNormal)).Location = new System.Drawing.Point(710, 7);
			// 
			// rbTempSave
			// 
			((System.Windows.Forms.Control)(this.rbTempSave)).Location = new System.Drawing.Point(609, 7);
			// 
			// rbAllVoucher
			// 
			((System.Windows.Forms.Control)(this.rbAllVoucher)).Location = new System.Drawing.Point(913, 7);
			// 
			// dpReferDate
			// 
			this.dpReferDate.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15272);
			this.dpReferDate.LabelVisable = true;
			((System.Windows.Forms.Control)(this.dpReferDate)).Location = new System.Drawing.Point(15, 80);
			((System.Windows.Forms.Control)(this.dpReferDate)).TabIndex = 11;
			// 
			// dpVoucherDate
			// 
			this.dpVoucherDate.LabelVisable = true;
			((System.Windows.Forms.Control)(this.dpVoucherDate)).TabIndex = 9;
			// 
			// rbDeleted
			// 
			((System.Windows.Forms.Control)(this.rbDeleted)).Location = new System.Drawing.Point(800, 7);
			// 
			// sbRefer
			// 
			this.sbRefer.Desc1With = 132;
			((System.Windows.Forms.Control)(this.sbRefer)).Location = new System.Drawing.Point(835, 30);
			((System.Windows.Forms.Control)(this.sbRefer)).Size = new System.Drawing.Size(152, 21);
			((System.Windows.Forms.Control)(this.sbRefer)).TabIndex = 1;
			((System.Windows.Forms.Control)(this.sbRefer)).Visible = true;
			// 
			// tpHeader
			// 
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbStockCountHeader);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbLastYear);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.txtSecondNum);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.txtAccNumber);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.cbReferFirstVoucher);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbToTafsili);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbToStock);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbVoucherType);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.txtVoucherDesc);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbStock);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.Add(this.sbTafsili);
			((System.Windows.Forms.Control)(this.tpHeader)).Size = new System.Drawing.Size(1048, 102);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.lblExportMess, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbSelectReferHeader, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbRefer, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.txtVoucherNumber, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.txtReferNumber, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.dpVoucherDate, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.dpReferDate, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbTafsili, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbStock, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.txtVoucherDesc, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbVoucherType, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbToStock, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbToTafsili, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.cbReferFirstVoucher, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.txtAccNumber, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.txtSecondNum, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbLastYear, 0);
			((System.Windows.Forms.Control)(this.tpHeader)).Controls.SetChildIndex(this.sbStockCountHeader, 0);
			// 
			// tpVoucherList
			// 
			((System.Windows.Forms.Control)(this.tpVoucherList)).Size = new System.Drawing.Size(1000, 102);
			// 
			// pnlHeader
			// 
			((System.Windows.Forms.Control)(this.pnlHeader)).Location = new System.Drawing.Point(0, 56);
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlHeader)).Size = new System.Drawing.Size(1050, 128);
			// 
			// pnlDetail
			// 
			((System.Windows.Forms.Control)(this.pnlDetail)).Location = new System.Drawing.Point(0, 184);
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlDetail)).Size = new System.Drawing.Size(1050, 419);
			// 
			// pnlSum
			// 
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlSum)).CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			((System.Windows.Forms.Control)(this.pnlSum)).Location = new System.Drawing.Point(0, 603);
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlSum)).Size = new System.Drawing.Size(1050, 128);
			// 
			// sbSelectReferHeader
			// 
			((System.Windows.Forms.Control)(this.sbSelectReferHeader)).Location = new System.Drawing.Point(812, 30);
			((System.Windows.Forms.Control)(this.sbSelectReferHeader)).TabIndex = 2;
			((System.Windows.Forms.Control)(this.sbSelectReferHeader)).Visible = true;
			// 
			// sbReferDet
			// 
			((System.Windows.Forms.Control)(this.sbReferDet)).Location = new System.Drawing.Point(-5323, 36);
			// 
			// CommandBarDesign
			// 
			this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
			// 
			// btnCopy
			// 
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15294))));
			// 
			// cmdOtherInfo
			// 
			this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {this.cmdRialyBuyFactor, this.cmdBasePreYearRiali});
			this.cmdOtherInfo.Image = null;
			// 
			// cbOtherInfo
			// 
			this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
			this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
			// 
			// cmdOtherInfo1
			// 
			this.cmdOtherInfo1.Image = ((System.Drawing.Image)(resources.GetObject(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15324))));
			// 
			// sbBaseMain
			// 
			((System.Windows.Forms.Control)(this.sbBaseMain)).Size = new System.Drawing.Size(1050, 23);
			// 
			// txtVoucherCount
			// 
			((System.Windows.Forms.Control)(this.txtVoucherCount)).Visible = true;
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlSum)).Id = new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15366));
			this.PanelManagerMain.Panels.Add(((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlSum)));
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlHeader)).Id = new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15442));
			this.PanelManagerMain.Panels.Add(((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlHeader)));
			((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlDetail)).Id = new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15518));
			this.PanelManagerMain.Panels.Add(((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlDetail)));
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15594)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1050, 128), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15670)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1050, 128), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15746)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1050, 419), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15822)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15898)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(15974)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16050)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16126)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// sbTafsili
			// 
			this.sbTafsili.AllowChangeHeight = false;
			this.sbTafsili.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbTafsili)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbTafsili)).BackColor = System.Drawing.Color.Transparent;
			this.sbTafsili.ColorScheme = null;
			this.sbTafsili.Desc1FieldName = null;
			this.sbTafsili.Desc1Value = "";
			this.sbTafsili.Desc1With = 70;
			this.sbTafsili.Desc2FieldName = null;
			this.sbTafsili.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbTafsili)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16202), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbTafsili.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16218), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbTafsili.InfoColumnValue = null;
			this.sbTafsili.KeyFieldName = null;
			this.sbTafsili.KeyValue = null;
			this.sbTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbTafsili.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16234);
			this.sbTafsili.LabelVisable = true;
			((System.Windows.Forms.Control)(this.sbTafsili)).Location = new System.Drawing.Point(482, 5);
			this.sbTafsili.MethodGetData = null;
			this.sbTafsili.MultiSelect = false;
			this.sbTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbTafsili)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16256);
			this.sbTafsili.NewRecordClass = null;
			this.sbTafsili.ReadOnly = false;
			this.sbTafsili.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbTafsili)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbTafsili.SaveGridInfo = null;
			this.sbTafsili.ShowDesc2 = true;
			this.sbTafsili.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbTafsili)).Size = new System.Drawing.Size(234, 21);
			this.sbTafsili.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbTafsili)).TabIndex = 3;
			this.sbTafsili.Tag1 = null;
			this.sbTafsili.TagSaveColumn = null;
			sbTafsili_TreeModeOption0.ChildDataMember = null;
			sbTafsili_TreeModeOption0.ExpandColumnDataMember = null;
			sbTafsili_TreeModeOption0.ParentDataMember = null;
			this.sbTafsili.TreeModeOption = sbTafsili_TreeModeOption0;
			this.sbTafsili.VisualStyleManager = null;
			this.sbTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.sbTafsili_Showing);
			// 
			// sbStock
			// 
			this.sbStock.AllowChangeHeight = false;
			this.sbStock.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbStock)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbStock)).BackColor = System.Drawing.Color.Transparent;
			this.sbStock.ColorScheme = null;
			this.sbStock.Desc1FieldName = null;
			this.sbStock.Desc1Value = "";
			this.sbStock.Desc1With = 70;
			this.sbStock.Desc2FieldName = null;
			this.sbStock.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbStock)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16278), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbStock.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16294), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbStock.InfoColumnValue = null;
			this.sbStock.KeyFieldName = null;
			this.sbStock.KeyValue = null;
			this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbStock.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16310);
			this.sbStock.LabelVisable = true;
			((System.Windows.Forms.Control)(this.sbStock)).Location = new System.Drawing.Point(482, 30);
			this.sbStock.MethodGetData = null;
			this.sbStock.MultiSelect = false;
			this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbStock)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16324);
			this.sbStock.NewRecordClass = null;
			this.sbStock.ReadOnly = false;
			this.sbStock.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbStock)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbStock.SaveGridInfo = null;
			this.sbStock.ShowDesc2 = true;
			this.sbStock.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbStock)).Size = new System.Drawing.Size(234, 21);
			this.sbStock.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbStock)).TabIndex = 4;
			this.sbStock.Tag1 = null;
			this.sbStock.TagSaveColumn = null;
			sbStock_TreeModeOption0.ChildDataMember = null;
			sbStock_TreeModeOption0.ExpandColumnDataMember = null;
			sbStock_TreeModeOption0.ParentDataMember = null;
			this.sbStock.TreeModeOption = sbStock_TreeModeOption0;
			this.sbStock.VisualStyleManager = null;
			// 
			// txtVoucherDesc
			// 
			this.txtVoucherDesc.AllowNegative = false;
			this.txtVoucherDesc.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVoucherDesc.CanShowBigTextEdit = true;
			this.txtVoucherDesc.CanShowCalculate = false;
			this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtVoucherDesc.FloatCount = 4;
			this.txtVoucherDesc.Formul = "";
			this.txtVoucherDesc.IsCurency = false;
			this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtVoucherDesc.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16342);
			this.txtVoucherDesc.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).Location = new System.Drawing.Point(482, 80);
			((Janus.Windows.GridEX.EditControls.EditBox)(this.txtVoucherDesc)).Multiline = true;
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16360);
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).Size = new System.Drawing.Size(514, 21);
			((System.Windows.Forms.Control)(this.txtVoucherDesc)).TabIndex = 7;
			this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtVoucherDesc.Value = "";
			// 
			// sbServiceGood
			// 
			this.sbServiceGood.AllowChangeHeight = false;
			this.sbServiceGood.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbServiceGood)).BackColor = System.Drawing.Color.Transparent;
			this.sbServiceGood.ColorScheme = null;
			this.sbServiceGood.Desc1FieldName = null;
			this.sbServiceGood.Desc1Value = "";
			this.sbServiceGood.Desc1With = 79;
			this.sbServiceGood.Desc2FieldName = null;
			this.sbServiceGood.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbServiceGood)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16392), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbServiceGood.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16408), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbServiceGood.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbServiceGood.InfoColumnValue = null;
			this.sbServiceGood.KeyFieldName = null;
			this.sbServiceGood.KeyValue = null;
			this.sbServiceGood.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbServiceGood.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16424);
			this.sbServiceGood.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbServiceGood)).Location = new System.Drawing.Point(326, 18);
			this.sbServiceGood.MethodGetData = null;
			this.sbServiceGood.MultiSelect = true;
			this.sbServiceGood.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbServiceGood)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16434);
			this.sbServiceGood.NewRecordClass = null;
			this.sbServiceGood.ReadOnly = false;
			this.sbServiceGood.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbServiceGood)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbServiceGood.SaveGridInfo = null;
			this.sbServiceGood.ShowDesc2 = true;
			this.sbServiceGood.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbServiceGood)).Size = new System.Drawing.Size(300, 21);
			this.sbServiceGood.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbServiceGood)).TabIndex = 31;
			this.sbServiceGood.Tag1 = null;
			this.sbServiceGood.TagSaveColumn = null;
			sbServiceGood_TreeModeOption0.ChildDataMember = null;
			sbServiceGood_TreeModeOption0.ExpandColumnDataMember = null;
			sbServiceGood_TreeModeOption0.ParentDataMember = null;
			this.sbServiceGood.TreeModeOption = sbServiceGood_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbServiceGood)).Visible = false;
			this.sbServiceGood.VisualStyleManager = null;
			this.sbServiceGood.Selected += new CustomControls.SearchBox.OnSelected(this.OpenRefCancelForm);
			this.sbServiceGood.Showing += new CustomControls.SearchBox.OnShowing(this.DetailGrid_HeaderTextChanged);
			// 
			// sbUnit
			// 
			this.sbUnit.AllowChangeHeight = false;
			this.sbUnit.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbUnit)).BackColor = System.Drawing.Color.Transparent;
			this.sbUnit.ColorScheme = null;
			this.sbUnit.Desc1FieldName = null;
			this.sbUnit.Desc1Value = "";
			this.sbUnit.Desc1With = 79;
			this.sbUnit.Desc2FieldName = null;
			this.sbUnit.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbUnit)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16464), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbUnit.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16480), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbUnit.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbUnit.InfoColumnValue = null;
			this.sbUnit.KeyFieldName = null;
			this.sbUnit.KeyValue = null;
			this.sbUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbUnit.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16496);
			this.sbUnit.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbUnit)).Location = new System.Drawing.Point(395, 70);
			this.sbUnit.MethodGetData = null;
			this.sbUnit.MultiSelect = false;
			this.sbUnit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbUnit)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16506);
			this.sbUnit.NewRecordClass = null;
			this.sbUnit.ReadOnly = false;
			this.sbUnit.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbUnit)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbUnit.SaveGridInfo = null;
			this.sbUnit.ShowDesc2 = false;
			this.sbUnit.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbUnit)).Size = new System.Drawing.Size(99, 21);
			this.sbUnit.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbUnit)).TabIndex = 33;
			this.sbUnit.Tag1 = null;
			this.sbUnit.TagSaveColumn = null;
			sbUnit_TreeModeOption0.ChildDataMember = null;
			sbUnit_TreeModeOption0.ExpandColumnDataMember = null;
			sbUnit_TreeModeOption0.ParentDataMember = null;
			this.sbUnit.TreeModeOption = sbUnit_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbUnit)).Visible = false;
			this.sbUnit.VisualStyleManager = null;
			this.sbUnit.Showing += new CustomControls.SearchBox.OnShowing(this.sbunit_Showing);
			// 
			// sbVoucherType
			// 
			this.sbVoucherType.AllowChangeHeight = false;
			this.sbVoucherType.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbVoucherType)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbVoucherType)).BackColor = System.Drawing.Color.Transparent;
			this.sbVoucherType.ColorScheme = null;
			this.sbVoucherType.Desc1FieldName = null;
			this.sbVoucherType.Desc1Value = "";
			this.sbVoucherType.Desc1With = 132;
			this.sbVoucherType.Desc2FieldName = null;
			this.sbVoucherType.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbVoucherType)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16522), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbVoucherType.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16538), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbVoucherType.InfoColumnValue = null;
			this.sbVoucherType.KeyFieldName = null;
			this.sbVoucherType.KeyValue = null;
			this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbVoucherType.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16554);
			this.sbVoucherType.LabelVisable = true;
			((System.Windows.Forms.Control)(this.sbVoucherType)).Location = new System.Drawing.Point(835, 5);
			this.sbVoucherType.MethodGetData = null;
			this.sbVoucherType.MultiSelect = false;
			this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbVoucherType)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16572);
			this.sbVoucherType.NewRecordClass = null;
			this.sbVoucherType.ReadOnly = false;
			this.sbVoucherType.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbVoucherType)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbVoucherType.SaveGridInfo = null;
			this.sbVoucherType.ShowDesc2 = false;
			this.sbVoucherType.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbVoucherType)).Size = new System.Drawing.Size(152, 21);
			this.sbVoucherType.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbVoucherType)).TabIndex = 0;
			this.sbVoucherType.Tag1 = null;
			this.sbVoucherType.TagSaveColumn = null;
			sbVoucherType_TreeModeOption0.ChildDataMember = null;
			sbVoucherType_TreeModeOption0.ExpandColumnDataMember = null;
			sbVoucherType_TreeModeOption0.ParentDataMember = null;
			this.sbVoucherType.TreeModeOption = sbVoucherType_TreeModeOption0;
			this.sbVoucherType.VisualStyleManager = null;
			this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
			this.sbVoucherType.Showing += new CustomControls.SearchBox.OnShowing(this.sbVoucherType_Showing);
			// 
			// sbToStock
			// 
			this.sbToStock.AllowChangeHeight = false;
			this.sbToStock.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbToStock)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbToStock)).BackColor = System.Drawing.Color.Transparent;
			this.sbToStock.ColorScheme = null;
			this.sbToStock.Desc1FieldName = null;
			this.sbToStock.Desc1Value = "";
			this.sbToStock.Desc1With = 70;
			this.sbToStock.Desc2FieldName = null;
			this.sbToStock.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbToStock)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16602), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbToStock.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16618), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbToStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbToStock.InfoColumnValue = null;
			this.sbToStock.KeyFieldName = null;
			this.sbToStock.KeyValue = null;
			this.sbToStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbToStock.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16634);
			this.sbToStock.LabelVisable = true;
			((System.Windows.Forms.Control)(this.sbToStock)).Location = new System.Drawing.Point(482, 55);
			this.sbToStock.MethodGetData = null;
			this.sbToStock.MultiSelect = false;
			this.sbToStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbToStock)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16648);
			this.sbToStock.NewRecordClass = null;
			this.sbToStock.ReadOnly = false;
			this.sbToStock.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbToStock)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbToStock.SaveGridInfo = null;
			this.sbToStock.ShowDesc2 = true;
			this.sbToStock.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbToStock)).Size = new System.Drawing.Size(234, 21);
			this.sbToStock.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbToStock)).TabIndex = 5;
			this.sbToStock.Tag1 = null;
			this.sbToStock.TagSaveColumn = null;
			sbToStock_TreeModeOption0.ChildDataMember = null;
			sbToStock_TreeModeOption0.ExpandColumnDataMember = null;
			sbToStock_TreeModeOption0.ParentDataMember = null;
			this.sbToStock.TreeModeOption = sbToStock_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbToStock)).Visible = false;
			this.sbToStock.VisualStyleManager = null;
			// 
			// sbToTafsili
			// 
			this.sbToTafsili.AllowChangeHeight = false;
			this.sbToTafsili.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbToTafsili)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbToTafsili)).BackColor = System.Drawing.Color.Transparent;
			this.sbToTafsili.ColorScheme = null;
			this.sbToTafsili.Desc1FieldName = null;
			this.sbToTafsili.Desc1Value = "";
			this.sbToTafsili.Desc1With = 70;
			this.sbToTafsili.Desc2FieldName = null;
			this.sbToTafsili.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbToTafsili)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16670), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbToTafsili.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16686), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbToTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbToTafsili.InfoColumnValue = null;
			this.sbToTafsili.KeyFieldName = null;
			this.sbToTafsili.KeyValue = null;
			this.sbToTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbToTafsili.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16702);
			this.sbToTafsili.LabelVisable = true;
			((System.Windows.Forms.Control)(this.sbToTafsili)).Location = new System.Drawing.Point(318, 7);
			this.sbToTafsili.MethodGetData = null;
			this.sbToTafsili.MultiSelect = false;
			this.sbToTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbToTafsili)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16716);
			this.sbToTafsili.NewRecordClass = null;
			this.sbToTafsili.ReadOnly = false;
			this.sbToTafsili.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbToTafsili)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbToTafsili.SaveGridInfo = null;
			this.sbToTafsili.ShowDesc2 = true;
			this.sbToTafsili.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbToTafsili)).Size = new System.Drawing.Size(76, 21);
			this.sbToTafsili.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbToTafsili)).TabIndex = 6;
			this.sbToTafsili.Tag1 = null;
			this.sbToTafsili.TagSaveColumn = null;
			sbToTafsili_TreeModeOption0.ChildDataMember = null;
			sbToTafsili_TreeModeOption0.ExpandColumnDataMember = null;
			sbToTafsili_TreeModeOption0.ParentDataMember = null;
			this.sbToTafsili.TreeModeOption = sbToTafsili_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbToTafsili)).Visible = false;
			this.sbToTafsili.VisualStyleManager = null;
			// 
			// sbConsumeCenter
			// 
			this.sbConsumeCenter.AllowChangeHeight = false;
			this.sbConsumeCenter.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).BackColor = System.Drawing.Color.Transparent;
			this.sbConsumeCenter.ColorScheme = null;
			this.sbConsumeCenter.Desc1FieldName = null;
			this.sbConsumeCenter.Desc1Value = "";
			this.sbConsumeCenter.Desc1With = 79;
			this.sbConsumeCenter.Desc2FieldName = null;
			this.sbConsumeCenter.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16742), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbConsumeCenter.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16758), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbConsumeCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbConsumeCenter.InfoColumnValue = null;
			this.sbConsumeCenter.KeyFieldName = null;
			this.sbConsumeCenter.KeyValue = null;
			this.sbConsumeCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbConsumeCenter.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16774);
			this.sbConsumeCenter.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).Location = new System.Drawing.Point(418, 57);
			this.sbConsumeCenter.MethodGetData = null;
			this.sbConsumeCenter.MultiSelect = false;
			this.sbConsumeCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16784);
			this.sbConsumeCenter.NewRecordClass = null;
			this.sbConsumeCenter.ReadOnly = false;
			this.sbConsumeCenter.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbConsumeCenter.SaveGridInfo = null;
			this.sbConsumeCenter.ShowDesc2 = false;
			this.sbConsumeCenter.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).Size = new System.Drawing.Size(99, 21);
			this.sbConsumeCenter.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).TabIndex = 34;
			this.sbConsumeCenter.Tag1 = null;
			this.sbConsumeCenter.TagSaveColumn = null;
			sbConsumeCenter_TreeModeOption0.ChildDataMember = null;
			sbConsumeCenter_TreeModeOption0.ExpandColumnDataMember = null;
			sbConsumeCenter_TreeModeOption0.ParentDataMember = null;
			this.sbConsumeCenter.TreeModeOption = sbConsumeCenter_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbConsumeCenter)).Visible = false;
			this.sbConsumeCenter.VisualStyleManager = null;
			// 
			// sbCostCenter
			// 
			this.sbCostCenter.AllowChangeHeight = false;
			this.sbCostCenter.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbCostCenter)).BackColor = System.Drawing.Color.Transparent;
			this.sbCostCenter.ColorScheme = null;
			this.sbCostCenter.Desc1FieldName = null;
			this.sbCostCenter.Desc1Value = "";
			this.sbCostCenter.Desc1With = 79;
			this.sbCostCenter.Desc2FieldName = null;
			this.sbCostCenter.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbCostCenter)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16818), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbCostCenter.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16834), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbCostCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
			this.sbCostCenter.InfoColumnValue = null;
			this.sbCostCenter.KeyFieldName = null;
			this.sbCostCenter.KeyValue = null;
			this.sbCostCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbCostCenter.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16850);
			this.sbCostCenter.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbCostCenter)).Location = new System.Drawing.Point(418, 86);
			this.sbCostCenter.MethodGetData = null;
			this.sbCostCenter.MultiSelect = false;
			this.sbCostCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbCostCenter)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16860);
			this.sbCostCenter.NewRecordClass = null;
			this.sbCostCenter.ReadOnly = false;
			this.sbCostCenter.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbCostCenter)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbCostCenter.SaveGridInfo = null;
			this.sbCostCenter.ShowDesc2 = false;
			this.sbCostCenter.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbCostCenter)).Size = new System.Drawing.Size(99, 21);
			this.sbCostCenter.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbCostCenter)).TabIndex = 35;
			this.sbCostCenter.Tag1 = null;
			this.sbCostCenter.TagSaveColumn = null;
			sbCostCenter_TreeModeOption0.ChildDataMember = null;
			sbCostCenter_TreeModeOption0.ExpandColumnDataMember = null;
			sbCostCenter_TreeModeOption0.ParentDataMember = null;
			this.sbCostCenter.TreeModeOption = sbCostCenter_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbCostCenter)).Visible = false;
			this.sbCostCenter.VisualStyleManager = null;
			this.sbCostCenter.Selecting += new CustomControls.SearchBox.OnSelecting(this.sbCostCenter_Selecting);
			// 
			// sbWorkStation
			// 
			this.sbWorkStation.AllowChangeHeight = false;
			this.sbWorkStation.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbWorkStation)).BackColor = System.Drawing.Color.Transparent;
			this.sbWorkStation.ColorScheme = null;
			this.sbWorkStation.Desc1FieldName = null;
			this.sbWorkStation.Desc1Value = "";
			this.sbWorkStation.Desc1With = 79;
			this.sbWorkStation.Desc2FieldName = null;
			this.sbWorkStation.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbWorkStation)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16888), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbWorkStation.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16904), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbWorkStation.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbWorkStation.InfoColumnValue = null;
			this.sbWorkStation.KeyFieldName = null;
			this.sbWorkStation.KeyValue = null;
			this.sbWorkStation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbWorkStation.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16920);
			this.sbWorkStation.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbWorkStation)).Location = new System.Drawing.Point(298, 86);
			this.sbWorkStation.MethodGetData = null;
			this.sbWorkStation.MultiSelect = false;
			this.sbWorkStation.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbWorkStation)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16930);
			this.sbWorkStation.NewRecordClass = null;
			this.sbWorkStation.ReadOnly = false;
			this.sbWorkStation.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbWorkStation)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbWorkStation.SaveGridInfo = null;
			this.sbWorkStation.ShowDesc2 = false;
			this.sbWorkStation.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbWorkStation)).Size = new System.Drawing.Size(99, 21);
			this.sbWorkStation.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbWorkStation)).TabIndex = 36;
			this.sbWorkStation.Tag1 = null;
			this.sbWorkStation.TagSaveColumn = null;
			sbWorkStation_TreeModeOption0.ChildDataMember = null;
			sbWorkStation_TreeModeOption0.ExpandColumnDataMember = null;
			sbWorkStation_TreeModeOption0.ParentDataMember = null;
			this.sbWorkStation.TreeModeOption = sbWorkStation_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbWorkStation)).Visible = false;
			this.sbWorkStation.VisualStyleManager = null;
			this.sbWorkStation.Showing += new CustomControls.SearchBox.OnShowing(this.sbWorkStation_Showing);
			// 
			// sbProject
			// 
			this.sbProject.AllowChangeHeight = false;
			this.sbProject.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbProject)).BackColor = System.Drawing.Color.Transparent;
			this.sbProject.ColorScheme = null;
			this.sbProject.Desc1FieldName = null;
			this.sbProject.Desc1Value = "";
			this.sbProject.Desc1With = 79;
			this.sbProject.Desc2FieldName = null;
			this.sbProject.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbProject)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16960), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbProject.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16976), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbProject.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
			this.sbProject.InfoColumnValue = null;
			this.sbProject.KeyFieldName = null;
			this.sbProject.KeyValue = null;
			this.sbProject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbProject.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(16992);
			this.sbProject.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbProject)).Location = new System.Drawing.Point(418, 124);
			this.sbProject.MethodGetData = null;
			this.sbProject.MultiSelect = false;
			this.sbProject.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbProject)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17002);
			this.sbProject.NewRecordClass = null;
			this.sbProject.ReadOnly = false;
			this.sbProject.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbProject)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbProject.SaveGridInfo = null;
			this.sbProject.ShowDesc2 = false;
			this.sbProject.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbProject)).Size = new System.Drawing.Size(99, 21);
			this.sbProject.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbProject)).TabIndex = 37;
			this.sbProject.Tag1 = null;
			this.sbProject.TagSaveColumn = null;
			sbProject_TreeModeOption0.ChildDataMember = null;
			sbProject_TreeModeOption0.ExpandColumnDataMember = null;
			sbProject_TreeModeOption0.ParentDataMember = null;
			this.sbProject.TreeModeOption = sbProject_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbProject)).Visible = false;
			this.sbProject.VisualStyleManager = null;
			this.sbProject.Selecting += new CustomControls.SearchBox.OnSelecting(this.sbProject_Selecting);
			// 
			// sbProjectCenter
			// 
			this.sbProjectCenter.AllowChangeHeight = false;
			this.sbProjectCenter.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).BackColor = System.Drawing.Color.Transparent;
			this.sbProjectCenter.ColorScheme = null;
			this.sbProjectCenter.Desc1FieldName = null;
			this.sbProjectCenter.Desc1Value = "";
			this.sbProjectCenter.Desc1With = 79;
			this.sbProjectCenter.Desc2FieldName = null;
			this.sbProjectCenter.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbProjectCenter)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17024), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbProjectCenter.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17040), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbProjectCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbProjectCenter.InfoColumnValue = null;
			this.sbProjectCenter.KeyFieldName = null;
			this.sbProjectCenter.KeyValue = null;
			this.sbProjectCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbProjectCenter.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17056);
			this.sbProjectCenter.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).Location = new System.Drawing.Point(192, 98);
			this.sbProjectCenter.MethodGetData = null;
			this.sbProjectCenter.MultiSelect = false;
			this.sbProjectCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17066);
			this.sbProjectCenter.NewRecordClass = null;
			this.sbProjectCenter.ReadOnly = false;
			this.sbProjectCenter.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbProjectCenter.SaveGridInfo = null;
			this.sbProjectCenter.ShowDesc2 = false;
			this.sbProjectCenter.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).Size = new System.Drawing.Size(99, 21);
			this.sbProjectCenter.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).TabIndex = 38;
			this.sbProjectCenter.Tag1 = null;
			this.sbProjectCenter.TagSaveColumn = null;
			sbProjectCenter_TreeModeOption0.ChildDataMember = null;
			sbProjectCenter_TreeModeOption0.ExpandColumnDataMember = null;
			sbProjectCenter_TreeModeOption0.ParentDataMember = null;
			this.sbProjectCenter.TreeModeOption = sbProjectCenter_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbProjectCenter)).Visible = false;
			this.sbProjectCenter.VisualStyleManager = null;
			this.sbProjectCenter.Showing += new CustomControls.SearchBox.OnShowing(this.sbProjectCenter_Showing);
			// 
			// cbReferFirstVoucher
			// 
			this.cbReferFirstVoucher.AllowChangeItem = true;
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbReferFirstVoucher.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			cbReferFirstVoucher_Items1.FormatStyle.Alpha = 0;
			cbReferFirstVoucher_Items1.IsSeparator = false;
			cbReferFirstVoucher_Items1.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17100);
			cbReferFirstVoucher_Items1.Value = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17122);
			cbReferFirstVoucher_Items2.FormatStyle.Alpha = 0;
			cbReferFirstVoucher_Items2.IsSeparator = false;
			cbReferFirstVoucher_Items2.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17128);
			cbReferFirstVoucher_Items2.Value = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17172);
			cbReferFirstVoucher_Items3.FormatStyle.Alpha = 0;
			cbReferFirstVoucher_Items3.IsSeparator = false;
			cbReferFirstVoucher_Items3.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17178);
			cbReferFirstVoucher_Items3.Value = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17204);
			this.cbReferFirstVoucher.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            cbReferFirstVoucher_Items1,
            cbReferFirstVoucher_Items2,
            cbReferFirstVoucher_Items3});
			this.cbReferFirstVoucher.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.cbReferFirstVoucher.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17210);
			this.cbReferFirstVoucher.LabelVisable = true;
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).Location = new System.Drawing.Point(834, 30);
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17222);
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).Size = new System.Drawing.Size(152, 21);
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).TabIndex = 13;
			((System.Windows.Forms.Control)(this.cbReferFirstVoucher)).Visible = false;
			this.cbReferFirstVoucher.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cbReferFirstVoucher.SelectedIndexChanged += new System.EventHandler(this.cbReferFirstVoucher_SelectedIndexChanged);
			// 
			// cmdAdd
			// 
			this.cmdAdd.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17264);
			this.cmdAdd.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17284);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17308);
			this.cmdDelete.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17334);
			this.cmdDelete.ToolTipText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17360);
			// 
			// sbDetection
			// 
			this.sbDetection.AllowChangeHeight = false;
			this.sbDetection.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetection)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetection.ColorScheme = null;
			this.sbDetection.Desc1FieldName = null;
			this.sbDetection.Desc1Value = "";
			this.sbDetection.Desc1With = 79;
			this.sbDetection.Desc2FieldName = null;
			this.sbDetection.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetection)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17400), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetection.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17416), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetection.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetection.InfoColumnValue = null;
			this.sbDetection.KeyFieldName = null;
			this.sbDetection.KeyValue = null;
			this.sbDetection.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetection.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17432);
			this.sbDetection.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetection)).Location = new System.Drawing.Point(131, 46);
			this.sbDetection.MethodGetData = null;
			this.sbDetection.MultiSelect = true;
			this.sbDetection.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetection)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17442);
			this.sbDetection.NewRecordClass = null;
			this.sbDetection.ReadOnly = false;
			this.sbDetection.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetection)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetection.SaveGridInfo = null;
			this.sbDetection.ShowDesc2 = false;
			this.sbDetection.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetection)).Size = new System.Drawing.Size(99, 21);
			this.sbDetection.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetection)).TabIndex = 39;
			this.sbDetection.Tag1 = null;
			this.sbDetection.TagSaveColumn = null;
			sbDetection_TreeModeOption0.ChildDataMember = null;
			sbDetection_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetection_TreeModeOption0.ParentDataMember = null;
			this.sbDetection.TreeModeOption = sbDetection_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetection)).Visible = false;
			this.sbDetection.VisualStyleManager = null;
			this.sbDetection.Showing += new CustomControls.SearchBox.OnShowing(this.PrepareDetectionSearch);
			// 
			// cmdEdit
			// 
			this.cmdEdit.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17468);
			this.cmdEdit.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17494);
			// 
			// cmdRialy
			// 
			this.cmdRialy.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17532);
			this.cmdRialy.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17552);
			this.cmdRialy.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17572);
			// 
			// cmdRialyAdvanced
			// 
			this.cmdRialyAdvanced.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17636);
			this.cmdRialyAdvanced.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17656);
			// 
			// cmdBaseRial
			// 
			this.cmdBaseRial.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17678);
			this.cmdBaseRial.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17704);
			// 
			// cmdRialyBuyFactor
			// 
			this.cmdRialyBuyFactor.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17732);
			this.cmdRialyBuyFactor.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17752);
			this.cmdRialyBuyFactor.Visible = Janus.Windows.UI.InheritableBoolean.False;
			// 
			// txtSumQuantity
			// 
			this.txtSumQuantity.AllowNegative = false;
			this.txtSumQuantity.AllowNewline = true;
			this.txtSumQuantity.CanShowBigTextEdit = true;
			this.txtSumQuantity.CanShowCalculate = false;
			this.txtSumQuantity.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumQuantity.FloatCount = 4;
			this.txtSumQuantity.Formul = "";
			this.txtSumQuantity.IsCurency = true;
			this.txtSumQuantity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumQuantity.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17790);
			this.txtSumQuantity.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumQuantity)).Location = new System.Drawing.Point(25, 4);
			((System.Windows.Forms.Control)(this.txtSumQuantity)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17814);
			((System.Windows.Forms.Control)(this.txtSumQuantity)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumQuantity)).Size = new System.Drawing.Size(144, 21);
			((System.Windows.Forms.Control)(this.txtSumQuantity)).TabIndex = 4;
			this.txtSumQuantity.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumQuantity.Value = "";
			// 
			// txtSumMab
			// 
			this.txtSumMab.AllowNegative = false;
			this.txtSumMab.AllowNewline = true;
			this.txtSumMab.CanShowBigTextEdit = true;
			this.txtSumMab.CanShowCalculate = false;
			this.txtSumMab.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumMab.FloatCount = 4;
			this.txtSumMab.Formul = "";
			this.txtSumMab.IsCurency = true;
			this.txtSumMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumMab.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17846);
			this.txtSumMab.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumMab)).Location = new System.Drawing.Point(25, 26);
			((System.Windows.Forms.Control)(this.txtSumMab)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17868);
			((System.Windows.Forms.Control)(this.txtSumMab)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumMab)).Size = new System.Drawing.Size(144, 21);
			((System.Windows.Forms.Control)(this.txtSumMab)).TabIndex = 3;
			this.txtSumMab.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumMab.Value = "";
			// 
			// txtSumSecQuantity
			// 
			this.txtSumSecQuantity.AllowNegative = false;
			this.txtSumSecQuantity.AllowNewline = true;
			this.txtSumSecQuantity.CanShowBigTextEdit = true;
			this.txtSumSecQuantity.CanShowCalculate = false;
			this.txtSumSecQuantity.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumSecQuantity.FloatCount = 4;
			this.txtSumSecQuantity.Formul = "";
			this.txtSumSecQuantity.IsCurency = true;
			this.txtSumSecQuantity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumSecQuantity.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17890);
			this.txtSumSecQuantity.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumSecQuantity)).Location = new System.Drawing.Point(25, 49);
			((System.Windows.Forms.Control)(this.txtSumSecQuantity)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17924);
			((System.Windows.Forms.Control)(this.txtSumSecQuantity)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumSecQuantity)).Size = new System.Drawing.Size(144, 21);
			((System.Windows.Forms.Control)(this.txtSumSecQuantity)).TabIndex = 5;
			this.txtSumSecQuantity.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumSecQuantity.Value = "";
			// 
			// txtSumVolume
			// 
			this.txtSumVolume.AllowNegative = false;
			this.txtSumVolume.AllowNewline = true;
			this.txtSumVolume.CanShowBigTextEdit = true;
			this.txtSumVolume.CanShowCalculate = false;
			this.txtSumVolume.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumVolume.FloatCount = 4;
			this.txtSumVolume.Formul = "";
			this.txtSumVolume.IsCurency = true;
			this.txtSumVolume.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumVolume.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17962);
			this.txtSumVolume.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumVolume)).Location = new System.Drawing.Point(25, 72);
			((System.Windows.Forms.Control)(this.txtSumVolume)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(17982);
			((System.Windows.Forms.Control)(this.txtSumVolume)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumVolume)).Size = new System.Drawing.Size(144, 21);
			((System.Windows.Forms.Control)(this.txtSumVolume)).TabIndex = 6;
			this.txtSumVolume.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumVolume.Value = "";
			// 
			// sbDetStock
			// 
			this.sbDetStock.AllowChangeHeight = false;
			this.sbDetStock.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetStock)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetStock.ColorScheme = null;
			this.sbDetStock.Desc1FieldName = null;
			this.sbDetStock.Desc1Value = "";
			this.sbDetStock.Desc1With = 79;
			this.sbDetStock.Desc2FieldName = null;
			this.sbDetStock.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetStock)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18010), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetStock.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18026), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetStock.InfoColumnValue = null;
			this.sbDetStock.KeyFieldName = null;
			this.sbDetStock.KeyValue = null;
			this.sbDetStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetStock.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18042);
			this.sbDetStock.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetStock)).Location = new System.Drawing.Point(244, 139);
			this.sbDetStock.MethodGetData = null;
			this.sbDetStock.MultiSelect = true;
			this.sbDetStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetStock)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18052);
			this.sbDetStock.NewRecordClass = null;
			this.sbDetStock.ReadOnly = false;
			this.sbDetStock.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetStock)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetStock.SaveGridInfo = null;
			this.sbDetStock.ShowDesc2 = false;
			this.sbDetStock.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetStock)).Size = new System.Drawing.Size(99, 21);
			this.sbDetStock.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetStock)).TabIndex = 40;
			this.sbDetStock.Tag1 = null;
			this.sbDetStock.TagSaveColumn = null;
			sbDetStock_TreeModeOption0.ChildDataMember = null;
			sbDetStock_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetStock_TreeModeOption0.ParentDataMember = null;
			this.sbDetStock.TreeModeOption = sbDetStock_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetStock)).Visible = false;
			this.sbDetStock.VisualStyleManager = null;
			// 
			// txtAccNumber
			// 
			this.txtAccNumber.AllowNegative = false;
			this.txtAccNumber.AllowNewline = true;
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtAccNumber)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtAccNumber.CanShowBigTextEdit = true;
			this.txtAccNumber.CanShowCalculate = false;
			this.txtAccNumber.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtAccNumber.FloatCount = 4;
			this.txtAccNumber.Formul = "";
			this.txtAccNumber.IsCurency = false;
			this.txtAccNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtAccNumber.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18076);
			this.txtAccNumber.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtAccNumber)).Location = new System.Drawing.Point(162, 78);
			((System.Windows.Forms.Control)(this.txtAccNumber)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18100);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtAccNumber)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtAccNumber)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtAccNumber)).Size = new System.Drawing.Size(67, 21);
			((System.Windows.Forms.Control)(this.txtAccNumber)).TabIndex = 36;
			this.txtAccNumber.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtAccNumber.Value = "";
			// 
			// addSubElementInv
			// 
			this.addSubElementInv.AData = null;
			this.addSubElementInv.AddValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.addSubElementInv.AddValue_WithoutCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)(this.addSubElementInv)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.addSubElementInv)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.UserControl)(this.addSubElementInv)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.addSubElementInv.IsCurrency = false;
			((System.Windows.Forms.Control)(this.addSubElementInv)).Location = new System.Drawing.Point(569, 0);
			((System.Windows.Forms.Control)(this.addSubElementInv)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18128);
			this.addSubElementInv.ShowElementForCnt = BaseF2.AddSubElement.eShowElementMode.None;
			this.addSubElementInv.ShowElementMode = BaseF2.AddSubElement.eShowElementMode.Inv;
			((System.Windows.Forms.Control)(this.addSubElementInv)).Size = new System.Drawing.Size(478, 124);
			this.addSubElementInv.SubValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.addSubElementInv.SubValue_WithoutCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.addSubElementInv.T_Tag = 0;
			((System.Windows.Forms.Control)(this.addSubElementInv)).TabIndex = 7;
			((System.Windows.Forms.Control)(this.addSubElementInv)).Visible = false;
			this.addSubElementInv.ChangeElementValue += new System.EventHandler(this.DetailGrid_ValueChanged);
			// 
			// txtSumEzafat
			// 
			this.txtSumEzafat.AllowNegative = false;
			this.txtSumEzafat.AllowNewline = true;
			this.txtSumEzafat.CanShowBigTextEdit = true;
			this.txtSumEzafat.CanShowCalculate = false;
			this.txtSumEzafat.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumEzafat.FloatCount = 4;
			this.txtSumEzafat.Formul = "";
			this.txtSumEzafat.IsCurency = true;
			this.txtSumEzafat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumEzafat.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18164);
			this.txtSumEzafat.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumEzafat)).Location = new System.Drawing.Point(245, 26);
			((System.Windows.Forms.Control)(this.txtSumEzafat)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18190);
			((System.Windows.Forms.Control)(this.txtSumEzafat)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumEzafat)).Size = new System.Drawing.Size(63, 21);
			((System.Windows.Forms.Control)(this.txtSumEzafat)).TabIndex = 9;
			this.txtSumEzafat.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumEzafat.Value = "";
			((System.Windows.Forms.Control)(this.txtSumEzafat)).Visible = false;
			// 
			// txtSumKosorat
			// 
			this.txtSumKosorat.AllowNegative = false;
			this.txtSumKosorat.AllowNewline = true;
			this.txtSumKosorat.CanShowBigTextEdit = true;
			this.txtSumKosorat.CanShowCalculate = false;
			this.txtSumKosorat.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSumKosorat.FloatCount = 4;
			this.txtSumKosorat.Formul = "";
			this.txtSumKosorat.IsCurency = true;
			this.txtSumKosorat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumKosorat.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18218);
			this.txtSumKosorat.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSumKosorat)).Location = new System.Drawing.Point(245, 4);
			((System.Windows.Forms.Control)(this.txtSumKosorat)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18244);
			((System.Windows.Forms.Control)(this.txtSumKosorat)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSumKosorat)).Size = new System.Drawing.Size(63, 21);
			((System.Windows.Forms.Control)(this.txtSumKosorat)).TabIndex = 8;
			this.txtSumKosorat.TextType = CustomControls.CustomEdit.eTextType.Decimal;
			this.txtSumKosorat.Value = "";
			((System.Windows.Forms.Control)(this.txtSumKosorat)).Visible = false;
			// 
			// sbDetTafsili
			// 
			this.sbDetTafsili.AllowChangeHeight = false;
			this.sbDetTafsili.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetTafsili.ColorScheme = null;
			this.sbDetTafsili.Desc1FieldName = null;
			this.sbDetTafsili.Desc1Value = "";
			this.sbDetTafsili.Desc1With = 79;
			this.sbDetTafsili.Desc2FieldName = null;
			this.sbDetTafsili.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetTafsili)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18274), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetTafsili.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18290), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetTafsili.InfoColumnValue = null;
			this.sbDetTafsili.KeyFieldName = null;
			this.sbDetTafsili.KeyValue = null;
			this.sbDetTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetTafsili.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18306);
			this.sbDetTafsili.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).Location = new System.Drawing.Point(15, 86);
			this.sbDetTafsili.MethodGetData = null;
			this.sbDetTafsili.MultiSelect = true;
			this.sbDetTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18316);
			this.sbDetTafsili.NewRecordClass = null;
			this.sbDetTafsili.ReadOnly = false;
			this.sbDetTafsili.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetTafsili.SaveGridInfo = null;
			this.sbDetTafsili.ShowDesc2 = false;
			this.sbDetTafsili.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).Size = new System.Drawing.Size(99, 21);
			this.sbDetTafsili.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).TabIndex = 41;
			this.sbDetTafsili.Tag1 = null;
			this.sbDetTafsili.TagSaveColumn = null;
			sbDetTafsili_TreeModeOption0.ChildDataMember = null;
			sbDetTafsili_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetTafsili_TreeModeOption0.ParentDataMember = null;
			this.sbDetTafsili.TreeModeOption = sbDetTafsili_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetTafsili)).Visible = false;
			this.sbDetTafsili.VisualStyleManager = null;
			this.sbDetTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.frmBaseAccounting_PropertyChangedEvent);
			// 
			// sbDetFifth
			// 
			this.sbDetFifth.AllowChangeHeight = false;
			this.sbDetFifth.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetFifth)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetFifth.ColorScheme = null;
			this.sbDetFifth.Desc1FieldName = null;
			this.sbDetFifth.Desc1Value = "";
			this.sbDetFifth.Desc1With = 79;
			this.sbDetFifth.Desc2FieldName = null;
			this.sbDetFifth.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetFifth)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18344), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetFifth.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18360), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetFifth.InfoColumnValue = null;
			this.sbDetFifth.KeyFieldName = null;
			this.sbDetFifth.KeyValue = null;
			this.sbDetFifth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetFifth.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18376);
			this.sbDetFifth.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetFifth)).Location = new System.Drawing.Point(15, 113);
			this.sbDetFifth.MethodGetData = null;
			this.sbDetFifth.MultiSelect = true;
			this.sbDetFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetFifth)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18386);
			this.sbDetFifth.NewRecordClass = null;
			this.sbDetFifth.ReadOnly = false;
			this.sbDetFifth.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetFifth)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetFifth.SaveGridInfo = null;
			this.sbDetFifth.ShowDesc2 = false;
			this.sbDetFifth.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetFifth)).Size = new System.Drawing.Size(99, 21);
			this.sbDetFifth.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetFifth)).TabIndex = 42;
			this.sbDetFifth.Tag1 = null;
			this.sbDetFifth.TagSaveColumn = null;
			sbDetFifth_TreeModeOption0.ChildDataMember = null;
			sbDetFifth_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetFifth_TreeModeOption0.ParentDataMember = null;
			this.sbDetFifth.TreeModeOption = sbDetFifth_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetFifth)).Visible = false;
			this.sbDetFifth.VisualStyleManager = null;
			this.sbDetFifth.Showing += new CustomControls.SearchBox.OnShowing(this.frmBaseAccounting_PropertyChangedEvent_1);
			// 
			// sbDetSixth
			// 
			this.sbDetSixth.AllowChangeHeight = false;
			this.sbDetSixth.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetSixth)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetSixth.ColorScheme = null;
			this.sbDetSixth.Desc1FieldName = null;
			this.sbDetSixth.Desc1Value = "";
			this.sbDetSixth.Desc1With = 79;
			this.sbDetSixth.Desc2FieldName = null;
			this.sbDetSixth.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetSixth)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18410), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetSixth.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18426), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetSixth.InfoColumnValue = null;
			this.sbDetSixth.KeyFieldName = null;
			this.sbDetSixth.KeyValue = null;
			this.sbDetSixth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetSixth.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18442);
			this.sbDetSixth.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetSixth)).Location = new System.Drawing.Point(15, 139);
			this.sbDetSixth.MethodGetData = null;
			this.sbDetSixth.MultiSelect = true;
			this.sbDetSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetSixth)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18452);
			this.sbDetSixth.NewRecordClass = null;
			this.sbDetSixth.ReadOnly = false;
			this.sbDetSixth.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetSixth)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetSixth.SaveGridInfo = null;
			this.sbDetSixth.ShowDesc2 = false;
			this.sbDetSixth.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetSixth)).Size = new System.Drawing.Size(99, 21);
			this.sbDetSixth.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetSixth)).TabIndex = 43;
			this.sbDetSixth.Tag1 = null;
			this.sbDetSixth.TagSaveColumn = null;
			sbDetSixth_TreeModeOption0.ChildDataMember = null;
			sbDetSixth_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetSixth_TreeModeOption0.ParentDataMember = null;
			this.sbDetSixth.TreeModeOption = sbDetSixth_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetSixth)).Visible = false;
			this.sbDetSixth.VisualStyleManager = null;
			this.sbDetSixth.Showing += new CustomControls.SearchBox.OnShowing(this.frmBaseAccounting_PropertyChangedEvent_2);
			// 
			// sbDetSeventh
			// 
			this.sbDetSeventh.AllowChangeHeight = false;
			this.sbDetSeventh.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetSeventh.ColorScheme = null;
			this.sbDetSeventh.Desc1FieldName = null;
			this.sbDetSeventh.Desc1Value = "";
			this.sbDetSeventh.Desc1With = 79;
			this.sbDetSeventh.Desc2FieldName = null;
			this.sbDetSeventh.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetSeventh)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18476), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetSeventh.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18492), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetSeventh.InfoColumnValue = null;
			this.sbDetSeventh.KeyFieldName = null;
			this.sbDetSeventh.KeyValue = null;
			this.sbDetSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetSeventh.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18508);
			this.sbDetSeventh.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).Location = new System.Drawing.Point(15, 166);
			this.sbDetSeventh.MethodGetData = null;
			this.sbDetSeventh.MultiSelect = true;
			this.sbDetSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18518);
			this.sbDetSeventh.NewRecordClass = null;
			this.sbDetSeventh.ReadOnly = false;
			this.sbDetSeventh.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetSeventh.SaveGridInfo = null;
			this.sbDetSeventh.ShowDesc2 = false;
			this.sbDetSeventh.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).Size = new System.Drawing.Size(99, 21);
			this.sbDetSeventh.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).TabIndex = 44;
			this.sbDetSeventh.Tag1 = null;
			this.sbDetSeventh.TagSaveColumn = null;
			sbDetSeventh_TreeModeOption0.ChildDataMember = null;
			sbDetSeventh_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetSeventh_TreeModeOption0.ParentDataMember = null;
			this.sbDetSeventh.TreeModeOption = sbDetSeventh_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetSeventh)).Visible = false;
			this.sbDetSeventh.VisualStyleManager = null;
			this.sbDetSeventh.Showing += new CustomControls.SearchBox.OnShowing(this.frmBaseAccounting_PropertyChangedEvent_3);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txtBackBalance);
			this.panel1.Controls.Add(this.txtLastBalance);
			this.panel1.Controls.Add(this.txtLastPlus);
			this.panel1.Controls.Add(this.txtTotalPlus);
			this.panel1.Controls.Add(this.txtBackPlus);
			this.panel1.Controls.Add(this.txtBackMin);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 329);
			this.panel1.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18546);
			this.panel1.Size = new System.Drawing.Size(1048, 88);
			this.panel1.TabIndex = 12;
			this.panel1.Visible = false;
			// 
			// txtBackBalance
			// 
			this.txtBackBalance.AllowNegative = false;
			this.txtBackBalance.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtBackBalance)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBackBalance.CanShowBigTextEdit = true;
			this.txtBackBalance.CanShowCalculate = false;
			this.txtBackBalance.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtBackBalance.FloatCount = 4;
			this.txtBackBalance.Formul = "";
			this.txtBackBalance.IsCurency = false;
			this.txtBackBalance.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBackBalance.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18582);
			this.txtBackBalance.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtBackBalance)).Location = new System.Drawing.Point(411, 59);
			((System.Windows.Forms.Control)(this.txtBackBalance)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18604);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtBackBalance)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtBackBalance)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtBackBalance)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtBackBalance)).TabIndex = 6;
			this.txtBackBalance.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtBackBalance.Value = "";
			// 
			// txtLastBalance
			// 
			this.txtLastBalance.AllowNegative = false;
			this.txtLastBalance.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtLastBalance)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLastBalance.CanShowBigTextEdit = true;
			this.txtLastBalance.CanShowCalculate = false;
			this.txtLastBalance.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtLastBalance.FloatCount = 4;
			this.txtLastBalance.Formul = "";
			this.txtLastBalance.IsCurency = false;
			this.txtLastBalance.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLastBalance.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18632);
			this.txtLastBalance.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtLastBalance)).Location = new System.Drawing.Point(411, 32);
			((System.Windows.Forms.Control)(this.txtLastBalance)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18652);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtLastBalance)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtLastBalance)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtLastBalance)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtLastBalance)).TabIndex = 5;
			this.txtLastBalance.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLastBalance.Value = "";
			// 
			// txtLastPlus
			// 
			this.txtLastPlus.AllowNegative = false;
			this.txtLastPlus.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtLastPlus)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLastPlus.CanShowBigTextEdit = true;
			this.txtLastPlus.CanShowCalculate = false;
			this.txtLastPlus.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtLastPlus.FloatCount = 4;
			this.txtLastPlus.Formul = "";
			this.txtLastPlus.IsCurency = false;
			this.txtLastPlus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLastPlus.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18678);
			this.txtLastPlus.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtLastPlus)).Location = new System.Drawing.Point(411, 5);
			((System.Windows.Forms.Control)(this.txtLastPlus)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18704);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtLastPlus)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtLastPlus)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtLastPlus)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtLastPlus)).TabIndex = 4;
			this.txtLastPlus.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLastPlus.Value = "";
			// 
			// txtTotalPlus
			// 
			this.txtTotalPlus.AllowNegative = false;
			this.txtTotalPlus.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtTotalPlus)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTotalPlus.CanShowBigTextEdit = true;
			this.txtTotalPlus.CanShowCalculate = false;
			this.txtTotalPlus.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtTotalPlus.FloatCount = 4;
			this.txtTotalPlus.Formul = "";
			this.txtTotalPlus.IsCurency = false;
			this.txtTotalPlus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtTotalPlus.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18734);
			this.txtTotalPlus.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtTotalPlus)).Location = new System.Drawing.Point(757, 59);
			((System.Windows.Forms.Control)(this.txtTotalPlus)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18758);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtTotalPlus)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtTotalPlus)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtTotalPlus)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtTotalPlus)).TabIndex = 3;
			this.txtTotalPlus.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtTotalPlus.Value = "";
			// 
			// txtBackPlus
			// 
			this.txtBackPlus.AllowNegative = false;
			this.txtBackPlus.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtBackPlus)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBackPlus.CanShowBigTextEdit = true;
			this.txtBackPlus.CanShowCalculate = false;
			this.txtBackPlus.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtBackPlus.FloatCount = 4;
			this.txtBackPlus.Formul = "";
			this.txtBackPlus.IsCurency = false;
			this.txtBackPlus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBackPlus.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18782);
			this.txtBackPlus.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtBackPlus)).Location = new System.Drawing.Point(757, 32);
			((System.Windows.Forms.Control)(this.txtBackPlus)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18804);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtBackPlus)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtBackPlus)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtBackPlus)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtBackPlus)).TabIndex = 2;
			this.txtBackPlus.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtBackPlus.Value = "";
			// 
			// txtBackMin
			// 
			this.txtBackMin.AllowNegative = false;
			this.txtBackMin.AllowNewline = true;
			((System.Windows.Forms.Control)(this.txtBackMin)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBackMin.CanShowBigTextEdit = true;
			this.txtBackMin.CanShowCalculate = false;
			this.txtBackMin.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtBackMin.FloatCount = 4;
			this.txtBackMin.Formul = "";
			this.txtBackMin.IsCurency = false;
			this.txtBackMin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBackMin.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18844);
			this.txtBackMin.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtBackMin)).Location = new System.Drawing.Point(757, 5);
			((System.Windows.Forms.Control)(this.txtBackMin)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18868);
			((Janus.Windows.GridEX.EditControls.EditBase)(this.txtBackMin)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.txtBackMin)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtBackMin)).Size = new System.Drawing.Size(176, 21);
			((System.Windows.Forms.Control)(this.txtBackMin)).TabIndex = 0;
			this.txtBackMin.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtBackMin.Value = "";
			// 
			// btnCalculator
			// 
			this.btnCalculator.Image = global::InvF.Properties.Resources.Raise;
			((System.Windows.Forms.Control)(this.btnCalculator)).Location = new System.Drawing.Point(3, 4);
			((System.Windows.Forms.Control)(this.btnCalculator)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18904);
			((System.Windows.Forms.Control)(this.btnCalculator)).Size = new System.Drawing.Size(20, 20);
			((System.Windows.Forms.Control)(this.btnCalculator)).TabIndex = 10;
			((System.Windows.Forms.Control)(this.btnCalculator)).Click += new System.EventHandler(this.lblTafsiliDet_Click);
			// 
			// txtSelectedRowsSum
			// 
			this.txtSelectedRowsSum.AllowNegative = false;
			this.txtSelectedRowsSum.AllowNewline = true;
			this.txtSelectedRowsSum.CanShowBigTextEdit = true;
			this.txtSelectedRowsSum.CanShowCalculate = false;
			this.txtSelectedRowsSum.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSelectedRowsSum.FloatCount = 4;
			this.txtSelectedRowsSum.Formul = "";
			this.txtSelectedRowsSum.IsCurency = false;
			this.txtSelectedRowsSum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSelectedRowsSum.LabelText = "";
			this.txtSelectedRowsSum.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).Location = new System.Drawing.Point(245, 72);
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18948);
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).Size = new System.Drawing.Size(174, 21);
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).TabIndex = 45;
			this.txtSelectedRowsSum.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtSelectedRowsSum.Value = "";
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).Visible = false;
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetectionCurrentTafsiliCode_KeyDown);
			((System.Windows.Forms.Control)(this.txtSelectedRowsSum)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDetectionCurrentTafsiliCode_KeyPress);
			// 
			// lblSelectedRows
			// 
			this.lblSelectedRows.AutoSize = true;
			this.lblSelectedRows.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectedRows.Location = new System.Drawing.Point(419, 77);
			this.lblSelectedRows.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(18992);
			this.lblSelectedRows.Size = new System.Drawing.Size(53, 13);
			this.lblSelectedRows.TabIndex = 46;
			this.lblSelectedRows.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19036);
			this.lblSelectedRows.Visible = false;
			// 
			// sbDetailStatus
			// 
			this.sbDetailStatus.AllowChangeHeight = false;
			this.sbDetailStatus.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).BackColor = System.Drawing.Color.Transparent;
			this.sbDetailStatus.ColorScheme = null;
			this.sbDetailStatus.Desc1FieldName = null;
			this.sbDetailStatus.Desc1Value = "";
			this.sbDetailStatus.Desc1With = 79;
			this.sbDetailStatus.Desc2FieldName = null;
			this.sbDetailStatus.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbDetailStatus)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19058), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetailStatus.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19074), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbDetailStatus.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbDetailStatus.InfoColumnValue = null;
			this.sbDetailStatus.KeyFieldName = null;
			this.sbDetailStatus.KeyValue = null;
			this.sbDetailStatus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetailStatus.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19090);
			this.sbDetailStatus.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).Location = new System.Drawing.Point(15, 203);
			this.sbDetailStatus.MethodGetData = null;
			this.sbDetailStatus.MultiSelect = true;
			this.sbDetailStatus.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19100);
			this.sbDetailStatus.NewRecordClass = null;
			this.sbDetailStatus.ReadOnly = false;
			this.sbDetailStatus.ReOpenDataTable = false;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetailStatus.SaveGridInfo = null;
			this.sbDetailStatus.ShowDesc2 = false;
			this.sbDetailStatus.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).Size = new System.Drawing.Size(99, 21);
			this.sbDetailStatus.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).TabIndex = 45;
			this.sbDetailStatus.Tag1 = null;
			this.sbDetailStatus.TagSaveColumn = null;
			sbDetailStatus_TreeModeOption0.ChildDataMember = null;
			sbDetailStatus_TreeModeOption0.ExpandColumnDataMember = null;
			sbDetailStatus_TreeModeOption0.ParentDataMember = null;
			this.sbDetailStatus.TreeModeOption = sbDetailStatus_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbDetailStatus)).Visible = false;
			this.sbDetailStatus.VisualStyleManager = null;
			// 
			// txtSecondNum
			// 
			this.txtSecondNum.AllowNegative = false;
			this.txtSecondNum.AllowNewline = true;
			this.txtSecondNum.CanShowBigTextEdit = true;
			this.txtSecondNum.CanShowCalculate = false;
			this.txtSecondNum.DesignMode = CustomControls.Common.eDesignMode.OnlyRightMouseClick;
			this.txtSecondNum.FloatCount = 4;
			this.txtSecondNum.Formul = "";
			this.txtSecondNum.IsCurency = false;
			this.txtSecondNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSecondNum.LabelText = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19132);
			this.txtSecondNum.LabelVisable = true;
			((System.Windows.Forms.Control)(this.txtSecondNum)).Location = new System.Drawing.Point(178, 51);
			((Janus.Windows.GridEX.EditControls.EditBox)(this.txtSecondNum)).Multiline = true;
			((System.Windows.Forms.Control)(this.txtSecondNum)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19156);
			((System.Windows.Forms.Control)(this.txtSecondNum)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			((System.Windows.Forms.Control)(this.txtSecondNum)).Size = new System.Drawing.Size(67, 21);
			((System.Windows.Forms.Control)(this.txtSecondNum)).TabIndex = 38;
			this.txtSecondNum.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtSecondNum.Value = "";
			((System.Windows.Forms.Control)(this.txtSecondNum)).Visible = false;
			// 
			// sbStockCountHeader
			// 
			this.sbStockCountHeader.AllowChangeHeight = false;
			this.sbStockCountHeader.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).BackColor = System.Drawing.Color.Transparent;
			this.sbStockCountHeader.ColorScheme = null;
			this.sbStockCountHeader.Desc1FieldName = null;
			this.sbStockCountHeader.Desc1Value = "";
			this.sbStockCountHeader.Desc1With = 100;
			this.sbStockCountHeader.Desc2FieldName = null;
			this.sbStockCountHeader.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19184), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbStockCountHeader.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19200), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbStockCountHeader.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbStockCountHeader.InfoColumnValue = null;
			this.sbStockCountHeader.KeyFieldName = null;
			this.sbStockCountHeader.KeyValue = null;
			this.sbStockCountHeader.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbStockCountHeader.LabelText = "";
			this.sbStockCountHeader.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Location = new System.Drawing.Point(813, 30);
			this.sbStockCountHeader.MethodGetData = null;
			this.sbStockCountHeader.MultiSelect = false;
			this.sbStockCountHeader.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19216);
			this.sbStockCountHeader.NewRecordClass = null;
			this.sbStockCountHeader.ReadOnly = false;
			this.sbStockCountHeader.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbStockCountHeader.SaveGridInfo = null;
			this.sbStockCountHeader.ShowDesc2 = true;
			this.sbStockCountHeader.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Size = new System.Drawing.Size(20, 21);
			this.sbStockCountHeader.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).TabIndex = 40;
			this.sbStockCountHeader.Tag1 = null;
			this.sbStockCountHeader.TagSaveColumn = null;
			sbStockCountHeader_TreeModeOption0.ChildDataMember = null;
			sbStockCountHeader_TreeModeOption0.ExpandColumnDataMember = null;
			sbStockCountHeader_TreeModeOption0.ParentDataMember = null;
			this.sbStockCountHeader.TreeModeOption = sbStockCountHeader_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbStockCountHeader)).Visible = false;
			this.sbStockCountHeader.VisualStyleManager = null;
			// 
			// sbLastYear
			// 
			this.sbLastYear.AllowChangeHeight = false;
			this.sbLastYear.AllowOnlineSearch = true;
			((System.Windows.Forms.Control)(this.sbLastYear)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.sbLastYear)).BackColor = System.Drawing.Color.Transparent;
			this.sbLastYear.ColorScheme = null;
			this.sbLastYear.Desc1FieldName = null;
			this.sbLastYear.Desc1Value = "";
			this.sbLastYear.Desc1With = 100;
			this.sbLastYear.Desc2FieldName = null;
			this.sbLastYear.Desc2Value = "";
			((System.Windows.Forms.Control)(this.sbLastYear)).Font = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19256), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbLastYear.GridFont = new System.Drawing.Font(global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19272), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbLastYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowWithSearch;
			this.sbLastYear.InfoColumnValue = null;
			this.sbLastYear.KeyFieldName = null;
			this.sbLastYear.KeyValue = null;
			this.sbLastYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbLastYear.LabelText = "";
			this.sbLastYear.LabelVisable = false;
			((System.Windows.Forms.Control)(this.sbLastYear)).Location = new System.Drawing.Point(812, 30);
			this.sbLastYear.MethodGetData = null;
			this.sbLastYear.MultiSelect = false;
			this.sbLastYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCodes;
			((System.Windows.Forms.Control)(this.sbLastYear)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19288);
			this.sbLastYear.NewRecordClass = null;
			this.sbLastYear.ReadOnly = false;
			this.sbLastYear.ReOpenDataTable = true;
			((System.Windows.Forms.Control)(this.sbLastYear)).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbLastYear.SaveGridInfo = null;
			this.sbLastYear.ShowDesc2 = true;
			this.sbLastYear.ShowOpenFormButton = false;
			((System.Windows.Forms.Control)(this.sbLastYear)).Size = new System.Drawing.Size(20, 21);
			this.sbLastYear.SpecifySelectedRow = true;
			((System.Windows.Forms.Control)(this.sbLastYear)).TabIndex = 39;
			this.sbLastYear.Tag1 = null;
			this.sbLastYear.TagSaveColumn = null;
			sbLastYear_TreeModeOption0.ChildDataMember = null;
			sbLastYear_TreeModeOption0.ExpandColumnDataMember = null;
			sbLastYear_TreeModeOption0.ParentDataMember = null;
			this.sbLastYear.TreeModeOption = sbLastYear_TreeModeOption0;
			((System.Windows.Forms.Control)(this.sbLastYear)).Visible = false;
			this.sbLastYear.VisualStyleManager = null;
			this.sbLastYear.Selected += new CustomControls.SearchBox.OnSelected(this.sbLastYear_PopupSelect);
			this.sbLastYear.Showing += new CustomControls.SearchBox.OnShowing(this.cbReferFirstVoucher_SelectedItemChanged);
			// 
			// cmdBasePreYearRiali
			// 
			this.cmdBasePreYearRiali.Key = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19312);
			this.cmdBasePreYearRiali.Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19332);
			this.cmdBasePreYearRiali.Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19374);
			this.cmdBasePreYearRiali.Visible = Janus.Windows.UI.InheritableBoolean.False;
			// 
			// frmBaseInvVoucher
			// 
			((System.Windows.Forms.ContainerControl)(this)).AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			((System.Windows.Forms.ContainerControl)(this)).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(1050, 754);
			((System.Windows.Forms.Control)(this)).MinimumSize = new System.Drawing.Size(600, 400);
			((System.Windows.Forms.Control)(this)).Name = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19442);
			((System.Windows.Forms.Control)(this)).Text = global::V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(19480);
			((System.Windows.Forms.Form)(this)).FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBaseInvVoucher_FormClosed);
			((System.Windows.Forms.Form)(this)).Load += new System.EventHandler(this.frmBaseInvVoucher_Load);
			((System.Windows.Forms.Control)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.sbBaseMain), 0);
			((System.Windows.Forms.Control)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.TopRebar1), 0);
			((System.Windows.Forms.Control)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.pnlSum), 0);
			((System.Windows.Forms.Control)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.pnlHeader), 0);
			((System.Windows.Forms.Control)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.pnlDetail), 0);
			((System.Windows.Forms.Control)(this.uiPanel0Container)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
			((System.Windows.Forms.Control)(this.TabMain)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.uiPanel1Container)).PerformLayout();
			((System.Windows.Forms.Control)(this.uiPanel2Container)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.uiPanel2Container)).PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
			((System.Windows.Forms.Control)(this.TopRebar1)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			((System.Windows.Forms.Control)(this.uiGroupBox1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.uiGroupBox1)).PerformLayout();
			((System.Windows.Forms.Control)(this.tpHeader)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tpHeader)).PerformLayout();
			((System.Windows.Forms.Control)(this.tpVoucherList)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tpHeaderDetail)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
			((System.Windows.Forms.Control)(this.pnlHeader)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
			((System.Windows.Forms.Control)(this.pnlDetail)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
			((System.Windows.Forms.Control)(this.pnlSum)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.Windows.Forms.Control)(this)).ResumeLayout(false);

	}
	}
}
