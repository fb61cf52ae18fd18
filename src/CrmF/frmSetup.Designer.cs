namespace CrmF
{
    partial class frmSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.txtTransfereeName = new CustomControls.CustomEdit();
            this.chkMayAnewSetup = new CustomControls.CustomCheckBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.sbServiceGoods = new CustomControls.SearchBox();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.sbInstaller = new CustomControls.SearchBox();
            this.sbCustomer = new CustomControls.SearchBox();
            this.imgAttach = new System.Windows.Forms.ImageList(this.components);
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
            this.uiPanel0Container.Size = new System.Drawing.Size(936, 128);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(936, 128);
            // 
            // GridTop
            // 
            this.GridTop.ImageList = this.imgAttach;
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            this.GridTop.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.GridTop_DrawCellImage);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbServiceGoods);
            this.uiPanel1Container.Size = new System.Drawing.Size(934, 320);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGoods, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(934, 193);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(969, 55);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 222);
            this.ErrorGrid.Size = new System.Drawing.Size(934, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(936, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Image00");
            this.imageList1.Images.SetKeyName(1, "Image01");
            this.imageList1.Images.SetKeyName(2, "Image02");
            this.imageList1.Images.SetKeyName(3, "Image03");
            this.imageList1.Images.SetKeyName(4, "Image04");
            this.imageList1.Images.SetKeyName(5, "Image05");
            this.imageList1.Images.SetKeyName(6, "Image06");
            this.imageList1.Images.SetKeyName(7, "Image07");
            this.imageList1.Images.SetKeyName(8, "Image08");
            this.imageList1.Images.SetKeyName(9, "Image09");
            this.imageList1.Images.SetKeyName(10, "Image10");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "Image15");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(4, 55);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(4, 3);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 218);
            this.splitterError.Size = new System.Drawing.Size(934, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(517, 6);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(4, 81);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(4, 29);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(697, 3);
            this.sbRefer.Visible = true;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.sbCustomer);
            this.tpHeader.Controls.Add(this.sbInstaller);
            this.tpHeader.Controls.Add(this.chkInActive);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.chkMayAnewSetup);
            this.tpHeader.Controls.Add(this.txtTransfereeName);
            this.tpHeader.Size = new System.Drawing.Size(934, 106);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtTransfereeName, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkMayAnewSetup, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkInActive, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbInstaller, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(936, 132);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 188);
            this.pnlDetail.Size = new System.Drawing.Size(936, 322);
            // 
            // pnlSum
            // 
            this.pnlSum.AutoHide = true;
            this.pnlSum.Size = new System.Drawing.Size(969, 82);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(670, 3);
            this.sbSelectReferHeader.Visible = true;
            this.sbSelectReferHeader.Selected += new CustomControls.SearchBox.OnSelected(this.sbSelectReferHeader_Selected);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(301, 36);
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
            this.sbBaseMain.Location = new System.Drawing.Point(0, 536);
            this.sbBaseMain.Size = new System.Drawing.Size(936, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("7d1c2a40-0000-4000-8000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("7d1c2a40-0000-4000-8000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("7d1c2a40-0000-4000-8000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(969, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(936, 132), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(936, 322), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000004"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000005"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000006"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000007"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d1c2a40-0000-4000-8000-000000000008"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtTransfereeName
            // 
            this.txtTransfereeName.AllowNegative = false;
            this.txtTransfereeName.AllowNewline = true;
            this.txtTransfereeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransfereeName.CanShowBigTextEdit = true;
            this.txtTransfereeName.CanShowCalculate = false;
            this.txtTransfereeName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTransfereeName.FloatCount = 4;
            this.txtTransfereeName.Formul = "";
            this.txtTransfereeName.IsCurency = false;
            this.txtTransfereeName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTransfereeName.LabelText = "Transferee";
            this.txtTransfereeName.LabelVisable = true;
            this.txtTransfereeName.Location = new System.Drawing.Point(200, 30);
            this.txtTransfereeName.Name = "txtTransfereeName";
            this.txtTransfereeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransfereeName.Size = new System.Drawing.Size(385, 21);
            this.txtTransfereeName.TabIndex = 28;
            this.txtTransfereeName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtTransfereeName.Value = "";
            // 
            // chkMayAnewSetup
            // 
            this.chkMayAnewSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMayAnewSetup.BackColor = System.Drawing.Color.Transparent;
            this.chkMayAnewSetup.Location = new System.Drawing.Point(261, 7);
            this.chkMayAnewSetup.Name = "chkMayAnewSetup";
            this.chkMayAnewSetup.Size = new System.Drawing.Size(95, 23);
            this.chkMayAnewSetup.TabIndex = 31;
            this.chkMayAnewSetup.Text = "May re-setup";
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDesc.LabelText = "Description";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(200, 57);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(653, 46);
            this.txtVoucherDesc.TabIndex = 33;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDesc.Value = "";
            // 
            // sbServiceGoods
            // 
            this.sbServiceGoods.AllowChangeHeight = false;
            this.sbServiceGoods.AllowOnlineSearch = true;
            this.sbServiceGoods.BackColor = System.Drawing.Color.Transparent;
            this.sbServiceGoods.ColorScheme = null;
            this.sbServiceGoods.Desc1FieldName = null;
            this.sbServiceGoods.Desc1Value = "";
            this.sbServiceGoods.Desc1With = 100;
            this.sbServiceGoods.Desc2FieldName = null;
            this.sbServiceGoods.Desc2Value = "";
            this.sbServiceGoods.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbServiceGoods.InfoColumnValue = null;
            this.sbServiceGoods.KeyFieldName = null;
            this.sbServiceGoods.KeyValue = null;
            this.sbServiceGoods.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbServiceGoods.LabelText = "Service/Goods";
            this.sbServiceGoods.LabelVisable = true;
            this.sbServiceGoods.Location = new System.Drawing.Point(512, 67);
            this.sbServiceGoods.MethodGetData = null;
            this.sbServiceGoods.MultiSelect = true;
            this.sbServiceGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbServiceGoods.Name = "sbServiceGoods";
            this.sbServiceGoods.NewRecordClass = null;
            this.sbServiceGoods.ReadOnly = false;
            this.sbServiceGoods.ReOpenDataTable = false;
            this.sbServiceGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbServiceGoods.SaveGridInfo = null;
            this.sbServiceGoods.ShowDesc2 = true;
            this.sbServiceGoods.ShowOpenFormButton = false;
            this.sbServiceGoods.Size = new System.Drawing.Size(238, 21);
            this.sbServiceGoods.SpecifySelectedRow = true;
            this.sbServiceGoods.TabIndex = 28;
            this.sbServiceGoods.Tag1 = null;
            this.sbServiceGoods.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbServiceGoods.TreeModeOption = treeModeOptionClass1;
            this.sbServiceGoods.Visible = false;
            this.sbServiceGoods.VisualStyleManager = null;
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.BackColor = System.Drawing.Color.Transparent;
            this.chkInActive.Location = new System.Drawing.Point(201, 7);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(53, 23);
            this.chkInActive.TabIndex = 36;
            this.chkInActive.Text = "Inactive";
            // 
            // sbInstaller
            // 
            this.sbInstaller.AllowChangeHeight = false;
            this.sbInstaller.AllowOnlineSearch = true;
            this.sbInstaller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbInstaller.BackColor = System.Drawing.Color.Transparent;
            this.sbInstaller.ColorScheme = null;
            this.sbInstaller.Desc1FieldName = null;
            this.sbInstaller.Desc1Value = "";
            this.sbInstaller.Desc1With = 189;
            this.sbInstaller.Desc2FieldName = null;
            this.sbInstaller.Desc2Value = "";
            this.sbInstaller.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInstaller.GridFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInstaller.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbInstaller.InfoColumnValue = null;
            this.sbInstaller.KeyFieldName = null;
            this.sbInstaller.KeyValue = null;
            this.sbInstaller.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbInstaller.LabelText = "Installer";
            this.sbInstaller.LabelVisable = true;
            this.sbInstaller.Location = new System.Drawing.Point(376, 7);
            this.sbInstaller.MethodGetData = null;
            this.sbInstaller.MultiSelect = false;
            this.sbInstaller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbInstaller.Name = "sbInstaller";
            this.sbInstaller.NewRecordClass = null;
            this.sbInstaller.ReadOnly = false;
            this.sbInstaller.ReOpenDataTable = false;
            this.sbInstaller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbInstaller.SaveGridInfo = null;
            this.sbInstaller.ShowDesc2 = false;
            this.sbInstaller.ShowOpenFormButton = false;
            this.sbInstaller.Size = new System.Drawing.Size(209, 21);
            this.sbInstaller.SpecifySelectedRow = true;
            this.sbInstaller.TabIndex = 37;
            this.sbInstaller.Tag1 = null;
            this.sbInstaller.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbInstaller.TreeModeOption = treeModeOptionClass2;
            this.sbInstaller.VisualStyleManager = null;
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
            this.sbCustomer.Desc1With = 163;
            this.sbCustomer.Desc2FieldName = null;
            this.sbCustomer.Desc2Value = "";
            this.sbCustomer.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCustomer.InfoColumnValue = null;
            this.sbCustomer.KeyFieldName = null;
            this.sbCustomer.KeyValue = null;
            this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCustomer.LabelText = "Customer";
            this.sbCustomer.LabelVisable = true;
            this.sbCustomer.Location = new System.Drawing.Point(670, 30);
            this.sbCustomer.MethodGetData = null;
            this.sbCustomer.MultiSelect = false;
            this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.NewRecordClass = null;
            this.sbCustomer.ReadOnly = false;
            this.sbCustomer.ReOpenDataTable = false;
            this.sbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomer.SaveGridInfo = null;
            this.sbCustomer.ShowDesc2 = false;
            this.sbCustomer.ShowOpenFormButton = false;
            this.sbCustomer.Size = new System.Drawing.Size(183, 21);
            this.sbCustomer.SpecifySelectedRow = true;
            this.sbCustomer.TabIndex = 39;
            this.sbCustomer.Tag1 = null;
            this.sbCustomer.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbCustomer.TreeModeOption = treeModeOptionClass3;
            this.sbCustomer.VisualStyleManager = null;
            // 
            // imgAttach
            // 
            this.imgAttach.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAttach.ImageStream")));
            this.imgAttach.TransparentColor = System.Drawing.Color.Transparent;
            this.imgAttach.Images.SetKeyName(0, "Attach");
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 559);
            this.Name = "frmSetup";
            this.Text = "Setup";
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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

        private CustomControls.CustomEdit txtVoucherDesc;
        private CustomControls.CustomCheckBox chkMayAnewSetup;
        private CustomControls.CustomEdit txtTransfereeName;
        private CustomControls.SearchBox sbServiceGoods;
        private CustomControls.CustomCheckBox chkInActive;
        private CustomControls.SearchBox sbInstaller;
        private CustomControls.SearchBox sbCustomer;
        private System.Windows.Forms.ImageList imgAttach;
    }
}
