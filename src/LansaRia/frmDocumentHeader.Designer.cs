using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CustomControls;
using BaseF2;
using System;
using Janus.Windows.GridEX;
using CustomControls.Common;
using Janus.Windows.EditControls;
using System.Collections.Generic;

namespace LansaRia
{
    public partial class frmDocumentHeader : frmMasterDetail
    {
        public CustomControls.SearchBox MBhishCL4b;
        public CustomControls.SearchBox SeventhBox;
        public CustomControls.SearchBox SixthBox;
        public CustomControls.SearchBox RPWayBox;
        public CustomControls.SearchBox FifthBox;
        public CustomControls.SearchBox tafsiliBox;
        public CustomControls.SearchBox voucherTypeBox;
        public CustomControls.SearchBox bankBox;
        public CustomControls.SearchBox locationBox;
        public CustomControls.SearchBox cashierCurrencyBox;
        public CustomControls.CustomEdit txtVoucherDesc;
        public CustomControls.CustomEdit txtSumPayOrder;
        public CustomControls.CustomCheckBox chkTazminiWithoutDate;
        public CustomControls.SearchBox voucherIdentityBox;
        public CustomControls.SearchBox voucherNatureBox;
        public CustomControls.SearchBox branchCodeBox;
        public CustomControls.CustomEdit txtAccVoucherNum;
        public CustomControls.SearchBox _ucDetailDescId;
        public CustomControls.SearchBox rpWayDescBox;
        public CustomControls.CustomMaskEdit txtRasDate;
        public CustomControls.CustomEdit txtRasDay;
        public UIButton btnSaveRpWayDesc;
        Janus.Windows.UI.CommandBars.UICommand cmdPayment;
        Janus.Windows.UI.CommandBars.UICommand cmdShowPaymentVoucher;
        public CustomControls.CustomEdit txtExchangeValue;
        Janus.Windows.UI.CommandBars.UICommand cmdPaymentWay;
        Janus.Windows.UI.CommandBars.UICommand cmdReceiveDetailFile;
        Janus.Windows.UI.CommandBars.UICommand cmdCreateDetailFile;
        public System.Windows.Forms.SaveFileDialog saveDetailFileDialog;
        public System.Windows.Forms.OpenFileDialog openDetailFileDialog;
        public CustomControls.CustomEdit txtCashMab;
        public CustomControls.SearchBox bankAccountBox;
        public Janus.Windows.UI.Tab.UITab tabGrids;
        public Janus.Windows.UI.Tab.UITabPage tpDetail;
        public Janus.Windows.UI.Tab.UITabPage tpVarizi;
        public CustomControls.StringGridEX VariziGrid;
        public CustomControls.MenuStringGrid VariziMenuStringGrid;
        Label P4DioHWlPs;
        public CustomControls.CustomEdit txtSumVarizi;
        public CustomControls.CustomEdit txtSumBank;
        public CustomControls.CustomEdit txtSumTotal;


