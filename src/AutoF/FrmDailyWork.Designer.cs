namespace AutoF
{
    partial class FrmDailyWork
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomMaskEdit dpVoucherDate1;
        private CustomControls.CustomEdit txtVoucherDesc;
        private CustomControls.CustomEdit VU_PERSONName;
        private CustomControls.SearchBox searchGoodsID;
        private CustomControls.SearchBox searchPerson;
        private CustomControls.SearchBox searchSaleMan;
        private CustomControls.SearchBox searchUser;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDailyWork));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.dpVoucherDate1 = new CustomControls.CustomMaskEdit();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.VU_PERSONName = new CustomControls.CustomEdit();
            this.searchGoodsID = new CustomControls.SearchBox();
            this.searchPerson = new CustomControls.SearchBox();
            this.searchSaleMan = new CustomControls.SearchBox();
            this.searchUser = new CustomControls.SearchBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(745, 137);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(745, 137);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(742, 83);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.searchUser);
            this.uiPanel1Container.Controls.Add(this.searchSaleMan);
            this.uiPanel1Container.Controls.Add(this.searchPerson);
            this.uiPanel1Container.Controls.Add(this.searchGoodsID);
            this.uiPanel1Container.Size = new System.Drawing.Size(743, 320);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchGoodsID, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchPerson, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchSaleMan, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.searchUser, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(742, 115);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(743, 218);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(977, 55);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 222);
            this.ErrorGrid.Size = new System.Drawing.Size(743, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(745, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Refresh.ico");
            this.imageList1.Images.SetKeyName(1, "DB_commit.ico");
            this.imageList1.Images.SetKeyName(2, "file_attach.ico");
            this.imageList1.Images.SetKeyName(3, "Add.ico");
            this.imageList1.Images.SetKeyName(4, "delete.ico");
            this.imageList1.Images.SetKeyName(5, "file_new.ico");
            this.imageList1.Images.SetKeyName(6, "docs_delete2.ico");
            this.imageList1.Images.SetKeyName(7, "Edit.ico");
            this.imageList1.Images.SetKeyName(8, "DB_cancel.ico");
            this.imageList1.Images.SetKeyName(9, "journal_check.ico");
            this.imageList1.Images.SetKeyName(10, "fileprint.ico");
            this.imageList1.Images.SetKeyName(11, "PrintList.png");
            this.imageList1.Images.SetKeyName(12, "PrintInvoices.png");
            this.imageList1.Images.SetKeyName(13, "preview1.png");
            this.imageList1.Images.SetKeyName(14, "Send.png");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Location = new System.Drawing.Point(46, 57);
            this.txtReferNumber.Visible = false;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Location = new System.Drawing.Point(46, 3);
            this.txtVoucherNumber.Visible = false;
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 218);
            this.splitterError.Size = new System.Drawing.Size(743, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(628, 6);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(742, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(359, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(441, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(655, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.Visible = false;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.Visible = false;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(542, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(503, 69);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.dpVoucherDate1);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.VU_PERSONName);
            this.tpHeader.Size = new System.Drawing.Size(743, 115);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.VU_PERSONName, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate1, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(742, 115);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(742, 115);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(745, 141);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 197);
            this.pnlDetail.Size = new System.Drawing.Size(745, 322);
            // 
            // pnlSum
            // 
            this.pnlSum.Closed = true;
            this.pnlSum.Location = new System.Drawing.Point(0, 479);
            this.pnlSum.Size = new System.Drawing.Size(712, 82);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(476, 69);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(190, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 519);
            this.sbBaseMain.Size = new System.Drawing.Size(745, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // pnlSum
            // 
            this.pnlSum.Id = new System.Guid("78de5e3f-ed99-47dd-849a-298e121ab34c");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Id = new System.Guid("2882b67e-bfb1-46c7-ac50-72e310c48e1a");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Id = new System.Guid("a20fbb9b-a338-4f22-8dbf-f87a0193b288");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("78de5e3f-ed99-47dd-849a-298e121ab34c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(712, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2882b67e-bfb1-46c7-ac50-72e310c48e1a"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(745, 141), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a20fbb9b-a338-4f22-8dbf-f87a0193b288"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(745, 322), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9c6b213b-83a9-429d-8324-0d878e85f9bf"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("67238da4-5bfd-4ac4-bea8-29a858daed87"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c7f81adc-7de8-4c9c-b97c-56e8cc93b014"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5da06a36-47c5-46c6-87b1-04112e692f95"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a06dd3a8-46b6-49b5-850c-5e044bbb247a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // dpVoucherDate1
            // 
            this.dpVoucherDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dpVoucherDate1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShiftCurrent;
            this.dpVoucherDate1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.dpVoucherDate1.CalendarType = CustomControls.Common.eCalendarType.Persian;
            this.dpVoucherDate1.FuncMiladyToShamsi = null;
            this.dpVoucherDate1.FuncShamsiToMiladi = null;
            this.dpVoucherDate1.GetDate = null;
            this.dpVoucherDate1.GetTime = null;
            this.dpVoucherDate1.HourLenght = 2;
            this.dpVoucherDate1.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.dpVoucherDate1.LabelText = "تاریخ";
            this.dpVoucherDate1.LabelVisable = false;
            this.dpVoucherDate1.LinkMaskEdit = null;
            this.dpVoucherDate1.Location = new System.Drawing.Point(89, 5);
            this.dpVoucherDate1.Mask = "0000/00/00";
            this.dpVoucherDate1.Name = "dpVoucherDate";
            this.dpVoucherDate1.ShowMonthButton = false;
            this.dpVoucherDate1.Size = new System.Drawing.Size(100, 21);
            this.dpVoucherDate1.TabIndex = 29;
            this.dpVoucherDate1.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpVoucherDate1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.ArabicNumber;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherDesc.LabelText = "توضیحات کلی";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(89, 32);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(575, 83);
            this.txtVoucherDesc.TabIndex = 28;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDesc.Value = "";
            // 
            // VU_PERSONName
            // 
            this.VU_PERSONName.AllowNegative = false;
            this.VU_PERSONName.AllowNewline = true;
            this.VU_PERSONName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VU_PERSONName.CanShowBigTextEdit = true;
            this.VU_PERSONName.CanShowCalculate = false;
            this.VU_PERSONName.DesignMode = CustomControls.Common.eDesignMode.ArabicNumber;
            this.VU_PERSONName.Enabled = false;
            this.VU_PERSONName.FloatCount = 4;
            this.VU_PERSONName.IsCurency = false;
            this.VU_PERSONName.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.VU_PERSONName.LabelText = "کاربر ثبت کننده";
            this.VU_PERSONName.LabelVisable = true;
            this.VU_PERSONName.Location = new System.Drawing.Point(449, 8);
            this.VU_PERSONName.Name = "VU_PERSONName";
            this.VU_PERSONName.ReadOnly = true;
            this.VU_PERSONName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VU_PERSONName.Size = new System.Drawing.Size(215, 21);
            this.VU_PERSONName.TabIndex = 27;
            this.VU_PERSONName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.VU_PERSONName.Value = "";
            // 
            // searchGoodsID
            // 
            this.searchGoodsID.AllowChangeHeight = false;
            this.searchGoodsID.AllowOnlineSearch = true;
            this.searchGoodsID.BackColor = System.Drawing.Color.Transparent;
            this.searchGoodsID.ColorScheme = null;
            this.searchGoodsID.Desc1FieldName = null;
            this.searchGoodsID.Desc1Value = "";
            this.searchGoodsID.Desc1With = 53;
            this.searchGoodsID.Desc2FieldName = null;
            this.searchGoodsID.Desc2Value = "";
            this.searchGoodsID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchGoodsID.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchGoodsID.GridShowMode = CustomControls.SearchBox.eGridShowMode.WhenTyped;
            this.searchGoodsID.InfoColumnValue = null;
            this.searchGoodsID.KeyFieldName = null;
            this.searchGoodsID.KeyValue = null;
            this.searchGoodsID.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.searchGoodsID.LabelText = "کد خدمات";
            this.searchGoodsID.LabelVisable = false;
            this.searchGoodsID.Location = new System.Drawing.Point(486, 152);
            this.searchGoodsID.MethodGetData = null;
            this.searchGoodsID.MultiSelect = false;
            this.searchGoodsID.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Default;
            this.searchGoodsID.Name = "searchGoodsID";
            this.searchGoodsID.NewRecordClass = null;
            this.searchGoodsID.ReadOnly = false;
            this.searchGoodsID.ReOpenDataTable = false;
            this.searchGoodsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchGoodsID.SaveGridInfo = null;
            this.searchGoodsID.ShowDesc2 = false;
            this.searchGoodsID.ShowOpenFormButton = false;
            this.searchGoodsID.Size = new System.Drawing.Size(73, 21);
            this.searchGoodsID.SpecifySelectedRow = true;
            this.searchGoodsID.TabIndex = 10;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchGoodsID.TreeModeOption = treeModeOptionClass1;
            this.searchGoodsID.Visible = false;
            this.searchGoodsID.VisualStyleManager = null;
            // 
            // searchPerson
            // 
            this.searchPerson.AllowChangeHeight = false;
            this.searchPerson.AllowOnlineSearch = true;
            this.searchPerson.BackColor = System.Drawing.Color.Transparent;
            this.searchPerson.ColorScheme = null;
            this.searchPerson.Desc1FieldName = null;
            this.searchPerson.Desc1Value = "";
            this.searchPerson.Desc1With = 53;
            this.searchPerson.Desc2FieldName = null;
            this.searchPerson.Desc2Value = "";
            this.searchPerson.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchPerson.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.WhenTyped;
            this.searchPerson.InfoColumnValue = null;
            this.searchPerson.KeyFieldName = null;
            this.searchPerson.KeyValue = null;
            this.searchPerson.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.searchPerson.LabelText = "کد شخص";
            this.searchPerson.LabelVisable = false;
            this.searchPerson.Location = new System.Drawing.Point(407, 152);
            this.searchPerson.MethodGetData = null;
            this.searchPerson.MultiSelect = false;
            this.searchPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Default;
            this.searchPerson.Name = "searchPerson";
            this.searchPerson.NewRecordClass = null;
            this.searchPerson.ReadOnly = false;
            this.searchPerson.ReOpenDataTable = false;
            this.searchPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchPerson.SaveGridInfo = null;
            this.searchPerson.ShowDesc2 = false;
            this.searchPerson.ShowOpenFormButton = false;
            this.searchPerson.Size = new System.Drawing.Size(73, 21);
            this.searchPerson.SpecifySelectedRow = true;
            this.searchPerson.TabIndex = 10;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchPerson.TreeModeOption = treeModeOptionClass2;
            this.searchPerson.Visible = false;
            this.searchPerson.VisualStyleManager = null;
            // 
            // searchSaleMan
            // 
            this.searchSaleMan.AllowChangeHeight = false;
            this.searchSaleMan.AllowOnlineSearch = true;
            this.searchSaleMan.BackColor = System.Drawing.Color.Transparent;
            this.searchSaleMan.ColorScheme = null;
            this.searchSaleMan.Desc1FieldName = null;
            this.searchSaleMan.Desc1Value = "";
            this.searchSaleMan.Desc1With = 53;
            this.searchSaleMan.Desc2FieldName = null;
            this.searchSaleMan.Desc2Value = "";
            this.searchSaleMan.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchSaleMan.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchSaleMan.GridShowMode = CustomControls.SearchBox.eGridShowMode.WhenTyped;
            this.searchSaleMan.InfoColumnValue = null;
            this.searchSaleMan.KeyFieldName = null;
            this.searchSaleMan.KeyValue = null;
            this.searchSaleMan.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.searchSaleMan.LabelText = "کد بازاریاب";
            this.searchSaleMan.LabelVisable = false;
            this.searchSaleMan.Location = new System.Drawing.Point(317, 152);
            this.searchSaleMan.MethodGetData = null;
            this.searchSaleMan.MultiSelect = false;
            this.searchSaleMan.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Default;
            this.searchSaleMan.Name = "searchSaleMan";
            this.searchSaleMan.NewRecordClass = null;
            this.searchSaleMan.ReadOnly = false;
            this.searchSaleMan.ReOpenDataTable = false;
            this.searchSaleMan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchSaleMan.SaveGridInfo = null;
            this.searchSaleMan.ShowDesc2 = false;
            this.searchSaleMan.ShowOpenFormButton = false;
            this.searchSaleMan.Size = new System.Drawing.Size(73, 21);
            this.searchSaleMan.SpecifySelectedRow = true;
            this.searchSaleMan.TabIndex = 10;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.searchSaleMan.TreeModeOption = treeModeOptionClass3;
            this.searchSaleMan.Visible = false;
            this.searchSaleMan.VisualStyleManager = null;
            // 
            // searchUser
            // 
            this.searchUser.AllowChangeHeight = false;
            this.searchUser.AllowOnlineSearch = true;
            this.searchUser.BackColor = System.Drawing.Color.Transparent;
            this.searchUser.ColorScheme = null;
            this.searchUser.Desc1FieldName = null;
            this.searchUser.Desc1Value = "";
            this.searchUser.Desc1With = 53;
            this.searchUser.Desc2FieldName = null;
            this.searchUser.Desc2Value = "";
            this.searchUser.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchUser.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.WhenTyped;
            this.searchUser.InfoColumnValue = null;
            this.searchUser.KeyFieldName = null;
            this.searchUser.KeyValue = null;
            this.searchUser.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.searchUser.LabelText = "کاربر";
            this.searchUser.LabelVisable = false;
            this.searchUser.Location = new System.Drawing.Point(319, 128);
            this.searchUser.MethodGetData = null;
            this.searchUser.MultiSelect = false;
            this.searchUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Default;
            this.searchUser.Name = "searchUser";
            this.searchUser.NewRecordClass = null;
            this.searchUser.ReadOnly = false;
            this.searchUser.ReOpenDataTable = true;
            this.searchUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchUser.SaveGridInfo = null;
            this.searchUser.ShowDesc2 = false;
            this.searchUser.ShowOpenFormButton = false;
            this.searchUser.Size = new System.Drawing.Size(73, 21);
            this.searchUser.SpecifySelectedRow = true;
            this.searchUser.TabIndex = 28;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.searchUser.TreeModeOption = treeModeOptionClass4;
            this.searchUser.Visible = false;
            this.searchUser.VisualStyleManager = null;
            // 
            // FrmDailyWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(745, 542);
            this.Name = "FrmDailyWork";
            this.Shown += new System.EventHandler(this.frmManagedBuildingPlansReq_Shown);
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

        #endregion
    }
}
