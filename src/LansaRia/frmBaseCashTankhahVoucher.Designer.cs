using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.UI.CommandBars ;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Data;

using Types;
using CustomControls; 
using CustomControls.Common ;
using BaseF2;

namespace LansaRia
{
    public partial class frmBaseCashTankhahVoucher : frmMasterDetail
    {
        /// <summary>
        /// Designer layout only: the hidden search boxes in the detail panel are grid-cell editors;
        /// their event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseCashTankhahVoucher));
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
            this.sbvouchertype = new CustomControls.SearchBox();
            this.sbTafsili = new CustomControls.SearchBox();
            this.sbFifth = new CustomControls.SearchBox();
            this.sbSixth = new CustomControls.SearchBox();
            this.sbSeventh = new CustomControls.SearchBox();
            this.sbTrhRPWay = new CustomControls.SearchBox();
            this.sbTrhCashierCurrency = new CustomControls.SearchBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.sbCommon = new CustomControls.SearchBox();
            this.txtTafsiliDesc = new CustomControls.CustomEdit();
            this.txtSixthDesc = new CustomControls.CustomEdit();
            this.txtFifthDesc = new CustomControls.CustomEdit();
            this.txtSevenDesc = new CustomControls.CustomEdit();
            this.txtRPWayDesc = new CustomControls.CustomEdit();
            this.txtRemain = new CustomControls.CustomEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSum = new CustomControls.CustomEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSign = new System.Windows.Forms.Label();
            this.txtAccNumber = new CustomControls.CustomEdit();
            this.sbvoucherorgan = new CustomControls.SearchBox();
            this.txtDetailDesc = new CustomControls.CustomEdit();
            this.sbRecPay = new CustomControls.SearchBox();
            this.ExportExcelCommand = new Janus.Windows.UI.CommandBars.UICommand("Export");
            this.SAPECommand = new Janus.Windows.UI.CommandBars.UICommand("SAPE");
            this.txtRPWay_Code = new CustomControls.CustomEdit();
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
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(817, 111);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(817, 111);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(767, 60);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbRecPay);
            this.uiPanel1Container.Controls.Add(this.sbvoucherorgan);
            this.uiPanel1Container.Controls.Add(this.sbCommon);
            this.uiPanel1Container.Controls.Add(this.sbSeventh);
            this.uiPanel1Container.Controls.Add(this.sbSixth);
            this.uiPanel1Container.Controls.Add(this.sbTrhRPWay);
            this.uiPanel1Container.Controls.Add(this.sbFifth);
            this.uiPanel1Container.Controls.Add(this.sbTafsili);
            this.uiPanel1Container.Controls.Add(this.sbvouchertype);
            this.uiPanel1Container.Size = new System.Drawing.Size(815, 336);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbvouchertype, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbTafsili, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbFifth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbTrhRPWay, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbSixth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbSeventh, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCommon, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbvoucherorgan, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbRecPay, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(712, 92);
            // 
            // DetailGrid
            // 
            this.DetailGrid.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.DetailGrid_DarwCustomCellStyle);
            this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.DetailGrid_CellButtonClick);
            this.DetailGrid.Size = new System.Drawing.Size(815, 209);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.txtDetailDesc);
            this.uiPanel2Container.Controls.Add(this.lblSign);
            this.uiPanel2Container.Controls.Add(this.label3);
            this.uiPanel2Container.Controls.Add(this.label2);
            this.uiPanel2Container.Controls.Add(this.txtFifthDesc);
            this.uiPanel2Container.Controls.Add(this.txtTafsiliDesc);
            this.uiPanel2Container.Controls.Add(this.txtSum);
            this.uiPanel2Container.Controls.Add(this.txtRemain);
            this.uiPanel2Container.Controls.Add(this.txtSevenDesc);
            this.uiPanel2Container.Controls.Add(this.txtSixthDesc);
            this.uiPanel2Container.Controls.Add(this.txtRPWayDesc);
            this.uiPanel2Container.Size = new System.Drawing.Size(817, 79);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 238);
            this.ErrorGrid.ShowColumnSettingButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(815, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(817, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Add");
            this.imageList1.Images.SetKeyName(1, "Delete");
            this.imageList1.Images.SetKeyName(2, "Edit");
            this.imageList1.Images.SetKeyName(3, "Save");
            this.imageList1.Images.SetKeyName(4, "Exit");
            this.imageList1.Images.SetKeyName(5, "Undo");
            this.imageList1.Images.SetKeyName(6, "Print");
            this.imageList1.Images.SetKeyName(7, "Find");
            this.imageList1.Images.SetKeyName(8, "Send");
            this.imageList1.Images.SetKeyName(9, "Copy");
            this.imageList1.Images.SetKeyName(10, "add1.jpg");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(11, 16);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(190, 16);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 234);
            this.splitterError.Size = new System.Drawing.Size(815, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1005, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 16);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(767, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(384, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(466, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(680, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(11, 42);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(190, 42);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(567, 7);
            // 
            // sbRefer
            // 
            sbRefer.Location = new System.Drawing.Point(575, 69);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.txtRPWay_Code);
            this.tpHeader.Controls.Add(this.txtAccNumber);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.sbTrhCashierCurrency);
            this.tpHeader.Size = new System.Drawing.Size(815, 89);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbTrhCashierCurrency, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtRPWay_Code, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(767, 92);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(712, 92);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(817, 115);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 171);
            this.pnlDetail.Size = new System.Drawing.Size(817, 338);
            // 
            // pnlSum
            // 
            this.pnlSum.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.pnlSum.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 509);
            this.pnlSum.Size = new System.Drawing.Size(817, 106);
            // 
            // sbSelectReferHeader
            // 
            sbSelectReferHeader.Location = new System.Drawing.Point(548, 69);
            // 
            // sbReferDet
            // 
            sbReferDet.Location = new System.Drawing.Point(-1376, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.ExportExcelCommand,
            this.SAPECommand});
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            // 
            // sbBaseMain
            // 
            sbBaseMain.Location = new System.Drawing.Point(0, 615);
            sbBaseMain.Size = new System.Drawing.Size(817, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("b9233a7e-0b6e-4330-9c60-c34bff166fbd");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("24a56b8d-cb22-4c70-8f4d-1a4500af9ce4");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("74e5fc75-4549-42d3-b643-a4e449c9dca3");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b9233a7e-0b6e-4330-9c60-c34bff166fbd"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(817, 106), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("24a56b8d-cb22-4c70-8f4d-1a4500af9ce4"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(817, 115), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("74e5fc75-4549-42d3-b643-a4e449c9dca3"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(817, 338), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("229d250f-6d7c-43b8-8262-6def2c0f819e"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bb56052a-ae40-427a-9907-6bdfbee9e6e6"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a06fa2b-f937-434e-9c59-1f90e868f4dd"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("34df1ae5-2180-45a5-83bf-8b2c9ca2748d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0d45f15f-c1ae-437c-96b6-d3038bdcef39"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbvouchertype
            // 
            this.sbvouchertype.AllowChangeHeight = false;
            this.sbvouchertype.AllowOnlineSearch = true;
            this.sbvouchertype.BackColor = System.Drawing.Color.Transparent;
            this.sbvouchertype.ColorScheme = null;
            this.sbvouchertype.Desc1FieldName = null;
            this.sbvouchertype.Desc1Value = "";
            this.sbvouchertype.Desc1With = 98;
            this.sbvouchertype.Desc2FieldName = null;
            this.sbvouchertype.Desc2Value = "";
            this.sbvouchertype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbvouchertype.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbvouchertype.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbvouchertype.InfoColumnValue = null;
            this.sbvouchertype.KeyFieldName = null;
            this.sbvouchertype.KeyValue = null;
            this.sbvouchertype.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbvouchertype.LabelText = "";
            this.sbvouchertype.LabelVisable = false;
            this.sbvouchertype.Location = new System.Drawing.Point(349, 78);
            this.sbvouchertype.MethodGetData = null;
            this.sbvouchertype.MultiSelect = false;
            this.sbvouchertype.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbvouchertype.Name = "sbvouchertype";
            this.sbvouchertype.NewRecordClass = null;
            this.sbvouchertype.RasSourceDate = null;
            this.sbvouchertype.ReadOnly = false;
            this.sbvouchertype.ReOpenDataTable = false;
            this.sbvouchertype.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbvouchertype.SaveGridInfo = null;
            this.sbvouchertype.ShowDesc2 = false;
            this.sbvouchertype.ShowOpenFormButton = false;
            this.sbvouchertype.ShowRasPanel = false;
            this.sbvouchertype.Size = new System.Drawing.Size(118, 21);
            this.sbvouchertype.SpecifySelectedRow = true;
            this.sbvouchertype.TabIndex = 9;
            this.sbvouchertype.Tag1 = null;
            this.sbvouchertype.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbvouchertype.TreeModeOption = treeModeOptionClass1;
            this.sbvouchertype.Visible = false;
            this.sbvouchertype.VisualStyleManager = null;
            this.sbvouchertype.Selected += new CustomControls.SearchBox.OnSelected(this.sbvoucherkind_Selected);
            // 
            // sbTafsili
            // 
            this.sbTafsili.AllowChangeHeight = false;
            this.sbTafsili.AllowOnlineSearch = true;
            this.sbTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbTafsili.ColorScheme = null;
            this.sbTafsili.Desc1FieldName = null;
            this.sbTafsili.Desc1Value = "";
            this.sbTafsili.Desc1With = 98;
            this.sbTafsili.Desc2FieldName = null;
            this.sbTafsili.Desc2Value = "";
            this.sbTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTafsili.InfoColumnValue = null;
            this.sbTafsili.KeyFieldName = null;
            this.sbTafsili.KeyValue = null;
            this.sbTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbTafsili.LabelText = "";
            this.sbTafsili.LabelVisable = false;
            this.sbTafsili.Location = new System.Drawing.Point(197, 104);
            this.sbTafsili.MethodGetData = null;
            this.sbTafsili.MultiSelect = false;
            this.sbTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbTafsili.Name = "sbTafsili";
            this.sbTafsili.NewRecordClass = null;
            this.sbTafsili.RasSourceDate = null;
            this.sbTafsili.ReadOnly = false;
            this.sbTafsili.ReOpenDataTable = true;
            this.sbTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTafsili.SaveGridInfo = null;
            this.sbTafsili.ShowDesc2 = true;
            this.sbTafsili.ShowOpenFormButton = false;
            this.sbTafsili.ShowRasPanel = false;
            this.sbTafsili.Size = new System.Drawing.Size(118, 21);
            this.sbTafsili.SpecifySelectedRow = true;
            this.sbTafsili.TabIndex = 9;
            this.sbTafsili.Tag1 = null;
            this.sbTafsili.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbTafsili.TreeModeOption = treeModeOptionClass2;
            this.sbTafsili.Visible = false;
            this.sbTafsili.VisualStyleManager = null;
            this.sbTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.sbTafsili_Showing);
            // 
            // sbFifth
            // 
            this.sbFifth.AllowChangeHeight = false;
            this.sbFifth.AllowOnlineSearch = true;
            this.sbFifth.BackColor = System.Drawing.Color.Transparent;
            this.sbFifth.ColorScheme = null;
            this.sbFifth.Desc1FieldName = null;
            this.sbFifth.Desc1Value = "";
            this.sbFifth.Desc1With = 98;
            this.sbFifth.Desc2FieldName = null;
            this.sbFifth.Desc2Value = "";
            this.sbFifth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbFifth.InfoColumnValue = null;
            this.sbFifth.KeyFieldName = null;
            this.sbFifth.KeyValue = null;
            this.sbFifth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFifth.LabelText = "";
            this.sbFifth.LabelVisable = false;
            this.sbFifth.Location = new System.Drawing.Point(349, 104);
            this.sbFifth.MethodGetData = null;
            this.sbFifth.MultiSelect = false;
            this.sbFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbFifth.Name = "sbFifth";
            this.sbFifth.NewRecordClass = null;
            this.sbFifth.RasSourceDate = null;
            this.sbFifth.ReadOnly = false;
            this.sbFifth.ReOpenDataTable = true;
            this.sbFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFifth.SaveGridInfo = null;
            this.sbFifth.ShowDesc2 = true;
            this.sbFifth.ShowOpenFormButton = false;
            this.sbFifth.ShowRasPanel = false;
            this.sbFifth.Size = new System.Drawing.Size(118, 21);
            this.sbFifth.SpecifySelectedRow = true;
            this.sbFifth.TabIndex = 9;
            this.sbFifth.Tag1 = null;
            this.sbFifth.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbFifth.TreeModeOption = treeModeOptionClass3;
            this.sbFifth.Visible = false;
            this.sbFifth.VisualStyleManager = null;
            this.sbFifth.Showing += new CustomControls.SearchBox.OnShowing(this.sbFifth_Showing);
            // 
            // sbSixth
            // 
            this.sbSixth.AllowChangeHeight = false;
            this.sbSixth.AllowOnlineSearch = true;
            this.sbSixth.BackColor = System.Drawing.Color.Transparent;
            this.sbSixth.ColorScheme = null;
            this.sbSixth.Desc1FieldName = null;
            this.sbSixth.Desc1Value = "";
            this.sbSixth.Desc1With = 98;
            this.sbSixth.Desc2FieldName = null;
            this.sbSixth.Desc2Value = "";
            this.sbSixth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSixth.InfoColumnValue = null;
            this.sbSixth.KeyFieldName = null;
            this.sbSixth.KeyValue = null;
            this.sbSixth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSixth.LabelText = "";
            this.sbSixth.LabelVisable = false;
            this.sbSixth.Location = new System.Drawing.Point(197, 50);
            this.sbSixth.MethodGetData = null;
            this.sbSixth.MultiSelect = false;
            this.sbSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbSixth.Name = "sbSixth";
            this.sbSixth.NewRecordClass = null;
            this.sbSixth.RasSourceDate = null;
            this.sbSixth.ReadOnly = false;
            this.sbSixth.ReOpenDataTable = true;
            this.sbSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSixth.SaveGridInfo = null;
            this.sbSixth.ShowDesc2 = true;
            this.sbSixth.ShowOpenFormButton = false;
            this.sbSixth.ShowRasPanel = false;
            this.sbSixth.Size = new System.Drawing.Size(118, 21);
            this.sbSixth.SpecifySelectedRow = true;
            this.sbSixth.TabIndex = 9;
            this.sbSixth.Tag1 = null;
            this.sbSixth.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbSixth.TreeModeOption = treeModeOptionClass4;
            this.sbSixth.Visible = false;
            this.sbSixth.VisualStyleManager = null;
            this.sbSixth.Showing += new CustomControls.SearchBox.OnShowing(this.sbSixth_Showing);
            // 
            // sbSeventh
            // 
            this.sbSeventh.AllowChangeHeight = false;
            this.sbSeventh.AllowOnlineSearch = true;
            this.sbSeventh.BackColor = System.Drawing.Color.Transparent;
            this.sbSeventh.ColorScheme = null;
            this.sbSeventh.Desc1FieldName = null;
            this.sbSeventh.Desc1Value = "";
            this.sbSeventh.Desc1With = 98;
            this.sbSeventh.Desc2FieldName = null;
            this.sbSeventh.Desc2Value = "";
            this.sbSeventh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSeventh.InfoColumnValue = null;
            this.sbSeventh.KeyFieldName = null;
            this.sbSeventh.KeyValue = null;
            this.sbSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSeventh.LabelText = "";
            this.sbSeventh.LabelVisable = false;
            this.sbSeventh.Location = new System.Drawing.Point(197, 78);
            this.sbSeventh.MethodGetData = null;
            this.sbSeventh.MultiSelect = false;
            this.sbSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbSeventh.Name = "sbSeventh";
            this.sbSeventh.NewRecordClass = null;
            this.sbSeventh.RasSourceDate = null;
            this.sbSeventh.ReadOnly = false;
            this.sbSeventh.ReOpenDataTable = true;
            this.sbSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeventh.SaveGridInfo = null;
            this.sbSeventh.ShowDesc2 = true;
            this.sbSeventh.ShowOpenFormButton = false;
            this.sbSeventh.ShowRasPanel = false;
            this.sbSeventh.Size = new System.Drawing.Size(118, 21);
            this.sbSeventh.SpecifySelectedRow = true;
            this.sbSeventh.TabIndex = 9;
            this.sbSeventh.Tag1 = null;
            this.sbSeventh.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbSeventh.TreeModeOption = treeModeOptionClass5;
            this.sbSeventh.Visible = false;
            this.sbSeventh.VisualStyleManager = null;
            this.sbSeventh.Showing += new CustomControls.SearchBox.OnShowing(this.sbSeventh_Showing);
            // 
            // sbTrhRPWay
            // 
            this.sbTrhRPWay.AllowChangeHeight = false;
            this.sbTrhRPWay.AllowOnlineSearch = true;
            this.sbTrhRPWay.BackColor = System.Drawing.Color.Transparent;
            this.sbTrhRPWay.ColorScheme = null;
            this.sbTrhRPWay.Desc1FieldName = null;
            this.sbTrhRPWay.Desc1Value = "";
            this.sbTrhRPWay.Desc1With = 98;
            this.sbTrhRPWay.Desc2FieldName = null;
            this.sbTrhRPWay.Desc2Value = "";
            this.sbTrhRPWay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTrhRPWay.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTrhRPWay.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTrhRPWay.InfoColumnValue = null;
            this.sbTrhRPWay.KeyFieldName = null;
            this.sbTrhRPWay.KeyValue = null;
            this.sbTrhRPWay.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbTrhRPWay.LabelText = "";
            this.sbTrhRPWay.LabelVisable = false;
            this.sbTrhRPWay.Location = new System.Drawing.Point(349, 50);
            this.sbTrhRPWay.MethodGetData = null;
            this.sbTrhRPWay.MultiSelect = false;
            this.sbTrhRPWay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbTrhRPWay.Name = "sbTrhRPWay";
            this.sbTrhRPWay.NewRecordClass = null;
            this.sbTrhRPWay.RasSourceDate = null;
            this.sbTrhRPWay.ReadOnly = false;
            this.sbTrhRPWay.ReOpenDataTable = true;
            this.sbTrhRPWay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTrhRPWay.SaveGridInfo = null;
            this.sbTrhRPWay.ShowDesc2 = true;
            this.sbTrhRPWay.ShowOpenFormButton = false;
            this.sbTrhRPWay.ShowRasPanel = false;
            this.sbTrhRPWay.Size = new System.Drawing.Size(118, 21);
            this.sbTrhRPWay.SpecifySelectedRow = true;
            this.sbTrhRPWay.TabIndex = 9;
            this.sbTrhRPWay.Tag1 = null;
            this.sbTrhRPWay.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbTrhRPWay.TreeModeOption = treeModeOptionClass6;
            this.sbTrhRPWay.Visible = false;
            this.sbTrhRPWay.VisualStyleManager = null;
            this.sbTrhRPWay.Showing += new CustomControls.SearchBox.OnShowing(this.sbTrhRPWay_Showing);
            this.sbTrhRPWay.BeforeRunMethodGetData += new CustomControls.SearchBox.OnBeforeRunMethodGetData(this.sbTrhRPWay_BeforeRunMethodGetData);
            // 
            // sbTrhCashierCurrency
            // 
            this.sbTrhCashierCurrency.AllowChangeHeight = false;
            this.sbTrhCashierCurrency.AllowOnlineSearch = true;
            this.sbTrhCashierCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTrhCashierCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbTrhCashierCurrency.ColorScheme = null;
            this.sbTrhCashierCurrency.Desc1FieldName = null;
            this.sbTrhCashierCurrency.Desc1Value = "";
            this.sbTrhCashierCurrency.Desc1With = 321;
            this.sbTrhCashierCurrency.Desc2FieldName = null;
            this.sbTrhCashierCurrency.Desc2Value = "";
            this.sbTrhCashierCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTrhCashierCurrency.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTrhCashierCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTrhCashierCurrency.InfoColumnValue = null;
            this.sbTrhCashierCurrency.KeyFieldName = null;
            this.sbTrhCashierCurrency.KeyValue = null;
            this.sbTrhCashierCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbTrhCashierCurrency.LabelText = "صندوق :    ";
            this.sbTrhCashierCurrency.LabelVisable = true;
            this.sbTrhCashierCurrency.Location = new System.Drawing.Point(420, 16);
            this.sbTrhCashierCurrency.MethodGetData = null;
            this.sbTrhCashierCurrency.MultiSelect = false;
            this.sbTrhCashierCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbTrhCashierCurrency.Name = "sbTrhCashierCurrency";
            this.sbTrhCashierCurrency.NewRecordClass = null;
            this.sbTrhCashierCurrency.RasSourceDate = null;
            this.sbTrhCashierCurrency.ReadOnly = false;
            this.sbTrhCashierCurrency.ReOpenDataTable = false;
            this.sbTrhCashierCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTrhCashierCurrency.SaveGridInfo = null;
            this.sbTrhCashierCurrency.ShowDesc2 = false;
            this.sbTrhCashierCurrency.ShowOpenFormButton = false;
            this.sbTrhCashierCurrency.ShowRasPanel = false;
            this.sbTrhCashierCurrency.Size = new System.Drawing.Size(341, 21);
            this.sbTrhCashierCurrency.SpecifySelectedRow = true;
            this.sbTrhCashierCurrency.TabIndex = 24;
            this.sbTrhCashierCurrency.Tag1 = null;
            this.sbTrhCashierCurrency.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbTrhCashierCurrency.TreeModeOption = treeModeOptionClass7;
            this.sbTrhCashierCurrency.VisualStyleManager = null;
            this.sbTrhCashierCurrency.Selected += new CustomControls.SearchBox.OnSelected(this.sbTrhCashierCurrency_Selected);
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherDesc.LabelText = "    شرح سند";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(420, 42);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(341, 40);
            this.txtVoucherDesc.TabIndex = 25;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtVoucherDesc.Value = "";
            // 
            // sbCommon
            // 
            this.sbCommon.AllowChangeHeight = false;
            this.sbCommon.AllowOnlineSearch = true;
            this.sbCommon.BackColor = System.Drawing.Color.Transparent;
            this.sbCommon.ColorScheme = null;
            this.sbCommon.Desc1FieldName = null;
            this.sbCommon.Desc1Value = "";
            this.sbCommon.Desc1With = 98;
            this.sbCommon.Desc2FieldName = null;
            this.sbCommon.Desc2Value = "";
            this.sbCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCommon.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCommon.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCommon.InfoColumnValue = null;
            this.sbCommon.KeyFieldName = null;
            this.sbCommon.KeyValue = null;
            this.sbCommon.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbCommon.LabelText = "";
            this.sbCommon.LabelVisable = false;
            this.sbCommon.Location = new System.Drawing.Point(503, 50);
            this.sbCommon.MethodGetData = null;
            this.sbCommon.MultiSelect = false;
            this.sbCommon.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbCommon.Name = "sbCommon";
            this.sbCommon.NewRecordClass = null;
            this.sbCommon.RasSourceDate = null;
            this.sbCommon.ReadOnly = false;
            this.sbCommon.ReOpenDataTable = true;
            this.sbCommon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCommon.SaveGridInfo = null;
            this.sbCommon.ShowDesc2 = false;
            this.sbCommon.ShowOpenFormButton = false;
            this.sbCommon.ShowRasPanel = false;
            this.sbCommon.Size = new System.Drawing.Size(118, 21);
            this.sbCommon.SpecifySelectedRow = true;
            this.sbCommon.TabIndex = 10;
            this.sbCommon.Tag1 = null;
            this.sbCommon.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbCommon.TreeModeOption = treeModeOptionClass8;
            this.sbCommon.Visible = false;
            this.sbCommon.VisualStyleManager = null;
            this.sbCommon.Selected += new CustomControls.SearchBox.OnSelected(this.sbCommon_Selected);
            // 
            // txtTafsiliDesc
            // 
            this.txtTafsiliDesc.AcceptsReturn = true;
            this.txtTafsiliDesc.AcceptsTab = true;
            this.txtTafsiliDesc.AllowNegative = false;
            this.txtTafsiliDesc.AllowNewline = true;
            this.txtTafsiliDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTafsiliDesc.CanShowBigTextEdit = true;
            this.txtTafsiliDesc.CanShowCalculate = false;
            this.txtTafsiliDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtTafsiliDesc.FloatCount = 4;
            this.txtTafsiliDesc.Formul = "";
            this.txtTafsiliDesc.IsCurency = false;
            this.txtTafsiliDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTafsiliDesc.LabelText = "شرح تفصیلی";
            this.txtTafsiliDesc.LabelVisable = true;
            this.txtTafsiliDesc.Location = new System.Drawing.Point(596, 31);
            this.txtTafsiliDesc.Name = "txtTafsiliDesc";
            this.txtTafsiliDesc.ReadOnly = true;
            this.txtTafsiliDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafsiliDesc.Size = new System.Drawing.Size(159, 21);
            this.txtTafsiliDesc.TabIndex = 0;
            this.txtTafsiliDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtTafsiliDesc.Value = "";
            // 
            // txtSixthDesc
            // 
            this.txtSixthDesc.AcceptsReturn = true;
            this.txtSixthDesc.AcceptsTab = true;
            this.txtSixthDesc.AllowNegative = false;
            this.txtSixthDesc.AllowNewline = true;
            this.txtSixthDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSixthDesc.CanShowBigTextEdit = true;
            this.txtSixthDesc.CanShowCalculate = false;
            this.txtSixthDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtSixthDesc.FloatCount = 4;
            this.txtSixthDesc.Formul = "";
            this.txtSixthDesc.IsCurency = false;
            this.txtSixthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSixthDesc.LabelText = "شرح شش ";
            this.txtSixthDesc.LabelVisable = true;
            this.txtSixthDesc.Location = new System.Drawing.Point(368, 8);
            this.txtSixthDesc.Name = "txtSixthDesc";
            this.txtSixthDesc.ReadOnly = true;
            this.txtSixthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSixthDesc.Size = new System.Drawing.Size(167, 21);
            this.txtSixthDesc.TabIndex = 0;
            this.txtSixthDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtSixthDesc.Value = "";
            // 
            // txtFifthDesc
            // 
            this.txtFifthDesc.AcceptsReturn = true;
            this.txtFifthDesc.AcceptsTab = true;
            this.txtFifthDesc.AllowNegative = false;
            this.txtFifthDesc.AllowNewline = true;
            this.txtFifthDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFifthDesc.CanShowBigTextEdit = true;
            this.txtFifthDesc.CanShowCalculate = false;
            this.txtFifthDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtFifthDesc.FloatCount = 4;
            this.txtFifthDesc.Formul = "";
            this.txtFifthDesc.IsCurency = false;
            this.txtFifthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFifthDesc.LabelText = "شرح پنج ";
            this.txtFifthDesc.LabelVisable = true;
            this.txtFifthDesc.Location = new System.Drawing.Point(596, 54);
            this.txtFifthDesc.Name = "txtFifthDesc";
            this.txtFifthDesc.ReadOnly = true;
            this.txtFifthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFifthDesc.Size = new System.Drawing.Size(159, 21);
            this.txtFifthDesc.TabIndex = 0;
            this.txtFifthDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtFifthDesc.Value = "";
            // 
            // txtSevenDesc
            // 
            this.txtSevenDesc.AcceptsReturn = true;
            this.txtSevenDesc.AcceptsTab = true;
            this.txtSevenDesc.AllowNegative = false;
            this.txtSevenDesc.AllowNewline = true;
            this.txtSevenDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSevenDesc.CanShowBigTextEdit = true;
            this.txtSevenDesc.CanShowCalculate = false;
            this.txtSevenDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtSevenDesc.FloatCount = 4;
            this.txtSevenDesc.Formul = "";
            this.txtSevenDesc.IsCurency = false;
            this.txtSevenDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSevenDesc.LabelText = "شرح هفت ";
            this.txtSevenDesc.LabelVisable = true;
            this.txtSevenDesc.Location = new System.Drawing.Point(368, 31);
            this.txtSevenDesc.Name = "txtSevenDesc";
            this.txtSevenDesc.ReadOnly = true;
            this.txtSevenDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSevenDesc.Size = new System.Drawing.Size(167, 21);
            this.txtSevenDesc.TabIndex = 0;
            this.txtSevenDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtSevenDesc.Value = "";
            // 
            // txtRPWayDesc
            // 
            this.txtRPWayDesc.AcceptsReturn = true;
            this.txtRPWayDesc.AcceptsTab = true;
            this.txtRPWayDesc.AllowNegative = false;
            this.txtRPWayDesc.AllowNewline = true;
            this.txtRPWayDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRPWayDesc.CanShowBigTextEdit = true;
            this.txtRPWayDesc.CanShowCalculate = false;
            this.txtRPWayDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtRPWayDesc.FloatCount = 4;
            this.txtRPWayDesc.Formul = "";
            this.txtRPWayDesc.IsCurency = false;
            this.txtRPWayDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRPWayDesc.LabelText = "شرح روش پرداخت";
            this.txtRPWayDesc.LabelVisable = true;
            this.txtRPWayDesc.Location = new System.Drawing.Point(596, 8);
            this.txtRPWayDesc.Name = "txtRPWayDesc";
            this.txtRPWayDesc.ReadOnly = true;
            this.txtRPWayDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRPWayDesc.Size = new System.Drawing.Size(159, 21);
            this.txtRPWayDesc.TabIndex = 0;
            this.txtRPWayDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtRPWayDesc.Value = "";
            // 
            // txtRemain
            // 
            this.txtRemain.AcceptsReturn = true;
            this.txtRemain.AcceptsTab = true;
            this.txtRemain.AllowNegative = false;
            this.txtRemain.AllowNewline = true;
            this.txtRemain.CanShowBigTextEdit = true;
            this.txtRemain.CanShowCalculate = false;
            this.txtRemain.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtRemain.FloatCount = 4;
            this.txtRemain.Formul = "";
            this.txtRemain.IsCurency = true;
            this.txtRemain.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRemain.LabelText = "";
            this.txtRemain.LabelVisable = false;
            this.txtRemain.Location = new System.Drawing.Point(77, 8);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemain.Size = new System.Drawing.Size(113, 21);
            this.txtRemain.TabIndex = 0;
            this.txtRemain.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtRemain.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(190, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 59;
            this.label2.Text = "مانده";
            // 
            // txtSum
            // 
            this.txtSum.AcceptsReturn = true;
            this.txtSum.AcceptsTab = true;
            this.txtSum.AllowNegative = false;
            this.txtSum.AllowNewline = true;
            this.txtSum.CanShowBigTextEdit = true;
            this.txtSum.CanShowCalculate = false;
            this.txtSum.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtSum.FloatCount = 4;
            this.txtSum.Formul = "";
            this.txtSum.IsCurency = true;
            this.txtSum.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSum.LabelText = "";
            this.txtSum.LabelVisable = false;
            this.txtSum.Location = new System.Drawing.Point(77, 32);
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSum.Size = new System.Drawing.Size(113, 21);
            this.txtSum.TabIndex = 0;
            this.txtSum.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtSum.Value = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(190, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "مجموع ردیف";
            // 
            // lblSign
            // 
            this.lblSign.BackColor = System.Drawing.Color.Transparent;
            this.lblSign.Location = new System.Drawing.Point(22, 35);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(49, 21);
            this.lblSign.TabIndex = 61;
            this.lblSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAccNumber
            // 
            this.txtAccNumber.AllowNegative = false;
            this.txtAccNumber.AllowNewline = true;
            this.txtAccNumber.CanShowBigTextEdit = true;
            this.txtAccNumber.CanShowCalculate = false;
            this.txtAccNumber.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtAccNumber.FloatCount = 4;
            this.txtAccNumber.Formul = "";
            this.txtAccNumber.IsCurency = false;
            this.txtAccNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtAccNumber.LabelText = "    شماره سند حسابداری";
            this.txtAccNumber.LabelVisable = true;
            this.txtAccNumber.Location = new System.Drawing.Point(11, 67);
            this.txtAccNumber.Name = "txtAccNumber";
            this.txtAccNumber.ReadOnly = true;
            this.txtAccNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccNumber.Size = new System.Drawing.Size(84, 21);
            this.txtAccNumber.TabIndex = 29;
            this.txtAccNumber.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtAccNumber.Value = "";
            // 
            // sbvoucherorgan
            // 
            this.sbvoucherorgan.AllowChangeHeight = false;
            this.sbvoucherorgan.AllowOnlineSearch = true;
            this.sbvoucherorgan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbvoucherorgan.BackColor = System.Drawing.Color.Transparent;
            this.sbvoucherorgan.ColorScheme = null;
            this.sbvoucherorgan.Desc1FieldName = null;
            this.sbvoucherorgan.Desc1Value = "";
            this.sbvoucherorgan.Desc1With = 0;
            this.sbvoucherorgan.Desc2FieldName = null;
            this.sbvoucherorgan.Desc2Value = "";
            this.sbvoucherorgan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbvoucherorgan.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbvoucherorgan.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbvoucherorgan.InfoColumnValue = null;
            this.sbvoucherorgan.KeyFieldName = null;
            this.sbvoucherorgan.KeyValue = null;
            this.sbvoucherorgan.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbvoucherorgan.LabelText = "";
            this.sbvoucherorgan.LabelVisable = false;
            this.sbvoucherorgan.Location = new System.Drawing.Point(654, 130);
            this.sbvoucherorgan.MethodGetData = null;
            this.sbvoucherorgan.MultiSelect = false;
            this.sbvoucherorgan.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
            this.sbvoucherorgan.Name = "sbvoucherorgan";
            this.sbvoucherorgan.NewRecordClass = null;
            this.sbvoucherorgan.RasSourceDate = null;
            this.sbvoucherorgan.ReadOnly = false;
            this.sbvoucherorgan.ReOpenDataTable = true;
            this.sbvoucherorgan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbvoucherorgan.SaveGridInfo = null;
            this.sbvoucherorgan.ShowDesc2 = false;
            this.sbvoucherorgan.ShowOpenFormButton = false;
            this.sbvoucherorgan.ShowRasPanel = false;
            this.sbvoucherorgan.Size = new System.Drawing.Size(20, 21);
            this.sbvoucherorgan.SpecifySelectedRow = true;
            this.sbvoucherorgan.TabIndex = 48;
            this.sbvoucherorgan.Tag1 = null;
            this.sbvoucherorgan.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbvoucherorgan.TreeModeOption = treeModeOptionClass9;
            this.sbvoucherorgan.Visible = false;
            this.sbvoucherorgan.VisualStyleManager = null;
            this.sbvoucherorgan.Showing += new CustomControls.SearchBox.OnShowing(this.sbvoucherorgan_Showing);
            // 
            // txtDetailDesc
            // 
            this.txtDetailDesc.AcceptsReturn = true;
            this.txtDetailDesc.AcceptsTab = true;
            this.txtDetailDesc.AllowNegative = false;
            this.txtDetailDesc.AllowNewline = true;
            this.txtDetailDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left| System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetailDesc.CanShowBigTextEdit = true;
            this.txtDetailDesc.CanShowCalculate = false;
            this.txtDetailDesc.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtDetailDesc.FloatCount = 4;
            this.txtDetailDesc.Formul = "";
            this.txtDetailDesc.IsCurency = false;
            this.txtDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDetailDesc.LabelText = "شرح تفصیلی";
            this.txtDetailDesc.LabelVisable = true;
            this.txtDetailDesc.Location = new System.Drawing.Point(77, 55);
            this.txtDetailDesc.Name = "txtDetailDesc";
            this.txtDetailDesc.ReadOnly = true;
            this.txtDetailDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetailDesc.Size = new System.Drawing.Size(458, 21);
            this.txtDetailDesc.TabIndex = 62;
            this.txtDetailDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtDetailDesc.Value = "";
            // 
            // sbRecPay
            // 
            this.sbRecPay.AllowChangeHeight = false;
            this.sbRecPay.AllowOnlineSearch = true;
            this.sbRecPay.BackColor = System.Drawing.Color.Transparent;
            this.sbRecPay.ColorScheme = null;
            this.sbRecPay.Desc1FieldName = null;
            this.sbRecPay.Desc1Value = "";
            this.sbRecPay.Desc1With = 98;
            this.sbRecPay.Desc2FieldName = null;
            this.sbRecPay.Desc2Value = "";
            this.sbRecPay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRecPay.InfoColumnValue = null;
            this.sbRecPay.KeyFieldName = null;
            this.sbRecPay.KeyValue = null;
            this.sbRecPay.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbRecPay.LabelText = "";
            this.sbRecPay.LabelVisable = false;
            this.sbRecPay.Location = new System.Drawing.Point(503, 78);
            this.sbRecPay.MethodGetData = null;
            this.sbRecPay.MultiSelect = false;
            this.sbRecPay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.NotInSplitter;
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
            this.sbRecPay.Size = new System.Drawing.Size(118, 21);
            this.sbRecPay.SpecifySelectedRow = true;
            this.sbRecPay.TabIndex = 49;
            this.sbRecPay.Tag1 = null;
            this.sbRecPay.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbRecPay.TreeModeOption = treeModeOptionClass10;
            this.sbRecPay.Visible = false;
            this.sbRecPay.VisualStyleManager = null;
            this.sbRecPay.Selected += new CustomControls.SearchBox.OnSelected(this.sbRecPay_Selected);
            this.sbRecPay.Showing += new CustomControls.SearchBox.OnShowing(this.sbRecPay_Showing);
            this.sbRecPay.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRecPay_Cleared);
            this.sbRecPay.BeforeRunMethodGetData += new CustomControls.SearchBox.OnBeforeRunMethodGetData(this.sbRecPay_BeforeRunMethodGetData);
            // 
            // ExportExcelCommand
            // 
            this.ExportExcelCommand.Image = ((System.Drawing.Image)(resources.GetObject("ExportExcelCommand.Image")));
            this.ExportExcelCommand.Key = "ExportExcelCommand";
            this.ExportExcelCommand.Name = "ExportExcelCommand";
            this.ExportExcelCommand.Text = "خروجی اکسل";
            // 
            // SAPECommand
            // 
            this.SAPECommand.Image = ((System.Drawing.Image)(resources.GetObject("SAPECommand.Image")));
            this.SAPECommand.Key = "SAPECommand";
            this.SAPECommand.Name = "SAPECommand";
            this.SAPECommand.Text = "خروجی سپه";
            // 
            // txtRPWay_Code
            // 
            this.txtRPWay_Code.AllowNegative = false;
            this.txtRPWay_Code.AllowNewline = true;
            this.txtRPWay_Code.CanShowBigTextEdit = true;
            this.txtRPWay_Code.CanShowCalculate = false;
            this.txtRPWay_Code.DesignMode = CustomControls.Common.eDesignMode.Char;
            this.txtRPWay_Code.FloatCount = 4;
            this.txtRPWay_Code.Formul = "";
            this.txtRPWay_Code.IsCurency = false;
            this.txtRPWay_Code.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRPWay_Code.LabelText = "    کد روش پرداخت";
            this.txtRPWay_Code.LabelVisable = true;
            this.txtRPWay_Code.Location = new System.Drawing.Point(191, 67);
            this.txtRPWay_Code.Name = "txtRPWay_Code";
            this.txtRPWay_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRPWay_Code.Size = new System.Drawing.Size(84, 21);
            this.txtRPWay_Code.TabIndex = 30;
            this.txtRPWay_Code.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtRPWay_Code.Value = "";
            // 
            // frmBaseCashTankhahVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(817, 638);
            this.Name = "frmBaseCashTankhahVoucher";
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
            this.ResumeLayout(false);

        }
    }
}
