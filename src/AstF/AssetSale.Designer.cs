namespace AstF
{
    partial class AssetSale
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetSale));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.sbAccount = new CustomControls.SearchBox();
            this.txtSalePrice = new CustomControls.CustomEdit();
            this.sbAsset = new CustomControls.SearchBox();
            this.txtSaleDesc = new CustomControls.CustomEdit();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.lblPriceUnit = new System.Windows.Forms.Label();
            this.sbCustomer = new CustomControls.SearchBox();
            this.txtAccVoucherNum = new CustomControls.CustomEdit();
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
            this.uiPanel0Container.Size = new System.Drawing.Size(728, 124);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(728, 124);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(726, 223);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(726, 96);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(728, 55);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 125);
            this.ErrorGrid.Size = new System.Drawing.Size(726, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(728, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            this.imageList1.Images.SetKeyName(5, "image5");
            this.imageList1.Images.SetKeyName(6, "image6");
            this.imageList1.Images.SetKeyName(7, "image7");
            this.imageList1.Images.SetKeyName(8, "image8");
            this.imageList1.Images.SetKeyName(9, "image9");
            this.imageList1.Images.SetKeyName(10, "image10");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "image15");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.Location = new System.Drawing.Point(11, 78);
            this.txtReferNumber.Visible = false;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(7, 3);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 121);
            this.splitterError.Size = new System.Drawing.Size(726, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(174, 6);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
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
            this.dpReferDate.Location = new System.Drawing.Point(11, 99);
            this.dpReferDate.Visible = false;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(7, 28);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(463, 3);
            this.sbRefer.Visible = true;
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.txtAccVoucherNum);
            this.tpHeader.Controls.Add(this.txtSalePrice);
            this.tpHeader.Controls.Add(this.sbCustomer);
            this.tpHeader.Controls.Add(this.chkInActive);
            this.tpHeader.Controls.Add(this.txtSaleDesc);
            this.tpHeader.Controls.Add(this.sbAsset);
            this.tpHeader.Controls.Add(this.sbAccount);
            this.tpHeader.Controls.Add(this.lblPriceUnit);
            this.tpHeader.Size = new System.Drawing.Size(726, 102);
            this.tpHeader.Controls.SetChildIndex(this.lblPriceUnit, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbAccount, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbAsset, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSaleDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkInActive, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSalePrice, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccVoucherNum, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(728, 128);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 184);
            this.pnlDetail.Size = new System.Drawing.Size(728, 225);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 409);
            this.pnlSum.Size = new System.Drawing.Size(728, 82);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(436, 3);
            this.sbSelectReferHeader.Visible = true;
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(349, 36);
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
            this.sbBaseMain.Location = new System.Drawing.Point(0, 491);
            this.sbBaseMain.Size = new System.Drawing.Size(728, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(728, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(728, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(728, 225), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000007"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000008"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbAccount
            // 
            this.sbAccount.AllowChangeHeight = false;
            this.sbAccount.AllowOnlineSearch = true;
            this.sbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount.ColorScheme = null;
            this.sbAccount.Desc1FieldName = null;
            this.sbAccount.Desc1Value = "";
            this.sbAccount.Desc1With = 60;
            this.sbAccount.Desc2FieldName = null;
            this.sbAccount.Desc2Value = "";
            this.sbAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbAccount.InfoColumnValue = null;
            this.sbAccount.KeyFieldName = null;
            this.sbAccount.KeyValue = null;
            this.sbAccount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAccount.LabelText = "Account";
            this.sbAccount.LabelVisable = true;
            this.sbAccount.Location = new System.Drawing.Point(367, 29);
            this.sbAccount.MethodGetData = null;
            this.sbAccount.MultiSelect = false;
            this.sbAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.sbAccount.Name = "sbAccount";
            this.sbAccount.NewRecordClass = null;
            this.sbAccount.ReadOnly = false;
            this.sbAccount.ReOpenDataTable = false;
            this.sbAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAccount.SaveGridInfo = null;
            this.sbAccount.ShowDesc2 = true;
            this.sbAccount.ShowOpenFormButton = false;
            this.sbAccount.Size = new System.Drawing.Size(252, 21);
            this.sbAccount.SpecifySelectedRow = true;
            this.sbAccount.TabIndex = 0;
            this.sbAccount.Tag1 = null;
            this.sbAccount.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAccount.TreeModeOption = treeModeOptionClass1;
            this.sbAccount.VisualStyleManager = null;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.AllowNegative = false;
            this.txtSalePrice.AllowNewline = true;
            this.txtSalePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalePrice.CanShowBigTextEdit = true;
            this.txtSalePrice.CanShowCalculate = false;
            this.txtSalePrice.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSalePrice.FloatCount = 4;
            this.txtSalePrice.Formul = "";
            this.txtSalePrice.IsCurency = true;
            this.txtSalePrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSalePrice.LabelText = "Sale price";
            this.txtSalePrice.LabelVisable = true;
            this.txtSalePrice.Location = new System.Drawing.Point(192, 55);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSalePrice.Size = new System.Drawing.Size(101, 21);
            this.txtSalePrice.TabIndex = 1;
            this.txtSalePrice.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtSalePrice.Value = "";
            // 
            // sbAsset
            // 
            this.sbAsset.AllowChangeHeight = false;
            this.sbAsset.AllowOnlineSearch = true;
            this.sbAsset.BackColor = System.Drawing.Color.Transparent;
            this.sbAsset.ColorScheme = null;
            this.sbAsset.Desc1FieldName = null;
            this.sbAsset.Desc1Value = "";
            this.sbAsset.Desc1With = 113;
            this.sbAsset.Desc2FieldName = null;
            this.sbAsset.Desc2Value = "";
            this.sbAsset.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbAsset.InfoColumnValue = null;
            this.sbAsset.KeyFieldName = null;
            this.sbAsset.KeyValue = null;
            this.sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAsset.LabelText = "Asset";
            this.sbAsset.LabelVisable = true;
            this.sbAsset.Location = new System.Drawing.Point(470, 108);
            this.sbAsset.MethodGetData = null;
            this.sbAsset.MultiSelect = true;
            this.sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.sbAsset.Name = "sbAsset";
            this.sbAsset.NewRecordClass = null;
            this.sbAsset.ReadOnly = false;
            this.sbAsset.ReOpenDataTable = true;
            this.sbAsset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsset.SaveGridInfo = null;
            this.sbAsset.ShowDesc2 = false;
            this.sbAsset.ShowOpenFormButton = false;
            this.sbAsset.Size = new System.Drawing.Size(133, 21);
            this.sbAsset.SpecifySelectedRow = true;
            this.sbAsset.TabIndex = 30;
            this.sbAsset.Tag1 = null;
            this.sbAsset.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbAsset.TreeModeOption = treeModeOptionClass2;
            this.sbAsset.VisualStyleManager = null;
            this.sbAsset.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsset_Selected);
            // 
            // txtSaleDesc
            // 
            this.txtSaleDesc.AllowNegative = false;
            this.txtSaleDesc.AllowNewline = true;
            this.txtSaleDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaleDesc.CanShowBigTextEdit = true;
            this.txtSaleDesc.CanShowCalculate = false;
            this.txtSaleDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSaleDesc.FloatCount = 4;
            this.txtSaleDesc.Formul = "";
            this.txtSaleDesc.IsCurency = false;
            this.txtSaleDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSaleDesc.LabelText = "Description";
            this.txtSaleDesc.LabelVisable = true;
            this.txtSaleDesc.Location = new System.Drawing.Point(192, 81);
            this.txtSaleDesc.Name = "txtSaleDesc";
            this.txtSaleDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleDesc.Size = new System.Drawing.Size(427, 21);
            this.txtSaleDesc.TabIndex = 2;
            this.txtSaleDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSaleDesc.Value = "";
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.BackColor = System.Drawing.Color.Transparent;
            this.chkInActive.Location = new System.Drawing.Point(134, 82);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(52, 23);
            this.chkInActive.TabIndex = 35;
            this.chkInActive.Text = "Inactive";
            this.chkInActive.Visible = false;
            this.chkInActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // lblPriceUnit
            // 
            this.lblPriceUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceUnit.Location = new System.Drawing.Point(169, 59);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new System.Drawing.Size(22, 13);
            this.lblPriceUnit.TabIndex = 36;
            this.lblPriceUnit.Text = "Unit";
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
            this.sbCustomer.Desc1With = 232;
            this.sbCustomer.Desc2FieldName = null;
            this.sbCustomer.Desc2Value = "";
            this.sbCustomer.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCustomer.InfoColumnValue = null;
            this.sbCustomer.KeyFieldName = null;
            this.sbCustomer.KeyValue = null;
            this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCustomer.LabelText = "Customer";
            this.sbCustomer.LabelVisable = true;
            this.sbCustomer.Location = new System.Drawing.Point(367, 55);
            this.sbCustomer.MethodGetData = null;
            this.sbCustomer.MultiSelect = false;
            this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.NewRecordClass = null;
            this.sbCustomer.ReadOnly = false;
            this.sbCustomer.ReOpenDataTable = false;
            this.sbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomer.SaveGridInfo = null;
            this.sbCustomer.ShowDesc2 = false;
            this.sbCustomer.ShowOpenFormButton = false;
            this.sbCustomer.Size = new System.Drawing.Size(252, 21);
            this.sbCustomer.SpecifySelectedRow = true;
            this.sbCustomer.TabIndex = 37;
            this.sbCustomer.Tag1 = null;
            this.sbCustomer.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbCustomer.TreeModeOption = treeModeOptionClass3;
            this.sbCustomer.VisualStyleManager = null;
            // 
            // txtAccVoucherNum
            // 
            this.txtAccVoucherNum.AllowNegative = false;
            this.txtAccVoucherNum.AllowNewline = true;
            this.txtAccVoucherNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccVoucherNum.CanShowBigTextEdit = true;
            this.txtAccVoucherNum.CanShowCalculate = false;
            this.txtAccVoucherNum.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAccVoucherNum.FloatCount = 4;
            this.txtAccVoucherNum.Formul = "";
            this.txtAccVoucherNum.IsCurency = false;
            this.txtAccVoucherNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccVoucherNum.LabelText = "Acc. voucher";
            this.txtAccVoucherNum.LabelVisable = true;
            this.txtAccVoucherNum.Location = new System.Drawing.Point(7, 54);
            this.txtAccVoucherNum.Name = "txtAccVoucherNum";
            this.txtAccVoucherNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccVoucherNum.Size = new System.Drawing.Size(84, 21);
            this.txtAccVoucherNum.TabIndex = 65;
            this.txtAccVoucherNum.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAccVoucherNum.Value = "";
            // 
            // AssetSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 514);
            this.Name = "AssetSale";
            this.Text = "Asset sale";
            this.Shown += new System.EventHandler(this.AssetSale_Shown);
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

        private CustomControls.CustomEdit txtSaleDesc;
        private CustomControls.SearchBox sbAsset;
        private CustomControls.CustomEdit txtSalePrice;
        private CustomControls.SearchBox sbAccount;
        private CustomControls.CustomCheckBox chkInActive;
        private System.Windows.Forms.Label lblPriceUnit;
        private CustomControls.SearchBox sbCustomer;
        private CustomControls.CustomEdit txtAccVoucherNum;
    }
}
