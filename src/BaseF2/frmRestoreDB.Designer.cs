namespace BaseF2
{
    using CustomControls;
    using OgJSN4PuWebC1agDKV;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmRestoreDB
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dockManagerMain = new Janus.Windows.UI.Dock.UIPanel();
            this.dockManagerMain_Container0 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabMain = new Janus.Windows.UI.Tab.UITab();
            this.tabPageRestore = new Janus.Windows.UI.Tab.UITabPage();
            this.btnRefreshFileInfo = new Janus.Windows.EditControls.UIButton();
            this.edtBackupPassword = new CustomControls.CustomEdit();
            this.chkProtectedBackup = new CustomControls.CustomCheckBox();
            this.chkDifferential = new CustomControls.CustomCheckBox();
            this.edtNewDatabaseName = new CustomControls.CustomEdit();
            this.picAlert = new System.Windows.Forms.PictureBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.ctrlRestoreFromFile = new CustomControls.CustomRadioButton();
            this.chkRestoreFromShared = new CustomControls.CustomCheckBox();
            this.ctrlNewDB = new CustomControls.CustomRadioButton();
            this.chkSkipCheck = new CustomControls.CustomCheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.edtAllDatabase = new CustomControls.CustomComboBox();
            this.grdFileGroups = new CustomControls.CustomGrid();
            this.edtBackupFilePath = new CustomControls.CustomEdit();
            this.tabPageRestoreZip = new Janus.Windows.UI.Tab.UITabPage();
            this.edtZipFilePath = new CustomControls.CustomEdit();
            this.lblExtractFile = new System.Windows.Forms.Label();
            this.edtZipOutFolder = new CustomControls.CustomEdit();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pBarRestore = new Janus.Windows.EditControls.UIProgressBar();
            this.btnRestore = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.myTimer = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).BeginInit();
            this.dockManagerMain.SuspendLayout();
            this.dockManagerMain_Container0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlert)).BeginInit();
            this.tabPageRestoreZip.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.dockManagerMain.Id = new System.Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157782));
            this.PanelManagerMain.Panels.Add(this.dockManagerMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157858)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(740, 689), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157934)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // dockManagerMain
            // 
            this.dockManagerMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.dockManagerMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyle;
            this.dockManagerMain.InnerContainer = this.dockManagerMain_Container0;
            this.dockManagerMain.Location = new System.Drawing.Point(0, 0);
            this.dockManagerMain.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158010);
            this.dockManagerMain.Size = new System.Drawing.Size(740, 689);
            this.dockManagerMain.TabIndex = 4;
            this.dockManagerMain.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158028);
            // 
            // dockManagerMain_Container0
            // 
            this.dockManagerMain_Container0.Controls.Add(this.tabMain);
            this.dockManagerMain_Container0.Controls.Add(this.pnlBottom);
            this.dockManagerMain_Container0.Location = new System.Drawing.Point(1, 1);
            this.dockManagerMain_Container0.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158046);
            this.dockManagerMain_Container0.Size = new System.Drawing.Size(738, 687);
            this.dockManagerMain_Container0.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.Color.Transparent;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158084);
            this.tabMain.Size = new System.Drawing.Size(738, 646);
            this.tabMain.TabIndex = 15;
            this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { this.tabPageRestore, this.tabPageRestoreZip });
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.tabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // tabPageRestore
            // 
            this.tabPageRestore.Controls.Add(this.btnRefreshFileInfo);
            this.tabPageRestore.Controls.Add(this.edtBackupPassword);
            this.tabPageRestore.Controls.Add(this.chkProtectedBackup);
            this.tabPageRestore.Controls.Add(this.chkDifferential);
            this.tabPageRestore.Controls.Add(this.edtNewDatabaseName);
            this.tabPageRestore.Controls.Add(this.picAlert);
            this.tabPageRestore.Controls.Add(this.lblWarning);
            this.tabPageRestore.Controls.Add(this.ctrlRestoreFromFile);
            this.tabPageRestore.Controls.Add(this.chkRestoreFromShared);
            this.tabPageRestore.Controls.Add(this.ctrlNewDB);
            this.tabPageRestore.Controls.Add(this.chkSkipCheck);
            this.tabPageRestore.Controls.Add(this.lblTitle);
            this.tabPageRestore.Controls.Add(this.lblDatabaseName);
            this.tabPageRestore.Controls.Add(this.edtAllDatabase);
            this.tabPageRestore.Controls.Add(this.grdFileGroups);
            this.tabPageRestore.Controls.Add(this.edtBackupFilePath);
            this.tabPageRestore.Location = new System.Drawing.Point(1, 21);
            this.tabPageRestore.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158102);
            this.tabPageRestore.Size = new System.Drawing.Size(736, 624);
            this.tabPageRestore.TabStop = true;
            this.tabPageRestore.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158116);
            // 
            // btnRefreshFileInfo
            // 
            this.btnRefreshFileInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefreshFileInfo.Font = new System.Drawing.Font(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158142), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFileInfo.Location = new System.Drawing.Point(116, 100);
            this.btnRefreshFileInfo.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158176);
            this.btnRefreshFileInfo.Size = new System.Drawing.Size(14, 21);
            this.btnRefreshFileInfo.TabIndex = 51;
            this.btnRefreshFileInfo.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158226);
            this.btnRefreshFileInfo.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.btnRefreshFileInfo.Visible = false;
            this.btnRefreshFileInfo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRefreshFileInfo.Click += new System.EventHandler(this.btnRefreshFileInfo_Click);
            // 
            // edtBackupPassword
            // 
            this.edtBackupPassword.AllowNegative = false;
            this.edtBackupPassword.AllowNewline = true;
            this.edtBackupPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtBackupPassword.CanShowBigTextEdit = true;
            this.edtBackupPassword.CanShowCalculate = false;
            this.edtBackupPassword.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtBackupPassword.FloatCount = 4;
            this.edtBackupPassword.Formul = "";
            this.edtBackupPassword.IsCurency = false;
            this.edtBackupPassword.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtBackupPassword.LabelText = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158236);
            this.edtBackupPassword.LabelVisable = true;
            this.edtBackupPassword.Location = new System.Drawing.Point(116, 73);
            this.edtBackupPassword.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158250);
            ((Janus.Windows.GridEX.EditControls.EditBox)(this.edtBackupPassword)).PasswordChar = '*';
            this.edtBackupPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtBackupPassword.Size = new System.Drawing.Size(64, 21);
            this.edtBackupPassword.TabIndex = 50;
            this.edtBackupPassword.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.edtBackupPassword.Value = "";
            this.edtBackupPassword.Visible = false;
            // 
            // chkProtectedBackup
            // 
            this.chkProtectedBackup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkProtectedBackup.BackColor = System.Drawing.Color.Transparent;
            this.chkProtectedBackup.Location = new System.Drawing.Point(216, 74);
            this.chkProtectedBackup.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158268);
            this.chkProtectedBackup.Size = new System.Drawing.Size(106, 20);
            this.chkProtectedBackup.TabIndex = 49;
            this.chkProtectedBackup.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158304);
            this.chkProtectedBackup.CheckedChanged += new System.EventHandler(this.chkProtectedBackup_CheckedChanged);
            // 
            // chkDifferential
            // 
            this.chkDifferential.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkDifferential.BackColor = System.Drawing.Color.Transparent;
            this.chkDifferential.Location = new System.Drawing.Point(107, 127);
            this.chkDifferential.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158340);
            this.chkDifferential.Size = new System.Drawing.Size(117, 14);
            this.chkDifferential.TabIndex = 15;
            this.chkDifferential.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158372);
            this.chkDifferential.Visible = false;
            // 
            // edtNewDatabaseName
            // 
            this.edtNewDatabaseName.AllowNegative = false;
            this.edtNewDatabaseName.AllowNewline = true;
            this.edtNewDatabaseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtNewDatabaseName.CanShowBigTextEdit = true;
            this.edtNewDatabaseName.CanShowCalculate = false;
            this.edtNewDatabaseName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtNewDatabaseName.FloatCount = 4;
            this.edtNewDatabaseName.Formul = "";
            this.edtNewDatabaseName.IsCurency = false;
            this.edtNewDatabaseName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtNewDatabaseName.LabelText = "";
            this.edtNewDatabaseName.LabelVisable = true;
            this.edtNewDatabaseName.Location = new System.Drawing.Point(448, 75);
            this.edtNewDatabaseName.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158414);
            this.edtNewDatabaseName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtNewDatabaseName.Size = new System.Drawing.Size(184, 21);
            this.edtNewDatabaseName.TabIndex = 4;
            this.edtNewDatabaseName.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.edtNewDatabaseName.Value = "";
            this.edtNewDatabaseName.Enter += new System.EventHandler(this.edt_Enter);
            this.edtNewDatabaseName.Leave += new System.EventHandler(this.edt_Leave);
            // 
            // picAlert
            // 
            this.picAlert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picAlert.BackColor = System.Drawing.Color.Transparent;
            this.picAlert.Image = global::BaseF2.Properties.Resources._1355808082_alert;
            this.picAlert.Location = new System.Drawing.Point(700, 3);
            this.picAlert.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158436);
            this.picAlert.Size = new System.Drawing.Size(24, 24);
            this.picAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAlert.TabIndex = 2;
            this.picAlert.TabStop = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Location = new System.Drawing.Point(110, 16);
            this.lblWarning.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158462);
            this.lblWarning.Size = new System.Drawing.Size(584, 32);
            this.lblWarning.TabIndex = 14;
            this.lblWarning.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158478);
            // 
            // ctrlRestoreFromFile
            // 
            this.ctrlRestoreFromFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ctrlRestoreFromFile.BackColor = System.Drawing.Color.Transparent;
            this.ctrlRestoreFromFile.Checked = true;
            this.ctrlRestoreFromFile.Location = new System.Drawing.Point(559, 55);
            this.ctrlRestoreFromFile.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158860);
            this.ctrlRestoreFromFile.Size = new System.Drawing.Size(168, 18);
            this.ctrlRestoreFromFile.TabIndex = 0;
            this.ctrlRestoreFromFile.TabStop = true;
            this.ctrlRestoreFromFile.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158878);
            this.ctrlRestoreFromFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.ctrlRestoreFromFile.CheckedChanged += new System.EventHandler(this.ctrlRestoreFromFile_CheckedChanged);
            // 
            // chkRestoreFromShared
            // 
            this.chkRestoreFromShared.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkRestoreFromShared.BackColor = System.Drawing.Color.Transparent;
            this.chkRestoreFromShared.Location = new System.Drawing.Point(503, 127);
            this.chkRestoreFromShared.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158948);
            this.chkRestoreFromShared.Size = new System.Drawing.Size(224, 14);
            this.chkRestoreFromShared.TabIndex = 13;
            this.chkRestoreFromShared.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(158970);
            this.chkRestoreFromShared.CheckedChanged += new System.EventHandler(this.chkRestoreFromShared_CheckedChanged);
            // 
            // ctrlNewDB
            // 
            this.ctrlNewDB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ctrlNewDB.BackColor = System.Drawing.Color.Transparent;
            this.ctrlNewDB.Location = new System.Drawing.Point(379, 54);
            this.ctrlNewDB.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159056);
            this.ctrlNewDB.Size = new System.Drawing.Size(168, 18);
            this.ctrlNewDB.TabIndex = 1;
            this.ctrlNewDB.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159080);
            this.ctrlNewDB.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.ctrlNewDB.CheckedChanged += new System.EventHandler(this.ctrlNewDB_CheckedChanged);
            // 
            // chkSkipCheck
            // 
            this.chkSkipCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkSkipCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkSkipCheck.Location = new System.Drawing.Point(216, 127);
            this.chkSkipCheck.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159148);
            this.chkSkipCheck.Size = new System.Drawing.Size(282, 14);
            this.chkSkipCheck.TabIndex = 12;
            this.chkSkipCheck.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159174);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(368, 3);
            this.lblTitle.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159274);
            this.lblTitle.Size = new System.Drawing.Size(327, 13);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159290);
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.BackColor = System.Drawing.Color.Transparent;
            this.lblDatabaseName.Location = new System.Drawing.Point(636, 81);
            this.lblDatabaseName.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159430);
            this.lblDatabaseName.Size = new System.Drawing.Size(67, 13);
            this.lblDatabaseName.TabIndex = 11;
            this.lblDatabaseName.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159446);
            // 
            // edtAllDatabase
            // 
            this.edtAllDatabase.AllowChangeItem = true;
            this.edtAllDatabase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtAllDatabase.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.edtAllDatabase.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtAllDatabase.LabelText = "";
            this.edtAllDatabase.LabelVisable = false;
            this.edtAllDatabase.Location = new System.Drawing.Point(448, 75);
            this.edtAllDatabase.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159480);
            this.edtAllDatabase.Size = new System.Drawing.Size(184, 21);
            this.edtAllDatabase.TabIndex = 5;
            this.edtAllDatabase.Visible = false;
            this.edtAllDatabase.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // grdFileGroups
            // 
            this.grdFileGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdFileGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdFileGroups.CustomCultureInfo = null;
            this.grdFileGroups.DataSource = null;
            this.grdFileGroups.DoFilterWithCurrentRowChange = false;
            this.grdFileGroups.Font = new System.Drawing.Font(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159496), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdFileGroups.FuncMiladyToShamsi = null;
            this.grdFileGroups.FuncShamsiToMiladi = null;
            this.grdFileGroups.GetDate = null;
            this.grdFileGroups.GetTime = null;
            this.grdFileGroups.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdFileGroups.ImageList = null;
            this.grdFileGroups.janusSuperTip = null;
            this.grdFileGroups.KeyFieldName = null;
            this.grdFileGroups.Location = new System.Drawing.Point(-3, 144);
            this.grdFileGroups.MustSaveColumn = false;
            this.grdFileGroups.MustSaveSort = false;
            this.grdFileGroups.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159512);
            this.grdFileGroups.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.NoButton;
            this.grdFileGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdFileGroups.ShowAddButton = false;
            this.grdFileGroups.ShowCancelButton = false;
            this.grdFileGroups.ShowChartButton = false;
            this.grdFileGroups.ShowColumnHeader = true;
            this.grdFileGroups.ShowColumnSettingButton = false;
            this.grdFileGroups.ShowConfirmButton = false;
            this.grdFileGroups.ShowFilterButton = true;
            this.grdFileGroups.ShowFilterEditor = false;
            this.grdFileGroups.ShowGroupButton = true;
            this.grdFileGroups.ShowPrintButton = true;
            this.grdFileGroups.ShowRefreshButton = false;
            this.grdFileGroups.ShowSaveButton = false;
            this.grdFileGroups.ShowSearchPanel = false;
            this.grdFileGroups.ShowSelectorButton = true;
            this.grdFileGroups.ShowSumPanel = false;
            this.grdFileGroups.ShowToolBarPanel = false;
            this.grdFileGroups.ShowToolTip = true;
            this.grdFileGroups.ShowTotalRow = false;
            this.grdFileGroups.ShowUsageButton = true;
            this.grdFileGroups.ShowViewButton = true;
            this.grdFileGroups.Size = new System.Drawing.Size(738, 472);
            this.grdFileGroups.TabIndex = 7;
            this.grdFileGroups.TagSaveColumn = "";
            this.grdFileGroups.VisualFilter = null;
            // 
            // edtBackupFilePath
            // 
            this.edtBackupFilePath.AllowNegative = false;
            this.edtBackupFilePath.AllowNewline = false;
            this.edtBackupFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtBackupFilePath.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edtBackupFilePath.CanShowBigTextEdit = true;
            this.edtBackupFilePath.CanShowCalculate = false;
            this.edtBackupFilePath.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtBackupFilePath.FloatCount = 4;
            this.edtBackupFilePath.Formul = "";
            this.edtBackupFilePath.IsCurency = false;
            this.edtBackupFilePath.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtBackupFilePath.LabelText = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159532);
            this.edtBackupFilePath.LabelVisable = true;
            this.edtBackupFilePath.Location = new System.Drawing.Point(116, 100);
            this.edtBackupFilePath.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159570);
            this.edtBackupFilePath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtBackupFilePath.Size = new System.Drawing.Size(516, 21);
            this.edtBackupFilePath.TabIndex = 6;
            this.edtBackupFilePath.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.edtBackupFilePath.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.edtBackupFilePath.Value = "";
            this.edtBackupFilePath.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.edtBackupFilePath.ButtonClick += new System.EventHandler(this.edtBackupFilePath_ButtonClick);
            this.edtBackupFilePath.TextChanged += new System.EventHandler(this.edtBackupFilePath_TextChanged_1);
            this.edtBackupFilePath.Enter += new System.EventHandler(this.edt_Enter);
            this.edtBackupFilePath.Leave += new System.EventHandler(this.edt_Leave);
            // 
            // tabPageRestoreZip
            // 
            this.tabPageRestoreZip.Controls.Add(this.edtZipFilePath);
            this.tabPageRestoreZip.Controls.Add(this.lblExtractFile);
            this.tabPageRestoreZip.Controls.Add(this.edtZipOutFolder);
            this.tabPageRestoreZip.Location = new System.Drawing.Point(1, 21);
            this.tabPageRestoreZip.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159588);
            this.tabPageRestoreZip.Size = new System.Drawing.Size(629, 387);
            this.tabPageRestoreZip.TabStop = true;
            this.tabPageRestoreZip.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159610);
            // 
            // edtZipFilePath
            // 
            this.edtZipFilePath.AllowNegative = false;
            this.edtZipFilePath.AllowNewline = false;
            this.edtZipFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtZipFilePath.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edtZipFilePath.CanShowBigTextEdit = true;
            this.edtZipFilePath.CanShowCalculate = false;
            this.edtZipFilePath.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtZipFilePath.FloatCount = 4;
            this.edtZipFilePath.Formul = "";
            this.edtZipFilePath.IsCurency = false;
            this.edtZipFilePath.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtZipFilePath.LabelText = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159628);
            this.edtZipFilePath.LabelVisable = true;
            this.edtZipFilePath.Location = new System.Drawing.Point(10, 23);
            this.edtZipFilePath.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159666);
            this.edtZipFilePath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtZipFilePath.Size = new System.Drawing.Size(516, 21);
            this.edtZipFilePath.TabIndex = 42;
            this.edtZipFilePath.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.edtZipFilePath.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.edtZipFilePath.Value = "";
            this.edtZipFilePath.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.edtZipFilePath.ButtonClick += new System.EventHandler(this.edtZipFilePath_ButtonClick);
            // 
            // lblExtractFile
            // 
            this.lblExtractFile.BackColor = System.Drawing.Color.Transparent;
            this.lblExtractFile.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblExtractFile.Location = new System.Drawing.Point(4, 368);
            this.lblExtractFile.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159688);
            this.lblExtractFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblExtractFile.Size = new System.Drawing.Size(587, 17);
            this.lblExtractFile.TabIndex = 41;
            this.lblExtractFile.Visible = false;
            // 
            // edtZipOutFolder
            // 
            this.edtZipOutFolder.AllowNegative = false;
            this.edtZipOutFolder.AllowNewline = false;
            this.edtZipOutFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtZipOutFolder.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edtZipOutFolder.CanShowBigTextEdit = true;
            this.edtZipOutFolder.CanShowCalculate = false;
            this.edtZipOutFolder.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtZipOutFolder.FloatCount = 4;
            this.edtZipOutFolder.Formul = "";
            this.edtZipOutFolder.IsCurency = false;
            this.edtZipOutFolder.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtZipOutFolder.LabelText = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159718);
            this.edtZipOutFolder.LabelVisable = true;
            this.edtZipOutFolder.Location = new System.Drawing.Point(10, 50);
            this.edtZipOutFolder.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159750);
            this.edtZipOutFolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtZipOutFolder.Size = new System.Drawing.Size(516, 21);
            this.edtZipOutFolder.TabIndex = 7;
            this.edtZipOutFolder.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.edtZipOutFolder.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.edtZipOutFolder.Value = "";
            this.edtZipOutFolder.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.edtZipOutFolder.ButtonClick += new System.EventHandler(this.edtZipOutFolder_ButtonClick);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.pBarRestore);
            this.pnlBottom.Controls.Add(this.btnRestore);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 646);
            this.pnlBottom.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159778);
            this.pnlBottom.Size = new System.Drawing.Size(738, 41);
            this.pnlBottom.TabIndex = 16;
            // 
            // pBarRestore
            // 
            this.pBarRestore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pBarRestore.Location = new System.Drawing.Point(469, 13);
            this.pBarRestore.Minimum = 100;
            this.pBarRestore.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159794);
            this.pBarRestore.ShowPercentage = true;
            this.pBarRestore.Size = new System.Drawing.Size(260, 20);
            this.pBarRestore.TabIndex = 10;
            this.pBarRestore.Value = 100;
            this.pBarRestore.Visible = false;
            this.pBarRestore.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRestore.Image = global::BaseF2.Properties.Resources.database_refresh;
            this.btnRestore.Location = new System.Drawing.Point(87, 12);
            this.btnRestore.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159812);
            this.btnRestore.Size = new System.Drawing.Size(124, 23);
            this.btnRestore.TabIndex = 8;
            this.btnRestore.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159836);
            this.btnRestore.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.Location = new System.Drawing.Point(9, 12);
            this.btnCancel.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159878);
            this.btnCancel.Size = new System.Drawing.Size(69, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159900);
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_EscSetting_Click);
            // 
            // myTimer
            // 
            this.myTimer.Interval = 1000;
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // frmRestoreDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(740, 689);
            this.Controls.Add(this.dockManagerMain);
            this.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159912);
            this.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159940);
            this.Load += new System.EventHandler(this.frmRestoreDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).EndInit();
            this.dockManagerMain.ResumeLayout(false);
            this.dockManagerMain_Container0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageRestore.ResumeLayout(false);
            this.tabPageRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlert)).EndInit();
            this.tabPageRestoreZip.ResumeLayout(false);
            this.tabPageRestoreZip.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
