namespace BaseF2
{
    partial class frmSelectRoute
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectRoute));
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnEqualReport = new Janus.Windows.UI.CommandBars.UICommand("btnEqualReport");
            this.btnDeleteCatalogue = new Janus.Windows.UI.CommandBars.UICommand("btnDeleteCatalogue");
            this.btnEditCatalogue = new Janus.Windows.UI.CommandBars.UICommand("btnEditCatalogue");
            this.txtFormatCopyFrom = new Janus.Windows.UI.CommandBars.UICommand("txtFormatCopyFrom");
            this.btnSaveFormat = new Janus.Windows.UI.CommandBars.UICommand("btnSaveFormat");
            this.btnDeleteFormat = new Janus.Windows.UI.CommandBars.UICommand("btnDeleteFormat");
            this.btn_Arrow_Click = new Janus.Windows.UI.CommandBars.UICommand("btn_Arrow_Click");
            this.cmdCumulative = new Janus.Windows.UI.CommandBars.UICommand("cmdCumulative");
            this.rdbCumulative = new CustomControls.CustomRadioButton();
            this.cmdDetialMode = new Janus.Windows.UI.CommandBars.UICommand("cmdDetialMode");
            this.rdbDetialMode = new CustomControls.CustomRadioButton();
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator1");
            this.btnSettings1 = new Janus.Windows.UI.CommandBars.UICommand("btnSettings1");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.uiCommand2 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand2");
            this.uiCommand3 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand3");
            this.uiCommand4 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand4");
            this.btnSettings = new Janus.Windows.UI.CommandBars.UICommand("btnSettings");
            this.btnVoucherMode = new Janus.Windows.UI.CommandBars.UICommand("btnVoucherMode");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator2");
            this.btnFirstGoodsCountMode = new Janus.Windows.UI.CommandBars.UICommand("btnFirstGoodsCountMode");
            this.btnLastGoodsCountMode = new Janus.Windows.UI.CommandBars.UICommand("btnLastGoodsCountMode");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator3");
            this.btnDate_Begin = new Janus.Windows.UI.CommandBars.UICommand("btnDate_Begin");
            this.btnDate_End = new Janus.Windows.UI.CommandBars.UICommand("btnDate_End");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.chkShowAll = new CustomControls.CustomCheckBox();
            this.chkShowReferTree = new CustomControls.CustomCheckBox();
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.customCheckBox1 = new CustomControls.CustomCheckBox();
            this.uiCommand5 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand5");
            this.uiCommand6 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand6");
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.uiCommand7 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand7");
            this.uiCommand8 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand8");
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).BeginInit();
            this.cmdBarMain.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1,
            this.uiCommand2,
            this.uiCommand3,
            this.uiCommand4,
            this.btnSettings});
            this.uiCommandManager1.ContainerControl = this.splitContainer1.Panel2;
            this.uiCommandManager1.Id = new System.Guid("a1b2c3d4-0000-4000-8000-000000000001");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCommandManager1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.btnOpenFile_Click);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 294);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(1068, 0);
            // 
            // cmdBarMain
            // 
            this.cmdBarMain.AllowMerge = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdBarMain.CommandManager = this.uiCommandManager1;
            this.cmdBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnEqualReport,
            this.btnDeleteCatalogue,
            this.btnEditCatalogue,
            this.txtFormatCopyFrom,
            this.btnSaveFormat,
            this.btnDeleteFormat,
            this.btn_Arrow_Click,
            this.cmdCumulative,
            this.cmdDetialMode,
            this.Separator1,
            this.btnSettings1});
            this.cmdBarMain.FullRow = true;
            this.cmdBarMain.Key = "cmdBarMain";
            this.cmdBarMain.Location = new System.Drawing.Point(0, 0);
            this.cmdBarMain.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.cmdBarMain.Name = "cmdBarMain";
            this.cmdBarMain.RowIndex = 0;
            this.cmdBarMain.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdBarMain.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdBarMain.ShowToolTips = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdBarMain.Size = new System.Drawing.Size(1023, 28);
            this.cmdBarMain.Text = "CommandBar1";
            this.cmdBarMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.rdbTabCommandClick);
            // 
            // btnEqualReport
            // 
            this.btnEqualReport.Image = ((System.Drawing.Image)(resources.GetObject("btnEqualReport.Image")));
            this.btnEqualReport.Key = "btnEqualReport";
            this.btnEqualReport.Name = "btnEqualReport";
            this.btnEqualReport.Text = "نمایش گزارش";
            // 
            // btnDeleteCatalogue
            // 
            this.btnDeleteCatalogue.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.btnDeleteCatalogue.Key = "btnDeleteCatalogue";
            this.btnDeleteCatalogue.Name = "btnDeleteCatalogue";
            // 
            // btnEditCatalogue
            // 
            this.btnEditCatalogue.Key = "btnEditCatalogue";
            this.btnEditCatalogue.Name = "btnEditCatalogue";
            this.btnEditCatalogue.Text = "عنوان فرمت";
            // 
            // txtFormatCopyFrom
            // 
            this.txtFormatCopyFrom.Control = new System.Windows.Forms.TextBox { Width = 220 };
            this.txtFormatCopyFrom.ControlValue = "";
            this.txtFormatCopyFrom.ControlWidth = 220;
            this.txtFormatCopyFrom.Key = "txtFormatCopyFrom";
            this.txtFormatCopyFrom.Name = "txtFormatCopyFrom";
            // 
            // btnSaveFormat
            // 
            this.btnSaveFormat.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFormat.Image")));
            this.btnSaveFormat.Key = "btnSaveFormat";
            this.btnSaveFormat.Name = "btnSaveFormat";
            this.btnSaveFormat.ToolTipText = "ذخیره فرمت";
            // 
            // btnDeleteFormat
            // 
            this.btnDeleteFormat.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteFormat.Image")));
            this.btnDeleteFormat.Key = "btnDeleteFormat";
            this.btnDeleteFormat.Name = "btnDeleteFormat";
            this.btnDeleteFormat.ToolTipText = "حذف فرمت";
            // 
            // btn_Arrow_Click
            // 
            this.btn_Arrow_Click.Alignment = Janus.Windows.UI.CommandBars.CommandAlignment.Far;
            this.btn_Arrow_Click.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.btn_Arrow_Click.Key = "btn_Arrow_Click";
            this.btn_Arrow_Click.Name = "btn_Arrow_Click";
            // 
            // cmdCumulative
            // 
            this.cmdCumulative.Alignment = Janus.Windows.UI.CommandBars.CommandAlignment.Far;
            this.cmdCumulative.Control = this.rdbCumulative;
            this.cmdCumulative.ControlWidth = 75;
            this.cmdCumulative.Key = "cmdCumulative";
            this.cmdCumulative.Name = "cmdCumulative";
            // 
            // rdbCumulative
            // 
            this.rdbCumulative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCumulative.BackColor = System.Drawing.Color.Transparent;
            this.rdbCumulative.Checked = true;
            this.rdbCumulative.Location = new System.Drawing.Point(926, 6);
            this.rdbCumulative.Name = "rdbCumulative";
            this.rdbCumulative.Size = new System.Drawing.Size(75, 16);
            this.rdbCumulative.TabIndex = 0;
            this.rdbCumulative.TabStop = true;
            this.rdbCumulative.Text = "تجمیعی";
            this.rdbCumulative.CheckedChanged += new System.EventHandler(this.rdbCumulativeCheckedChanged);
            // 
            // cmdDetialMode
            // 
            this.cmdDetialMode.Alignment = Janus.Windows.UI.CommandBars.CommandAlignment.Far;
            this.cmdDetialMode.Control = this.rdbDetialMode;
            this.cmdDetialMode.ControlWidth = 75;
            this.cmdDetialMode.Key = "cmdDetialMode";
            this.cmdDetialMode.Name = "cmdDetialMode";
            // 
            // rdbDetialMode
            // 
            this.rdbDetialMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDetialMode.BackColor = System.Drawing.Color.Transparent;
            this.rdbDetialMode.Location = new System.Drawing.Point(849, 6);
            this.rdbDetialMode.Name = "rdbDetialMode";
            this.rdbDetialMode.Size = new System.Drawing.Size(75, 16);
            this.rdbDetialMode.TabIndex = 1;
            this.rdbDetialMode.Text = "تفضیلی";
            this.rdbDetialMode.CheckedChanged += new System.EventHandler(this.rdbCumulativeCheckedChanged);
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator1";
            this.Separator1.Name = "Separator1";
            // 
            // btnSettings1
            // 
            this.btnSettings1.Key = "btnSettings";
            this.btnSettings1.Name = "btnSettings1";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            // 
            // uiCommand2
            // 
            this.uiCommand2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Command;
            this.uiCommand2.Key = "uiCommand2";
            this.uiCommand2.Name = "uiCommand2";
            // 
            // uiCommand3
            // 
            this.uiCommand3.CommandType = Janus.Windows.UI.CommandBars.CommandType.ComboBoxCommand;
            this.uiCommand3.ControlValue = "";
            this.uiCommand3.IsEditableControl = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommand3.Key = "uiCommand3";
            this.uiCommand3.Name = "uiCommand3";
            // 
            // uiCommand4
            // 
            this.uiCommand4.CommandType = Janus.Windows.UI.CommandBars.CommandType.TextBoxCommand;
            this.uiCommand4.Key = "uiCommand4";
            this.uiCommand4.Name = "uiCommand4";
            // 
            // btnSettings
            // 
            this.btnSettings.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnVoucherMode,
            this.Separator2,
            this.btnFirstGoodsCountMode,
            this.btnLastGoodsCountMode,
            this.Separator3,
            this.btnDate_Begin,
            this.btnDate_End});
            this.btnSettings.Key = "btnSettings";
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "تنظیمات";
            // 
            // btnVoucherMode
            // 
            this.btnVoucherMode.Key = "btnVoucherMode";
            this.btnVoucherMode.Name = "btnVoucherMode";
            this.btnVoucherMode.Text = "حالت اسنادی";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator2";
            this.Separator2.Name = "Separator2";
            // 
            // btnFirstGoodsCountMode
            // 
            this.btnFirstGoodsCountMode.Key = "btnFirstGoodsCountMode";
            this.btnFirstGoodsCountMode.Name = "btnFirstGoodsCountMode";
            this.btnFirstGoodsCountMode.Text = "تعداد کالا از اولین سند";
            // 
            // btnLastGoodsCountMode
            // 
            this.btnLastGoodsCountMode.Checked = Janus.Windows.UI.InheritableBoolean.True;
            this.btnLastGoodsCountMode.Key = "btnLastGoodsCountMode";
            this.btnLastGoodsCountMode.Name = "btnLastGoodsCountMode";
            this.btnLastGoodsCountMode.Text = "تعداد کالا از آخرین سند";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator3";
            this.Separator3.Name = "Separator3";
            // 
            // btnDate_Begin
            // 
            this.btnDate_Begin.Checked = Janus.Windows.UI.InheritableBoolean.True;
            this.btnDate_Begin.Key = "btnDate_Begin";
            this.btnDate_Begin.Name = "btnDate_Begin";
            this.btnDate_Begin.Text = "تاریخ ابتدای مسیر";
            // 
            // btnDate_End
            // 
            this.btnDate_End.Key = "btnDate_End";
            this.btnDate_End.Name = "btnDate_End";
            this.btnDate_End.Text = "تاریخ انتهای مسیر";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.TopRebar1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1023, 732);
            this.splitContainer1.SplitterDistance = 154;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 544);
            this.panel1.TabIndex = 3;
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.chkShowAll);
            this.TopRebar1.Controls.Add(this.chkShowReferTree);
            this.TopRebar1.Controls.Add(this.cmdBarMain);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(1023, 28);
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAll.Enabled = false;
            this.chkShowAll.Location = new System.Drawing.Point(724, 4);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(119, 19);
            this.chkShowAll.TabIndex = 2;
            this.chkShowAll.Text = "نمایش همه";
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkGoodCountModeCheckedChanged);
            // 
            // chkShowReferTree
            // 
            this.chkShowReferTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowReferTree.BackColor = System.Drawing.Color.Transparent;
            this.chkShowReferTree.Location = new System.Drawing.Point(527, 4);
            this.chkShowReferTree.Name = "chkShowReferTree";
            this.chkShowReferTree.Size = new System.Drawing.Size(183, 19);
            this.chkShowReferTree.TabIndex = 1;
            this.chkShowReferTree.Text = "نمایش درخت ارجاع";
            this.chkShowReferTree.CheckedChanged += new System.EventHandler(this.chkShowReferTreeCheckedChanged);
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 261);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(1239, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 261);
            // 
            // customCheckBox1
            // 
            this.customCheckBox1.Location = new System.Drawing.Point(971, 3);
            this.customCheckBox1.Name = "customCheckBox1";
            this.customCheckBox1.Size = new System.Drawing.Size(75, 23);
            this.customCheckBox1.TabIndex = 0;
            this.customCheckBox1.Text = "customCheckBox1";
            // 
            // uiCommand5
            // 
            this.uiCommand5.Key = "uiCommand5";
            this.uiCommand5.Name = "uiCommand5";
            this.uiCommand5.Text = "uiCommand5";
            // 
            // uiCommand6
            // 
            this.uiCommand6.Key = "uiCommand6";
            this.uiCommand6.Name = "uiCommand6";
            this.uiCommand6.Text = "uiCommand6";
            // 
            // uiCommand7
            // 
            this.uiCommand7.Key = "uiCommand7";
            this.uiCommand7.Name = "uiCommand7";
            // 
            // uiCommand8
            // 
            this.uiCommand8.Key = "uiCommand8";
            this.uiCommand8.Name = "uiCommand8";
            // 
            // frmSelectRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1023, 732);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSelectRoute";
            this.Text = "انتخاب مسیر";
            this.Load += new System.EventHandler(this.frmSelectRoute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).EndInit();
            this.cmdBarMain.ResumeLayout(false);
            this.cmdBarMain.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdBarMain;
        private Janus.Windows.UI.CommandBars.UICommand btnEqualReport;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UICommand btnDeleteCatalogue;
        private Janus.Windows.UI.CommandBars.UICommand btnEditCatalogue;
        private Janus.Windows.UI.CommandBars.UICommand txtFormatCopyFrom;
        private Janus.Windows.UI.CommandBars.UICommand btnSaveFormat;
        private Janus.Windows.UI.CommandBars.UICommand btnDeleteFormat;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Janus.Windows.UI.CommandBars.UICommand btn_Arrow_Click;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.UI.CommandBars.UICommand cmdCumulative;
        private CustomControls.CustomRadioButton rdbCumulative;
        private Janus.Windows.UI.CommandBars.UICommand cmdDetialMode;
        private CustomControls.CustomRadioButton rdbDetialMode;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand4;
        private CustomControls.CustomCheckBox customCheckBox1;
        private CustomControls.CustomCheckBox chkShowReferTree;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand5;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand6;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand btnSettings1;
        private Janus.Windows.UI.CommandBars.UICommand btnSettings;
        private Janus.Windows.UI.CommandBars.UICommand btnVoucherMode;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand btnFirstGoodsCountMode;
        private Janus.Windows.UI.CommandBars.UICommand btnLastGoodsCountMode;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand btnDate_Begin;
        private Janus.Windows.UI.CommandBars.UICommand btnDate_End;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand7;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand8;
        private CustomControls.CustomCheckBox chkShowAll;
    }
}
