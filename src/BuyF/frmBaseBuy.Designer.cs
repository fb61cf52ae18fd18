using System;
using System.Windows.Forms;
using System.ComponentModel;
using DataApp;
using BaseOperationClass;
using System.Drawing;
using MHMiddle;
using Janus.Windows.GridEX;
using WelreVel;
using System.Diagnostics;
using Janus.Windows.GridEX.EditControls;
using System.Collections.Generic;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using BaseF2;
using ReportForm;
using CustomControls;
using CustomControls.Common;
using Types;


namespace BuyF
{
	public partial class frmBaseBuy:BaseF2.frmMasterDetail
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void DesignUI()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaseBuy));
			TreeModeOptionClass TreeModeOptionClass1 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass2 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass3 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass4 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass5 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass6 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass7 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass8 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass9 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass10 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass11 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass12 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass13 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass14 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass15 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass16 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass17 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass18 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass19 = new TreeModeOptionClass();
			TreeModeOptionClass TreeModeOptionClass20 = new TreeModeOptionClass();
			this.sbVoucherType = new CustomControls.SearchBox();
			this.sbStock = new CustomControls.SearchBox();
			this.sbBuyType = new CustomControls.SearchBox();
			this.sbProvider = new CustomControls.SearchBox();
			this.sbPlaceRequest = new CustomControls.SearchBox();
			this.sbBuyRequestPerson = new CustomControls.SearchBox();
			this.sbRelatedGoods = new CustomControls.SearchBox();
			this.sbServiceGood = new CustomControls.SearchBox();
			this.txtVoucherDesc = new CustomControls.CustomEdit();
			this.txtFinalMab = new CustomControls.CustomEdit();
			this.txtSumEzafat = new CustomControls.CustomEdit();
			this.txtSumKosorat = new CustomControls.CustomEdit();
			this.txtSumQuantity = new CustomControls.CustomEdit();
			this.txtSumMab = new CustomControls.CustomEdit();
			this.firstCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdBarcodePrint");
			this.secondCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdBarcodePrint1");
			this.thirdCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdCopyReferer");
			this.fourthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdSendToFactorHozori");
			this.fifthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdSendToFactorHozori1");
			this.sixthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdDatamatrix");
			this.sbDetailStatus = new CustomControls.SearchBox();
			this.seventhCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdImportMultiAccounts");
			this.sbDetection = new CustomControls.SearchBox();
			this.sbService = new CustomControls.SearchBox();
			this.pnlBaseInfo = new System.Windows.Forms.Panel();
			this.TabBaseInfo = new Janus.Windows.UI.Tab.UITab();
			this.detailTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.addSubElementSale = new BaseF2.AddSubElement();
			this.TopRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.sbDetStock = new CustomControls.SearchBox();
			this.extraEdit = new CustomControls.CustomEdit();
			this.sbServicer = new CustomControls.SearchBox();
			this.eighthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdRelatedDoc");
			this.txtSecondNumber = new CustomControls.CustomEdit();
			this.sbCurrency = new CustomControls.SearchBox();
			this.txtCurrencyRate = new CustomControls.CustomEdit();
			this.sbDetTafsili = new CustomControls.SearchBox();
			this.sbDetFifth = new CustomControls.SearchBox();
			this.sbDetSixth = new CustomControls.SearchBox();
			this.sbDetSeventh = new CustomControls.SearchBox();
			this.sbConsumeCenter = new CustomControls.SearchBox();
			this.ninthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdOthers");
			this.txtPayWayDays = new CustomControls.CustomEdit();
			this.sbSalePayment = new CustomControls.SearchBox();
			this.txtFactorNo = new CustomControls.CustomEdit();
			this.chkIsFivePercent = new CustomControls.CustomCheckBox();
			this.uiPanel0Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
			this.TabMain.SuspendLayout();
			this.uiPanel2Container.SuspendLayout();
			this.uiPanel1Container.SuspendLayout();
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
			this.detailTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).BeginInit();
			this.SuspendLayout();
			// 
			// uiPanel0Container
			// 
			this.uiPanel0Container.Size = new System.Drawing.Size(1052, 125);
			// 
			// TabMain
			// 
			this.TabMain.Size = new System.Drawing.Size(1052, 125);
			// 
			// GridTop
			// 
			this.GridTop.Size = new System.Drawing.Size(861, 92);
			// 
			// uiPanel2Container
			// 
			this.uiPanel2Container.Controls.Add(this.pnlBaseInfo);
			this.uiPanel2Container.Controls.Add(this.txtFinalMab);
			this.uiPanel2Container.Controls.Add(this.txtSumEzafat);
			this.uiPanel2Container.Controls.Add(this.txtSumKosorat);
			this.uiPanel2Container.Controls.Add(this.txtSumQuantity);
			this.uiPanel2Container.Controls.Add(this.txtSumMab);
			this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
			this.uiPanel2Container.Size = new System.Drawing.Size(1052, 126);
			// 
			// uiPanel1Container
			// 
			this.uiPanel1Container.Controls.Add(this.sbConsumeCenter);
			this.uiPanel1Container.Controls.Add(this.sbDetSeventh);
			this.uiPanel1Container.Controls.Add(this.sbDetSixth);
			this.uiPanel1Container.Controls.Add(this.sbDetFifth);
			this.uiPanel1Container.Controls.Add(this.sbDetTafsili);
			this.uiPanel1Container.Controls.Add(this.sbDetStock);
			this.uiPanel1Container.Controls.Add(this.sbService);
			this.uiPanel1Container.Controls.Add(this.sbDetection);
			this.uiPanel1Container.Controls.Add(this.sbDetailStatus);
			this.uiPanel1Container.Controls.Add(this.sbServiceGood);
			this.uiPanel1Container.Controls.Add(this.sbRelatedGoods);
			this.uiPanel1Container.Size = new System.Drawing.Size(1050, 367);
			this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbRelatedGoods, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGood, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailStatus, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetection, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbService, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetStock, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetTafsili, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetFifth, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSixth, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSeventh, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbConsumeCenter, 0);
			// 
			// DetailGrid
			// 
			this.DetailGrid.Size = new System.Drawing.Size(1050, 257);
			this.DetailGrid.RowChanged += new System.EventHandler(this.OnDetailRowChanged);
			this.DetailGrid.DarwCustomCellStyle += new StringGridEX.OnDarwCustomCellStyle(this.OnCustomCellStyle);
			this.DetailGrid.CellMoveing += new StringGrid.OnCellMoveing(this.OnCellMoving);
			// 
			// ErrorGrid
			// 
			this.ErrorGrid.Location = new System.Drawing.Point(0, 285);
			this.ErrorGrid.Size = new System.Drawing.Size(1050, 82);
			// 
			// uiCommandManager1
			// 
			this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.thirdCommand,
            this.seventhCommand});
			// 
			// TopRebar1
			// 
			this.TopRebar1.Size = new System.Drawing.Size(1052, 56);
			// 
			// uiCommandBar1
			// 
			this.uiCommandBar1.Size = new System.Drawing.Size(165, 28);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.SetKeyName(0, "Change.ico");
			this.imageList1.Images.SetKeyName(1, "Brush.ico");
			this.imageList1.Images.SetKeyName(2, "new (2).png");
			this.imageList1.Images.SetKeyName(3, "trash.ico");
			this.imageList1.Images.SetKeyName(4, "bookmark_add.ico");
			this.imageList1.Images.SetKeyName(5, "bookmark_delete.ico");
			this.imageList1.Images.SetKeyName(6, "trash.png");
			this.imageList1.Images.SetKeyName(7, "Credits.ico");
			this.imageList1.Images.SetKeyName(8, "StockClosing.ico");
			this.imageList1.Images.SetKeyName(9, "clean.ico");
			this.imageList1.Images.SetKeyName(10, "p_save.ico");
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "");
			this.imageList1.Images.SetKeyName(14, "");
			// 
			// txtReferNumber
			// 
			this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.txtReferNumber.LabelVisable = true;
			this.txtReferNumber.Location = new System.Drawing.Point(8, 53);
			this.txtReferNumber.TabIndex = 11;
			// 
			// txtVoucherNumber
			// 
			this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.txtVoucherNumber.LabelVisable = true;
			this.txtVoucherNumber.Location = new System.Drawing.Point(8, 4);
			this.txtVoucherNumber.TabIndex = 9;
			// 
			// splitterError
			// 
			this.splitterError.Location = new System.Drawing.Point(0, 282);
			this.splitterError.Size = new System.Drawing.Size(1050, 3);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(-5252, 9);
			this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Size = new System.Drawing.Size(861, 32);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(579, 7);
			// 
			// rbTempSave
			// 
			this.rbTempSave.Location = new System.Drawing.Point(478, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(774, 7);
			// 
			// dpReferDate
			// 
			this.dpReferDate.LabelVisable = true;
			this.dpReferDate.Location = new System.Drawing.Point(8, 78);
			this.dpReferDate.TabIndex = 12;
			// 
			// dpVoucherDate
			// 
			this.dpVoucherDate.LabelVisable = true;
			this.dpVoucherDate.Location = new System.Drawing.Point(8, 28);
			this.dpVoucherDate.TabIndex = 10;
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(661, 7);
			// 
			// sbRefer
			// 
			this.sbRefer.Desc1With = 151;
			this.sbRefer.LabelText = "شماره پیش فاکتور:";
			this.sbRefer.Location = new System.Drawing.Point(795, 28);
			this.sbRefer.Size = new System.Drawing.Size(171, 21);
			this.sbRefer.Visible = true;
			// 
			// tpHeader
			// 
			this.tpHeader.Controls.Add(this.chkIsFivePercent);
			this.tpHeader.Controls.Add(this.txtFactorNo);
			this.tpHeader.Controls.Add(this.txtPayWayDays);
			this.tpHeader.Controls.Add(this.sbSalePayment);
			this.tpHeader.Controls.Add(this.txtCurrencyRate);
			this.tpHeader.Controls.Add(this.sbCurrency);
			this.tpHeader.Controls.Add(this.txtSecondNumber);
			this.tpHeader.Controls.Add(this.sbServicer);
			this.tpHeader.Controls.Add(this.extraEdit);
			this.tpHeader.Controls.Add(this.txtVoucherDesc);
			this.tpHeader.Controls.Add(this.sbBuyRequestPerson);
			this.tpHeader.Controls.Add(this.sbPlaceRequest);
			this.tpHeader.Controls.Add(this.sbProvider);
			this.tpHeader.Controls.Add(this.sbBuyType);
			this.tpHeader.Controls.Add(this.sbStock);
			this.tpHeader.Controls.Add(this.sbVoucherType);
			this.tpHeader.Size = new System.Drawing.Size(1050, 103);
			this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
			this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
			this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbVoucherType, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbStock, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbBuyType, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbProvider, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbPlaceRequest, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbBuyRequestPerson, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
			this.tpHeader.Controls.SetChildIndex(this.extraEdit, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbServicer, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtSecondNumber, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbCurrency, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtCurrencyRate, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbSalePayment, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtPayWayDays, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtFactorNo, 0);
			this.tpHeader.Controls.SetChildIndex(this.chkIsFivePercent, 0);
			// 
			// tpVoucherList
			// 
			this.tpVoucherList.Size = new System.Drawing.Size(861, 124);
			// 
			// pnlHeader
			// 
			this.pnlHeader.Location = new System.Drawing.Point(0, 56);
			this.pnlHeader.Size = new System.Drawing.Size(1052, 129);
			// 
			// pnlDetail
			// 
			this.pnlDetail.Location = new System.Drawing.Point(0, 185);
			this.pnlDetail.Size = new System.Drawing.Size(1052, 369);
			// 
			// pnlSum
			// 
			this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlSum.Location = new System.Drawing.Point(0, 554);
			this.pnlSum.Size = new System.Drawing.Size(1052, 130);
			// 
			// sbSelectReferHeader
			// 
			this.sbSelectReferHeader.Location = new System.Drawing.Point(775, 28);
			this.sbSelectReferHeader.Visible = true;
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(-5659, 36);
			// 
			// CommandBarDesign
			// 
			this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
			// 
			// btnCopy
			// 
			this.btnCopy.Image = null;
			// 
			// cmdOtherInfo
			// 
			this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.sixthCommand,
            this.eighthCommand,
            this.ninthCommand});
			this.cmdOtherInfo.Image = null;
			// 
			// cbOtherInfo
			// 
			this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
			this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnCommandClick);
			// 
			// cmdOtherInfo1
			// 
			this.cmdOtherInfo1.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.DropDown;
			this.cmdOtherInfo1.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfo1.Image")));
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 684);
			this.sbBaseMain.Size = new System.Drawing.Size(1052, 23);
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
			this.pnlSum.Id = new System.Guid("fe1c2d28-dbc4-4b38-91db-41f51b6a8c28");
			this.PanelManagerMain.Panels.Add(this.pnlSum);
			this.pnlHeader.Id = new System.Guid("8e722af3-1862-4b7b-93f2-76338fc7f558");
			this.PanelManagerMain.Panels.Add(this.pnlHeader);
			this.pnlDetail.Id = new System.Guid("095cded8-be36-44cc-9e45-f9db9c2f40ae");
			this.PanelManagerMain.Panels.Add(this.pnlDetail);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fe1c2d28-dbc4-4b38-91db-41f51b6a8c28"), ((Janus.Windows.UI.Dock.PanelDockStyle)(Janus.Windows.UI.Dock.PanelDockStyle.Bottom)), new System.Drawing.Size(1052, 130), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8e722af3-1862-4b7b-93f2-76338fc7f558"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1052, 129), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("095cded8-be36-44cc-9e45-f9db9c2f40ae"), ((Janus.Windows.UI.Dock.PanelDockStyle)(Janus.Windows.UI.Dock.PanelDockStyle.Fill)), new System.Drawing.Size(1052, 369), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fe1c2d28-dbc4-4b38-91db-41f51b6a8c28"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8e722af3-1862-4b7b-93f2-76338fc7f558"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("095cded8-be36-44cc-9e45-f9db9c2f40ae"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d294844c-c16b-48ff-9937-3b7af1cfbce7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a926158e-27f2-4d81-b56e-caaaf946ee21"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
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
			this.sbVoucherType.Desc1With = 171;
			this.sbVoucherType.Desc2FieldName = null;
			this.sbVoucherType.Desc2Value = "";
			this.sbVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbVoucherType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbVoucherType.InfoColumnValue = null;
			this.sbVoucherType.KeyFieldName = null;
			this.sbVoucherType.KeyValue = null;
			this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbVoucherType.LabelText = "نوع برگه:";
			this.sbVoucherType.LabelVisable = true;
			this.sbVoucherType.Location = new System.Drawing.Point(775, 4);
			this.sbVoucherType.MethodGetData = null;
			this.sbVoucherType.MultiSelect = false;
			this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbVoucherType.Name = "sbVoucherType";
			this.sbVoucherType.NewRecordClass = null;
			this.sbVoucherType.RasSourceDate = null;
			this.sbVoucherType.ReadOnly = false;
			this.sbVoucherType.ReOpenDataTable = false;
			this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbVoucherType.SaveGridInfo = null;
			this.sbVoucherType.ShowDesc2 = false;
			this.sbVoucherType.ShowOpenFormButton = false;
			this.sbVoucherType.ShowRasPanel = false;
			this.sbVoucherType.Size = new System.Drawing.Size(191, 21);
			this.sbVoucherType.SpecifySelectedRow = true;
			this.sbVoucherType.TabIndex = 0;
			this.sbVoucherType.Tag1 = null;
			this.sbVoucherType.TagSaveColumn = null;
			TreeModeOptionClass1.ChildDataMember = null;
			TreeModeOptionClass1.ExpandColumnDataMember = null;
			TreeModeOptionClass1.ParentDataMember = null;
			this.sbVoucherType.TreeModeOption = TreeModeOptionClass1;
			this.sbVoucherType.VisualStyleManager = null;
			this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.OnVoucherTypeSearchResult);
			this.sbVoucherType.Showing += new CustomControls.SearchBox.OnShowing(this.InitVoucherTypeSearch);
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
			this.sbStock.Desc1With = 50;
			this.sbStock.Desc2FieldName = null;
			this.sbStock.Desc2Value = "";
			this.sbStock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbStock.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbStock.InfoColumnValue = null;
			this.sbStock.KeyFieldName = null;
			this.sbStock.KeyValue = null;
			this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbStock.LabelText = "انبار:";
			this.sbStock.LabelVisable = true;
			this.sbStock.Location = new System.Drawing.Point(485, 4);
			this.sbStock.MethodGetData = null;
			this.sbStock.MultiSelect = false;
			this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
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
			this.sbStock.Size = new System.Drawing.Size(202, 21);
			this.sbStock.SpecifySelectedRow = true;
			this.sbStock.TabIndex = 1;
			this.sbStock.Tag1 = null;
			this.sbStock.TagSaveColumn = null;
			TreeModeOptionClass2.ChildDataMember = null;
			TreeModeOptionClass2.ExpandColumnDataMember = null;
			TreeModeOptionClass2.ParentDataMember = null;
			this.sbStock.TreeModeOption = TreeModeOptionClass2;
			this.sbStock.VisualStyleManager = null;
			// 
			// sbBuyType
			// 
			this.sbBuyType.AllowChangeHeight = false;
			this.sbBuyType.AllowOnlineSearch = true;
			this.sbBuyType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbBuyType.BackColor = System.Drawing.Color.Transparent;
			this.sbBuyType.ColorScheme = null;
			this.sbBuyType.Desc1FieldName = null;
			this.sbBuyType.Desc1Value = "";
			this.sbBuyType.Desc1With = 50;
			this.sbBuyType.Desc2FieldName = null;
			this.sbBuyType.Desc2Value = "";
			this.sbBuyType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbBuyType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbBuyType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbBuyType.InfoColumnValue = null;
			this.sbBuyType.KeyFieldName = null;
			this.sbBuyType.KeyValue = null;
			this.sbBuyType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbBuyType.LabelText = "نوع خرید:";
			this.sbBuyType.LabelVisable = true;
			this.sbBuyType.Location = new System.Drawing.Point(485, 28);
			this.sbBuyType.MethodGetData = null;
			this.sbBuyType.MultiSelect = false;
			this.sbBuyType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbBuyType.Name = "sbBuyType";
			this.sbBuyType.NewRecordClass = null;
			this.sbBuyType.RasSourceDate = null;
			this.sbBuyType.ReadOnly = false;
			this.sbBuyType.ReOpenDataTable = false;
			this.sbBuyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbBuyType.SaveGridInfo = null;
			this.sbBuyType.ShowDesc2 = true;
			this.sbBuyType.ShowOpenFormButton = false;
			this.sbBuyType.ShowRasPanel = false;
			this.sbBuyType.Size = new System.Drawing.Size(202, 21);
			this.sbBuyType.SpecifySelectedRow = true;
			this.sbBuyType.TabIndex = 3;
			this.sbBuyType.Tag1 = null;
			this.sbBuyType.TagSaveColumn = null;
			TreeModeOptionClass3.ChildDataMember = null;
			TreeModeOptionClass3.ExpandColumnDataMember = null;
			TreeModeOptionClass3.ParentDataMember = null;
			this.sbBuyType.TreeModeOption = TreeModeOptionClass3;
			this.sbBuyType.VisualStyleManager = null;
			this.sbBuyType.Selected += new CustomControls.SearchBox.OnSelected(this.OnCurrencySearchSelected);
			// 
			// sbProvider
			// 
			this.sbProvider.AllowChangeHeight = false;
			this.sbProvider.AllowOnlineSearch = true;
			this.sbProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbProvider.BackColor = System.Drawing.Color.Transparent;
			this.sbProvider.ColorScheme = null;
			this.sbProvider.Desc1FieldName = null;
			this.sbProvider.Desc1Value = "";
			this.sbProvider.Desc1With = 50;
			this.sbProvider.Desc2FieldName = null;
			this.sbProvider.Desc2Value = "";
			this.sbProvider.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbProvider.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbProvider.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbProvider.InfoColumnValue = null;
			this.sbProvider.KeyFieldName = null;
			this.sbProvider.KeyValue = null;
			this.sbProvider.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbProvider.LabelText = "تامین کننده:";
			this.sbProvider.LabelVisable = true;
			this.sbProvider.Location = new System.Drawing.Point(775, 53);
			this.sbProvider.MethodGetData = null;
			this.sbProvider.MultiSelect = false;
			this.sbProvider.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbProvider.Name = "sbProvider";
			this.sbProvider.NewRecordClass = null;
			this.sbProvider.RasSourceDate = null;
			this.sbProvider.ReadOnly = false;
			this.sbProvider.ReOpenDataTable = true;
			this.sbProvider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbProvider.SaveGridInfo = null;
			this.sbProvider.ShowDesc2 = true;
			this.sbProvider.ShowOpenFormButton = false;
			this.sbProvider.ShowRasPanel = false;
			this.sbProvider.Size = new System.Drawing.Size(191, 21);
			this.sbProvider.SpecifySelectedRow = true;
			this.sbProvider.TabIndex = 2;
			this.sbProvider.Tag1 = null;
			this.sbProvider.TagSaveColumn = null;
			TreeModeOptionClass4.ChildDataMember = null;
			TreeModeOptionClass4.ExpandColumnDataMember = null;
			TreeModeOptionClass4.ParentDataMember = null;
			this.sbProvider.TreeModeOption = TreeModeOptionClass4;
			this.sbProvider.VisualStyleManager = null;
			this.sbProvider.Selected += new CustomControls.SearchBox.OnSelected(this.OnProviderSelected);
			this.sbProvider.Cleared += new CustomControls.SearchBox.OnCleared(this.OnProviderCleared);
			// 
			// sbPlaceRequest
			// 
			this.sbPlaceRequest.AllowChangeHeight = false;
			this.sbPlaceRequest.AllowOnlineSearch = true;
			this.sbPlaceRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbPlaceRequest.BackColor = System.Drawing.Color.Transparent;
			this.sbPlaceRequest.ColorScheme = null;
			this.sbPlaceRequest.Desc1FieldName = null;
			this.sbPlaceRequest.Desc1Value = "";
			this.sbPlaceRequest.Desc1With = 50;
			this.sbPlaceRequest.Desc2FieldName = null;
			this.sbPlaceRequest.Desc2Value = "";
			this.sbPlaceRequest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbPlaceRequest.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbPlaceRequest.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbPlaceRequest.InfoColumnValue = null;
			this.sbPlaceRequest.KeyFieldName = null;
			this.sbPlaceRequest.KeyValue = null;
			this.sbPlaceRequest.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbPlaceRequest.LabelText = "شماره پیش خرید:";
			this.sbPlaceRequest.LabelVisable = true;
			this.sbPlaceRequest.Location = new System.Drawing.Point(274, 51);
			this.sbPlaceRequest.MethodGetData = null;
			this.sbPlaceRequest.MultiSelect = false;
			this.sbPlaceRequest.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbPlaceRequest.Name = "sbPlaceRequest";
			this.sbPlaceRequest.NewRecordClass = null;
			this.sbPlaceRequest.RasSourceDate = null;
			this.sbPlaceRequest.ReadOnly = false;
			this.sbPlaceRequest.ReOpenDataTable = false;
			this.sbPlaceRequest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbPlaceRequest.SaveGridInfo = null;
			this.sbPlaceRequest.ShowDesc2 = true;
			this.sbPlaceRequest.ShowOpenFormButton = false;
			this.sbPlaceRequest.ShowRasPanel = false;
			this.sbPlaceRequest.Size = new System.Drawing.Size(25, 21);
			this.sbPlaceRequest.SpecifySelectedRow = true;
			this.sbPlaceRequest.TabIndex = 8;
			this.sbPlaceRequest.Tag1 = null;
			this.sbPlaceRequest.TagSaveColumn = null;
			TreeModeOptionClass5.ChildDataMember = null;
			TreeModeOptionClass5.ExpandColumnDataMember = null;
			TreeModeOptionClass5.ParentDataMember = null;
			this.sbPlaceRequest.TreeModeOption = TreeModeOptionClass5;
			this.sbPlaceRequest.Visible = false;
			this.sbPlaceRequest.VisualStyleManager = null;
			this.sbPlaceRequest.Showing += new CustomControls.SearchBox.OnShowing(this.InitPlaceRequestSearch);
			// 
			// sbBuyRequestPerson
			// 
			this.sbBuyRequestPerson.AllowChangeHeight = false;
			this.sbBuyRequestPerson.AllowOnlineSearch = true;
			this.sbBuyRequestPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbBuyRequestPerson.BackColor = System.Drawing.Color.Transparent;
			this.sbBuyRequestPerson.ColorScheme = null;
			this.sbBuyRequestPerson.Desc1FieldName = null;
			this.sbBuyRequestPerson.Desc1Value = "";
			this.sbBuyRequestPerson.Desc1With = 50;
			this.sbBuyRequestPerson.Desc2FieldName = null;
			this.sbBuyRequestPerson.Desc2Value = "";
			this.sbBuyRequestPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbBuyRequestPerson.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbBuyRequestPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbBuyRequestPerson.InfoColumnValue = null;
			this.sbBuyRequestPerson.KeyFieldName = null;
			this.sbBuyRequestPerson.KeyValue = null;
			this.sbBuyRequestPerson.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbBuyRequestPerson.LabelText = "خریدار:";
			this.sbBuyRequestPerson.LabelVisable = true;
			this.sbBuyRequestPerson.Location = new System.Drawing.Point(485, 78);
			this.sbBuyRequestPerson.MethodGetData = null;
			this.sbBuyRequestPerson.MultiSelect = false;
			this.sbBuyRequestPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbBuyRequestPerson.Name = "sbBuyRequestPerson";
			this.sbBuyRequestPerson.NewRecordClass = null;
			this.sbBuyRequestPerson.RasSourceDate = null;
			this.sbBuyRequestPerson.ReadOnly = false;
			this.sbBuyRequestPerson.ReOpenDataTable = false;
			this.sbBuyRequestPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbBuyRequestPerson.SaveGridInfo = null;
			this.sbBuyRequestPerson.ShowDesc2 = true;
			this.sbBuyRequestPerson.ShowOpenFormButton = false;
			this.sbBuyRequestPerson.ShowRasPanel = false;
			this.sbBuyRequestPerson.Size = new System.Drawing.Size(30, 21);
			this.sbBuyRequestPerson.SpecifySelectedRow = true;
			this.sbBuyRequestPerson.TabIndex = 7;
			this.sbBuyRequestPerson.Tag1 = null;
			this.sbBuyRequestPerson.TagSaveColumn = null;
			TreeModeOptionClass6.ChildDataMember = null;
			TreeModeOptionClass6.ExpandColumnDataMember = null;
			TreeModeOptionClass6.ParentDataMember = null;
			this.sbBuyRequestPerson.TreeModeOption = TreeModeOptionClass6;
			this.sbBuyRequestPerson.Visible = false;
			this.sbBuyRequestPerson.VisualStyleManager = null;
			this.sbBuyRequestPerson.Showing += new CustomControls.SearchBox.OnShowing(this.InitBuyRequestPersonSearch);
			// 
			// sbRelatedGoods
			// 
			this.sbRelatedGoods.AllowChangeHeight = false;
			this.sbRelatedGoods.AllowOnlineSearch = true;
			this.sbRelatedGoods.BackColor = System.Drawing.Color.Transparent;
			this.sbRelatedGoods.ColorScheme = null;
			this.sbRelatedGoods.Desc1FieldName = null;
			this.sbRelatedGoods.Desc1Value = "";
			this.sbRelatedGoods.Desc1With = 79;
			this.sbRelatedGoods.Desc2FieldName = null;
			this.sbRelatedGoods.Desc2Value = "";
			this.sbRelatedGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbRelatedGoods.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbRelatedGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbRelatedGoods.InfoColumnValue = null;
			this.sbRelatedGoods.KeyFieldName = null;
			this.sbRelatedGoods.KeyValue = null;
			this.sbRelatedGoods.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbRelatedGoods.LabelText = "سرویس :";
			this.sbRelatedGoods.LabelVisable = false;
			this.sbRelatedGoods.Location = new System.Drawing.Point(320, 76);
			this.sbRelatedGoods.MethodGetData = null;
			this.sbRelatedGoods.MultiSelect = false;
			this.sbRelatedGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbRelatedGoods.Name = "SearchBoxServiceGood";
			this.sbRelatedGoods.NewRecordClass = null;
			this.sbRelatedGoods.RasSourceDate = null;
			this.sbRelatedGoods.ReadOnly = false;
			this.sbRelatedGoods.ReOpenDataTable = false;
			this.sbRelatedGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbRelatedGoods.SaveGridInfo = null;
			this.sbRelatedGoods.ShowDesc2 = false;
			this.sbRelatedGoods.ShowOpenFormButton = false;
			this.sbRelatedGoods.ShowRasPanel = false;
			this.sbRelatedGoods.Size = new System.Drawing.Size(99, 21);
			this.sbRelatedGoods.SpecifySelectedRow = true;
			this.sbRelatedGoods.TabIndex = 33;
			this.sbRelatedGoods.Tag1 = null;
			this.sbRelatedGoods.TagSaveColumn = null;
			TreeModeOptionClass7.ChildDataMember = null;
			TreeModeOptionClass7.ExpandColumnDataMember = null;
			TreeModeOptionClass7.ParentDataMember = null;
			this.sbRelatedGoods.TreeModeOption = TreeModeOptionClass7;
			this.sbRelatedGoods.Visible = false;
			this.sbRelatedGoods.VisualStyleManager = null;
			this.sbRelatedGoods.Showing += new CustomControls.SearchBox.OnShowing(this.InitServiceGoodsFilter);
			// 
			// sbServiceGood
			// 
			this.sbServiceGood.AllowChangeHeight = false;
			this.sbServiceGood.AllowOnlineSearch = true;
			this.sbServiceGood.BackColor = System.Drawing.Color.Transparent;
			this.sbServiceGood.ColorScheme = null;
			this.sbServiceGood.Desc1FieldName = null;
			this.sbServiceGood.Desc1Value = "";
			this.sbServiceGood.Desc1With = 79;
			this.sbServiceGood.Desc2FieldName = null;
			this.sbServiceGood.Desc2Value = "";
			this.sbServiceGood.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbServiceGood.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbServiceGood.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbServiceGood.InfoColumnValue = null;
			this.sbServiceGood.KeyFieldName = null;
			this.sbServiceGood.KeyValue = null;
			this.sbServiceGood.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbServiceGood.LabelText = "کالا/خدمت :";
			this.sbServiceGood.LabelVisable = false;
			this.sbServiceGood.Location = new System.Drawing.Point(252, 6);
			this.sbServiceGood.MethodGetData = null;
			this.sbServiceGood.MultiSelect = true;
			this.sbServiceGood.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbServiceGood.Name = "sbServiceGood";
			this.sbServiceGood.NewRecordClass = null;
			this.sbServiceGood.RasSourceDate = null;
			this.sbServiceGood.ReadOnly = false;
			this.sbServiceGood.ReOpenDataTable = true;
			this.sbServiceGood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbServiceGood.SaveGridInfo = null;
			this.sbServiceGood.ShowDesc2 = true;
			this.sbServiceGood.ShowOpenFormButton = false;
			this.sbServiceGood.ShowRasPanel = false;
			this.sbServiceGood.Size = new System.Drawing.Size(300, 21);
			this.sbServiceGood.SpecifySelectedRow = true;
			this.sbServiceGood.TabIndex = 34;
			this.sbServiceGood.Tag1 = null;
			this.sbServiceGood.TagSaveColumn = null;
			TreeModeOptionClass8.ChildDataMember = null;
			TreeModeOptionClass8.ExpandColumnDataMember = null;
			TreeModeOptionClass8.ParentDataMember = null;
			this.sbServiceGood.TreeModeOption = TreeModeOptionClass8;
			this.sbServiceGood.Visible = false;
			this.sbServiceGood.VisualStyleManager = null;
			this.sbServiceGood.Showing += new CustomControls.SearchBox.OnShowing(this.OnServiceGoodSearchLoading);
			// 
			// txtVoucherDesc
			// 
			this.txtVoucherDesc.AllowNegative = false;
			this.txtVoucherDesc.AllowNewline = true;
			this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVoucherDesc.CanShowBigTextEdit = true;
			this.txtVoucherDesc.CanShowCalculate = false;
			this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtVoucherDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtVoucherDesc.FloatCount = 4;
			this.txtVoucherDesc.Formul = "";
			this.txtVoucherDesc.IsCurency = false;
			this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtVoucherDesc.LabelText = "شرح برگه:";
			this.txtVoucherDesc.LabelVisable = true;
			this.txtVoucherDesc.Location = new System.Drawing.Point(485, 78);
			this.txtVoucherDesc.Multiline = true;
			this.txtVoucherDesc.Name = "txtVoucherDesc";
			this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtVoucherDesc.Size = new System.Drawing.Size(481, 20);
			this.txtVoucherDesc.TabIndex = 13;
			this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtVoucherDesc.Value = "";
			this.txtVoucherDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtFinalMab
			// 
			this.txtFinalMab.AllowNegative = false;
			this.txtFinalMab.AllowNewline = true;
			this.txtFinalMab.CanShowBigTextEdit = true;
			this.txtFinalMab.CanShowCalculate = false;
			this.txtFinalMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFinalMab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtFinalMab.FloatCount = 4;
			this.txtFinalMab.Formul = "";
			this.txtFinalMab.IsCurency = true;
			this.txtFinalMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFinalMab.LabelText = "مبلغ نهایی:";
			this.txtFinalMab.LabelVisable = true;
			this.txtFinalMab.Location = new System.Drawing.Point(6, 101);
			this.txtFinalMab.Name = "txtFinalMab";
			this.txtFinalMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFinalMab.Size = new System.Drawing.Size(85, 21);
			this.txtFinalMab.TabIndex = 11;
			this.txtFinalMab.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtFinalMab.Value = "";
			this.txtFinalMab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtSumEzafat
			// 
			this.txtSumEzafat.AllowNegative = false;
			this.txtSumEzafat.AllowNewline = true;
			this.txtSumEzafat.CanShowBigTextEdit = true;
			this.txtSumEzafat.CanShowCalculate = false;
			this.txtSumEzafat.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSumEzafat.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtSumEzafat.FloatCount = 4;
			this.txtSumEzafat.Formul = "";
			this.txtSumEzafat.IsCurency = true;
			this.txtSumEzafat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumEzafat.LabelText = "اضافات:";
			this.txtSumEzafat.LabelVisable = true;
			this.txtSumEzafat.Location = new System.Drawing.Point(6, 77);
			this.txtSumEzafat.Name = "txtSumEzafat";
			this.txtSumEzafat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSumEzafat.Size = new System.Drawing.Size(85, 21);
			this.txtSumEzafat.TabIndex = 10;
			this.txtSumEzafat.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtSumEzafat.Value = "";
			this.txtSumEzafat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtSumKosorat
			// 
			this.txtSumKosorat.AllowNegative = false;
			this.txtSumKosorat.AllowNewline = true;
			this.txtSumKosorat.CanShowBigTextEdit = true;
			this.txtSumKosorat.CanShowCalculate = false;
			this.txtSumKosorat.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSumKosorat.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtSumKosorat.FloatCount = 4;
			this.txtSumKosorat.Formul = "";
			this.txtSumKosorat.IsCurency = true;
			this.txtSumKosorat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumKosorat.LabelText = "کسورات:";
			this.txtSumKosorat.LabelVisable = true;
			this.txtSumKosorat.Location = new System.Drawing.Point(6, 53);
			this.txtSumKosorat.Name = "txtSumKosorat";
			this.txtSumKosorat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSumKosorat.Size = new System.Drawing.Size(85, 21);
			this.txtSumKosorat.TabIndex = 9;
			this.txtSumKosorat.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtSumKosorat.Value = "";
			this.txtSumKosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtSumQuantity
			// 
			this.txtSumQuantity.AllowNegative = false;
			this.txtSumQuantity.AllowNewline = true;
			this.txtSumQuantity.CanShowBigTextEdit = true;
			this.txtSumQuantity.CanShowCalculate = false;
			this.txtSumQuantity.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSumQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtSumQuantity.FloatCount = 4;
			this.txtSumQuantity.Formul = "";
			this.txtSumQuantity.IsCurency = true;
			this.txtSumQuantity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumQuantity.LabelText = "جمع تعداد:";
			this.txtSumQuantity.LabelVisable = true;
			this.txtSumQuantity.Location = new System.Drawing.Point(5, 5);
			this.txtSumQuantity.Name = "txtSumQuantity";
			this.txtSumQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSumQuantity.Size = new System.Drawing.Size(85, 21);
			this.txtSumQuantity.TabIndex = 8;
			this.txtSumQuantity.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtSumQuantity.Value = "";
			this.txtSumQuantity.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtSumMab
			// 
			this.txtSumMab.AllowNegative = false;
			this.txtSumMab.AllowNewline = true;
			this.txtSumMab.CanShowBigTextEdit = true;
			this.txtSumMab.CanShowCalculate = false;
			this.txtSumMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSumMab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtSumMab.FloatCount = 4;
			this.txtSumMab.Formul = "";
			this.txtSumMab.IsCurency = true;
			this.txtSumMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSumMab.LabelText = "جمع مبلغ:";
			this.txtSumMab.LabelVisable = true;
			this.txtSumMab.Location = new System.Drawing.Point(6, 29);
			this.txtSumMab.Name = "txtSumMab";
			this.txtSumMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSumMab.Size = new System.Drawing.Size(85, 21);
			this.txtSumMab.TabIndex = 7;
			this.txtSumMab.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtSumMab.Value = "";
			this.txtSumMab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// firstCommand
			// 
			this.firstCommand.Key = "CmdPrintBarcode";
			this.firstCommand.Name = "cmdBarcodePrint";
			this.firstCommand.Text = "چاپ بارکد";
			// 
			// secondCommand
			// 
			this.secondCommand.Key = "cmdBarcodePrint";
			this.secondCommand.Name = "cmdBarcodePrint1";
			// 
			// thirdCommand
			// 
			this.thirdCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.fourthCommand,
            this.fifthCommand});
			this.thirdCommand.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.DropDown;
			this.thirdCommand.Key = "CmdCopyRefer";
			this.thirdCommand.Name = "cmdCopyReferer";
			this.thirdCommand.Text = "کپی رفرانس";
			// 
			// fourthCommand
			// 
			this.fourthCommand.Key = "cmdSendToFactorHozori";
			this.fourthCommand.Name = "cmdSendToFactorHozori";
			this.fourthCommand.Text = "";
			// 
			// fifthCommand
			// 
			this.fifthCommand.Key = "cmdSendToFactorHozori";
			this.fifthCommand.Name = "cmdSendToFactorHozori1";
			this.fifthCommand.Text = "";
			// 
			// sixthCommand
			// 
			this.sixthCommand.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.DropDown;
			this.sixthCommand.Key = "cmdDatamatrix";
			this.sixthCommand.Name = "cmdDatamatrix";
			// 
			// sbDetailStatus
			// 
			this.sbDetailStatus.AllowChangeHeight = false;
			this.sbDetailStatus.AllowOnlineSearch = true;
			this.sbDetailStatus.BackColor = System.Drawing.Color.Transparent;
			this.sbDetailStatus.ColorScheme = null;
			this.sbDetailStatus.Desc1FieldName = null;
			this.sbDetailStatus.Desc1Value = "";
			this.sbDetailStatus.Desc1With = 118;
			this.sbDetailStatus.Desc2FieldName = null;
			this.sbDetailStatus.Desc2Value = "";
			this.sbDetailStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetailStatus.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetailStatus.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetailStatus.InfoColumnValue = null;
			this.sbDetailStatus.KeyFieldName = null;
			this.sbDetailStatus.KeyValue = null;
			this.sbDetailStatus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetailStatus.LabelText = "وضعیت سند:";
			this.sbDetailStatus.LabelVisable = true;
			this.sbDetailStatus.Location = new System.Drawing.Point(455, 48);
			this.sbDetailStatus.MethodGetData = null;
			this.sbDetailStatus.MultiSelect = false;
			this.sbDetailStatus.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbDetailStatus.Name = "sbDetailStatus";
			this.sbDetailStatus.NewRecordClass = null;
			this.sbDetailStatus.RasSourceDate = null;
			this.sbDetailStatus.ReadOnly = false;
			this.sbDetailStatus.ReOpenDataTable = false;
			this.sbDetailStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetailStatus.SaveGridInfo = null;
			this.sbDetailStatus.ShowDesc2 = false;
			this.sbDetailStatus.ShowOpenFormButton = false;
			this.sbDetailStatus.ShowRasPanel = false;
			this.sbDetailStatus.Size = new System.Drawing.Size(138, 21);
			this.sbDetailStatus.SpecifySelectedRow = true;
			this.sbDetailStatus.TabIndex = 36;
			this.sbDetailStatus.Tag1 = null;
			this.sbDetailStatus.TagSaveColumn = null;
			TreeModeOptionClass9.ChildDataMember = null;
			TreeModeOptionClass9.ExpandColumnDataMember = null;
			TreeModeOptionClass9.ParentDataMember = null;
			this.sbDetailStatus.TreeModeOption = TreeModeOptionClass9;
			this.sbDetailStatus.Visible = false;
			this.sbDetailStatus.VisualStyleManager = null;
			// 
			// seventhCommand
			// 
			this.seventhCommand.Key = "CmdImportMultiAccounts";
			this.seventhCommand.Name = "cmdImportMultiAccounts";
			// 
			// sbDetection
			// 
			this.sbDetection.AllowChangeHeight = false;
			this.sbDetection.AllowOnlineSearch = true;
			this.sbDetection.BackColor = System.Drawing.Color.Transparent;
			this.sbDetection.ColorScheme = null;
			this.sbDetection.Desc1FieldName = null;
			this.sbDetection.Desc1Value = "";
			this.sbDetection.Desc1With = 79;
			this.sbDetection.Desc2FieldName = null;
			this.sbDetection.Desc2Value = "";
			this.sbDetection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetection.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetection.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetection.InfoColumnValue = null;
			this.sbDetection.KeyFieldName = null;
			this.sbDetection.KeyValue = null;
			this.sbDetection.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetection.LabelText = "تشخیص :";
			this.sbDetection.LabelVisable = false;
			this.sbDetection.Location = new System.Drawing.Point(206, 48);
			this.sbDetection.MethodGetData = null;
			this.sbDetection.MultiSelect = true;
			this.sbDetection.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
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
			this.sbDetection.TabIndex = 41;
			this.sbDetection.Tag1 = null;
			this.sbDetection.TagSaveColumn = null;
			TreeModeOptionClass10.ChildDataMember = null;
			TreeModeOptionClass10.ExpandColumnDataMember = null;
			TreeModeOptionClass10.ParentDataMember = null;
			this.sbDetection.TreeModeOption = TreeModeOptionClass10;
			this.sbDetection.Visible = false;
			this.sbDetection.VisualStyleManager = null;
			this.sbDetection.Showing += new CustomControls.SearchBox.OnShowing(this.ConfigureDetectionSearch);
			// 
			// sbService
			// 
			this.sbService.AllowChangeHeight = false;
			this.sbService.AllowOnlineSearch = true;
			this.sbService.BackColor = System.Drawing.Color.Transparent;
			this.sbService.ColorScheme = null;
			this.sbService.Desc1FieldName = null;
			this.sbService.Desc1Value = "";
			this.sbService.Desc1With = 79;
			this.sbService.Desc2FieldName = null;
			this.sbService.Desc2Value = "";
			this.sbService.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbService.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbService.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbService.InfoColumnValue = null;
			this.sbService.KeyFieldName = null;
			this.sbService.KeyValue = null;
			this.sbService.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbService.LabelText = "سرویس :";
			this.sbService.LabelVisable = false;
			this.sbService.Location = new System.Drawing.Point(452, 21);
			this.sbService.MethodGetData = null;
			this.sbService.MultiSelect = true;
			this.sbService.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbService.Name = "sbService";
			this.sbService.NewRecordClass = null;
			this.sbService.RasSourceDate = null;
			this.sbService.ReadOnly = false;
			this.sbService.ReOpenDataTable = true;
			this.sbService.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbService.SaveGridInfo = null;
			this.sbService.ShowDesc2 = false;
			this.sbService.ShowOpenFormButton = false;
			this.sbService.ShowRasPanel = false;
			this.sbService.Size = new System.Drawing.Size(99, 21);
			this.sbService.SpecifySelectedRow = true;
			this.sbService.TabIndex = 42;
			this.sbService.Tag1 = null;
			this.sbService.TagSaveColumn = null;
			TreeModeOptionClass11.ChildDataMember = null;
			TreeModeOptionClass11.ExpandColumnDataMember = null;
			TreeModeOptionClass11.ParentDataMember = null;
			this.sbService.TreeModeOption = TreeModeOptionClass11;
			this.sbService.Visible = false;
			this.sbService.VisualStyleManager = null;
			// 
			// pnlBaseInfo
			// 
			this.pnlBaseInfo.BackColor = System.Drawing.Color.Transparent;
			this.pnlBaseInfo.Controls.Add(this.TabBaseInfo);
			this.pnlBaseInfo.Controls.Add(this.TopRebar2);
			this.pnlBaseInfo.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlBaseInfo.Location = new System.Drawing.Point(436, 0);
			this.pnlBaseInfo.Name = "pnlBaseInfo";
			this.pnlBaseInfo.Size = new System.Drawing.Size(616, 126);
			this.pnlBaseInfo.TabIndex = 13;
			// 
			// TabBaseInfo
			// 
			this.TabBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabBaseInfo.FirstTabOffset = 3;
			this.TabBaseInfo.Location = new System.Drawing.Point(0, 0);
			this.TabBaseInfo.Name = "TabBaseInfo";
			this.TabBaseInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TabBaseInfo.Size = new System.Drawing.Size(616, 126);
			this.TabBaseInfo.TabDisplay = Janus.Windows.UI.Tab.TabDisplay.Text;
			this.TabBaseInfo.TabIndex = 9;
			this.TabBaseInfo.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.detailTabPage});
			this.TabBaseInfo.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Right;
			this.TabBaseInfo.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
			// 
			// detailTabPage
			// 
			this.detailTabPage.Controls.Add(this.addSubElementSale);
			this.detailTabPage.Location = new System.Drawing.Point(1, 1);
			this.detailTabPage.Name = "tpBaseInfo";
			this.detailTabPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.detailTabPage.Size = new System.Drawing.Size(614, 104);
			this.detailTabPage.TabStop = true;
			this.detailTabPage.Text = "عناوین مشاع";
			// 
			// addSubElementSale
			// 
			this.addSubElementSale.AData = null;
			this.addSubElementSale.AddValue = ((decimal)(0));
			this.addSubElementSale.AddValue_WithoutCurrency = ((decimal)(0));
			this.addSubElementSale.BackColor = System.Drawing.Color.Transparent;
			this.addSubElementSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.addSubElementSale.DataMenberField = null;
			this.addSubElementSale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.addSubElementSale.IsCurrency = false;
			this.addSubElementSale.Location = new System.Drawing.Point(0, 0);
			this.addSubElementSale.Name = "addSubElementSale";
			this.addSubElementSale.ShowElementForCnt = BaseF2.AddSubElement.eShowElementMode.None;
			this.addSubElementSale.ShowElementMode = BaseF2.AddSubElement.eShowElementMode.Buy;
			this.addSubElementSale.Size = new System.Drawing.Size(614, 104);
			this.addSubElementSale.SubValue = ((decimal)(0));
			this.addSubElementSale.SubValue_WithoutCurrency = ((decimal)(0));
			this.addSubElementSale.T_Tag = 0;
			this.addSubElementSale.TabIndex = 5;
			this.addSubElementSale.ChangeElementValue += new System.EventHandler(this.OnDataChanged);
			// 
			// TopRebar2
			// 
			this.TopRebar2.CommandManager = null;
			this.TopRebar2.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar2.Location = new System.Drawing.Point(0, 0);
			this.TopRebar2.Name = "TopRebar2";
			this.TopRebar2.Size = new System.Drawing.Size(616, 0);
			// 
			// sbDetStock
			// 
			this.sbDetStock.AllowChangeHeight = false;
			this.sbDetStock.AllowOnlineSearch = true;
			this.sbDetStock.BackColor = System.Drawing.Color.Transparent;
			this.sbDetStock.ColorScheme = null;
			this.sbDetStock.Desc1FieldName = null;
			this.sbDetStock.Desc1Value = "";
			this.sbDetStock.Desc1With = 79;
			this.sbDetStock.Desc2FieldName = null;
			this.sbDetStock.Desc2Value = "";
			this.sbDetStock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetStock.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetStock.InfoColumnValue = null;
			this.sbDetStock.KeyFieldName = null;
			this.sbDetStock.KeyValue = null;
			this.sbDetStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetStock.LabelText = "کد انبار:";
			this.sbDetStock.LabelVisable = false;
			this.sbDetStock.Location = new System.Drawing.Point(590, 21);
			this.sbDetStock.MethodGetData = null;
			this.sbDetStock.MultiSelect = true;
			this.sbDetStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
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
			this.sbDetStock.TabIndex = 43;
			this.sbDetStock.Tag1 = null;
			this.sbDetStock.TagSaveColumn = null;
			TreeModeOptionClass12.ChildDataMember = null;
			TreeModeOptionClass12.ExpandColumnDataMember = null;
			TreeModeOptionClass12.ParentDataMember = null;
			this.sbDetStock.TreeModeOption = TreeModeOptionClass12;
			this.sbDetStock.Visible = false;
			this.sbDetStock.VisualStyleManager = null;
			// 
			// extraEdit
			// 
			this.extraEdit.AllowNegative = false;
			this.extraEdit.AllowNewline = true;
			this.extraEdit.CanShowBigTextEdit = true;
			this.extraEdit.CanShowCalculate = false;
			this.extraEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.extraEdit.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.extraEdit.FloatCount = 4;
			this.extraEdit.Formul = "";
			this.extraEdit.IsCurency = false;
			this.extraEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.extraEdit.LabelText = "شماره بیجک:";
			this.extraEdit.LabelVisable = true;
			this.extraEdit.Location = new System.Drawing.Point(144, 78);
			this.extraEdit.Name = "txtTicketNo";
			this.extraEdit.ReadOnly = true;
			this.extraEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.extraEdit.Size = new System.Drawing.Size(73, 21);
			this.extraEdit.TabIndex = 28;
			this.extraEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.extraEdit.Value = "";
			this.extraEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// sbServicer
			// 
			this.sbServicer.AllowChangeHeight = false;
			this.sbServicer.AllowOnlineSearch = true;
			this.sbServicer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbServicer.BackColor = System.Drawing.Color.Transparent;
			this.sbServicer.ColorScheme = null;
			this.sbServicer.Desc1FieldName = null;
			this.sbServicer.Desc1Value = "";
			this.sbServicer.Desc1With = 0;
			this.sbServicer.Desc2FieldName = null;
			this.sbServicer.Desc2Value = "";
			this.sbServicer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbServicer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbServicer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbServicer.InfoColumnValue = null;
			this.sbServicer.KeyFieldName = null;
			this.sbServicer.KeyValue = null;
			this.sbServicer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbServicer.LabelText = "خدمات کلی:";
			this.sbServicer.LabelVisable = true;
			this.sbServicer.Location = new System.Drawing.Point(305, 56);
			this.sbServicer.MethodGetData = null;
			this.sbServicer.MultiSelect = false;
			this.sbServicer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbServicer.Name = "sbServicer";
			this.sbServicer.NewRecordClass = null;
			this.sbServicer.RasSourceDate = null;
			this.sbServicer.ReadOnly = false;
			this.sbServicer.ReOpenDataTable = true;
			this.sbServicer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbServicer.SaveGridInfo = null;
			this.sbServicer.ShowDesc2 = false;
			this.sbServicer.ShowOpenFormButton = false;
			this.sbServicer.ShowRasPanel = false;
			this.sbServicer.Size = new System.Drawing.Size(10, 21);
			this.sbServicer.SpecifySelectedRow = true;
			this.sbServicer.TabIndex = 29;
			this.sbServicer.Tag1 = null;
			this.sbServicer.TagSaveColumn = null;
			TreeModeOptionClass13.ChildDataMember = null;
			TreeModeOptionClass13.ExpandColumnDataMember = null;
			TreeModeOptionClass13.ParentDataMember = null;
			this.sbServicer.TreeModeOption = TreeModeOptionClass13;
			this.sbServicer.Visible = false;
			this.sbServicer.VisualStyleManager = null;
			// 
			// eighthCommand
			// 
			this.eighthCommand.Image = ((System.Drawing.Image)(resources.GetObject("cmdRelatedDoc.Image")));
			this.eighthCommand.Key = "CmdRelatedDoc";
			this.eighthCommand.Name = "cmdRelatedDoc";
			this.eighthCommand.Text = "اسناد مرتبط";
			// 
			// txtSecondNumber
			// 
			this.txtSecondNumber.AllowNegative = false;
			this.txtSecondNumber.AllowNewline = true;
			this.txtSecondNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSecondNumber.CanShowBigTextEdit = true;
			this.txtSecondNumber.CanShowCalculate = false;
			this.txtSecondNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSecondNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtSecondNumber.FloatCount = 4;
			this.txtSecondNumber.Formul = "";
			this.txtSecondNumber.IsCurency = false;
			this.txtSecondNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSecondNumber.LabelText = "شماره فرعی:";
			this.txtSecondNumber.LabelVisable = true;
			this.txtSecondNumber.Location = new System.Drawing.Point(305, 29);
			this.txtSecondNumber.Name = "txtSecondNumber";
			this.txtSecondNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSecondNumber.Size = new System.Drawing.Size(19, 21);
			this.txtSecondNumber.TabIndex = 30;
			this.txtSecondNumber.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtSecondNumber.Value = "";
			this.txtSecondNumber.Visible = false;
			this.txtSecondNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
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
			this.sbCurrency.Desc1With = 74;
			this.sbCurrency.Desc2FieldName = null;
			this.sbCurrency.Desc2Value = "";
			this.sbCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbCurrency.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbCurrency.InfoColumnValue = null;
			this.sbCurrency.KeyFieldName = null;
			this.sbCurrency.KeyValue = null;
			this.sbCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbCurrency.LabelText = "نوع ارز:";
			this.sbCurrency.LabelVisable = true;
			this.sbCurrency.Location = new System.Drawing.Point(289, 4);
			this.sbCurrency.MethodGetData = null;
			this.sbCurrency.MultiSelect = false;
			this.sbCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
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
			this.sbCurrency.Size = new System.Drawing.Size(94, 21);
			this.sbCurrency.SpecifySelectedRow = true;
			this.sbCurrency.TabIndex = 31;
			this.sbCurrency.Tag1 = null;
			this.sbCurrency.TagSaveColumn = null;
			TreeModeOptionClass14.ChildDataMember = null;
			TreeModeOptionClass14.ExpandColumnDataMember = null;
			TreeModeOptionClass14.ParentDataMember = null;
			this.sbCurrency.TreeModeOption = TreeModeOptionClass14;
			this.sbCurrency.Visible = false;
			this.sbCurrency.VisualStyleManager = null;
			// 
			// txtCurrencyRate
			// 
			this.txtCurrencyRate.AllowNegative = false;
			this.txtCurrencyRate.AllowNewline = true;
			this.txtCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCurrencyRate.CanShowBigTextEdit = true;
			this.txtCurrencyRate.CanShowCalculate = false;
			this.txtCurrencyRate.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtCurrencyRate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtCurrencyRate.FloatCount = 4;
			this.txtCurrencyRate.Formul = "";
			this.txtCurrencyRate.IsCurency = false;
			this.txtCurrencyRate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtCurrencyRate.LabelText = "نرخ تسعیر:";
			this.txtCurrencyRate.LabelVisable = true;
			this.txtCurrencyRate.Location = new System.Drawing.Point(289, 28);
			this.txtCurrencyRate.Name = "txtCurrencyRate";
			this.txtCurrencyRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCurrencyRate.Size = new System.Drawing.Size(94, 21);
			this.txtCurrencyRate.TabIndex = 45;
			this.txtCurrencyRate.TextType = CustomControls.CustomEdit.eTextType.Currency;
			this.txtCurrencyRate.Value = "";
			this.txtCurrencyRate.Visible = false;
			this.txtCurrencyRate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.txtCurrencyRate.TextChanged += new System.EventHandler(this.OnCurrencyRateChanged);
			// 
			// sbDetTafsili
			// 
			this.sbDetTafsili.AllowChangeHeight = false;
			this.sbDetTafsili.AllowOnlineSearch = true;
			this.sbDetTafsili.BackColor = System.Drawing.Color.Transparent;
			this.sbDetTafsili.ColorScheme = null;
			this.sbDetTafsili.Desc1FieldName = null;
			this.sbDetTafsili.Desc1Value = "";
			this.sbDetTafsili.Desc1With = 79;
			this.sbDetTafsili.Desc2FieldName = null;
			this.sbDetTafsili.Desc2Value = "";
			this.sbDetTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetTafsili.InfoColumnValue = null;
			this.sbDetTafsili.KeyFieldName = null;
			this.sbDetTafsili.KeyValue = null;
			this.sbDetTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetTafsili.LabelText = "کد حسابتفصیلی :";
			this.sbDetTafsili.LabelVisable = false;
			this.sbDetTafsili.Location = new System.Drawing.Point(118, 5);
			this.sbDetTafsili.MethodGetData = null;
			this.sbDetTafsili.MultiSelect = true;
			this.sbDetTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbDetTafsili.Name = "sbDetTafsili";
			this.sbDetTafsili.NewRecordClass = null;
			this.sbDetTafsili.RasSourceDate = null;
			this.sbDetTafsili.ReadOnly = false;
			this.sbDetTafsili.ReOpenDataTable = true;
			this.sbDetTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetTafsili.SaveGridInfo = null;
			this.sbDetTafsili.ShowDesc2 = false;
			this.sbDetTafsili.ShowOpenFormButton = false;
			this.sbDetTafsili.ShowRasPanel = false;
			this.sbDetTafsili.Size = new System.Drawing.Size(99, 21);
			this.sbDetTafsili.SpecifySelectedRow = true;
			this.sbDetTafsili.TabIndex = 45;
			this.sbDetTafsili.Tag1 = null;
			this.sbDetTafsili.TagSaveColumn = null;
			TreeModeOptionClass15.ChildDataMember = null;
			TreeModeOptionClass15.ExpandColumnDataMember = null;
			TreeModeOptionClass15.ParentDataMember = null;
			this.sbDetTafsili.TreeModeOption = TreeModeOptionClass15;
			this.sbDetTafsili.Visible = false;
			this.sbDetTafsili.VisualStyleManager = null;
			this.sbDetTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.BindDetTafsiliGetData);
			// 
			// sbDetFifth
			// 
			this.sbDetFifth.AllowChangeHeight = false;
			this.sbDetFifth.AllowOnlineSearch = true;
			this.sbDetFifth.BackColor = System.Drawing.Color.Transparent;
			this.sbDetFifth.ColorScheme = null;
			this.sbDetFifth.Desc1FieldName = null;
			this.sbDetFifth.Desc1Value = "";
			this.sbDetFifth.Desc1With = 79;
			this.sbDetFifth.Desc2FieldName = null;
			this.sbDetFifth.Desc2Value = "";
			this.sbDetFifth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetFifth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetFifth.InfoColumnValue = null;
			this.sbDetFifth.KeyFieldName = null;
			this.sbDetFifth.KeyValue = null;
			this.sbDetFifth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetFifth.LabelText = "کد نوع هزینه:";
			this.sbDetFifth.LabelVisable = false;
			this.sbDetFifth.Location = new System.Drawing.Point(5, 6);
			this.sbDetFifth.MethodGetData = null;
			this.sbDetFifth.MultiSelect = true;
			this.sbDetFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbDetFifth.Name = "sbDetFifth";
			this.sbDetFifth.NewRecordClass = null;
			this.sbDetFifth.RasSourceDate = null;
			this.sbDetFifth.ReadOnly = false;
			this.sbDetFifth.ReOpenDataTable = true;
			this.sbDetFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetFifth.SaveGridInfo = null;
			this.sbDetFifth.ShowDesc2 = false;
			this.sbDetFifth.ShowOpenFormButton = false;
			this.sbDetFifth.ShowRasPanel = false;
			this.sbDetFifth.Size = new System.Drawing.Size(99, 21);
			this.sbDetFifth.SpecifySelectedRow = true;
			this.sbDetFifth.TabIndex = 46;
			this.sbDetFifth.Tag1 = null;
			this.sbDetFifth.TagSaveColumn = null;
			TreeModeOptionClass16.ChildDataMember = null;
			TreeModeOptionClass16.ExpandColumnDataMember = null;
			TreeModeOptionClass16.ParentDataMember = null;
			this.sbDetFifth.TreeModeOption = TreeModeOptionClass16;
			this.sbDetFifth.Visible = false;
			this.sbDetFifth.VisualStyleManager = null;
			this.sbDetFifth.Showing += new CustomControls.SearchBox.OnShowing(this.BindDetFifthGetData);
			// 
			// sbDetSixth
			// 
			this.sbDetSixth.AllowChangeHeight = false;
			this.sbDetSixth.AllowOnlineSearch = true;
			this.sbDetSixth.BackColor = System.Drawing.Color.Transparent;
			this.sbDetSixth.ColorScheme = null;
			this.sbDetSixth.Desc1FieldName = null;
			this.sbDetSixth.Desc1Value = "";
			this.sbDetSixth.Desc1With = 79;
			this.sbDetSixth.Desc2FieldName = null;
			this.sbDetSixth.Desc2Value = "";
			this.sbDetSixth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetSixth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetSixth.InfoColumnValue = null;
			this.sbDetSixth.KeyFieldName = null;
			this.sbDetSixth.KeyValue = null;
			this.sbDetSixth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetSixth.LabelText = "کد مرکز درآمد:";
			this.sbDetSixth.LabelVisable = false;
			this.sbDetSixth.Location = new System.Drawing.Point(118, 32);
			this.sbDetSixth.MethodGetData = null;
			this.sbDetSixth.MultiSelect = true;
			this.sbDetSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbDetSixth.Name = "sbDetSixth";
			this.sbDetSixth.NewRecordClass = null;
			this.sbDetSixth.RasSourceDate = null;
			this.sbDetSixth.ReadOnly = false;
			this.sbDetSixth.ReOpenDataTable = true;
			this.sbDetSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetSixth.SaveGridInfo = null;
			this.sbDetSixth.ShowDesc2 = false;
			this.sbDetSixth.ShowOpenFormButton = false;
			this.sbDetSixth.ShowRasPanel = false;
			this.sbDetSixth.Size = new System.Drawing.Size(99, 21);
			this.sbDetSixth.SpecifySelectedRow = true;
			this.sbDetSixth.TabIndex = 47;
			this.sbDetSixth.Tag1 = null;
			this.sbDetSixth.TagSaveColumn = null;
			TreeModeOptionClass17.ChildDataMember = null;
			TreeModeOptionClass17.ExpandColumnDataMember = null;
			TreeModeOptionClass17.ParentDataMember = null;
			this.sbDetSixth.TreeModeOption = TreeModeOptionClass17;
			this.sbDetSixth.Visible = false;
			this.sbDetSixth.VisualStyleManager = null;
			this.sbDetSixth.Showing += new CustomControls.SearchBox.OnShowing(this.BindDetSixthGetData);
			// 
			// sbDetSeventh
			// 
			this.sbDetSeventh.AllowChangeHeight = false;
			this.sbDetSeventh.AllowOnlineSearch = true;
			this.sbDetSeventh.BackColor = System.Drawing.Color.Transparent;
			this.sbDetSeventh.ColorScheme = null;
			this.sbDetSeventh.Desc1FieldName = null;
			this.sbDetSeventh.Desc1Value = "";
			this.sbDetSeventh.Desc1With = 79;
			this.sbDetSeventh.Desc2FieldName = null;
			this.sbDetSeventh.Desc2Value = "";
			this.sbDetSeventh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetSeventh.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetSeventh.InfoColumnValue = null;
			this.sbDetSeventh.KeyFieldName = null;
			this.sbDetSeventh.KeyValue = null;
			this.sbDetSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetSeventh.LabelText = "کد سرفصل بودجه:";
			this.sbDetSeventh.LabelVisable = false;
			this.sbDetSeventh.Location = new System.Drawing.Point(5, 36);
			this.sbDetSeventh.MethodGetData = null;
			this.sbDetSeventh.MultiSelect = true;
			this.sbDetSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbDetSeventh.Name = "sbDetSeventh";
			this.sbDetSeventh.NewRecordClass = null;
			this.sbDetSeventh.RasSourceDate = null;
			this.sbDetSeventh.ReadOnly = false;
			this.sbDetSeventh.ReOpenDataTable = true;
			this.sbDetSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetSeventh.SaveGridInfo = null;
			this.sbDetSeventh.ShowDesc2 = false;
			this.sbDetSeventh.ShowOpenFormButton = false;
			this.sbDetSeventh.ShowRasPanel = false;
			this.sbDetSeventh.Size = new System.Drawing.Size(99, 21);
			this.sbDetSeventh.SpecifySelectedRow = true;
			this.sbDetSeventh.TabIndex = 48;
			this.sbDetSeventh.Tag1 = null;
			this.sbDetSeventh.TagSaveColumn = null;
			TreeModeOptionClass18.ChildDataMember = null;
			TreeModeOptionClass18.ExpandColumnDataMember = null;
			TreeModeOptionClass18.ParentDataMember = null;
			this.sbDetSeventh.TreeModeOption = TreeModeOptionClass18;
			this.sbDetSeventh.Visible = false;
			this.sbDetSeventh.VisualStyleManager = null;
			this.sbDetSeventh.Showing += new CustomControls.SearchBox.OnShowing(this.BindDetSeventhGetData);
			// 
			// sbConsumeCenter
			// 
			this.sbConsumeCenter.AllowChangeHeight = false;
			this.sbConsumeCenter.AllowOnlineSearch = true;
			this.sbConsumeCenter.BackColor = System.Drawing.Color.Transparent;
			this.sbConsumeCenter.ColorScheme = null;
			this.sbConsumeCenter.Desc1FieldName = null;
			this.sbConsumeCenter.Desc1Value = "";
			this.sbConsumeCenter.Desc1With = 79;
			this.sbConsumeCenter.Desc2FieldName = null;
			this.sbConsumeCenter.Desc2Value = "";
			this.sbConsumeCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbConsumeCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbConsumeCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbConsumeCenter.InfoColumnValue = null;
			this.sbConsumeCenter.KeyFieldName = null;
			this.sbConsumeCenter.KeyValue = null;
			this.sbConsumeCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbConsumeCenter.LabelText = "کد محل مصرف:";
			this.sbConsumeCenter.LabelVisable = false;
			this.sbConsumeCenter.Location = new System.Drawing.Point(362, 49);
			this.sbConsumeCenter.MethodGetData = null;
			this.sbConsumeCenter.MultiSelect = true;
			this.sbConsumeCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
			this.sbConsumeCenter.Name = "sbConsumeCenter";
			this.sbConsumeCenter.NewRecordClass = null;
			this.sbConsumeCenter.RasSourceDate = null;
			this.sbConsumeCenter.ReadOnly = false;
			this.sbConsumeCenter.ReOpenDataTable = true;
			this.sbConsumeCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbConsumeCenter.SaveGridInfo = null;
			this.sbConsumeCenter.ShowDesc2 = false;
			this.sbConsumeCenter.ShowOpenFormButton = false;
			this.sbConsumeCenter.ShowRasPanel = false;
			this.sbConsumeCenter.Size = new System.Drawing.Size(99, 21);
			this.sbConsumeCenter.SpecifySelectedRow = true;
			this.sbConsumeCenter.TabIndex = 49;
			this.sbConsumeCenter.Tag1 = null;
			this.sbConsumeCenter.TagSaveColumn = null;
			TreeModeOptionClass19.ChildDataMember = null;
			TreeModeOptionClass19.ExpandColumnDataMember = null;
			TreeModeOptionClass19.ParentDataMember = null;
			this.sbConsumeCenter.TreeModeOption = TreeModeOptionClass19;
			this.sbConsumeCenter.Visible = false;
			this.sbConsumeCenter.VisualStyleManager = null;
			// 
			// ninthCommand
			// 
			this.ninthCommand.Image = ((System.Drawing.Image)(resources.GetObject("cmdOthers.Image")));
			this.ninthCommand.Key = "CmdOthers";
			this.ninthCommand.Name = "cmdOthers";
			this.ninthCommand.Text = "عناوین مشاع";
			// 
			// txtPayWayDays
			// 
			this.txtPayWayDays.AllowNegative = false;
			this.txtPayWayDays.AllowNewline = true;
			this.txtPayWayDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPayWayDays.CanShowBigTextEdit = true;
			this.txtPayWayDays.CanShowCalculate = false;
			this.txtPayWayDays.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPayWayDays.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtPayWayDays.FloatCount = 4;
			this.txtPayWayDays.Formul = "";
			this.txtPayWayDays.IsCurency = true;
			this.txtPayWayDays.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPayWayDays.LabelText = "مهلت تسویه:";
			this.txtPayWayDays.LabelVisable = true;
			this.txtPayWayDays.Location = new System.Drawing.Point(485, 53);
			this.txtPayWayDays.Name = "txtPayWayDays";
			this.txtPayWayDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPayWayDays.Size = new System.Drawing.Size(45, 21);
			this.txtPayWayDays.TabIndex = 47;
			this.txtPayWayDays.TextType = CustomControls.CustomEdit.eTextType.Aded;
			this.txtPayWayDays.Value = "";
			this.txtPayWayDays.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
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
			this.sbSalePayment.Desc1With = 111;
			this.sbSalePayment.Desc2FieldName = null;
			this.sbSalePayment.Desc2Value = "";
			this.sbSalePayment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbSalePayment.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbSalePayment.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbSalePayment.InfoColumnValue = null;
			this.sbSalePayment.KeyFieldName = null;
			this.sbSalePayment.KeyValue = null;
			this.sbSalePayment.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbSalePayment.LabelText = "نوع تسویه:";
			this.sbSalePayment.LabelVisable = true;
			this.sbSalePayment.Location = new System.Drawing.Point(556, 53);
			this.sbSalePayment.MethodGetData = null;
			this.sbSalePayment.MultiSelect = false;
			this.sbSalePayment.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Type3;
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
			this.sbSalePayment.Size = new System.Drawing.Size(131, 21);
			this.sbSalePayment.SpecifySelectedRow = true;
			this.sbSalePayment.TabIndex = 46;
			this.sbSalePayment.Tag1 = null;
			this.sbSalePayment.TagSaveColumn = null;
			TreeModeOptionClass20.ChildDataMember = null;
			TreeModeOptionClass20.ExpandColumnDataMember = null;
			TreeModeOptionClass20.ParentDataMember = null;
			this.sbSalePayment.TreeModeOption = TreeModeOptionClass20;
			this.sbSalePayment.VisualStyleManager = null;
			this.sbSalePayment.Selected += new CustomControls.SearchBox.OnSelected(this.OnPayWaySelected);
			// 
			// txtFactorNo
			// 
			this.txtFactorNo.AllowNegative = false;
			this.txtFactorNo.AllowNewline = true;
			this.txtFactorNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFactorNo.CanShowBigTextEdit = true;
			this.txtFactorNo.CanShowCalculate = false;
			this.txtFactorNo.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFactorNo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtFactorNo.FloatCount = 4;
			this.txtFactorNo.Formul = "";
			this.txtFactorNo.IsCurency = false;
			this.txtFactorNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFactorNo.LabelText = "شماره فاکتور مربوطه:";
			this.txtFactorNo.LabelVisable = true;
			this.txtFactorNo.Location = new System.Drawing.Point(289, 53);
			this.txtFactorNo.Name = "txtFactorNo";
			this.txtFactorNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFactorNo.Size = new System.Drawing.Size(94, 21);
			this.txtFactorNo.TabIndex = 48;
			this.txtFactorNo.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtFactorNo.Value = "";
			this.txtFactorNo.Visible = false;
			this.txtFactorNo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// chkIsFivePercent
			// 
			this.chkIsFivePercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIsFivePercent.BackColor = System.Drawing.Color.Transparent;
			this.chkIsFivePercent.Location = new System.Drawing.Point(289, 78);
			this.chkIsFivePercent.Name = "chkIsFivePercent";
			this.chkIsFivePercent.Size = new System.Drawing.Size(94, 21);
			this.chkIsFivePercent.TabIndex = 49;
			this.chkIsFivePercent.Text = "5 %";
			this.chkIsFivePercent.Visible = false;
			this.chkIsFivePercent.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// frmBaseBuy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1052, 707);
			this.Name = "frmBaseBuy";
			this.Text = "خرید";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.TopRebar1, 0);
			this.Controls.SetChildIndex(this.pnlSum, 0);
			this.Controls.SetChildIndex(this.pnlHeader, 0);
			this.Controls.SetChildIndex(this.pnlDetail, 0);
			this.uiPanel0Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
			this.TabMain.ResumeLayout(false);
			this.uiPanel2Container.ResumeLayout(false);
			this.uiPanel2Container.PerformLayout();
			this.uiPanel1Container.ResumeLayout(false);
			this.uiPanel1Container.PerformLayout();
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
			this.detailTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