        /// <summary>
        /// NoInlining makes the JIT keep this setup routine as its own method instead of folding it
        /// into its caller. It runs once per form instance and builds every control declared above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            // Images for the image list and the command buttons are read by name from this form
            // type's embedded resources. A renamed or missing entry makes GetObject return null,
            // or fails the cast, when the form is built.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDocumentHeader));
            // Each search box gets its own TreeModeOptionClass instance. None is shared, so
            // changing the tree settings on one lookup never affects another.
            TreeModeOptionClass TreeModeOption7 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption8 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption9 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption17 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption18 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption19 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption20 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption21 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption24 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption27 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption28 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption37 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption38 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption39 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption40 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption41 = new TreeModeOptionClass();
            TreeModeOptionClass TreeModeOption42 = new TreeModeOptionClass();
            // The controls are only created here. They are not parented or configured until their
            // own blocks below, after layout has been suspended.
            this.MBhishCL4b = new CustomControls.SearchBox();
            this.SeventhBox = new CustomControls.SearchBox();
            this.SixthBox = new CustomControls.SearchBox();
            this.RPWayBox = new CustomControls.SearchBox();
            this.FifthBox = new CustomControls.SearchBox();
            this.tafsiliBox = new CustomControls.SearchBox();
            this.voucherTypeBox = new CustomControls.SearchBox();
            this.bankBox = new CustomControls.SearchBox();
            this.locationBox = new CustomControls.SearchBox();
            this.cashierCurrencyBox = new CustomControls.SearchBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.txtSumPayOrder = new CustomControls.CustomEdit();
            this.chkTazminiWithoutDate = new CustomControls.CustomCheckBox();
            this.voucherIdentityBox = new CustomControls.SearchBox();
            this.voucherNatureBox = new CustomControls.SearchBox();
            this.branchCodeBox = new CustomControls.SearchBox();
            this.txtAccVoucherNum = new CustomControls.CustomEdit();
            this._ucDetailDescId = new CustomControls.SearchBox();
            this.rpWayDescBox = new CustomControls.SearchBox();
            this.txtRasDate = new CustomControls.CustomMaskEdit();
            this.txtRasDay = new CustomControls.CustomEdit();
            this.btnSaveRpWayDesc = new Janus.Windows.EditControls.UIButton();
            // Each command's key is passed to its constructor and set again through Key below.
            // Keep the two the same, because cmdOtherInfo dispatches clicks to ucCommandDevelope_Commands by
            // command.
            this.cmdPayment = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34246));
            this.cmdShowPaymentVoucher = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34266));
            this.txtExchangeValue = new CustomControls.CustomEdit();
            this.cmdPaymentWay = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34286));
            this.cmdReceiveDetailFile = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34306));
            this.cmdCreateDetailFile = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34326));
            this.saveDetailFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDetailFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.sbRecPay = new CustomControls.SearchBox();
            this.txtCashMab = new CustomControls.CustomEdit();
            this.bankAccountBox = new CustomControls.SearchBox();
            this.tabGrids = new Janus.Windows.UI.Tab.UITab();
            this.tpDetail = new Janus.Windows.UI.Tab.UITabPage();
            this.tpVarizi = new Janus.Windows.UI.Tab.UITabPage();
            this.VariziGrid = new CustomControls.StringGridEX();
            this.VariziMenuStringGrid = new CustomControls.MenuStringGrid();
            this.P4DioHWlPs = new System.Windows.Forms.Label();
            this.txtSumVarizi = new CustomControls.CustomEdit();
            this.txtSumBank = new CustomControls.CustomEdit();
            this.txtSumTotal = new CustomControls.CustomEdit();
            // Layout is suspended on every container before any size, location or child is
            // changed, so docking and anchoring run once at the end and not after every
            // assignment. Every SuspendLayout here has a matching ResumeLayout at the bottom of
            // the method. Adding a container to one list without the other leaves its layout
            // frozen or recomputed too early.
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
            ((System.ComponentModel.ISupportInitialize)(this.tabGrids)).BeginInit();
            this.tabGrids.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.tpVarizi.SuspendLayout();
            // The form itself is suspended last and resumed last, so its own docking pass sees the
            // final sizes of all panels.
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1129, 147);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(1129, 147);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(1031, 93);
            // Row changes in the top list grid go to GridTop_CurrentSelectRowChanged, and cell image drawing goes to
            // DetailInfo1StrGrd1_DrawCellImage. Both handlers are defined in another part of this class.
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentSelectRowChanged);
            this.GridTop.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.DetailInfo1StrGrd1_DrawCellImage);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.tabGrids);
            // Controls added to uiPanel1Container here join the ones the base form already placed
            // there, such as ErrorGrid, splitterError and sbReferDet.
            this.uiPanel1Container.Controls.Add(this.bankAccountBox);
            this.uiPanel1Container.Controls.Add(this.rpWayDescBox);
            this.uiPanel1Container.Controls.Add(this.branchCodeBox);
            this.uiPanel1Container.Controls.Add(this.locationBox);
            this.uiPanel1Container.Controls.Add(this.bankBox);
            this.uiPanel1Container.Controls.Add(this.MBhishCL4b);
            this.uiPanel1Container.Size = new System.Drawing.Size(1127, 465);
            // SetChildIndex(x, 0) moves x to the front of the z-order, so the last call in this
            // run wins. tabGrids ends at index 0. WinForms lays out docked children from the
            // highest index down, so the index-0 control is docked last. The fill-docked tab
            // therefore takes only the space left once the splitter and error grid have claimed
            // theirs. Changing this order can let the tab cover the error grid.
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.MBhishCL4b, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.bankBox, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.locationBox, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.branchCodeBox, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.rpWayDescBox, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.bankAccountBox, 0);
            // The tab must stay the last child moved to index 0. As the fill-docked control, it
            // has to be laid out after every other docked sibling.
            this.uiPanel1Container.Controls.SetChildIndex(this.tabGrids, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(856, 141);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            // DetailGrid is inherited and is moved onto the first tab page further down. Its
            // location is reset to the page origin, and its size matches that page's 1104 x 336.
            this.DetailGrid.Size = new System.Drawing.Size(1104, 336);
            // Clicks on cell buttons in the detail grid go to _ucGridSearchDesc_CellButtonClick.
            this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this._ucGridSearchDesc_CellButtonClick);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.txtSumTotal);
            this.uiPanel2Container.Controls.Add(this.txtSumBank);
            this.uiPanel2Container.Controls.Add(this.txtSumVarizi);
            this.uiPanel2Container.Controls.Add(this.txtSumPayOrder);
            this.uiPanel2Container.Size = new System.Drawing.Size(1129, 30);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 367);
            // This turns on the column settings button on the inherited error grid for this form
            // only.
            this.ErrorGrid.ShowColumnSettingButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(1127, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(1129, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34346))));
            // Image list keys are set by index, so index n here must line up with the image order
            // stored in the resource stream loaded just above.
            this.imageList1.Images.SetKeyName(0, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34394));
            this.imageList1.Images.SetKeyName(1, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34438));
            this.imageList1.Images.SetKeyName(2, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34484));
            this.imageList1.Images.SetKeyName(3, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34534));
            this.imageList1.Images.SetKeyName(4, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34584));
            this.imageList1.Images.SetKeyName(5, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34636));
            this.imageList1.Images.SetKeyName(6, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34686));
            this.imageList1.Images.SetKeyName(7, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34736));
            this.imageList1.Images.SetKeyName(8, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34784));
            this.imageList1.Images.SetKeyName(9, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34840));
            this.imageList1.Images.SetKeyName(10, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34892));
            // Indexes 11 to 14 are given no key. Code that fetches these images must use the
            // index, not a key.
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(24, 53);
            this.txtReferNumber.TabIndex = 13;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(24, 7);
            this.txtVoucherNumber.TabIndex = 11;
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 363);
            this.splitterError.Size = new System.Drawing.Size(1127, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-5210, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(1031, 32);
            // The same front-to-back rule applies: txtVoucherCount is moved to index 0 last, so it
            // ends up on top of the filter radio buttons.
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(760, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(433, 11);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(944, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(24, 76);
            this.dpReferDate.TabIndex = 14;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(24, 30);
            this.dpVoucherDate.TabIndex = 12;
            // Every change to the voucher date text goes to dpVoucherDate_TextChanged. That includes changes made
            // from code, not only typing.
            this.dpVoucherDate.TextChanged += new System.EventHandler(this.dpVoucherDate_TextChanged);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(842, 7);
            this.rbDeleted.Size = new System.Drawing.Size(96, 23);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 6;
            this.sbRefer.Location = new System.Drawing.Point(417, 28);
            this.sbRefer.Size = new System.Drawing.Size(26, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.P4DioHWlPs);
            this.tpHeader.Controls.Add(this.txtCashMab);
            this.tpHeader.Controls.Add(this.sbRecPay);
            this.tpHeader.Controls.Add(this.txtExchangeValue);
            this.tpHeader.Controls.Add(this.btnSaveRpWayDesc);
            this.tpHeader.Controls.Add(this.txtRasDay);
            this.tpHeader.Controls.Add(this.txtRasDate);
            this.tpHeader.Controls.Add(this._ucDetailDescId);
            this.tpHeader.Controls.Add(this.txtAccVoucherNum);
            this.tpHeader.Controls.Add(this.voucherNatureBox);
            this.tpHeader.Controls.Add(this.voucherIdentityBox);
            this.tpHeader.Controls.Add(this.chkTazminiWithoutDate);
            this.tpHeader.Controls.Add(this.cashierCurrencyBox);
            this.tpHeader.Controls.Add(this.RPWayBox);
            this.tpHeader.Controls.Add(this.voucherTypeBox);
            this.tpHeader.Controls.Add(this.SeventhBox);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.SixthBox);
            this.tpHeader.Controls.Add(this.tafsiliBox);
            this.tpHeader.Controls.Add(this.FifthBox);
            this.tpHeader.Size = new System.Drawing.Size(1127, 125);
            // Inherited header controls are moved first and the new ones after, so P4DioHWlPs,
            // moved last, is topmost. It overlaps nothing at (811, 79), but keep it last if
            // controls are rearranged.
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.FifthBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.tafsiliBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.SixthBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.SeventhBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.voucherTypeBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.RPWayBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.cashierCurrencyBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkTazminiWithoutDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.voucherIdentityBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.voucherNatureBox, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccVoucherNum, 0);
            this.tpHeader.Controls.SetChildIndex(this._ucDetailDescId, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtRasDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtRasDay, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnSaveRpWayDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtExchangeValue, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRecPay, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtCashMab, 0);
            this.tpHeader.Controls.SetChildIndex(this.P4DioHWlPs, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(1031, 125);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(856, 141);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(1129, 151);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 207);
            this.pnlDetail.Size = new System.Drawing.Size(1129, 467);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 674);
            this.pnlSum.Size = new System.Drawing.Size(1129, 57);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(269, 76);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-5753, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdPayment,
            this.cmdShowPaymentVoucher,
            this.cmdPaymentWay,
            this.cmdCreateDetailFile,
            this.cmdReceiveDetailFile});
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // Every click on a command in cbOtherInfo goes to ucCommandDevelope_Commands, including the five added
            // above. The handler has to tell them apart by the command that was clicked.
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ucCommandDevelope_Commands);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(1129, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            // Zero padding on all four sides makes the docked panels meet edge to edge. The
            // stacked offsets 56, 207 and 674 above depend on that.
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // Each panel gets its Id before it is added to the manager. The dock entries in the
            // BeginPanelInfo block below are matched to panels by that Guid.
            this.pnlSum.Id = new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(34932));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35008));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35084));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // BeginPanelInfo and EndPanelInfo bracket the saved layout. Entries between them are
            // applied together when EndPanelInfo runs, not one at a time.
            this.PanelManagerMain.BeginPanelInfo();
            // The three docked entries repeat the panel heights: Bottom at 57, Top at 151, Fill at
            // 467. They must agree with the sizes given to pnlSum, pnlHeader and pnlDetail above,
            // or the panels jump when the layout is applied.
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35160)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1129, 57), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35236)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1129, 151), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35312)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1129, 467), true);
            // The floating entries are all registered with their last flag set to false. The two
            // at (-1, -1) with size (-1, -1) carry no real position.
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35388)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35464)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35540)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35616)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35692)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // MBhishCL4b
            // 
            this.MBhishCL4b.AllowChangeHeight = false;
            this.MBhishCL4b.AllowOnlineSearch = true;
            this.MBhishCL4b.BackColor = System.Drawing.Color.Transparent;
            this.MBhishCL4b.ColorScheme = null;
            this.MBhishCL4b.Desc1FieldName = null;
            this.MBhishCL4b.Desc1Value = "";
            this.MBhishCL4b.Desc1With = 98;
            this.MBhishCL4b.Desc2FieldName = null;
            this.MBhishCL4b.Desc2Value = "";
            // The Font and GridFont charset 178 is the GDI Arabic character set, which matches the
            // RightToLeft = Yes layout used on every search box here.
            this.MBhishCL4b.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35768), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MBhishCL4b.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35784), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // Enum values are written as casts of raw integers here (0 for the grid mode, 2 for
            // the multi-select mode). If CustomControls renumbers those enums, these lines change
            // meaning without a compile error.
            this.MBhishCL4b.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.MBhishCL4b.InfoColumnValue = null;
            this.MBhishCL4b.KeyFieldName = null;
            this.MBhishCL4b.KeyValue = null;
            this.MBhishCL4b.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.MBhishCL4b.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35800);
            this.MBhishCL4b.LabelVisable = false;
            this.MBhishCL4b.Location = new System.Drawing.Point(410, 61);
            this.MBhishCL4b.MethodGetData = null;
            this.MBhishCL4b.MultiSelect = false;
            this.MBhishCL4b.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.MBhishCL4b.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35810);
            this.MBhishCL4b.NewRecordClass = null;
            this.MBhishCL4b.RasSourceDate = null;
            this.MBhishCL4b.ReadOnly = false;
            this.MBhishCL4b.ReOpenDataTable = false;
            this.MBhishCL4b.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MBhishCL4b.SaveGridInfo = null;
            this.MBhishCL4b.ShowDesc2 = false;
            this.MBhishCL4b.ShowOpenFormButton = false;
            this.MBhishCL4b.ShowRasPanel = false;
            this.MBhishCL4b.Size = new System.Drawing.Size(118, 21);
            this.MBhishCL4b.SpecifySelectedRow = true;
            this.MBhishCL4b.TabIndex = 17;
            this.MBhishCL4b.Tag1 = null;
            this.MBhishCL4b.TagSaveColumn = null;
            TreeModeOption7.ChildDataMember = null;
            TreeModeOption7.ExpandColumnDataMember = null;
            TreeModeOption7.ParentDataMember = null;
            this.MBhishCL4b.TreeModeOption = TreeModeOption7;
            this.MBhishCL4b.Visible = false;
            this.MBhishCL4b.VisualStyleManager = null;
            // 
            // SeventhBox
            // 
            this.SeventhBox.AllowChangeHeight = false;
            this.SeventhBox.AllowOnlineSearch = true;
            this.SeventhBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SeventhBox.BackColor = System.Drawing.Color.Transparent;
            this.SeventhBox.ColorScheme = null;
            this.SeventhBox.Desc1FieldName = null;
            this.SeventhBox.Desc1Value = "";
            this.SeventhBox.Desc1With = 60;
            this.SeventhBox.Desc2FieldName = null;
            this.SeventhBox.Desc2Value = "";
            this.SeventhBox.Enabled = false;
            this.SeventhBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35830), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeventhBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35846), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeventhBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.SeventhBox.InfoColumnValue = null;
            this.SeventhBox.KeyFieldName = null;
            this.SeventhBox.KeyValue = null;
            this.SeventhBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.SeventhBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35862);
            this.SeventhBox.LabelVisable = true;
            this.SeventhBox.Location = new System.Drawing.Point(474, 76);
            this.SeventhBox.MethodGetData = null;
            this.SeventhBox.MultiSelect = false;
            this.SeventhBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.SeventhBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35872);
            this.SeventhBox.NewRecordClass = null;
            this.SeventhBox.RasSourceDate = null;
            this.SeventhBox.ReadOnly = false;
            // ReOpenDataTable = true is set on this and the other related lookups. Per its name,
            // that reloads the lookup's data each time it is opened instead of reusing the table
            // loaded the first time.
            this.SeventhBox.ReOpenDataTable = true;
            this.SeventhBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SeventhBox.SaveGridInfo = null;
            this.SeventhBox.ShowDesc2 = true;
            this.SeventhBox.ShowOpenFormButton = false;
            this.SeventhBox.ShowRasPanel = false;
            this.SeventhBox.Size = new System.Drawing.Size(250, 21);
            this.SeventhBox.SpecifySelectedRow = true;
            this.SeventhBox.TabIndex = 9;
            this.SeventhBox.Tag1 = null;
            this.SeventhBox.TagSaveColumn = null;
            TreeModeOption8.ChildDataMember = null;
            TreeModeOption8.ExpandColumnDataMember = null;
            TreeModeOption8.ParentDataMember = null;
            this.SeventhBox.TreeModeOption = TreeModeOption8;
            this.SeventhBox.VisualStyleManager = null;
            // Showing runs before this lookup's list appears, which lets SeventhBox_AfterInitialize prepare its
            // data source. With MethodGetData null here, the handler is the only data setup in
            // view.
            this.SeventhBox.Showing += new CustomControls.SearchBox.OnShowing(this.SeventhBox_AfterInitialize);
            // 
            // SixthBox
            // 
            this.SixthBox.AllowChangeHeight = false;
            this.SixthBox.AllowOnlineSearch = true;
            this.SixthBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SixthBox.BackColor = System.Drawing.Color.Transparent;
            this.SixthBox.ColorScheme = null;
            this.SixthBox.Desc1FieldName = null;
            this.SixthBox.Desc1Value = "";
            this.SixthBox.Desc1With = 60;
            this.SixthBox.Desc2FieldName = null;
            this.SixthBox.Desc2Value = "";
            // This lookup starts disabled, like SeventhBox, FifthBox and tafsiliBox, which share
            // its x = 474 column.
            this.SixthBox.Enabled = false;
            this.SixthBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35894), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SixthBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35910), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SixthBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.SixthBox.InfoColumnValue = null;
            this.SixthBox.KeyFieldName = null;
            this.SixthBox.KeyValue = null;
            this.SixthBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.SixthBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35926);
            this.SixthBox.LabelVisable = true;
            this.SixthBox.Location = new System.Drawing.Point(474, 53);
            this.SixthBox.MethodGetData = null;
            this.SixthBox.MultiSelect = false;
            this.SixthBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.SixthBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35936);
            this.SixthBox.NewRecordClass = null;
            this.SixthBox.RasSourceDate = null;
            this.SixthBox.ReadOnly = false;
            this.SixthBox.ReOpenDataTable = true;
            this.SixthBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SixthBox.SaveGridInfo = null;
            this.SixthBox.ShowDesc2 = true;
            this.SixthBox.ShowOpenFormButton = false;
            this.SixthBox.ShowRasPanel = false;
            this.SixthBox.Size = new System.Drawing.Size(250, 21);
            this.SixthBox.SpecifySelectedRow = true;
            this.SixthBox.TabIndex = 8;
            this.SixthBox.Tag1 = null;
            this.SixthBox.TagSaveColumn = null;
            TreeModeOption9.ChildDataMember = null;
            TreeModeOption9.ExpandColumnDataMember = null;
            TreeModeOption9.ParentDataMember = null;
            this.SixthBox.TreeModeOption = TreeModeOption9;
            this.SixthBox.VisualStyleManager = null;
            // Showing goes to SixthBox_AfterInitialize.
            this.SixthBox.Showing += new CustomControls.SearchBox.OnShowing(this.SixthBox_AfterInitialize);
            // 
            // RPWayBox
            // 
            this.RPWayBox.AllowChangeHeight = false;
            this.RPWayBox.AllowOnlineSearch = true;
            this.RPWayBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RPWayBox.BackColor = System.Drawing.Color.Transparent;
            this.RPWayBox.ColorScheme = null;
            this.RPWayBox.Desc1FieldName = null;
            this.RPWayBox.Desc1Value = "";
            this.RPWayBox.Desc1With = 60;
            this.RPWayBox.Desc2FieldName = null;
            this.RPWayBox.Desc2Value = "";
            this.RPWayBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35954), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RPWayBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35970), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RPWayBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.RPWayBox.InfoColumnValue = null;
            this.RPWayBox.KeyFieldName = null;
            this.RPWayBox.KeyValue = null;
            this.RPWayBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.RPWayBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35986);
            this.RPWayBox.LabelVisable = true;
            this.RPWayBox.Location = new System.Drawing.Point(809, 53);
            this.RPWayBox.MethodGetData = null;
            this.RPWayBox.MultiSelect = false;
            this.RPWayBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.RPWayBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(35996);
            this.RPWayBox.NewRecordClass = null;
            this.RPWayBox.RasSourceDate = null;
            this.RPWayBox.ReadOnly = false;
            this.RPWayBox.ReOpenDataTable = true;
            this.RPWayBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RPWayBox.SaveGridInfo = null;
            this.RPWayBox.ShowDesc2 = true;
            this.RPWayBox.ShowOpenFormButton = false;
            this.RPWayBox.ShowRasPanel = false;
            this.RPWayBox.Size = new System.Drawing.Size(251, 21);
            this.RPWayBox.SpecifySelectedRow = true;
            // TabIndex 5 is also used by bankBox and locationBox, but those two are in
            // uiPanel1Container, not tpHeader. Tab order is counted per container, so there is no
            // clash.
            this.RPWayBox.TabIndex = 5;
            this.RPWayBox.Tag1 = null;
            this.RPWayBox.TagSaveColumn = null;
            TreeModeOption18.ChildDataMember = null;
            TreeModeOption18.ExpandColumnDataMember = null;
            TreeModeOption18.ParentDataMember = null;
            this.RPWayBox.TreeModeOption = TreeModeOption18;
            this.RPWayBox.VisualStyleManager = null;
            // This lookup handles both Selected (AccountId_SelectedRowEvent) and Showing (RPWayCode_GetData). Showing
            // runs when the list opens, and Selected runs after the user picks a row.
            this.RPWayBox.Selected += new CustomControls.SearchBox.OnSelected(this.AccountId_SelectedRowEvent);
            this.RPWayBox.Showing += new CustomControls.SearchBox.OnShowing(this.RPWayCode_GetData);
            // 
            // FifthBox
            // 
            this.FifthBox.AllowChangeHeight = false;
            this.FifthBox.AllowOnlineSearch = true;
            this.FifthBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FifthBox.BackColor = System.Drawing.Color.Transparent;
            this.FifthBox.ColorScheme = null;
            this.FifthBox.Desc1FieldName = null;
            this.FifthBox.Desc1Value = "";
            this.FifthBox.Desc1With = 60;
            this.FifthBox.Desc2FieldName = null;
            this.FifthBox.Desc2Value = "";
            this.FifthBox.Enabled = false;
            this.FifthBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36020), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FifthBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36036), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FifthBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.FifthBox.InfoColumnValue = null;
            this.FifthBox.KeyFieldName = null;
            this.FifthBox.KeyValue = null;
            this.FifthBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.FifthBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36052);
            this.FifthBox.LabelVisable = true;
            this.FifthBox.Location = new System.Drawing.Point(474, 30);
            this.FifthBox.MethodGetData = null;
            this.FifthBox.MultiSelect = false;
            this.FifthBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.FifthBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36062);
            this.FifthBox.NewRecordClass = null;
            this.FifthBox.RasSourceDate = null;
            this.FifthBox.ReadOnly = false;
            this.FifthBox.ReOpenDataTable = true;
            this.FifthBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FifthBox.SaveGridInfo = null;
            this.FifthBox.ShowDesc2 = true;
            this.FifthBox.ShowOpenFormButton = false;
            this.FifthBox.ShowRasPanel = false;
            this.FifthBox.Size = new System.Drawing.Size(250, 21);
            this.FifthBox.SpecifySelectedRow = true;
            this.FifthBox.TabIndex = 7;
            this.FifthBox.Tag1 = null;
            this.FifthBox.TagSaveColumn = null;
            TreeModeOption19.ChildDataMember = null;
            TreeModeOption19.ExpandColumnDataMember = null;
            TreeModeOption19.ParentDataMember = null;
            this.FifthBox.TreeModeOption = TreeModeOption19;
            this.FifthBox.VisualStyleManager = null;
            // Showing goes to FifthBox_AfterInitialize.
            this.FifthBox.Showing += new CustomControls.SearchBox.OnShowing(this.FifthBox_AfterInitialize);
            // 
            // tafsiliBox
            // 
            this.tafsiliBox.AllowChangeHeight = false;
            this.tafsiliBox.AllowOnlineSearch = true;
            this.tafsiliBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tafsiliBox.BackColor = System.Drawing.Color.Transparent;
            this.tafsiliBox.ColorScheme = null;
            this.tafsiliBox.Desc1FieldName = null;
            this.tafsiliBox.Desc1Value = "";
            this.tafsiliBox.Desc1With = 60;
            this.tafsiliBox.Desc2FieldName = null;
            this.tafsiliBox.Desc2Value = "";
            this.tafsiliBox.Enabled = false;
            this.tafsiliBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36080), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tafsiliBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36096), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tafsiliBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.tafsiliBox.InfoColumnValue = null;
            this.tafsiliBox.KeyFieldName = null;
            this.tafsiliBox.KeyValue = null;
            this.tafsiliBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.tafsiliBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36112);
            this.tafsiliBox.LabelVisable = true;
            this.tafsiliBox.Location = new System.Drawing.Point(474, 7);
            this.tafsiliBox.MethodGetData = null;
            this.tafsiliBox.MultiSelect = false;
            this.tafsiliBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.tafsiliBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36122);
            this.tafsiliBox.NewRecordClass = null;
            this.tafsiliBox.RasSourceDate = null;
            this.tafsiliBox.ReadOnly = false;
            this.tafsiliBox.ReOpenDataTable = true;
            this.tafsiliBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliBox.SaveGridInfo = null;
            this.tafsiliBox.ShowDesc2 = true;
            this.tafsiliBox.ShowOpenFormButton = false;
            this.tafsiliBox.ShowRasPanel = false;
            this.tafsiliBox.Size = new System.Drawing.Size(250, 21);
            this.tafsiliBox.SpecifySelectedRow = true;
            this.tafsiliBox.TabIndex = 6;
            this.tafsiliBox.Tag1 = null;
            this.tafsiliBox.TagSaveColumn = null;
            TreeModeOption20.ChildDataMember = null;
            TreeModeOption20.ExpandColumnDataMember = null;
            TreeModeOption20.ParentDataMember = null;
            this.tafsiliBox.TreeModeOption = TreeModeOption20;
            this.tafsiliBox.VisualStyleManager = null;
            // Selected goes to tafsiliBox_Selected and Showing to tafsiliBox_AfterInitialize. Both are set up even though
            // the box starts disabled.
            this.tafsiliBox.Selected += new CustomControls.SearchBox.OnSelected(this.tafsiliBox_Selected);
            this.tafsiliBox.Showing += new CustomControls.SearchBox.OnShowing(this.tafsiliBox_AfterInitialize);
            // 
            // voucherTypeBox
            // 
            this.voucherTypeBox.AllowChangeHeight = false;
            this.voucherTypeBox.AllowOnlineSearch = true;
            this.voucherTypeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.voucherTypeBox.BackColor = System.Drawing.Color.Transparent;
            this.voucherTypeBox.ColorScheme = null;
            this.voucherTypeBox.Desc1FieldName = null;
            this.voucherTypeBox.Desc1Value = "";
            // A Desc1With of 52 on a 72-pixel box leaves about 20 pixels for the key text.
            this.voucherTypeBox.Desc1With = 52;
            this.voucherTypeBox.Desc2FieldName = null;
            this.voucherTypeBox.Desc2Value = "";
            this.voucherTypeBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36144), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherTypeBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36160), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherTypeBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.voucherTypeBox.InfoColumnValue = null;
            this.voucherTypeBox.KeyFieldName = null;
            this.voucherTypeBox.KeyValue = null;
            this.voucherTypeBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.voucherTypeBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36176);
            this.voucherTypeBox.LabelVisable = true;
            this.voucherTypeBox.Location = new System.Drawing.Point(296, 38);
            this.voucherTypeBox.MethodGetData = null;
            this.voucherTypeBox.MultiSelect = false;
            this.voucherTypeBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.voucherTypeBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36186);
            this.voucherTypeBox.NewRecordClass = null;
            this.voucherTypeBox.RasSourceDate = null;
            this.voucherTypeBox.ReadOnly = false;
            this.voucherTypeBox.ReOpenDataTable = false;
            this.voucherTypeBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.voucherTypeBox.SaveGridInfo = null;
            this.voucherTypeBox.ShowDesc2 = false;
            this.voucherTypeBox.ShowOpenFormButton = false;
            this.voucherTypeBox.ShowRasPanel = false;
            this.voucherTypeBox.Size = new System.Drawing.Size(72, 21);
            this.voucherTypeBox.SpecifySelectedRow = true;
            this.voucherTypeBox.TabIndex = 2;
            this.voucherTypeBox.Tag1 = null;
            this.voucherTypeBox.TagSaveColumn = null;
            TreeModeOption21.ChildDataMember = null;
            TreeModeOption21.ExpandColumnDataMember = null;
            TreeModeOption21.ParentDataMember = null;
            this.voucherTypeBox.TreeModeOption = TreeModeOption21;
            // voucherTypeBox starts hidden, but its Selected handler voucherTypeBox_Selected is still wired. It
            // fires once the box is shown and used.
            this.voucherTypeBox.Visible = false;
            this.voucherTypeBox.VisualStyleManager = null;
            this.voucherTypeBox.Selected += new CustomControls.SearchBox.OnSelected(this.voucherTypeBox_Selected);
            // 
            // bankBox
            // 
            this.bankBox.AllowChangeHeight = false;
            this.bankBox.AllowOnlineSearch = true;
            this.bankBox.BackColor = System.Drawing.Color.Transparent;
            this.bankBox.ColorScheme = null;
            this.bankBox.Desc1FieldName = null;
            this.bankBox.Desc1Value = "";
            this.bankBox.Desc1With = 100;
            this.bankBox.Desc2FieldName = null;
            this.bankBox.Desc2Value = "";
            this.bankBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36216), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bankBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36232), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bankBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.bankBox.InfoColumnValue = null;
            this.bankBox.KeyFieldName = null;
            this.bankBox.KeyValue = null;
            this.bankBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.bankBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36248);
            this.bankBox.LabelVisable = false;
            this.bankBox.Location = new System.Drawing.Point(331, 7);
            this.bankBox.MethodGetData = null;
            this.bankBox.MultiSelect = false;
            this.bankBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.bankBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36258);
            this.bankBox.NewRecordClass = null;
            this.bankBox.RasSourceDate = null;
            this.bankBox.ReadOnly = false;
            this.bankBox.ReOpenDataTable = false;
            this.bankBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankBox.SaveGridInfo = null;
            this.bankBox.ShowDesc2 = true;
            this.bankBox.ShowOpenFormButton = false;
            this.bankBox.ShowRasPanel = false;
            this.bankBox.Size = new System.Drawing.Size(238, 21);
            this.bankBox.SpecifySelectedRow = true;
            // bankBox and locationBox share TabIndex 5 inside uiPanel1Container. When two
            // indexes tie, the tab order falls back to z-order.
            this.bankBox.TabIndex = 5;
            this.bankBox.Tag1 = null;
            this.bankBox.TagSaveColumn = null;
            TreeModeOption24.ChildDataMember = null;
            TreeModeOption24.ExpandColumnDataMember = null;
            TreeModeOption24.ParentDataMember = null;
            this.bankBox.TreeModeOption = TreeModeOption24;
            // Hidden at start, with no event handler wired here.
            this.bankBox.Visible = false;
            this.bankBox.VisualStyleManager = null;
            // 
            // locationBox
            // 
            this.locationBox.AllowChangeHeight = false;
            this.locationBox.AllowOnlineSearch = true;
            this.locationBox.BackColor = System.Drawing.Color.Transparent;
            this.locationBox.ColorScheme = null;
            this.locationBox.Desc1FieldName = null;
            this.locationBox.Desc1Value = "";
            this.locationBox.Desc1With = 100;
            this.locationBox.Desc2FieldName = null;
            this.locationBox.Desc2Value = "";
            this.locationBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36274), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.locationBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36290), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.locationBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.locationBox.InfoColumnValue = null;
            this.locationBox.KeyFieldName = null;
            this.locationBox.KeyValue = null;
            this.locationBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.locationBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36306);
            this.locationBox.LabelVisable = false;
            this.locationBox.Location = new System.Drawing.Point(331, 34);
            this.locationBox.MethodGetData = null;
            this.locationBox.MultiSelect = false;
            this.locationBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.locationBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36316);
            this.locationBox.NewRecordClass = null;
            this.locationBox.RasSourceDate = null;
            this.locationBox.ReadOnly = false;
            this.locationBox.ReOpenDataTable = false;
            this.locationBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.locationBox.SaveGridInfo = null;
            this.locationBox.ShowDesc2 = true;
            this.locationBox.ShowOpenFormButton = false;
            this.locationBox.ShowRasPanel = false;
            this.locationBox.Size = new System.Drawing.Size(238, 21);
            this.locationBox.SpecifySelectedRow = true;
            this.locationBox.TabIndex = 5;
            this.locationBox.Tag1 = null;
            this.locationBox.TagSaveColumn = null;
            TreeModeOption27.ChildDataMember = null;
            TreeModeOption27.ExpandColumnDataMember = null;
            TreeModeOption27.ParentDataMember = null;
            this.locationBox.TreeModeOption = TreeModeOption27;
            // Hidden at start, with no event handler wired here.
            this.locationBox.Visible = false;
            this.locationBox.VisualStyleManager = null;
            // 
            // cashierCurrencyBox
            // 
            this.cashierCurrencyBox.AllowChangeHeight = false;
            this.cashierCurrencyBox.AllowOnlineSearch = true;
            this.cashierCurrencyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashierCurrencyBox.BackColor = System.Drawing.Color.Transparent;
            this.cashierCurrencyBox.ColorScheme = null;
            this.cashierCurrencyBox.Desc1FieldName = null;
            this.cashierCurrencyBox.Desc1Value = "";
            // Desc1With = 231 on a 251-pixel box leaves about 20 pixels for the key, so the box
            // shows mostly the description.
            this.cashierCurrencyBox.Desc1With = 231;
            this.cashierCurrencyBox.Desc2FieldName = null;
            this.cashierCurrencyBox.Desc2Value = "";
            this.cashierCurrencyBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36340), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cashierCurrencyBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36356), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cashierCurrencyBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.cashierCurrencyBox.InfoColumnValue = null;
            this.cashierCurrencyBox.KeyFieldName = null;
            this.cashierCurrencyBox.KeyValue = null;
            this.cashierCurrencyBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.cashierCurrencyBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36372);
            this.cashierCurrencyBox.LabelVisable = true;
            this.cashierCurrencyBox.Location = new System.Drawing.Point(809, 7);
            this.cashierCurrencyBox.MethodGetData = null;
            this.cashierCurrencyBox.MultiSelect = false;
            this.cashierCurrencyBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.cashierCurrencyBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36382);
            this.cashierCurrencyBox.NewRecordClass = null;
            this.cashierCurrencyBox.RasSourceDate = null;
            this.cashierCurrencyBox.ReadOnly = false;
            this.cashierCurrencyBox.ReOpenDataTable = false;
            this.cashierCurrencyBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cashierCurrencyBox.SaveGridInfo = null;
            this.cashierCurrencyBox.ShowDesc2 = false;
            this.cashierCurrencyBox.ShowOpenFormButton = false;
            this.cashierCurrencyBox.ShowRasPanel = false;
            this.cashierCurrencyBox.Size = new System.Drawing.Size(251, 21);
            this.cashierCurrencyBox.SpecifySelectedRow = true;
            // TabIndex 1 makes this the first stop when tabbing through tpHeader.
            this.cashierCurrencyBox.TabIndex = 1;
            this.cashierCurrencyBox.Tag1 = null;
            this.cashierCurrencyBox.TagSaveColumn = null;
            TreeModeOption28.ChildDataMember = null;
            TreeModeOption28.ExpandColumnDataMember = null;
            TreeModeOption28.ParentDataMember = null;
            this.cashierCurrencyBox.TreeModeOption = TreeModeOption28;
            this.cashierCurrencyBox.VisualStyleManager = null;
            // Selected goes to sbBank_AfterSelectOneRow.
            this.cashierCurrencyBox.Selected += new CustomControls.SearchBox.OnSelected(this.sbBank_AfterSelectOneRow);
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtVoucherDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            // FloatCount 4 has no effect while TextType is String. It matters only if the field is
            // switched to a numeric type.
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherDesc.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36426);
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(474, 99);
            this.txtVoucherDesc.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36436);
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(566, 21);
            this.txtVoucherDesc.TabIndex = 10;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDesc.Value = "";
            this.txtVoucherDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // txtSumPayOrder
            // 
            this.txtSumPayOrder.AcceptsReturn = true;
            this.txtSumPayOrder.AcceptsTab = true;
            this.txtSumPayOrder.AllowNegative = false;
            this.txtSumPayOrder.AllowNewline = true;
            this.txtSumPayOrder.CanShowBigTextEdit = true;
            this.txtSumPayOrder.CanShowCalculate = false;
            this.txtSumPayOrder.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtSumPayOrder.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumPayOrder.FloatCount = 4;
            this.txtSumPayOrder.Formul = "";
            // IsCurency with TextType Long displays this total as a whole number in currency
            // format. AllowNegative = false rules out negative entry through the control.
            this.txtSumPayOrder.IsCurency = true;
            this.txtSumPayOrder.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSumPayOrder.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36468);
            this.txtSumPayOrder.LabelVisable = true;
            this.txtSumPayOrder.Location = new System.Drawing.Point(201, 6);
            this.txtSumPayOrder.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36490);
            this.txtSumPayOrder.ReadOnly = true;
            this.txtSumPayOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumPayOrder.Size = new System.Drawing.Size(131, 21);
            this.txtSumPayOrder.TabIndex = 60;
            this.txtSumPayOrder.TextType = CustomControls.CustomEdit.eTextType.Long;
            this.txtSumPayOrder.Value = "";
            this.txtSumPayOrder.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // chkTazminiWithoutDate
            // 
            this.chkTazminiWithoutDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTazminiWithoutDate.BackColor = System.Drawing.Color.Transparent;
            this.chkTazminiWithoutDate.Location = new System.Drawing.Point(852, 33);
            this.chkTazminiWithoutDate.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36506);
            this.chkTazminiWithoutDate.Size = new System.Drawing.Size(121, 16);
            this.chkTazminiWithoutDate.TabIndex = 23;
            this.chkTazminiWithoutDate.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36548);
            this.chkTazminiWithoutDate.Visible = false;
            this.chkTazminiWithoutDate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkTazminiWithoutDate.CheckedChanged += new System.EventHandler(this.chkTazminiWithoutDate_CheckedChanged);
            // 
            // voucherIdentityBox
            // 
            this.voucherIdentityBox.AllowChangeHeight = false;
            this.voucherIdentityBox.AllowOnlineSearch = true;
            this.voucherIdentityBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.voucherIdentityBox.BackColor = System.Drawing.Color.Transparent;
            this.voucherIdentityBox.ColorScheme = null;
            this.voucherIdentityBox.Desc1FieldName = null;
            this.voucherIdentityBox.Desc1Value = "";
            this.voucherIdentityBox.Desc1With = 12;
            this.voucherIdentityBox.Desc2FieldName = null;
            this.voucherIdentityBox.Desc2Value = "";
            this.voucherIdentityBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36588), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherIdentityBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36604), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherIdentityBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.voucherIdentityBox.InfoColumnValue = null;
            this.voucherIdentityBox.KeyFieldName = null;
            this.voucherIdentityBox.KeyValue = null;
            this.voucherIdentityBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.voucherIdentityBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36620);
            this.voucherIdentityBox.LabelVisable = true;
            this.voucherIdentityBox.Location = new System.Drawing.Point(417, 55);
            this.voucherIdentityBox.MethodGetData = null;
            this.voucherIdentityBox.MultiSelect = false;
            this.voucherIdentityBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.voucherIdentityBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36630);
            this.voucherIdentityBox.NewRecordClass = null;
            this.voucherIdentityBox.RasSourceDate = null;
            this.voucherIdentityBox.ReadOnly = false;
            this.voucherIdentityBox.ReOpenDataTable = false;
            this.voucherIdentityBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.voucherIdentityBox.SaveGridInfo = null;
            this.voucherIdentityBox.ShowDesc2 = false;
            this.voucherIdentityBox.ShowOpenFormButton = false;
            this.voucherIdentityBox.ShowRasPanel = false;
            // A 32-pixel lookup with Desc1With 12 leaves about 20 pixels for the key.
            this.voucherIdentityBox.Size = new System.Drawing.Size(32, 21);
            this.voucherIdentityBox.SpecifySelectedRow = true;
            this.voucherIdentityBox.TabIndex = 24;
            this.voucherIdentityBox.Tag1 = null;
            this.voucherIdentityBox.TagSaveColumn = null;
            TreeModeOption37.ChildDataMember = null;
            TreeModeOption37.ExpandColumnDataMember = null;
            TreeModeOption37.ParentDataMember = null;
            this.voucherIdentityBox.TreeModeOption = TreeModeOption37;
            this.voucherIdentityBox.Visible = false;
            this.voucherIdentityBox.VisualStyleManager = null;
            // Selected goes to cboBankName_SelectedRowEvent even though the box starts hidden.
            this.voucherIdentityBox.Selected += new CustomControls.SearchBox.OnSelected(this.cboBankName_SelectedRowEvent);
            // 
            // voucherNatureBox
            // 
            this.voucherNatureBox.AllowChangeHeight = false;
            this.voucherNatureBox.AllowOnlineSearch = true;
            this.voucherNatureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.voucherNatureBox.BackColor = System.Drawing.Color.Transparent;
            this.voucherNatureBox.ColorScheme = null;
            this.voucherNatureBox.Desc1FieldName = null;
            this.voucherNatureBox.Desc1Value = "";
            this.voucherNatureBox.Desc1With = 60;
            this.voucherNatureBox.Desc2FieldName = null;
            this.voucherNatureBox.Desc2Value = "";
            this.voucherNatureBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36668), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherNatureBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36684), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.voucherNatureBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.voucherNatureBox.InfoColumnValue = null;
            this.voucherNatureBox.KeyFieldName = null;
            this.voucherNatureBox.KeyValue = null;
            this.voucherNatureBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.voucherNatureBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36700);
            this.voucherNatureBox.LabelVisable = true;
            this.voucherNatureBox.Location = new System.Drawing.Point(979, 30);
            this.voucherNatureBox.MethodGetData = null;
            this.voucherNatureBox.MultiSelect = false;
            this.voucherNatureBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.voucherNatureBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36710);
            this.voucherNatureBox.NewRecordClass = null;
            this.voucherNatureBox.RasSourceDate = null;
            this.voucherNatureBox.ReadOnly = false;
            this.voucherNatureBox.ReOpenDataTable = false;
            this.voucherNatureBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.voucherNatureBox.SaveGridInfo = null;
            this.voucherNatureBox.ShowDesc2 = false;
            this.voucherNatureBox.ShowOpenFormButton = false;
            this.voucherNatureBox.ShowRasPanel = false;
            this.voucherNatureBox.Size = new System.Drawing.Size(80, 21);
            this.voucherNatureBox.SpecifySelectedRow = true;
            this.voucherNatureBox.TabIndex = 4;
            this.voucherNatureBox.Tag1 = null;
            this.voucherNatureBox.TagSaveColumn = null;
            TreeModeOption38.ChildDataMember = null;
            TreeModeOption38.ExpandColumnDataMember = null;
            TreeModeOption38.ParentDataMember = null;
            this.voucherNatureBox.TreeModeOption = TreeModeOption38;
            this.voucherNatureBox.VisualStyleManager = null;
            // Selected goes to TROrderReasonActId_SelectedRowEvent.
            this.voucherNatureBox.Selected += new CustomControls.SearchBox.OnSelected(this.TROrderReasonActId_SelectedRowEvent);
            // 
            // branchCodeBox
            // 
            this.branchCodeBox.AllowChangeHeight = false;
            this.branchCodeBox.AllowOnlineSearch = true;
            this.branchCodeBox.BackColor = System.Drawing.Color.Transparent;
            this.branchCodeBox.ColorScheme = null;
            this.branchCodeBox.Desc1FieldName = null;
            this.branchCodeBox.Desc1Value = "";
            this.branchCodeBox.Desc1With = 100;
            this.branchCodeBox.Desc2FieldName = null;
            this.branchCodeBox.Desc2Value = "";
            this.branchCodeBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.branchCodeBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36760), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.branchCodeBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.branchCodeBox.InfoColumnValue = null;
            this.branchCodeBox.KeyFieldName = null;
            this.branchCodeBox.KeyValue = null;
            this.branchCodeBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.branchCodeBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36776);
            this.branchCodeBox.LabelVisable = false;
            this.branchCodeBox.Location = new System.Drawing.Point(331, 63);
            this.branchCodeBox.MethodGetData = null;
            this.branchCodeBox.MultiSelect = false;
            this.branchCodeBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.branchCodeBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36786);
            this.branchCodeBox.NewRecordClass = null;
            this.branchCodeBox.RasSourceDate = null;
            this.branchCodeBox.ReadOnly = false;
            this.branchCodeBox.ReOpenDataTable = true;
            this.branchCodeBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchCodeBox.SaveGridInfo = null;
            this.branchCodeBox.ShowDesc2 = true;
            this.branchCodeBox.ShowOpenFormButton = false;
            this.branchCodeBox.ShowRasPanel = false;
            this.branchCodeBox.Size = new System.Drawing.Size(238, 21);
            this.branchCodeBox.SpecifySelectedRow = true;
            // TabIndex 28 puts this after the other lookups in uiPanel1Container.
            this.branchCodeBox.TabIndex = 28;
            this.branchCodeBox.Tag1 = null;
            this.branchCodeBox.TagSaveColumn = null;
            TreeModeOption17.ChildDataMember = null;
            TreeModeOption17.ExpandColumnDataMember = null;
            TreeModeOption17.ParentDataMember = null;
            this.branchCodeBox.TreeModeOption = TreeModeOption17;
            this.branchCodeBox.Visible = false;
            this.branchCodeBox.VisualStyleManager = null;
            // Showing goes to branchCodeBox_Showing.
            this.branchCodeBox.Showing += new CustomControls.SearchBox.OnShowing(this.branchCodeBox_Showing);
            // 
            // txtAccVoucherNum
            // 
            this.txtAccVoucherNum.AllowNegative = false;
            this.txtAccVoucherNum.AllowNewline = true;
            this.txtAccVoucherNum.CanShowBigTextEdit = true;
            this.txtAccVoucherNum.CanShowCalculate = false;
            this.txtAccVoucherNum.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtAccVoucherNum.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtAccVoucherNum.FloatCount = 4;
            this.txtAccVoucherNum.Formul = "";
            this.txtAccVoucherNum.IsCurency = false;
            this.txtAccVoucherNum.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtAccVoucherNum.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36814);
            this.txtAccVoucherNum.LabelVisable = true;
            this.txtAccVoucherNum.Location = new System.Drawing.Point(141, 33);
            this.txtAccVoucherNum.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36824);
            // Read-only and hidden at start. Only code can fill it.
            this.txtAccVoucherNum.ReadOnly = true;
            this.txtAccVoucherNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccVoucherNum.Size = new System.Drawing.Size(27, 21);
            this.txtAccVoucherNum.TabIndex = 15;
            this.txtAccVoucherNum.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAccVoucherNum.Value = "";
            this.txtAccVoucherNum.Visible = false;
            this.txtAccVoucherNum.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // _ucDetailDescId
            // 
            this._ucDetailDescId.AllowChangeHeight = false;
            this._ucDetailDescId.AllowOnlineSearch = true;
            this._ucDetailDescId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._ucDetailDescId.BackColor = System.Drawing.Color.Transparent;
            this._ucDetailDescId.ColorScheme = null;
            this._ucDetailDescId.Desc1FieldName = null;
            this._ucDetailDescId.Desc1Value = "";
            // Desc1With = 0 on a 20-pixel box with no label leaves just the key and button. It
            // acts as a compact picker beside the description field at x = 1041.
            this._ucDetailDescId.Desc1With = 0;
            this._ucDetailDescId.Desc2FieldName = null;
            this._ucDetailDescId.Desc2Value = "";
            this._ucDetailDescId.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36852), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ucDetailDescId.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36868), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ucDetailDescId.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this._ucDetailDescId.InfoColumnValue = null;
            this._ucDetailDescId.KeyFieldName = null;
            this._ucDetailDescId.KeyValue = null;
            this._ucDetailDescId.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this._ucDetailDescId.LabelText = "";
            this._ucDetailDescId.LabelVisable = false;
            this._ucDetailDescId.Location = new System.Drawing.Point(1041, 99);
            this._ucDetailDescId.MethodGetData = null;
            this._ucDetailDescId.MultiSelect = false;
            this._ucDetailDescId.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this._ucDetailDescId.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36884);
            this._ucDetailDescId.NewRecordClass = null;
            this._ucDetailDescId.RasSourceDate = null;
            this._ucDetailDescId.ReadOnly = false;
            this._ucDetailDescId.ReOpenDataTable = true;
            this._ucDetailDescId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucDetailDescId.SaveGridInfo = null;
            this._ucDetailDescId.ShowDesc2 = false;
            this._ucDetailDescId.ShowOpenFormButton = false;
            this._ucDetailDescId.ShowRasPanel = false;
            this._ucDetailDescId.Size = new System.Drawing.Size(20, 21);
            this._ucDetailDescId.SpecifySelectedRow = true;
            this._ucDetailDescId.TabIndex = 46;
            this._ucDetailDescId.Tag1 = null;
            this._ucDetailDescId.TagSaveColumn = null;
            TreeModeOption39.ChildDataMember = null;
            TreeModeOption39.ExpandColumnDataMember = null;
            TreeModeOption39.ParentDataMember = null;
            this._ucDetailDescId.TreeModeOption = TreeModeOption39;
            this._ucDetailDescId.VisualStyleManager = null;
            // Selected goes to _ucDetailDescId_onSelectRow and Showing to _ucDetailDescId_Showing.
            this._ucDetailDescId.Selected += new CustomControls.SearchBox.OnSelected(this._ucDetailDescId_onSelectRow);
            this._ucDetailDescId.Showing += new CustomControls.SearchBox.OnShowing(this._ucDetailDescId_Showing);
            // 
            // rpWayDescBox
            // 
            this.rpWayDescBox.AllowChangeHeight = false;
            this.rpWayDescBox.AllowOnlineSearch = true;
            this.rpWayDescBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpWayDescBox.BackColor = System.Drawing.Color.Transparent;
            this.rpWayDescBox.ColorScheme = null;
            this.rpWayDescBox.Desc1FieldName = null;
            this.rpWayDescBox.Desc1Value = "";
            this.rpWayDescBox.Desc1With = 0;
            this.rpWayDescBox.Desc2FieldName = null;
            this.rpWayDescBox.Desc2Value = "";
            this.rpWayDescBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36910), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rpWayDescBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36926), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rpWayDescBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.rpWayDescBox.InfoColumnValue = null;
            this.rpWayDescBox.KeyFieldName = null;
            this.rpWayDescBox.KeyValue = null;
            this.rpWayDescBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.rpWayDescBox.LabelText = "";
            this.rpWayDescBox.LabelVisable = false;
            // At x = 1076 this 20-pixel picker ends at 1096, inside the 1127-pixel header page.
            this.rpWayDescBox.Location = new System.Drawing.Point(1076, 61);
            this.rpWayDescBox.MethodGetData = null;
            this.rpWayDescBox.MultiSelect = false;
            this.rpWayDescBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.rpWayDescBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36942);
            this.rpWayDescBox.NewRecordClass = null;
            this.rpWayDescBox.RasSourceDate = null;
            this.rpWayDescBox.ReadOnly = false;
            this.rpWayDescBox.ReOpenDataTable = true;
            this.rpWayDescBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpWayDescBox.SaveGridInfo = null;
            this.rpWayDescBox.ShowDesc2 = false;
            this.rpWayDescBox.ShowOpenFormButton = false;
            this.rpWayDescBox.ShowRasPanel = false;
            this.rpWayDescBox.Size = new System.Drawing.Size(20, 21);
            this.rpWayDescBox.SpecifySelectedRow = true;
            this.rpWayDescBox.TabIndex = 48;
            this.rpWayDescBox.Tag1 = null;
            this.rpWayDescBox.TagSaveColumn = null;
            TreeModeOption40.ChildDataMember = null;
            TreeModeOption40.ExpandColumnDataMember = null;
            TreeModeOption40.ParentDataMember = null;
            this.rpWayDescBox.TreeModeOption = TreeModeOption40;
            this.rpWayDescBox.Visible = false;
            this.rpWayDescBox.VisualStyleManager = null;
            // Showing goes to SetProperty_Search_Desc even though the box starts hidden.
            this.rpWayDescBox.Showing += new CustomControls.SearchBox.OnShowing(this.SetProperty_Search_Desc);
            // 
            // txtRasDate
            // 
            this.txtRasDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // The date edit is read-only and uses the Shamsi calendar. FuncMiladyToShamsi and
            // FuncShamsiToMiladi are null here, so any conversion must be supplied before it is
            // needed.
            this.txtRasDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.SystemClock;
            this.txtRasDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRasDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtRasDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtRasDate.FuncMiladyToShamsi = null;
            this.txtRasDate.FuncShamsiToMiladi = null;
            this.txtRasDate.GetDate = null;
            this.txtRasDate.GetTime = null;
            // HourLenght 2 fixes the hour part at two digits when a time is shown.
            this.txtRasDate.HourLenght = 2;
            this.txtRasDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRasDate.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36970);
            this.txtRasDate.LabelVisable = true;
            this.txtRasDate.LinkMaskEdit = null;
            this.txtRasDate.Location = new System.Drawing.Point(24, 99);
            this.txtRasDate.Mask = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(36998);
            this.txtRasDate.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37022);
            // Read-only with a grey RGB (224, 224, 224) background, matching txtRasDay beside it.
            // Both are filled only from code.
            this.txtRasDate.ReadOnly = true;
            this.txtRasDate.ShowMonthButton = false;
            this.txtRasDate.Size = new System.Drawing.Size(84, 21);
            this.txtRasDate.TabIndex = 47;
            this.txtRasDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRasDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtRasDay
            // 
            this.txtRasDay.AllowNegative = false;
            this.txtRasDay.AllowNewline = true;
            this.txtRasDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRasDay.CanShowBigTextEdit = true;
            this.txtRasDay.CanShowCalculate = false;
            this.txtRasDay.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtRasDay.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtRasDay.FloatCount = 4;
            this.txtRasDay.Formul = "";
            this.txtRasDay.IsCurency = false;
            this.txtRasDay.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRasDay.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37046);
            this.txtRasDay.LabelVisable = true;
            this.txtRasDay.Location = new System.Drawing.Point(190, 99);
            this.txtRasDay.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37068);
            this.txtRasDay.ReadOnly = true;
            this.txtRasDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRasDay.Size = new System.Drawing.Size(35, 21);
            this.txtRasDay.TabIndex = 48;
            this.txtRasDay.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRasDay.Value = "";
            this.txtRasDay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // btnSaveRpWayDesc
            // 
            this.btnSaveRpWayDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The button's image comes from the project's resources, not the form's own resource
            // file.
            this.btnSaveRpWayDesc.Image = global::LansaRia.Properties.Resources.Save_16x16;
            this.btnSaveRpWayDesc.Location = new System.Drawing.Point(449, 99);
            this.btnSaveRpWayDesc.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37090);
            this.btnSaveRpWayDesc.Size = new System.Drawing.Size(23, 23);
            this.btnSaveRpWayDesc.TabIndex = 49;
            this.btnSaveRpWayDesc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // Click goes to _ucESDescriptionRPWayDesc_TextChanged.
            this.btnSaveRpWayDesc.Click += new System.EventHandler(this._ucESDescriptionRPWayDesc_TextChanged);
            // 
            // cmdPayment
            // 
            this.cmdPayment.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37112))));
            this.cmdPayment.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37148);
            this.cmdPayment.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37168);
            this.cmdPayment.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37192);
            // 
            // cmdShowPaymentVoucher
            // 
            this.cmdShowPaymentVoucher.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37220))));
            this.cmdShowPaymentVoucher.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37262);
            this.cmdShowPaymentVoucher.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37282);
            this.cmdShowPaymentVoucher.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37312);
            // 
            // txtExchangeValue
            // 
            this.txtExchangeValue.AllowNegative = false;
            this.txtExchangeValue.AllowNewline = true;
            this.txtExchangeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeValue.CanShowBigTextEdit = true;
            this.txtExchangeValue.CanShowCalculate = false;
            this.txtExchangeValue.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtExchangeValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtExchangeValue.FloatCount = 4;
            this.txtExchangeValue.Formul = "";
            this.txtExchangeValue.IsCurency = false;
            this.txtExchangeValue.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtExchangeValue.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37364);
            this.txtExchangeValue.LabelVisable = true;
            this.txtExchangeValue.Location = new System.Drawing.Point(325, 11);
            this.txtExchangeValue.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37374);
            this.txtExchangeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeValue.Size = new System.Drawing.Size(32, 21);
            this.txtExchangeValue.TabIndex = 50;
            // TextType Integer restricts entry to whole numbers. TextChanged (txtExchangeValue_Leave) still
            // fires while the field is hidden, if its value is set from code.
            this.txtExchangeValue.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtExchangeValue.Value = "";
            this.txtExchangeValue.Visible = false;
            this.txtExchangeValue.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            this.txtExchangeValue.TextChanged += new System.EventHandler(this.txtExchangeValue_Leave);
            // 
            // cmdPaymentWay
            // 
            this.cmdPaymentWay.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37408))));
            this.cmdPaymentWay.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37450);
            this.cmdPaymentWay.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37470);
            this.cmdPaymentWay.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37500);
            // 
            // cmdReceiveDetailFile
            // 
            this.cmdReceiveDetailFile.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37528))));
            this.cmdReceiveDetailFile.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37572);
            this.cmdReceiveDetailFile.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37592);
            this.cmdReceiveDetailFile.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37624);
            // 
            // cmdCreateDetailFile
            // 
            this.cmdCreateDetailFile.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37656))));
            this.cmdCreateDetailFile.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37698);
            this.cmdCreateDetailFile.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37718);
            this.cmdCreateDetailFile.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37748);
            // 
            // saveDetailFileDialog
            // 
            this.saveDetailFileDialog.FileName = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37794);
            this.saveDetailFileDialog.Filter = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37812);
            // With OverwritePrompt off, choosing an existing file in this save dialog replaces it
            // without asking.
            this.saveDetailFileDialog.OverwritePrompt = false;
            // 
            // openDetailFileDialog
            // 
            this.openDetailFileDialog.FileName = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37852);
            this.openDetailFileDialog.Filter = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37870);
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
            this.sbRecPay.Desc1With = 39;
            this.sbRecPay.Desc2FieldName = null;
            this.sbRecPay.Desc2Value = "";
            this.sbRecPay.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37910), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // Maroon text sets this lookup apart from the others. It starts hidden.
            this.sbRecPay.ForeColor = System.Drawing.Color.Maroon;
            this.sbRecPay.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37926), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.sbRecPay.InfoColumnValue = null;
            this.sbRecPay.KeyFieldName = null;
            this.sbRecPay.KeyValue = null;
            this.sbRecPay.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbRecPay.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37942);
            this.sbRecPay.LabelVisable = true;
            this.sbRecPay.Location = new System.Drawing.Point(296, 65);
            this.sbRecPay.MethodGetData = null;
            this.sbRecPay.MultiSelect = false;
            this.sbRecPay.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.sbRecPay.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37970);
            this.sbRecPay.NewRecordClass = null;
            this.sbRecPay.RasSourceDate = null;
            this.sbRecPay.ReadOnly = false;
            this.sbRecPay.ReOpenDataTable = true;
            this.sbRecPay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRecPay.SaveGridInfo = null;
            this.sbRecPay.ShowDesc2 = false;
            this.sbRecPay.ShowOpenFormButton = false;
            this.sbRecPay.ShowRasPanel = false;
            this.sbRecPay.Size = new System.Drawing.Size(59, 21);
            this.sbRecPay.SpecifySelectedRow = true;
            this.sbRecPay.TabIndex = 3;
            this.sbRecPay.Tag1 = null;
            this.sbRecPay.TagSaveColumn = null;
            TreeModeOption41.ChildDataMember = null;
            TreeModeOption41.ExpandColumnDataMember = null;
            TreeModeOption41.ParentDataMember = null;
            this.sbRecPay.TreeModeOption = TreeModeOption41;
            this.sbRecPay.Visible = false;
            this.sbRecPay.VisualStyleManager = null;
            // Selected goes to sbRecPay_AfterSelectManyRow and Showing to paymentguarattee_OutputClick.
            this.sbRecPay.Selected += new CustomControls.SearchBox.OnSelected(this.sbRecPay_AfterSelectManyRow);
            this.sbRecPay.Showing += new CustomControls.SearchBox.OnShowing(this.paymentguarattee_OutputClick);
            // 
            // txtCashMab
            // 
            this.txtCashMab.AllowNegative = false;
            this.txtCashMab.AllowNewline = true;
            this.txtCashMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCashMab.CanShowBigTextEdit = true;
            this.txtCashMab.CanShowCalculate = false;
            this.txtCashMab.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtCashMab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtCashMab.FloatCount = 4;
            this.txtCashMab.Formul = "";
            // An editable currency amount with AllowNegative = false, so the user cannot enter a
            // negative value.
            this.txtCashMab.IsCurency = true;
            this.txtCashMab.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCashMab.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(37990);
            this.txtCashMab.LabelVisable = true;
            this.txtCashMab.Location = new System.Drawing.Point(841, 76);
            this.txtCashMab.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38000);
            this.txtCashMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCashMab.Size = new System.Drawing.Size(199, 21);
            this.txtCashMab.TabIndex = 51;
            this.txtCashMab.TextType = CustomControls.CustomEdit.eTextType.Long;
            this.txtCashMab.Value = "";
            this.txtCashMab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // TextChanged (cashAmount_TextChanged) fires on every keystroke, and Leave (cashAmount_Leave) fires once
            // when focus moves away. Work that must see the final value belongs in the Leave
            // handler.
            this.txtCashMab.TextChanged += new System.EventHandler(this.cashAmount_TextChanged);
            this.txtCashMab.Leave += new System.EventHandler(this.cashAmount_Leave);
            // 
            // bankAccountBox
            // 
            this.bankAccountBox.AllowChangeHeight = false;
            this.bankAccountBox.AllowOnlineSearch = true;
            this.bankAccountBox.BackColor = System.Drawing.Color.Transparent;
            this.bankAccountBox.ColorScheme = null;
            this.bankAccountBox.Desc1FieldName = null;
            this.bankAccountBox.Desc1Value = "";
            this.bankAccountBox.Desc1With = 100;
            this.bankAccountBox.Desc2FieldName = null;
            this.bankAccountBox.Desc2Value = "";
            this.bankAccountBox.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38024), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bankAccountBox.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38040), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bankAccountBox.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)(0));
            this.bankAccountBox.InfoColumnValue = null;
            this.bankAccountBox.KeyFieldName = null;
            this.bankAccountBox.KeyValue = null;
            this.bankAccountBox.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.bankAccountBox.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38056);
            this.bankAccountBox.LabelVisable = false;
            this.bankAccountBox.Location = new System.Drawing.Point(331, 90);
            this.bankAccountBox.MethodGetData = null;
            this.bankAccountBox.MultiSelect = false;
            this.bankAccountBox.MultiSelectShowMode = ((CustomControls.SearchBox.eMultiSelectShowMode)(2));
            this.bankAccountBox.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38066);
            this.bankAccountBox.NewRecordClass = null;
            this.bankAccountBox.RasSourceDate = null;
            this.bankAccountBox.ReadOnly = false;
            this.bankAccountBox.ReOpenDataTable = true;
            this.bankAccountBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankAccountBox.SaveGridInfo = null;
            this.bankAccountBox.ShowDesc2 = true;
            this.bankAccountBox.ShowOpenFormButton = false;
            this.bankAccountBox.ShowRasPanel = false;
            this.bankAccountBox.Size = new System.Drawing.Size(238, 21);
            this.bankAccountBox.SpecifySelectedRow = true;
            this.bankAccountBox.TabIndex = 49;
            this.bankAccountBox.Tag1 = null;
            this.bankAccountBox.TagSaveColumn = null;
            TreeModeOption42.ChildDataMember = null;
            TreeModeOption42.ExpandColumnDataMember = null;
            TreeModeOption42.ParentDataMember = null;
            this.bankAccountBox.TreeModeOption = TreeModeOption42;
            // Hidden at start, with no event handler wired here.
            this.bankAccountBox.Visible = false;
            this.bankAccountBox.VisualStyleManager = null;
            // 
            // tabGrids
            // 
            this.tabGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrids.FirstTabOffset = 3;
            this.tabGrids.Location = new System.Drawing.Point(0, 25);
            this.tabGrids.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38096);
            this.tabGrids.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabGrids.Size = new System.Drawing.Size(1127, 338);
            this.tabGrids.TabIndex = 50;
            // The two pages appear in this order: the detail grid page first, then the extra-items
            // grid page.
            this.tabGrids.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpDetail,
            this.tpVarizi});
            // With tabs on the bottom strip and vertical text, the page area takes the upper part
            // of the control.
            this.tabGrids.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Bottom;
            this.tabGrids.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.VerticalFarAway;
            this.tabGrids.UseCompatibleTextRendering = true;
            this.tabGrids.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.DetailGrid);
            this.tpDetail.Location = new System.Drawing.Point(1, 1);
            this.tpDetail.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38112);
            this.tpDetail.Size = new System.Drawing.Size(1104, 336);
            this.tpDetail.TabStop = true;
            this.tpDetail.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38128);
            // 
            // tpVarizi
            // 
            this.tpVarizi.Controls.Add(this.VariziGrid);
            this.tpVarizi.Location = new System.Drawing.Point(1, 1);
            this.tpVarizi.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38142);
            this.tpVarizi.Size = new System.Drawing.Size(944, 312);
            this.tpVarizi.TabStop = true;
            this.tpVarizi.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38156);
            // 
            // VariziGrid
            // 
            this.VariziGrid.AllowChangeData = true;
            this.VariziGrid.AllowNewRecord = true;
            // Fill docking makes the grid follow the page. The 944 x 312 size is replaced once the
            // page takes its real size in the tab.
            this.VariziGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VariziGrid.DoNotAddAnyRow = false;
            this.VariziGrid.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38172), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.VariziGrid.FuncMiladyToShamsi = null;
            this.VariziGrid.FuncShamsiToMiladi = null;
            this.VariziGrid.GetDate = null;
            this.VariziGrid.GetTime = null;
            this.VariziGrid.Location = new System.Drawing.Point(0, 0);
            // The grid and its menu reference each other, here and through VariziMenuStringGrid.StringGrid
            // below. Both links are needed for the menu to act on this grid.
            this.VariziGrid.MenuStringGrid = this.VariziMenuStringGrid;
            this.VariziGrid.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38188);
            this.VariziGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VariziGrid.ShowOkButton = false;
            this.VariziGrid.ShowToolBar = true;
            this.VariziGrid.ShowViewButton = false;
            this.VariziGrid.Size = new System.Drawing.Size(944, 312);
            this.VariziGrid.TabIndex = 0;
            // AllowNewRecord and DoNotAddAnyRow = false let users add rows to this grid, and
            // VisableSelector shows its row selector column.
            this.VariziGrid.VisableSelector = true;
            // 
            // VariziMenuStringGrid
            // 
            this.VariziMenuStringGrid.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38204);
            this.VariziMenuStringGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VariziMenuStringGrid.Size = new System.Drawing.Size(224, 298);
            this.VariziMenuStringGrid.StringGrid = this.VariziGrid;
            // 
            // P4DioHWlPs
            // 
            this.P4DioHWlPs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize lets the label size itself to its text. Anchored Top | Right, it stays
            // beside txtCashMab when the form is resized.
            this.P4DioHWlPs.AutoSize = true;
            this.P4DioHWlPs.BackColor = System.Drawing.Color.Transparent;
            this.P4DioHWlPs.Location = new System.Drawing.Point(811, 79);
            this.P4DioHWlPs.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38238);
            this.P4DioHWlPs.Size = new System.Drawing.Size(24, 13);
            this.P4DioHWlPs.TabIndex = 57;
            this.P4DioHWlPs.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38254);
            // 
            // txtSumVarizi
            // 
            this.txtSumVarizi.AcceptsReturn = true;
            this.txtSumVarizi.AcceptsTab = true;
            this.txtSumVarizi.AllowNegative = false;
            this.txtSumVarizi.AllowNewline = true;
            this.txtSumVarizi.CanShowBigTextEdit = true;
            this.txtSumVarizi.CanShowCalculate = false;
            this.txtSumVarizi.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtSumVarizi.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumVarizi.FloatCount = 4;
            this.txtSumVarizi.Formul = "";
            this.txtSumVarizi.IsCurency = true;
            this.txtSumVarizi.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSumVarizi.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38266);
            this.txtSumVarizi.LabelVisable = true;
            this.txtSumVarizi.Location = new System.Drawing.Point(398, 6);
            this.txtSumVarizi.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38290);
            this.txtSumVarizi.ReadOnly = true;
            this.txtSumVarizi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumVarizi.Size = new System.Drawing.Size(131, 21);
            this.txtSumVarizi.TabIndex = 61;
            this.txtSumVarizi.TextType = CustomControls.CustomEdit.eTextType.Long;
            this.txtSumVarizi.Value = "";
            this.txtSumVarizi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // txtSumBank
            // 
            this.txtSumBank.AcceptsReturn = true;
            this.txtSumBank.AcceptsTab = true;
            this.txtSumBank.AllowNegative = false;
            this.txtSumBank.AllowNewline = true;
            this.txtSumBank.CanShowBigTextEdit = true;
            this.txtSumBank.CanShowCalculate = false;
            this.txtSumBank.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtSumBank.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumBank.FloatCount = 4;
            this.txtSumBank.Formul = "";
            this.txtSumBank.IsCurency = true;
            this.txtSumBank.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSumBank.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38310);
            this.txtSumBank.LabelVisable = true;
            // The three totals at x = 201, 398 and 590, together with txtSumTotal at 3, are spaced
            // about 190 to 200 pixels apart in the sums strip.
            this.txtSumBank.Location = new System.Drawing.Point(590, 6);
            this.txtSumBank.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38328);
            this.txtSumBank.ReadOnly = true;
            this.txtSumBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumBank.Size = new System.Drawing.Size(131, 21);
            this.txtSumBank.TabIndex = 62;
            this.txtSumBank.TextType = CustomControls.CustomEdit.eTextType.Long;
            this.txtSumBank.Value = "";
            this.txtSumBank.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // txtSumTotal
            // 
            this.txtSumTotal.AcceptsReturn = true;
            this.txtSumTotal.AcceptsTab = true;
            this.txtSumTotal.AllowNegative = false;
            this.txtSumTotal.AllowNewline = true;
            this.txtSumTotal.CanShowBigTextEdit = true;
            this.txtSumTotal.CanShowCalculate = false;
            this.txtSumTotal.DesignMode = CustomControls.Common.eDesignMode.Writer;
            this.txtSumTotal.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumTotal.FloatCount = 4;
            this.txtSumTotal.Formul = "";
            this.txtSumTotal.IsCurency = true;
            this.txtSumTotal.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSumTotal.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38352);
            this.txtSumTotal.LabelVisable = true;
            this.txtSumTotal.Location = new System.Drawing.Point(3, 6);
            this.txtSumTotal.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38370);
            this.txtSumTotal.ReadOnly = true;
            this.txtSumTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumTotal.Size = new System.Drawing.Size(131, 21);
            this.txtSumTotal.TabIndex = 63;
            this.txtSumTotal.TextType = CustomControls.CustomEdit.eTextType.Long;
            this.txtSumTotal.Value = "";
            this.txtSumTotal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // frmDocumentHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // 1129 x 754 is the sum of the stacked heights above (56 + 151 + 467 + 57 + 23 = 754).
            // Change one panel height and this, or the others, must change with it.
            this.ClientSize = new System.Drawing.Size(1129, 754);
            this.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(38392);
            // Load (frmDocumentHeader_Load) runs before the form is first displayed, and Shown (frmDocumentHeader_Shown)
            // runs after. Work that needs visible, laid-out controls belongs in Shown.
            this.Load += new System.EventHandler(this.frmDocumentHeader_Load);
            this.Shown += new System.EventHandler(this.frmDocumentHeader_Shown);
            // Same front-to-back rule as above: pnlDetail, moved last, is index 0, so it is docked
            // last and fills what the rebar, status bar, sum panel and header panel leave.
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            // ResumeLayout(false) lifts the suspension without an immediate pass. PerformLayout is
            // then called only on containers whose children changed, so each is laid out once with
            // its final children.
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
            ((System.ComponentModel.ISupportInitialize)(this.tabGrids)).EndInit();
            this.tabGrids.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpVarizi.ResumeLayout(false);
            // The form resumes last, after every child, so its single layout pass uses the
            // finished sizes.
            this.ResumeLayout(false);
        }

    }
}
