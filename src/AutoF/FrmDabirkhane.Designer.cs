namespace AutoF
{
    partial class FrmDabirkhane
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDabirkhane));
            this.ebBaseCode = new CustomControls.CustomEdit();
            this.ebDabirkhaneOptionalCode = new CustomControls.CustomEdit();
            this.gbBaseLeftToRight = new System.Windows.Forms.GroupBox();
            this.chbLeftToRight = new CustomControls.CustomCheckBox();
            this.chbRightToLeft = new CustomControls.CustomCheckBox();
            this.ebDabirkhaneConst = new CustomControls.CustomEdit();
            this.ebDabirkhaneTel = new CustomControls.CustomEdit();
            this.ebDabirkhaneFax = new CustomControls.CustomEdit();
            this.gbdabirkhaneType = new System.Windows.Forms.GroupBox();
            this.chbInnerSend = new System.Windows.Forms.CheckBox();
            this.chbImport = new System.Windows.Forms.CheckBox();
            this.chbExport = new System.Windows.Forms.CheckBox();
            this.gbBaseIndikator = new System.Windows.Forms.GroupBox();
            this.lbInnerIndikator = new System.Windows.Forms.Label();
            this.lbExportIndikator = new System.Windows.Forms.Label();
            this.lbImportIndikator = new System.Windows.Forms.Label();
            this.ucnBaseBeginNum = new CustomControls.SearchBox();
            this.ebInnerIndicatorBegin = new CustomControls.CustomEdit();
            this.ebExportIndicatorBegin = new CustomControls.CustomEdit();
            this.ebImportIndicatorBegin = new CustomControls.CustomEdit();
            this.ebDabirkhaneShortName = new CustomControls.CustomEdit();
            this.BarDom = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.NoticeDom = new Janus.Windows.UI.CommandBars.UICommand("Notice");
            this.NoticeTree = new Janus.Windows.UI.CommandBars.UICommand("Notice");
            this.ebDabirkhaneConst_Import = new CustomControls.CustomEdit();
            this.ebDabirkhaneConst_Inter = new CustomControls.CustomEdit();
            this.ebDabirkhaneConst_Pre = new CustomControls.CustomEdit();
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
            this.gbBaseLeftToRight.SuspendLayout();
            this.gbdabirkhaneType.SuspendLayout();
            this.gbBaseIndikator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarDom)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(701, 341);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.ebDabirkhaneShortName);
            this.pnlBaseControl.Controls.Add(this.ebDabirkhaneOptionalCode);
            this.pnlBaseControl.Controls.Add(this.ebDabirkhaneFax);
            this.pnlBaseControl.Controls.Add(this.ebDabirkhaneTel);
            this.pnlBaseControl.Controls.Add(this.ebBaseCode);
            this.pnlBaseControl.Controls.Add(this.gbBaseLeftToRight);
            this.pnlBaseControl.Controls.Add(this.gbdabirkhaneType);
            this.pnlBaseControl.Controls.Add(this.gbBaseIndikator);
            this.pnlBaseControl.Size = new System.Drawing.Size(701, 341);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbBaseIndikator, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbdabirkhaneType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbBaseLeftToRight, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ebBaseCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ebDabirkhaneTel, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ebDabirkhaneFax, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ebDabirkhaneOptionalCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ebDabirkhaneShortName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 187);
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlBaseBottom)).Size = new System.Drawing.Size(703, 366);
            // 
            // CommandManagerBaseMain
            // 
            this.CommandManagerBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.BarDom});
            this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.NoticeTree});
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(636, 0);
            // 
            // CommandBarBase
            // 
            this.CommandBarBase.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBase_CommandClick);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(703, 159);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(703, 159);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(703, 127);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlJanusBaseGrid)).Size = new System.Drawing.Size(703, 159);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(618, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.BarDom});
            this.toolBarBaseMain.Controls.Add(this.BarDom);
            this.toolBarBaseMain.Size = new System.Drawing.Size(703, 28);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarBaseSetting, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.BarDom, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarFromSetting, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarBase, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.pictureBox1, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.lblVoucherStatus, 0);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 553);
            this.sbBaseMain.Size = new System.Drawing.Size(703, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 191);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-74, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-99, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(703, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(189, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(302, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(384, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlBaseBottom)).Id = new System.Guid("f6a96f2c-319c-4fba-8c03-1ea9c37d0ce0");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlJanusBaseGrid)).Id = new System.Guid("843fb44c-70fe-421b-8ff1-5db6cf9c2da1");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("843fb44c-70fe-421b-8ff1-5db6cf9c2da1"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(703, 366), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f6a96f2c-319c-4fba-8c03-1ea9c37d0ce0"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(703, 159), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6d80aadb-8a85-4500-9a65-2bb1c8e935fd"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("880fad07-27c1-4ddb-9c4d-feef410bf4f7"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6028888f-870e-42cb-83f6-9fa3f7db1eaf"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // ebBaseCode
            // 
            this.ebBaseCode.AllowNegative = false;
            this.ebBaseCode.AllowNewline = true;
            this.ebBaseCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebBaseCode.CanShowBigTextEdit = true;
            this.ebBaseCode.CanShowCalculate = false;
            this.ebBaseCode.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebBaseCode.FloatCount = 4;
            this.ebBaseCode.IsCurency = false;
            this.ebBaseCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebBaseCode.LabelText = "تلفن";
            this.ebBaseCode.LabelVisable = true;
            this.ebBaseCode.Location = new System.Drawing.Point(493, 13);
            this.ebBaseCode.Name = "ebBaseCode";
            this.ebBaseCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebBaseCode.Size = new System.Drawing.Size(111, 21);
            this.ebBaseCode.TabIndex = 0;
            this.ebBaseCode.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebBaseCode.Value = "";
            // 
            // ebDabirkhaneOptionalCode
            // 
            this.ebDabirkhaneOptionalCode.AllowNegative = false;
            this.ebDabirkhaneOptionalCode.AllowNewline = true;
            this.ebDabirkhaneOptionalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebDabirkhaneOptionalCode.CanShowBigTextEdit = true;
            this.ebDabirkhaneOptionalCode.CanShowCalculate = false;
            this.ebDabirkhaneOptionalCode.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneOptionalCode.FloatCount = 4;
            this.ebDabirkhaneOptionalCode.IsCurency = false;
            this.ebDabirkhaneOptionalCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneOptionalCode.LabelText = "شماره اختیاری دبیرخانه";
            this.ebDabirkhaneOptionalCode.LabelVisable = true;
            this.ebDabirkhaneOptionalCode.Location = new System.Drawing.Point(370, 36);
            this.ebDabirkhaneOptionalCode.Name = "ebDabirkhaneOptionalCode";
            this.ebDabirkhaneOptionalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneOptionalCode.Size = new System.Drawing.Size(234, 21);
            this.ebDabirkhaneOptionalCode.TabIndex = 0;
            this.ebDabirkhaneOptionalCode.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneOptionalCode.Value = "";
            // 
            // gbBaseLeftToRight
            // 
            this.gbBaseLeftToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseLeftToRight.Controls.Add(this.ebDabirkhaneConst_Pre);
            this.gbBaseLeftToRight.Controls.Add(this.ebDabirkhaneConst_Inter);
            this.gbBaseLeftToRight.Controls.Add(this.ebDabirkhaneConst_Import);
            this.gbBaseLeftToRight.Controls.Add(this.chbLeftToRight);
            this.gbBaseLeftToRight.Controls.Add(this.chbRightToLeft);
            this.gbBaseLeftToRight.Controls.Add(this.ebDabirkhaneConst);
            this.gbBaseLeftToRight.Location = new System.Drawing.Point(17, 83);
            this.gbBaseLeftToRight.Name = "gbBaseLeftToRight";
            this.gbBaseLeftToRight.Size = new System.Drawing.Size(680, 75);
            this.gbBaseLeftToRight.TabIndex = 2;
            this.gbBaseLeftToRight.TabStop = false;
            this.gbBaseLeftToRight.Text = "جهت ورود و خروج نسخ";
            // 
            // chbLeftToRight
            // 
            this.chbLeftToRight.Checked = true;
            this.chbLeftToRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbLeftToRight.Location = new System.Drawing.Point(93, 13);
            this.chbLeftToRight.Name = "chbLeftToRight";
            this.chbLeftToRight.Size = new System.Drawing.Size(104, 23);
            this.chbLeftToRight.TabIndex = 4;
            this.chbLeftToRight.Text = "چپ به راست";
            this.chbLeftToRight.CheckStateChanged += new System.EventHandler(this.chbLeftToRight_CheckStateChanged);
            this.chbLeftToRight.Click += new System.EventHandler(this.chbLeftToRight_Click);
            // 
            // chbRightToLeft
            // 
            this.chbRightToLeft.Location = new System.Drawing.Point(93, 38);
            this.chbRightToLeft.Name = "chbRightToLeft";
            this.chbRightToLeft.Size = new System.Drawing.Size(104, 23);
            this.chbRightToLeft.TabIndex = 5;
            this.chbRightToLeft.Text = "راست به چپ";
            this.chbRightToLeft.Click += new System.EventHandler(this.chbRightToLeft_Click);
            // 
            // ebDabirkhaneConst
            // 
            this.ebDabirkhaneConst.AllowNegative = false;
            this.ebDabirkhaneConst.AllowNewline = true;
            this.ebDabirkhaneConst.CanShowBigTextEdit = true;
            this.ebDabirkhaneConst.CanShowCalculate = false;
            this.ebDabirkhaneConst.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneConst.FloatCount = 4;
            this.ebDabirkhaneConst.IsCurency = false;
            this.ebDabirkhaneConst.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneConst.LabelText = "زودترین شماره ثابت دبیرخانه";
            this.ebDabirkhaneConst.LabelVisable = true;
            this.ebDabirkhaneConst.Location = new System.Drawing.Point(476, 13);
            this.ebDabirkhaneConst.Name = "ebDabirkhaneConst";
            this.ebDabirkhaneConst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneConst.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneConst.TabIndex = 3;
            this.ebDabirkhaneConst.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneConst.Value = "";
            // 
            // ebDabirkhaneTel
            // 
            this.ebDabirkhaneTel.AllowNegative = false;
            this.ebDabirkhaneTel.AllowNewline = true;
            this.ebDabirkhaneTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebDabirkhaneTel.CanShowBigTextEdit = true;
            this.ebDabirkhaneTel.CanShowCalculate = false;
            this.ebDabirkhaneTel.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneTel.FloatCount = 4;
            this.ebDabirkhaneTel.IsCurency = false;
            this.ebDabirkhaneTel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneTel.LabelText = "شماره ثابت تلفن";
            this.ebDabirkhaneTel.LabelVisable = true;
            this.ebDabirkhaneTel.Location = new System.Drawing.Point(162, 13);
            this.ebDabirkhaneTel.Name = "ebDabirkhaneTel";
            this.ebDabirkhaneTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneTel.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneTel.TabIndex = 0;
            this.ebDabirkhaneTel.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneTel.Value = "";
            // 
            // ebDabirkhaneFax
            // 
            this.ebDabirkhaneFax.AllowNegative = false;
            this.ebDabirkhaneFax.AllowNewline = true;
            this.ebDabirkhaneFax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebDabirkhaneFax.CanShowBigTextEdit = true;
            this.ebDabirkhaneFax.CanShowCalculate = false;
            this.ebDabirkhaneFax.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneFax.FloatCount = 4;
            this.ebDabirkhaneFax.IsCurency = false;
            this.ebDabirkhaneFax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneFax.LabelText = "شماره ثابت فکس";
            this.ebDabirkhaneFax.LabelVisable = true;
            this.ebDabirkhaneFax.Location = new System.Drawing.Point(162, 36);
            this.ebDabirkhaneFax.Name = "ebDabirkhaneFax";
            this.ebDabirkhaneFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneFax.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneFax.TabIndex = 0;
            this.ebDabirkhaneFax.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneFax.Value = "";
            // 
            // gbdabirkhaneType
            // 
            this.gbdabirkhaneType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbdabirkhaneType.Controls.Add(this.chbInnerSend);
            this.gbdabirkhaneType.Controls.Add(this.chbImport);
            this.gbdabirkhaneType.Controls.Add(this.chbExport);
            this.gbdabirkhaneType.Location = new System.Drawing.Point(17, 164);
            this.gbdabirkhaneType.Name = "gbdabirkhaneType";
            this.gbdabirkhaneType.Size = new System.Drawing.Size(680, 50);
            this.gbdabirkhaneType.TabIndex = 3;
            this.gbdabirkhaneType.TabStop = false;
            this.gbdabirkhaneType.Text = "نوع دبیرخانه";
            // 
            // chbInnerSend
            // 
            this.chbInnerSend.AutoSize = true;
            this.chbInnerSend.Location = new System.Drawing.Point(107, 20);
            this.chbInnerSend.Name = "chbInnerSend";
            this.chbInnerSend.Size = new System.Drawing.Size(101, 17);
            this.chbInnerSend.TabIndex = 0;
            this.chbInnerSend.Text = "ارسال داخلی";
            this.chbInnerSend.UseVisualStyleBackColor = true;
            // 
            // chbImport
            // 
            this.chbImport.AutoSize = true;
            this.chbImport.Location = new System.Drawing.Point(308, 20);
            this.chbImport.Name = "chbImport";
            this.chbImport.Size = new System.Drawing.Size(97, 17);
            this.chbImport.TabIndex = 0;
            this.chbImport.Text = "نامه های وارده";
            this.chbImport.UseVisualStyleBackColor = true;
            // 
            // chbExport
            // 
            this.chbExport.AutoSize = true;
            this.chbExport.Location = new System.Drawing.Point(494, 20);
            this.chbExport.Name = "chbExport";
            this.chbExport.Size = new System.Drawing.Size(93, 17);
            this.chbExport.TabIndex = 0;
            this.chbExport.Text = "نامه های صادره";
            this.chbExport.UseVisualStyleBackColor = true;
            // 
            // gbBaseIndikator
            // 
            this.gbBaseIndikator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseIndikator.Controls.Add(this.lbInnerIndikator);
            this.gbBaseIndikator.Controls.Add(this.lbExportIndikator);
            this.gbBaseIndikator.Controls.Add(this.lbImportIndikator);
            this.gbBaseIndikator.Controls.Add(this.ucnBaseBeginNum);
            this.gbBaseIndikator.Controls.Add(this.ebInnerIndicatorBegin);
            this.gbBaseIndikator.Controls.Add(this.ebExportIndicatorBegin);
            this.gbBaseIndikator.Controls.Add(this.ebImportIndicatorBegin);
            this.gbBaseIndikator.Location = new System.Drawing.Point(17, 220);
            this.gbBaseIndikator.Name = "gbBaseIndikator";
            this.gbBaseIndikator.Size = new System.Drawing.Size(680, 116);
            this.gbBaseIndikator.TabIndex = 4;
            this.gbBaseIndikator.TabStop = false;
            this.gbBaseIndikator.Text = "شماره دفتر اندیکاتور";
            // 
            // lbInnerIndikator
            // 
            this.lbInnerIndikator.AutoSize = true;
            this.lbInnerIndikator.Location = new System.Drawing.Point(440, 96);
            this.lbInnerIndikator.Name = "lbInnerIndikator";
            this.lbInnerIndikator.Size = new System.Drawing.Size(35, 13);
            this.lbInnerIndikator.TabIndex = 9;
            this.lbInnerIndikator.Text = "داخلی";
            // 
            // lbExportIndikator
            // 
            this.lbExportIndikator.AutoSize = true;
            this.lbExportIndikator.Location = new System.Drawing.Point(440, 73);
            this.lbExportIndikator.Name = "lbExportIndikator";
            this.lbExportIndikator.Size = new System.Drawing.Size(35, 13);
            this.lbExportIndikator.TabIndex = 8;
            this.lbExportIndikator.Text = "صادره";
            // 
            // lbImportIndikator
            // 
            this.lbImportIndikator.AutoSize = true;
            this.lbImportIndikator.Location = new System.Drawing.Point(440, 50);
            this.lbImportIndikator.Name = "lbImportIndikator";
            this.lbImportIndikator.Size = new System.Drawing.Size(35, 13);
            this.lbImportIndikator.TabIndex = 7;
            this.lbImportIndikator.Text = "وارده";
            // 
            // ucnBaseBeginNum
            // 
            this.ucnBaseBeginNum.AllowChangeHeight = false;
            this.ucnBaseBeginNum.AllowOnlineSearch = true;
            this.ucnBaseBeginNum.BackColor = System.Drawing.Color.Transparent;
            this.ucnBaseBeginNum.ColorScheme = null;
            this.ucnBaseBeginNum.Desc1FieldName = null;
            this.ucnBaseBeginNum.Desc1Value = "";
            this.ucnBaseBeginNum.Desc1With = 214;
            this.ucnBaseBeginNum.Desc2FieldName = null;
            this.ucnBaseBeginNum.Desc2Value = "";
            this.ucnBaseBeginNum.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucnBaseBeginNum.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucnBaseBeginNum.GridShowMode = CustomControls.SearchBox.eGridShowMode.Detail;
            this.ucnBaseBeginNum.InfoColumnValue = null;
            this.ucnBaseBeginNum.KeyFieldName = null;
            this.ucnBaseBeginNum.KeyValue = null;
            this.ucnBaseBeginNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucnBaseBeginNum.LabelText = "تعريف شماره";
            this.ucnBaseBeginNum.LabelVisable = true;
            this.ucnBaseBeginNum.Location = new System.Drawing.Point(353, 18);
            this.ucnBaseBeginNum.MethodGetData = null;
            this.ucnBaseBeginNum.MultiSelect = false;
            this.ucnBaseBeginNum.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Separator;
            this.ucnBaseBeginNum.Name = "ucnBaseBeginNum";
            this.ucnBaseBeginNum.NewRecordClass = null;
            this.ucnBaseBeginNum.ReadOnly = false;
            this.ucnBaseBeginNum.ReOpenDataTable = false;
            this.ucnBaseBeginNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucnBaseBeginNum.SaveGridInfo = null;
            this.ucnBaseBeginNum.ShowDesc2 = false;
            this.ucnBaseBeginNum.ShowOpenFormButton = false;
            this.ucnBaseBeginNum.Size = new System.Drawing.Size(234, 21);
            this.ucnBaseBeginNum.SpecifySelectedRow = true;
            this.ucnBaseBeginNum.TabIndex = 6;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.ucnBaseBeginNum.TreeModeOption = treeModeOptionClass1;
            this.ucnBaseBeginNum.VisualStyleManager = null;
            this.ucnBaseBeginNum.Selected += new CustomControls.SearchBox.OnSelected(this.ucnBaseBeginNum_Selected);
            // 
            // ebInnerIndicatorBegin
            // 
            this.ebInnerIndicatorBegin.AllowNegative = false;
            this.ebInnerIndicatorBegin.AllowNewline = true;
            this.ebInnerIndicatorBegin.CanShowBigTextEdit = true;
            this.ebInnerIndicatorBegin.CanShowCalculate = false;
            this.ebInnerIndicatorBegin.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebInnerIndicatorBegin.FloatCount = 4;
            this.ebInnerIndicatorBegin.IsCurency = false;
            this.ebInnerIndicatorBegin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebInnerIndicatorBegin.LabelText = "";
            this.ebInnerIndicatorBegin.LabelVisable = false;
            this.ebInnerIndicatorBegin.Location = new System.Drawing.Point(231, 91);
            this.ebInnerIndicatorBegin.Name = "ebInnerIndicatorBegin";
            this.ebInnerIndicatorBegin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebInnerIndicatorBegin.Size = new System.Drawing.Size(203, 21);
            this.ebInnerIndicatorBegin.TabIndex = 0;
            this.ebInnerIndicatorBegin.TextType = CustomControls.CustomEdit.eTextType.NumericFloat;
            this.ebInnerIndicatorBegin.Value = "";
            // 
            // ebExportIndicatorBegin
            // 
            this.ebExportIndicatorBegin.AllowNegative = false;
            this.ebExportIndicatorBegin.AllowNewline = true;
            this.ebExportIndicatorBegin.CanShowBigTextEdit = true;
            this.ebExportIndicatorBegin.CanShowCalculate = false;
            this.ebExportIndicatorBegin.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebExportIndicatorBegin.FloatCount = 4;
            this.ebExportIndicatorBegin.IsCurency = false;
            this.ebExportIndicatorBegin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebExportIndicatorBegin.LabelText = "";
            this.ebExportIndicatorBegin.LabelVisable = false;
            this.ebExportIndicatorBegin.Location = new System.Drawing.Point(231, 68);
            this.ebExportIndicatorBegin.Name = "ebExportIndicatorBegin";
            this.ebExportIndicatorBegin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebExportIndicatorBegin.Size = new System.Drawing.Size(203, 21);
            this.ebExportIndicatorBegin.TabIndex = 0;
            this.ebExportIndicatorBegin.TextType = CustomControls.CustomEdit.eTextType.NumericFloat;
            this.ebExportIndicatorBegin.Value = "";
            // 
            // ebImportIndicatorBegin
            // 
            this.ebImportIndicatorBegin.AllowNegative = false;
            this.ebImportIndicatorBegin.AllowNewline = true;
            this.ebImportIndicatorBegin.CanShowBigTextEdit = true;
            this.ebImportIndicatorBegin.CanShowCalculate = false;
            this.ebImportIndicatorBegin.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebImportIndicatorBegin.FloatCount = 4;
            this.ebImportIndicatorBegin.IsCurency = false;
            this.ebImportIndicatorBegin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebImportIndicatorBegin.LabelText = "";
            this.ebImportIndicatorBegin.LabelVisable = false;
            this.ebImportIndicatorBegin.Location = new System.Drawing.Point(231, 45);
            this.ebImportIndicatorBegin.Name = "ebImportIndicatorBegin";
            this.ebImportIndicatorBegin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebImportIndicatorBegin.Size = new System.Drawing.Size(203, 21);
            this.ebImportIndicatorBegin.TabIndex = 0;
            this.ebImportIndicatorBegin.TextType = CustomControls.CustomEdit.eTextType.NumericFloat;
            this.ebImportIndicatorBegin.Value = "";
            // 
            // ebDabirkhaneShortName
            // 
            this.ebDabirkhaneShortName.AllowNegative = false;
            this.ebDabirkhaneShortName.AllowNewline = true;
            this.ebDabirkhaneShortName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebDabirkhaneShortName.CanShowBigTextEdit = true;
            this.ebDabirkhaneShortName.CanShowCalculate = false;
            this.ebDabirkhaneShortName.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneShortName.FloatCount = 4;
            this.ebDabirkhaneShortName.IsCurency = false;
            this.ebDabirkhaneShortName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneShortName.LabelText = "نام کوتاه دبیرخانه";
            this.ebDabirkhaneShortName.LabelVisable = true;
            this.ebDabirkhaneShortName.Location = new System.Drawing.Point(370, 60);
            this.ebDabirkhaneShortName.Name = "ebDabirkhaneShortName";
            this.ebDabirkhaneShortName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneShortName.Size = new System.Drawing.Size(234, 21);
            this.ebDabirkhaneShortName.TabIndex = 0;
            this.ebDabirkhaneShortName.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneShortName.Value = "";
            // 
            // BarDom
            // 
            this.BarDom.CommandManager = this.CommandManagerBaseMain;
            this.BarDom.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.NoticeDom});
            this.BarDom.Key = "BarDom";
            this.BarDom.Location = new System.Drawing.Point(424, 0);
            this.BarDom.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.BarDom.Name = "BarDom";
            this.BarDom.RowIndex = 0;
            this.BarDom.Size = new System.Drawing.Size(33, 28);
            this.BarDom.Text = "BarDom";
            this.BarDom.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.BarDom_CommandClick);
            // 
            // NoticeDom
            // 
            this.NoticeDom.Image = ((System.Drawing.Image)(resources.GetObject("YbDQKADKNv.Image")));
            this.NoticeDom.Key = "NoticeDom";
            this.NoticeDom.Name = "YbDQKADKNv";
            // 
            // NoticeTree
            // 
            this.NoticeTree.Key = "NoticeTree";
            this.NoticeTree.Name = "NuOQeBMBKZ";
            // 
            // ebDabirkhaneConst_Import
            // 
            this.ebDabirkhaneConst_Import.AllowNegative = false;
            this.ebDabirkhaneConst_Import.AllowNewline = true;
            this.ebDabirkhaneConst_Import.CanShowBigTextEdit = true;
            this.ebDabirkhaneConst_Import.CanShowCalculate = false;
            this.ebDabirkhaneConst_Import.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneConst_Import.FloatCount = 4;
            this.ebDabirkhaneConst_Import.IsCurency = false;
            this.ebDabirkhaneConst_Import.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneConst_Import.LabelText = "آغاز ثابت نسخه های کپی";
            this.ebDabirkhaneConst_Import.LabelVisable = true;
            this.ebDabirkhaneConst_Import.Location = new System.Drawing.Point(476, 40);
            this.ebDabirkhaneConst_Import.Name = "ebDabirkhaneConst_Import";
            this.ebDabirkhaneConst_Import.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneConst_Import.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneConst_Import.TabIndex = 6;
            this.ebDabirkhaneConst_Import.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneConst_Import.Value = "";
            // 
            // ebDabirkhaneConst_Inter
            // 
            this.ebDabirkhaneConst_Inter.AllowNegative = false;
            this.ebDabirkhaneConst_Inter.AllowNewline = true;
            this.ebDabirkhaneConst_Inter.CanShowBigTextEdit = true;
            this.ebDabirkhaneConst_Inter.CanShowCalculate = false;
            this.ebDabirkhaneConst_Inter.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneConst_Inter.FloatCount = 4;
            this.ebDabirkhaneConst_Inter.IsCurency = false;
            this.ebDabirkhaneConst_Inter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneConst_Inter.LabelText = "آغاز ثابت نسخه های صادره";
            this.ebDabirkhaneConst_Inter.LabelVisable = true;
            this.ebDabirkhaneConst_Inter.Location = new System.Drawing.Point(249, 13);
            this.ebDabirkhaneConst_Inter.Name = "ebDabirkhaneConst_Inter";
            this.ebDabirkhaneConst_Inter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneConst_Inter.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneConst_Inter.TabIndex = 7;
            this.ebDabirkhaneConst_Inter.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneConst_Inter.Value = "";
            // 
            // ebDabirkhaneConst_Pre
            // 
            this.ebDabirkhaneConst_Pre.AllowNegative = false;
            this.ebDabirkhaneConst_Pre.AllowNewline = true;
            this.ebDabirkhaneConst_Pre.CanShowBigTextEdit = true;
            this.ebDabirkhaneConst_Pre.CanShowCalculate = false;
            this.ebDabirkhaneConst_Pre.DesignMode = CustomControls.Common.eDesignMode.English;
            this.ebDabirkhaneConst_Pre.FloatCount = 4;
            this.ebDabirkhaneConst_Pre.IsCurency = false;
            this.ebDabirkhaneConst_Pre.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebDabirkhaneConst_Pre.LabelText = "آغاز ثابت نسخه های پیشنویس";
            this.ebDabirkhaneConst_Pre.LabelVisable = true;
            this.ebDabirkhaneConst_Pre.Location = new System.Drawing.Point(249, 40);
            this.ebDabirkhaneConst_Pre.Name = "ebDabirkhaneConst_Pre";
            this.ebDabirkhaneConst_Pre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebDabirkhaneConst_Pre.Size = new System.Drawing.Size(111, 21);
            this.ebDabirkhaneConst_Pre.TabIndex = 8;
            this.ebDabirkhaneConst_Pre.TextType = CustomControls.CustomEdit.eTextType.General;
            this.ebDabirkhaneConst_Pre.Value = "";
            // 
            // FrmDabirkhane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 576);
            this.Name = "FrmDabirkhane";
            this.Text = "تعریف دبیرخانه";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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
            this.gbBaseLeftToRight.ResumeLayout(false);
            this.gbBaseLeftToRight.PerformLayout();
            this.gbdabirkhaneType.ResumeLayout(false);
            this.gbdabirkhaneType.PerformLayout();
            this.gbBaseIndikator.ResumeLayout(false);
            this.gbBaseIndikator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarDom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbBaseLeftToRight;
        private CustomControls.CustomEdit ebDabirkhaneConst;
        private CustomControls.CustomEdit ebDabirkhaneTel;
        private CustomControls.CustomEdit ebBaseCode;
        private CustomControls.CustomEdit ebDabirkhaneFax;
        private CustomControls.CustomEdit ebDabirkhaneOptionalCode;
        private System.Windows.Forms.GroupBox gbdabirkhaneType;
        private System.Windows.Forms.CheckBox chbInnerSend;
        private System.Windows.Forms.CheckBox chbImport;
        private System.Windows.Forms.CheckBox chbExport;
        private System.Windows.Forms.GroupBox gbBaseIndikator;
        private CustomControls.CustomEdit ebImportIndicatorBegin;
        private CustomControls.CustomEdit ebInnerIndicatorBegin;
        private CustomControls.CustomEdit ebExportIndicatorBegin;
        private CustomControls.CustomEdit ebDabirkhaneShortName;
        private CustomControls.CustomCheckBox chbLeftToRight;
        private CustomControls.CustomCheckBox chbRightToLeft;
        private CustomControls.SearchBox ucnBaseBeginNum;
        private System.Windows.Forms.Label lbImportIndikator;
        private System.Windows.Forms.Label lbExportIndikator;
        private System.Windows.Forms.Label lbInnerIndikator;
        private Janus.Windows.UI.CommandBars.UICommandBar BarDom;
        private Janus.Windows.UI.CommandBars.UICommand NoticeDom;
        private Janus.Windows.UI.CommandBars.UICommand NoticeTree;
        private CustomControls.CustomEdit ebDabirkhaneConst_Pre;
        private CustomControls.CustomEdit ebDabirkhaneConst_Inter;
        private CustomControls.CustomEdit ebDabirkhaneConst_Import;
    }
}
