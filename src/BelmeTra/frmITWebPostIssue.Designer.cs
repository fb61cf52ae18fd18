namespace BelmeTra
{
	partial class frmITWebPostIssue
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
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
			this.txtQuotationLink = new CustomControls.CustomEdit();
			this.txtQuotation = new CustomControls.CustomEdit();
			this.txtKeyWord = new CustomControls.CustomEdit();
			this.txtSpatialWord = new CustomControls.CustomEdit();
			this.txtVoucherDesc = new CustomControls.CustomEdit();
			this.txtPostLink = new CustomControls.CustomEdit();
			this.sbKeyWebInfoHeader = new CustomControls.SearchBox();
			this.btnSpatial = new System.Windows.Forms.Button();
			this.sbWebKeySpatial = new CustomControls.SearchBox();
			this.txtMeta = new CustomControls.CustomEdit();
			this.chkIsLastOk = new CustomControls.CustomCheckBox();
			this.chkIsOk = new CustomControls.CustomCheckBox();
			this.sbLinkWord3 = new CustomControls.SearchBox();
			this.sbLinkWord4 = new CustomControls.SearchBox();
			this.txtLinkAddress3 = new CustomControls.CustomEdit();
			this.txtLinkAddress4 = new CustomControls.CustomEdit();
			this.sbUserWordPress = new CustomControls.SearchBox();
			this.txtCode = new CustomControls.CustomEdit();
			this.lblWebKeySpatial = new System.Windows.Forms.Label();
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Size = new System.Drawing.Size(1086, 204);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.txtCode);
			this.pnlBaseControl.Controls.Add(this.sbUserWordPress);
			this.pnlBaseControl.Controls.Add(this.txtLinkAddress4);
			this.pnlBaseControl.Controls.Add(this.txtLinkAddress3);
			this.pnlBaseControl.Controls.Add(this.sbLinkWord4);
			this.pnlBaseControl.Controls.Add(this.sbLinkWord3);
			this.pnlBaseControl.Controls.Add(this.chkIsOk);
			this.pnlBaseControl.Controls.Add(this.chkIsLastOk);
			this.pnlBaseControl.Controls.Add(this.txtMeta);
			this.pnlBaseControl.Controls.Add(this.btnSpatial);
			this.pnlBaseControl.Controls.Add(this.sbWebKeySpatial);
			this.pnlBaseControl.Controls.Add(this.sbKeyWebInfoHeader);
			this.pnlBaseControl.Controls.Add(this.txtQuotationLink);
			this.pnlBaseControl.Controls.Add(this.txtQuotation);
			this.pnlBaseControl.Controls.Add(this.txtKeyWord);
			this.pnlBaseControl.Controls.Add(this.txtSpatialWord);
			this.pnlBaseControl.Controls.Add(this.txtVoucherDesc);
			this.pnlBaseControl.Controls.Add(this.txtPostLink);
			this.pnlBaseControl.Controls.Add(this.lblWebKeySpatial);
			this.pnlBaseControl.Size = new System.Drawing.Size(1086, 204);
			this.pnlBaseControl.Controls.SetChildIndex(this.lblWebKeySpatial, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPostLink, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDesc, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtSpatialWord, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtKeyWord, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtQuotation, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtQuotationLink, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbKeyWebInfoHeader, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbWebKeySpatial, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.btnSpatial, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtMeta, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.chkIsLastOk, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.chkIsOk, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbLinkWord3, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbLinkWord4, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtLinkAddress3, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtLinkAddress4, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbUserWordPress, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtCode, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 469);
			this.pnlBaseBottom.Size = new System.Drawing.Size(1088, 229);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(1021, 0);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1088, 441);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(1088, 441);
			// 
			// MainGrid
			// 
			this.MainGrid.Size = new System.Drawing.Size(1088, 409);
			this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1088, 441);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(1460, 9);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(1088, 28);
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 698);
			this.sbBaseMain.Size = new System.Drawing.Size(1088, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(9, 473);
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(770, 13);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(808, 3);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(1088, 32);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(1287, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(1400, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(1482, 7);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			// 
			// Design Time Panel Info:
			// 
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1088, 229), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1088, 441), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtQuotationLink
			// 
			this.txtQuotationLink.AllowNegative = false;
			this.txtQuotationLink.AllowNewline = true;
			this.txtQuotationLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtQuotationLink.CanShowBigTextEdit = true;
			this.txtQuotationLink.CanShowCalculate = false;
			this.txtQuotationLink.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtQuotationLink.FloatCount = 4;
			this.txtQuotationLink.IsCurency = false;
			this.txtQuotationLink.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtQuotationLink.LabelText = "Quotation Link";
			this.txtQuotationLink.LabelVisable = true;
			this.txtQuotationLink.Location = new System.Drawing.Point(8, 77);
			this.txtQuotationLink.Name = "txtQuotationLink";
			this.txtQuotationLink.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtQuotationLink.Size = new System.Drawing.Size(669, 21);
			this.txtQuotationLink.TabIndex = 61;
			this.txtQuotationLink.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtQuotationLink.Value = "";
			this.txtQuotationLink.TextChanged += new System.EventHandler(this._customEdit_TextChanged);
			this.txtQuotationLink.KeyDown += new System.Windows.Forms.KeyEventHandler(this._customEdit_KeyDown);
			// 
			// txtQuotation
			// 
			this.txtQuotation.AllowNegative = false;
			this.txtQuotation.AllowNewline = true;
			this.txtQuotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtQuotation.CanShowBigTextEdit = true;
			this.txtQuotation.CanShowCalculate = false;
			this.txtQuotation.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtQuotation.FloatCount = 4;
			this.txtQuotation.IsCurency = false;
			this.txtQuotation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtQuotation.LabelText = "Quotation";
			this.txtQuotation.LabelVisable = true;
			this.txtQuotation.Location = new System.Drawing.Point(743, 77);
			this.txtQuotation.Name = "txtQuotation";
			this.txtQuotation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtQuotation.Size = new System.Drawing.Size(262, 21);
			this.txtQuotation.TabIndex = 60;
			this.txtQuotation.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtQuotation.Value = "";
			// 
			// txtKeyWord
			// 
			this.txtKeyWord.AllowNegative = false;
			this.txtKeyWord.AllowNewline = true;
			this.txtKeyWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKeyWord.CanShowBigTextEdit = true;
			this.txtKeyWord.CanShowCalculate = false;
			this.txtKeyWord.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtKeyWord.FloatCount = 4;
			this.txtKeyWord.IsCurency = false;
			this.txtKeyWord.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtKeyWord.LabelText = "Key Word";
			this.txtKeyWord.LabelVisable = true;
			this.txtKeyWord.Location = new System.Drawing.Point(744, 52);
			this.txtKeyWord.Name = "txtKeyWord";
			this.txtKeyWord.ReadOnly = true;
			this.txtKeyWord.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtKeyWord.Size = new System.Drawing.Size(261, 21);
			this.txtKeyWord.TabIndex = 59;
			this.txtKeyWord.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtKeyWord.Value = "";
			// 
			// txtSpatialWord
			// 
			this.txtSpatialWord.AllowNegative = false;
			this.txtSpatialWord.AllowNewline = true;
			this.txtSpatialWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSpatialWord.CanShowBigTextEdit = true;
			this.txtSpatialWord.CanShowCalculate = false;
			this.txtSpatialWord.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtSpatialWord.FloatCount = 4;
			this.txtSpatialWord.IsCurency = false;
			this.txtSpatialWord.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtSpatialWord.LabelText = "Spatial Word";
			this.txtSpatialWord.LabelVisable = true;
			this.txtSpatialWord.Location = new System.Drawing.Point(8, 102);
			this.txtSpatialWord.Name = "txtSpatialWord";
			this.txtSpatialWord.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSpatialWord.Size = new System.Drawing.Size(669, 21);
			this.txtSpatialWord.TabIndex = 58;
			this.txtSpatialWord.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtSpatialWord.Value = "";
			// 
			// txtVoucherDesc
			// 
			this.txtVoucherDesc.AllowNegative = false;
			this.txtVoucherDesc.AllowNewline = true;
			this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVoucherDesc.CanShowBigTextEdit = true;
			this.txtVoucherDesc.CanShowCalculate = false;
			this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtVoucherDesc.FloatCount = 4;
			this.txtVoucherDesc.IsCurency = false;
			this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtVoucherDesc.LabelText = "Description";
			this.txtVoucherDesc.LabelVisable = true;
			this.txtVoucherDesc.Location = new System.Drawing.Point(8, 178);
			this.txtVoucherDesc.Name = "txtVoucherDesc";
			this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtVoucherDesc.Size = new System.Drawing.Size(997, 21);
			this.txtVoucherDesc.TabIndex = 57;
			this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtVoucherDesc.Value = "";
			// 
			// txtPostLink
			// 
			this.txtPostLink.AllowNegative = false;
			this.txtPostLink.AllowNewline = true;
			this.txtPostLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPostLink.CanShowBigTextEdit = true;
			this.txtPostLink.CanShowCalculate = false;
			this.txtPostLink.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPostLink.FloatCount = 4;
			this.txtPostLink.IsCurency = false;
			this.txtPostLink.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPostLink.LabelText = "Post Link";
			this.txtPostLink.LabelVisable = true;
			this.txtPostLink.Location = new System.Drawing.Point(8, 3);
			this.txtPostLink.MaxLength = 120;
			this.txtPostLink.Name = "txtPostLink";
			this.txtPostLink.ReadOnly = true;
			this.txtPostLink.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPostLink.Size = new System.Drawing.Size(669, 21);
			this.txtPostLink.TabIndex = 56;
			this.txtPostLink.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtPostLink.Value = "";
			// 
			// sbKeyWebInfoHeader
			// 
			this.sbKeyWebInfoHeader.AllowChangeHeight = false;
			this.sbKeyWebInfoHeader.AllowOnlineSearch = true;
			this.sbKeyWebInfoHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbKeyWebInfoHeader.BackColor = System.Drawing.Color.Transparent;
			this.sbKeyWebInfoHeader.ColorScheme = null;
			this.sbKeyWebInfoHeader.Desc1FieldName = null;
			this.sbKeyWebInfoHeader.Desc1Value = "";
			this.sbKeyWebInfoHeader.Desc1With = 241;
			this.sbKeyWebInfoHeader.Desc2FieldName = null;
			this.sbKeyWebInfoHeader.Desc2Value = "";
			this.sbKeyWebInfoHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbKeyWebInfoHeader.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbKeyWebInfoHeader.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbKeyWebInfoHeader.InfoColumnValue = null;
			this.sbKeyWebInfoHeader.KeyFieldName = null;
			this.sbKeyWebInfoHeader.KeyValue = null;
			this.sbKeyWebInfoHeader.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbKeyWebInfoHeader.LabelText = "Post Title";
			this.sbKeyWebInfoHeader.LabelVisable = true;
			this.sbKeyWebInfoHeader.Location = new System.Drawing.Point(744, 3);
			this.sbKeyWebInfoHeader.MethodGetData = null;
			this.sbKeyWebInfoHeader.MultiSelect = false;
			this.sbKeyWebInfoHeader.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc1;
			this.sbKeyWebInfoHeader.Name = "sbKeyWebInfoHeader";
			this.sbKeyWebInfoHeader.NewRecordClass = null;
			this.sbKeyWebInfoHeader.ReadOnly = false;
			this.sbKeyWebInfoHeader.ReOpenDataTable = false;
			this.sbKeyWebInfoHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbKeyWebInfoHeader.SaveGridInfo = null;
			this.sbKeyWebInfoHeader.ShowDesc2 = false;
			this.sbKeyWebInfoHeader.ShowOpenFormButton = false;
			this.sbKeyWebInfoHeader.Size = new System.Drawing.Size(261, 21);
			this.sbKeyWebInfoHeader.SpecifySelectedRow = true;
			this.sbKeyWebInfoHeader.TabIndex = 62;
			this.sbKeyWebInfoHeader.TagSaveColumn = null;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this.sbKeyWebInfoHeader.TreeModeOption = treeModeOptionClass1;
			this.sbKeyWebInfoHeader.VisualStyleManager = null;
			this.sbKeyWebInfoHeader.Selected += new CustomControls.SearchBox.OnSelected(this.sbKeyWebInfoHeader_Selected);
			// 
			// btnSpatial
			// 
			this.btnSpatial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSpatial.Location = new System.Drawing.Point(1062, 24);
			this.btnSpatial.Name = "btnSpatial";
			this.btnSpatial.Size = new System.Drawing.Size(21, 22);
			this.btnSpatial.TabIndex = 65;
			this.btnSpatial.Text = "...";
			this.btnSpatial.UseVisualStyleBackColor = true;
			this.btnSpatial.Visible = false;
			// 
			// sbWebKeySpatial
			// 
			this.sbWebKeySpatial.AllowChangeHeight = false;
			this.sbWebKeySpatial.AllowOnlineSearch = true;
			this.sbWebKeySpatial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbWebKeySpatial.BackColor = System.Drawing.Color.Transparent;
			this.sbWebKeySpatial.ColorScheme = null;
			this.sbWebKeySpatial.Desc1FieldName = null;
			this.sbWebKeySpatial.Desc1Value = "";
			this.sbWebKeySpatial.Desc1With = 241;
			this.sbWebKeySpatial.Desc2FieldName = null;
			this.sbWebKeySpatial.Desc2Value = "";
			this.sbWebKeySpatial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbWebKeySpatial.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbWebKeySpatial.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbWebKeySpatial.InfoColumnValue = null;
			this.sbWebKeySpatial.KeyFieldName = null;
			this.sbWebKeySpatial.KeyValue = null;
			this.sbWebKeySpatial.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbWebKeySpatial.LabelText = "";
			this.sbWebKeySpatial.LabelVisable = false;
			this.sbWebKeySpatial.Location = new System.Drawing.Point(743, 28);
			this.sbWebKeySpatial.MethodGetData = null;
			this.sbWebKeySpatial.MultiSelect = true;
			this.sbWebKeySpatial.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Default;
			this.sbWebKeySpatial.Name = "sbWebKeySpatial";
			this.sbWebKeySpatial.NewRecordClass = null;
			this.sbWebKeySpatial.ReadOnly = false;
			this.sbWebKeySpatial.ReOpenDataTable = true;
			this.sbWebKeySpatial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbWebKeySpatial.SaveGridInfo = null;
			this.sbWebKeySpatial.ShowDesc2 = false;
			this.sbWebKeySpatial.ShowOpenFormButton = false;
			this.sbWebKeySpatial.Size = new System.Drawing.Size(261, 21);
			this.sbWebKeySpatial.SpecifySelectedRow = true;
			this.sbWebKeySpatial.TabIndex = 64;
			this.sbWebKeySpatial.TagSaveColumn = null;
			treeModeOptionClass2.ChildDataMember = null;
			treeModeOptionClass2.ExpandColumnDataMember = null;
			treeModeOptionClass2.ParentDataMember = null;
			this.sbWebKeySpatial.TreeModeOption = treeModeOptionClass2;
			this.sbWebKeySpatial.VisualStyleManager = null;
			// 
			// txtMeta
			// 
			this.txtMeta.AllowNegative = false;
			this.txtMeta.AllowNewline = true;
			this.txtMeta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMeta.CanShowBigTextEdit = true;
			this.txtMeta.CanShowCalculate = false;
			this.txtMeta.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMeta.FloatCount = 4;
			this.txtMeta.IsCurency = false;
			this.txtMeta.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMeta.LabelText = "Meta";
			this.txtMeta.LabelVisable = true;
			this.txtMeta.Location = new System.Drawing.Point(8, 28);
			this.txtMeta.Name = "txtMeta";
			this.txtMeta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMeta.Size = new System.Drawing.Size(669, 21);
			this.txtMeta.TabIndex = 66;
			this.txtMeta.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMeta.Value = "";
			// 
			// chkIsLastOk
			// 
			this.chkIsLastOk.Location = new System.Drawing.Point(3, 53);
			this.chkIsLastOk.Name = "chkIsLastOk";
			this.chkIsLastOk.Size = new System.Drawing.Size(80, 20);
			this.chkIsLastOk.TabIndex = 68;
			this.chkIsLastOk.Text = "Last Ok";
			// 
			// chkIsOk
			// 
			this.chkIsOk.Location = new System.Drawing.Point(109, 52);
			this.chkIsOk.Name = "chkIsOk";
			this.chkIsOk.Size = new System.Drawing.Size(107, 20);
			this.chkIsOk.TabIndex = 69;
			this.chkIsOk.Text = "Is Ok";
			// 
			// sbLinkWord3
			// 
			this.sbLinkWord3.AllowChangeHeight = false;
			this.sbLinkWord3.AllowOnlineSearch = true;
			this.sbLinkWord3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbLinkWord3.BackColor = System.Drawing.Color.Transparent;
			this.sbLinkWord3.ColorScheme = null;
			this.sbLinkWord3.Desc1FieldName = null;
			this.sbLinkWord3.Desc1Value = "";
			this.sbLinkWord3.Desc1With = 242;
			this.sbLinkWord3.Desc2FieldName = null;
			this.sbLinkWord3.Desc2Value = "";
			this.sbLinkWord3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbLinkWord3.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbLinkWord3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbLinkWord3.InfoColumnValue = null;
			this.sbLinkWord3.KeyFieldName = null;
			this.sbLinkWord3.KeyValue = null;
			this.sbLinkWord3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbLinkWord3.LabelText = "Link Word 1";
			this.sbLinkWord3.LabelVisable = true;
			this.sbLinkWord3.Location = new System.Drawing.Point(743, 127);
			this.sbLinkWord3.MethodGetData = null;
			this.sbLinkWord3.MultiSelect = false;
			this.sbLinkWord3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc1;
			this.sbLinkWord3.Name = "sbLinkWord3";
			this.sbLinkWord3.NewRecordClass = null;
			this.sbLinkWord3.ReadOnly = false;
			this.sbLinkWord3.ReOpenDataTable = true;
			this.sbLinkWord3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbLinkWord3.SaveGridInfo = null;
			this.sbLinkWord3.ShowDesc2 = false;
			this.sbLinkWord3.ShowOpenFormButton = false;
			this.sbLinkWord3.Size = new System.Drawing.Size(262, 21);
			this.sbLinkWord3.SpecifySelectedRow = true;
			this.sbLinkWord3.TabIndex = 70;
			this.sbLinkWord3.TagSaveColumn = null;
			treeModeOptionClass3.ChildDataMember = null;
			treeModeOptionClass3.ExpandColumnDataMember = null;
			treeModeOptionClass3.ParentDataMember = null;
			this.sbLinkWord3.TreeModeOption = treeModeOptionClass3;
			this.sbLinkWord3.VisualStyleManager = null;
			this.sbLinkWord3.Selected += new CustomControls.SearchBox.OnSelected(this.sbLinkWord3_Selected);
			// 
			// sbLinkWord4
			// 
			this.sbLinkWord4.AllowChangeHeight = false;
			this.sbLinkWord4.AllowOnlineSearch = true;
			this.sbLinkWord4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbLinkWord4.BackColor = System.Drawing.Color.Transparent;
			this.sbLinkWord4.ColorScheme = null;
			this.sbLinkWord4.Desc1FieldName = null;
			this.sbLinkWord4.Desc1Value = "";
			this.sbLinkWord4.Desc1With = 241;
			this.sbLinkWord4.Desc2FieldName = null;
			this.sbLinkWord4.Desc2Value = "";
			this.sbLinkWord4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbLinkWord4.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbLinkWord4.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbLinkWord4.InfoColumnValue = null;
			this.sbLinkWord4.KeyFieldName = null;
			this.sbLinkWord4.KeyValue = null;
			this.sbLinkWord4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbLinkWord4.LabelText = "Link Word 2";
			this.sbLinkWord4.LabelVisable = true;
			this.sbLinkWord4.Location = new System.Drawing.Point(744, 152);
			this.sbLinkWord4.MethodGetData = null;
			this.sbLinkWord4.MultiSelect = false;
			this.sbLinkWord4.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc1;
			this.sbLinkWord4.Name = "sbLinkWord4";
			this.sbLinkWord4.NewRecordClass = null;
			this.sbLinkWord4.ReadOnly = false;
			this.sbLinkWord4.ReOpenDataTable = true;
			this.sbLinkWord4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbLinkWord4.SaveGridInfo = null;
			this.sbLinkWord4.ShowDesc2 = false;
			this.sbLinkWord4.ShowOpenFormButton = false;
			this.sbLinkWord4.Size = new System.Drawing.Size(261, 21);
			this.sbLinkWord4.SpecifySelectedRow = true;
			this.sbLinkWord4.TabIndex = 71;
			this.sbLinkWord4.TagSaveColumn = null;
			treeModeOptionClass4.ChildDataMember = null;
			treeModeOptionClass4.ExpandColumnDataMember = null;
			treeModeOptionClass4.ParentDataMember = null;
			this.sbLinkWord4.TreeModeOption = treeModeOptionClass4;
			this.sbLinkWord4.VisualStyleManager = null;
			this.sbLinkWord4.Selected += new CustomControls.SearchBox.OnSelected(this.sbLinkWord4_Selected);
			// 
			// txtLinkAddress3
			// 
			this.txtLinkAddress3.AllowNegative = false;
			this.txtLinkAddress3.AllowNewline = true;
			this.txtLinkAddress3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLinkAddress3.CanShowBigTextEdit = true;
			this.txtLinkAddress3.CanShowCalculate = false;
			this.txtLinkAddress3.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLinkAddress3.FloatCount = 4;
			this.txtLinkAddress3.IsCurency = false;
			this.txtLinkAddress3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLinkAddress3.LabelText = "Link Address 1";
			this.txtLinkAddress3.LabelVisable = true;
			this.txtLinkAddress3.Location = new System.Drawing.Point(8, 127);
			this.txtLinkAddress3.Name = "txtLinkAddress3";
			this.txtLinkAddress3.ReadOnly = true;
			this.txtLinkAddress3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtLinkAddress3.Size = new System.Drawing.Size(669, 21);
			this.txtLinkAddress3.TabIndex = 72;
			this.txtLinkAddress3.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLinkAddress3.Value = "";
			this.txtLinkAddress3.TextChanged += new System.EventHandler(this._customEdit_TextChanged);
			this.txtLinkAddress3.KeyDown += new System.Windows.Forms.KeyEventHandler(this._customEdit_KeyDown);
			// 
			// txtLinkAddress4
			// 
			this.txtLinkAddress4.AllowNegative = false;
			this.txtLinkAddress4.AllowNewline = true;
			this.txtLinkAddress4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLinkAddress4.CanShowBigTextEdit = true;
			this.txtLinkAddress4.CanShowCalculate = false;
			this.txtLinkAddress4.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLinkAddress4.FloatCount = 4;
			this.txtLinkAddress4.IsCurency = false;
			this.txtLinkAddress4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLinkAddress4.LabelText = "Link Address 2";
			this.txtLinkAddress4.LabelVisable = true;
			this.txtLinkAddress4.Location = new System.Drawing.Point(8, 152);
			this.txtLinkAddress4.Name = "txtLinkAddress4";
			this.txtLinkAddress4.ReadOnly = true;
			this.txtLinkAddress4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtLinkAddress4.Size = new System.Drawing.Size(669, 21);
			this.txtLinkAddress4.TabIndex = 73;
			this.txtLinkAddress4.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLinkAddress4.Value = "";
			this.txtLinkAddress4.TextChanged += new System.EventHandler(this._customEdit_TextChanged);
			this.txtLinkAddress4.KeyDown += new System.Windows.Forms.KeyEventHandler(this._customEdit_KeyDown);
			// 
			// sbUserWordPress
			// 
			this.sbUserWordPress.AllowChangeHeight = false;
			this.sbUserWordPress.AllowOnlineSearch = true;
			this.sbUserWordPress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbUserWordPress.BackColor = System.Drawing.Color.Transparent;
			this.sbUserWordPress.ColorScheme = null;
			this.sbUserWordPress.Desc1FieldName = null;
			this.sbUserWordPress.Desc1Value = "";
			this.sbUserWordPress.Desc1With = 241;
			this.sbUserWordPress.Desc2FieldName = null;
			this.sbUserWordPress.Desc2Value = "";
			this.sbUserWordPress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbUserWordPress.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbUserWordPress.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbUserWordPress.InfoColumnValue = null;
			this.sbUserWordPress.KeyFieldName = null;
			this.sbUserWordPress.KeyValue = null;
			this.sbUserWordPress.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbUserWordPress.LabelText = "WordPress User";
			this.sbUserWordPress.LabelVisable = true;
			this.sbUserWordPress.Location = new System.Drawing.Point(744, 102);
			this.sbUserWordPress.MethodGetData = null;
			this.sbUserWordPress.MultiSelect = false;
			this.sbUserWordPress.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc1;
			this.sbUserWordPress.Name = "sbUserWordPress";
			this.sbUserWordPress.NewRecordClass = null;
			this.sbUserWordPress.ReadOnly = false;
			this.sbUserWordPress.ReOpenDataTable = true;
			this.sbUserWordPress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbUserWordPress.SaveGridInfo = null;
			this.sbUserWordPress.ShowDesc2 = false;
			this.sbUserWordPress.ShowOpenFormButton = false;
			this.sbUserWordPress.Size = new System.Drawing.Size(261, 21);
			this.sbUserWordPress.SpecifySelectedRow = true;
			this.sbUserWordPress.TabIndex = 76;
			this.sbUserWordPress.TagSaveColumn = null;
			treeModeOptionClass5.ChildDataMember = null;
			treeModeOptionClass5.ExpandColumnDataMember = null;
			treeModeOptionClass5.ParentDataMember = null;
			this.sbUserWordPress.TreeModeOption = treeModeOptionClass5;
			this.sbUserWordPress.VisualStyleManager = null;
			// 
			// txtCode
			// 
			this.txtCode.AllowNegative = false;
			this.txtCode.AllowNewline = true;
			this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCode.CanShowBigTextEdit = true;
			this.txtCode.CanShowCalculate = false;
			this.txtCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtCode.FloatCount = 4;
			this.txtCode.IsCurency = false;
			this.txtCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtCode.LabelText = "Code";
			this.txtCode.LabelVisable = true;
			this.txtCode.Location = new System.Drawing.Point(259, 53);
			this.txtCode.Name = "txtCode";
			this.txtCode.ReadOnly = true;
			this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCode.Size = new System.Drawing.Size(418, 21);
			this.txtCode.TabIndex = 77;
			this.txtCode.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtCode.Value = "";
			// 
			// lblWebKeySpatial
			// 
			this.lblWebKeySpatial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWebKeySpatial.AutoSize = true;
			this.lblWebKeySpatial.Location = new System.Drawing.Point(1003, 33);
			this.lblWebKeySpatial.Name = "lblWebKeySpatial";
			this.lblWebKeySpatial.Size = new System.Drawing.Size(79, 13);
			this.lblWebKeySpatial.TabIndex = 78;
			this.lblWebKeySpatial.Text = "Spatial Keys";
			// 
			// frmITWebPostIssue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1088, 721);
			this.Name = "frmITWebPostIssue";
			this.Text = "Web Post Issue";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmITWebPostIssue_Load);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private CustomControls.CustomEdit txtQuotationLink;
		private CustomControls.CustomEdit txtQuotation;
		private CustomControls.CustomEdit txtKeyWord;
		private CustomControls.CustomEdit txtSpatialWord;
		private CustomControls.CustomEdit txtVoucherDesc;
		private CustomControls.CustomEdit txtPostLink;
		private CustomControls.SearchBox sbKeyWebInfoHeader;
		private System.Windows.Forms.Button btnSpatial;
		private CustomControls.SearchBox sbWebKeySpatial;
		private CustomControls.CustomEdit txtMeta;
		private CustomControls.CustomCheckBox chkIsOk;
		private CustomControls.CustomCheckBox chkIsLastOk;
		private CustomControls.CustomEdit txtLinkAddress4;
		private CustomControls.CustomEdit txtLinkAddress3;
		private CustomControls.SearchBox sbLinkWord4;
		private CustomControls.SearchBox sbLinkWord3;
		private CustomControls.SearchBox sbUserWordPress;
		private CustomControls.CustomEdit txtCode;
		private System.Windows.Forms.Label lblWebKeySpatial;
	}
}
