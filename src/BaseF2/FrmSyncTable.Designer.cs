namespace BaseF2
{
    partial class FrmSyncTable
    {
        private System.ComponentModel.IContainer components = null;
        long SessionId;
        System.Data.DataTable MainDataTable;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnTestConnect = new Janus.Windows.EditControls.UIButton();
            this.cbxServer = new CustomControls.CustomComboBox();
            this.cbxDBVersion = new CustomControls.CustomComboBox();
            this.nudbUser = new CustomControls.CustomEdit();
            this.nudDataBase = new CustomControls.CustomEdit();
            this.nudDBName = new CustomControls.CustomEdit();
            this.nudServerName = new CustomControls.CustomEdit();
            this.UIPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainer2 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.dgAllTable = new CustomControls.CustomGrid();
            this.dgTableFiled = new CustomControls.CustomGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelSelectCount = new System.Windows.Forms.Label();
            this.btnSelectAll = new Janus.Windows.EditControls.UIButton();
            this.chSelectInsert = new CustomControls.CustomCheckBox();
            this.chSelectUpdate = new CustomControls.CustomCheckBox();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.dgFilter = new CustomControls.CustomGrid();
            this.dgUser = new CustomControls.CustomGrid();
            this.checkedList = new System.Windows.Forms.CheckedListBox();
            this.dgAllField = new CustomControls.CustomGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BoolIsFilterDataSource = new CustomControls.CustomCheckBox();
            this.btnGetFilter = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
            this.UIPanel1.SuspendLayout();
            this.UIPanelInnerContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel2)).BeginInit();
            this.UIPanel2.SuspendLayout();
            this.UIPanelInnerContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // UIPanel1
            // 
            this.UIPanel1.Id = new System.Guid("64e660b2-8a2b-4020-8cc8-2bb8d08fc6ce");
            this.PanelManagerMain.Panels.Add(this.UIPanel1);
            this.UIPanel2.Id = new System.Guid("fa34ca4c-f606-4c7d-b272-5ea5b5c55344");
            this.PanelManagerMain.Panels.Add(this.UIPanel2);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("64e660b2-8a2b-4020-8cc8-2bb8d08fc6ce"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(898, 103), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fa34ca4c-f606-4c7d-b272-5ea5b5c55344"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(898, 587), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("32c0a6ff-6611-4e5b-9f52-05017c0c7848"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c31d4e1e-0383-4303-9b11-2a7250caa2f1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b252c3c0-9cb9-4a51-a08b-0e11778cba77"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UIPanel1
            // 
            this.UIPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStrip;
            this.UIPanel1.InnerContainer = this.UIPanelInnerContainer1;
            this.UIPanel1.Location = new System.Drawing.Point(0, 0);
            this.UIPanel1.Name = "UIPanel1";
            this.UIPanel1.Size = new System.Drawing.Size(898, 103);
            this.UIPanel1.TabIndex = 4;
            this.UIPanel1.Text = "پایگاه داده";
            // 
            // UIPanelInnerContainer1
            // 
            this.UIPanelInnerContainer1.Controls.Add(this.btnTestConnect);
            this.UIPanelInnerContainer1.Controls.Add(this.cbxServer);
            this.UIPanelInnerContainer1.Controls.Add(this.cbxDBVersion);
            this.UIPanelInnerContainer1.Controls.Add(this.nudbUser);
            this.UIPanelInnerContainer1.Controls.Add(this.nudDataBase);
            this.UIPanelInnerContainer1.Controls.Add(this.nudDBName);
            this.UIPanelInnerContainer1.Controls.Add(this.nudServerName);
            this.UIPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainer1.Name = "UIPanelInnerContainer1";
            this.UIPanelInnerContainer1.Size = new System.Drawing.Size(896, 97);
            this.UIPanelInnerContainer1.TabIndex = 0;
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConnect.Location = new System.Drawing.Point(547, 38);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new System.Drawing.Size(25, 23);
            this.btnTestConnect.TabIndex = 8;
            this.btnTestConnect.Text = "...";
            this.btnTestConnect.Click += new System.EventHandler(this.GetDBName);
            // 
            // cbxServer
            // 
            this.cbxServer.AllowChangeItem = true;
            this.cbxServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxServer.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
            this.cbxServer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cbxServer.LabelText = "سرور";
            this.cbxServer.LabelVisable = true;
            this.cbxServer.Location = new System.Drawing.Point(573, 39);
            this.cbxServer.Name = "cbxServer";
            this.cbxServer.Size = new System.Drawing.Size(250, 21);
            this.cbxServer.TabIndex = 7;
            this.cbxServer.SelectedIndexChanged += new System.EventHandler(this.cbxServer_SelectedIndexChanged);
            // 
            // cbxDBVersion
            // 
            this.cbxDBVersion.AllowChangeItem = true;
            this.cbxDBVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDBVersion.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "SQL2012";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "SQL2008";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "SQL2005";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "SQL2000";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "Oracle";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "FoxPro";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "None";
            this.cbxDBVersion.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7});
            this.cbxDBVersion.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cbxDBVersion.LabelText = "نسخه بانک";
            this.cbxDBVersion.LabelVisable = true;
            this.cbxDBVersion.Location = new System.Drawing.Point(573, 67);
            this.cbxDBVersion.Name = "cbxDBVersion";
            this.cbxDBVersion.Size = new System.Drawing.Size(250, 21);
            this.cbxDBVersion.TabIndex = 6;
            this.cbxDBVersion.SelectedIndexChanged += new System.EventHandler(this.TestConnect);
            // 
            // nudbUser
            // 
            this.nudbUser.AllowNegative = false;
            this.nudbUser.AllowNewline = true;
            this.nudbUser.CanShowBigTextEdit = true;
            this.nudbUser.CanShowCalculate = false;
            this.nudbUser.DesignMode = CustomControls.Common.eDesignMode.Text;
            this.nudbUser.FloatCount = 4;
            this.nudbUser.IsCurency = false;
            this.nudbUser.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.nudbUser.LabelText = "DBUser";
            this.nudbUser.LabelVisable = true;
            this.nudbUser.Location = new System.Drawing.Point(20, 67);
            this.nudbUser.Name = "nudbUser";
            this.nudbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nudbUser.Size = new System.Drawing.Size(250, 21);
            this.nudbUser.TabIndex = 5;
            this.nudbUser.TextType = CustomControls.CustomEdit.eTextType.String;
            this.nudbUser.Value = "";
            // 
            // nudDataBase
            // 
            this.nudDataBase.AllowNegative = false;
            this.nudDataBase.AllowNewline = true;
            this.nudDataBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudDataBase.CanShowBigTextEdit = true;
            this.nudDataBase.CanShowCalculate = false;
            this.nudDataBase.DesignMode = CustomControls.Common.eDesignMode.Text;
            this.nudDataBase.FloatCount = 4;
            this.nudDataBase.IsCurency = false;
            this.nudDataBase.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.nudDataBase.LabelText = "DBName";
            this.nudDataBase.LabelVisable = true;
            this.nudDataBase.Location = new System.Drawing.Point(573, 13);
            this.nudDataBase.Name = "nudDataBase";
            this.nudDataBase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nudDataBase.Size = new System.Drawing.Size(250, 21);
            this.nudDataBase.TabIndex = 3;
            this.nudDataBase.TextType = CustomControls.CustomEdit.eTextType.String;
            this.nudDataBase.Value = "";
            this.nudDataBase.TextChanged += new System.EventHandler(this.ClearConnection);
            // 
            // nudDBName
            // 
            this.nudDBName.AllowNegative = false;
            this.nudDBName.AllowNewline = true;
            this.nudDBName.CanShowBigTextEdit = true;
            this.nudDBName.CanShowCalculate = false;
            this.nudDBName.DesignMode = CustomControls.Common.eDesignMode.Text;
            this.nudDBName.Enabled = false;
            this.nudDBName.FloatCount = 4;
            this.nudDBName.IsCurency = false;
            this.nudDBName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.nudDBName.LabelText = "CurrentDB";
            this.nudDBName.LabelVisable = true;
            this.nudDBName.Location = new System.Drawing.Point(20, 40);
            this.nudDBName.Name = "nudDBName";
            this.nudDBName.ReadOnly = true;
            this.nudDBName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nudDBName.Size = new System.Drawing.Size(250, 21);
            this.nudDBName.TabIndex = 2;
            this.nudDBName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.nudDBName.Value = "";
            // 
            // nudServerName
            // 
            this.nudServerName.AllowNegative = false;
            this.nudServerName.AllowNewline = true;
            this.nudServerName.CanShowBigTextEdit = true;
            this.nudServerName.CanShowCalculate = false;
            this.nudServerName.DesignMode = CustomControls.Common.eDesignMode.Text;
            this.nudServerName.Enabled = false;
            this.nudServerName.FloatCount = 4;
            this.nudServerName.IsCurency = false;
            this.nudServerName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.nudServerName.LabelText = "ServerName";
            this.nudServerName.LabelVisable = true;
            this.nudServerName.Location = new System.Drawing.Point(20, 13);
            this.nudServerName.Name = "nudServerName";
            this.nudServerName.ReadOnly = true;
            this.nudServerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nudServerName.Size = new System.Drawing.Size(250, 21);
            this.nudServerName.TabIndex = 0;
            this.nudServerName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.nudServerName.Value = "";
            // 
            // UIPanel2
            // 
            this.UIPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanel2.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStrip;
            this.UIPanel2.InnerContainer = this.UIPanelInnerContainer2;
            this.UIPanel2.Location = new System.Drawing.Point(0, 103);
            this.UIPanel2.Name = "UIPanel2";
            this.UIPanel2.Size = new System.Drawing.Size(898, 587);
            this.UIPanel2.TabIndex = 4;
            this.UIPanel2.Text = "جدول پایگاه داده";
            // 
            // UIPanelInnerContainer2
            // 
            this.UIPanelInnerContainer2.Controls.Add(this.uiTab1);
            this.UIPanelInnerContainer2.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainer2.Name = "UIPanelInnerContainer2";
            this.UIPanelInnerContainer2.Size = new System.Drawing.Size(896, 585);
            this.UIPanelInnerContainer2.TabIndex = 0;
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(896, 585);
            this.uiTab1.TabIndex = 3;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VisualStudio2005;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.dgAllTable);
            this.uiTabPage1.Controls.Add(this.dgTableFiled);
            this.uiTabPage1.Controls.Add(this.panel2);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(894, 563);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تنظیم";
            // 
            // dgAllTable
            // 
            this.dgAllTable.CustomCultureInfo = null;
            this.dgAllTable.DataSource = null;
            this.dgAllTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAllTable.DoFilterWithCurrentRowChange = false;
            this.dgAllTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgAllTable.FuncMiladyToShamsi = null;
            this.dgAllTable.FuncShamsiToMiladi = null;
            this.dgAllTable.GetDate = null;
            this.dgAllTable.GetTime = null;
            this.dgAllTable.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgAllTable.ImageList = null;
            this.dgAllTable.janusSuperTip = null;
            this.dgAllTable.KeyFieldName = null;
            this.dgAllTable.Location = new System.Drawing.Point(432, 0);
            this.dgAllTable.MustSaveColumn = false;
            this.dgAllTable.MustSaveSort = true;
            this.dgAllTable.Name = "dgAllTable";
            this.dgAllTable.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Saz;
            this.dgAllTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgAllTable.ShowAddButton = false;
            this.dgAllTable.ShowCancelButton = false;
            this.dgAllTable.ShowChartButton = false;
            this.dgAllTable.ShowColumnHeader = true;
            this.dgAllTable.ShowColumnSettingButton = true;
            this.dgAllTable.ShowConfirmButton = false;
            this.dgAllTable.ShowFilterButton = true;
            this.dgAllTable.ShowFilterEditor = false;
            this.dgAllTable.ShowGroupButton = true;
            this.dgAllTable.ShowPrintButton = true;
            this.dgAllTable.ShowRefreshButton = false;
            this.dgAllTable.ShowSaveButton = false;
            this.dgAllTable.ShowSearchPanel = true;
            this.dgAllTable.ShowSelectorButton = true;
            this.dgAllTable.ShowSumPanel = false;
            this.dgAllTable.ShowTotalRow = false;
            this.dgAllTable.ShowUsageButton = false;
            this.dgAllTable.ShowViewButton = true;
            this.dgAllTable.Size = new System.Drawing.Size(462, 530);
            this.dgAllTable.TabIndex = 0;
            this.dgAllTable.TagSaveColumn = "";
            this.dgAllTable.VisualFilter = null;
            this.dgAllTable.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.dgAllTable_CurrentRowChanged);
            // 
            // dgTableFiled
            // 
            this.dgTableFiled.CustomCultureInfo = null;
            this.dgTableFiled.DataSource = null;
            this.dgTableFiled.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgTableFiled.DoFilterWithCurrentRowChange = false;
            this.dgTableFiled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgTableFiled.FuncMiladyToShamsi = null;
            this.dgTableFiled.FuncShamsiToMiladi = null;
            this.dgTableFiled.GetDate = null;
            this.dgTableFiled.GetTime = null;
            this.dgTableFiled.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgTableFiled.ImageList = null;
            this.dgTableFiled.janusSuperTip = null;
            this.dgTableFiled.KeyFieldName = null;
            this.dgTableFiled.Location = new System.Drawing.Point(0, 0);
            this.dgTableFiled.MustSaveColumn = false;
            this.dgTableFiled.MustSaveSort = true;
            this.dgTableFiled.Name = "dgTableFiled";
            this.dgTableFiled.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Saz;
            this.dgTableFiled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgTableFiled.ShowAddButton = false;
            this.dgTableFiled.ShowCancelButton = false;
            this.dgTableFiled.ShowChartButton = false;
            this.dgTableFiled.ShowColumnHeader = true;
            this.dgTableFiled.ShowColumnSettingButton = true;
            this.dgTableFiled.ShowConfirmButton = false;
            this.dgTableFiled.ShowFilterButton = true;
            this.dgTableFiled.ShowFilterEditor = false;
            this.dgTableFiled.ShowGroupButton = true;
            this.dgTableFiled.ShowPrintButton = true;
            this.dgTableFiled.ShowRefreshButton = false;
            this.dgTableFiled.ShowSaveButton = false;
            this.dgTableFiled.ShowSearchPanel = true;
            this.dgTableFiled.ShowSelectorButton = true;
            this.dgTableFiled.ShowSumPanel = false;
            this.dgTableFiled.ShowTotalRow = false;
            this.dgTableFiled.ShowUsageButton = false;
            this.dgTableFiled.ShowViewButton = true;
            this.dgTableFiled.Size = new System.Drawing.Size(432, 530);
            this.dgTableFiled.TabIndex = 1;
            this.dgTableFiled.TagSaveColumn = "";
            this.dgTableFiled.VisualFilter = null;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.LabelSelectCount);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.chSelectInsert);
            this.panel2.Controls.Add(this.chSelectUpdate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 530);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 33);
            this.panel2.TabIndex = 2;
            // 
            // LabelSelectCount
            // 
            this.LabelSelectCount.Location = new System.Drawing.Point(97, 8);
            this.LabelSelectCount.Name = "LabelSelectCount";
            this.LabelSelectCount.Size = new System.Drawing.Size(100, 17);
            this.LabelSelectCount.TabIndex = 3;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(3, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "انجام نقل اطلاعات";
            this.btnSelectAll.Click += new System.EventHandler(this.TransferData);
            // 
            // chSelectInsert
            // 
            this.chSelectInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectInsert.BackColor = System.Drawing.Color.Transparent;
            this.chSelectInsert.Location = new System.Drawing.Point(568, 5);
            this.chSelectInsert.Name = "chSelectInsert";
            this.chSelectInsert.Size = new System.Drawing.Size(158, 23);
            this.chSelectInsert.TabIndex = 1;
            this.chSelectInsert.Text = "انتقال درج بدون نام جدول";
            // 
            // chSelectUpdate
            // 
            this.chSelectUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectUpdate.BackColor = System.Drawing.Color.Transparent;
            this.chSelectUpdate.Location = new System.Drawing.Point(732, 5);
            this.chSelectUpdate.Name = "chSelectUpdate";
            this.chSelectUpdate.Size = new System.Drawing.Size(158, 23);
            this.chSelectUpdate.TabIndex = 0;
            this.chSelectUpdate.Text = "ساخت ماست جزئیات";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.dgFilter);
            this.uiTabPage2.Controls.Add(this.dgUser);
            this.uiTabPage2.Controls.Add(this.checkedList);
            this.uiTabPage2.Controls.Add(this.dgAllField);
            this.uiTabPage2.Controls.Add(this.panel1);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(862, 531);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "نقل اطلاعات";
            // 
            // dgFilter
            // 
            this.dgFilter.CustomCultureInfo = null;
            this.dgFilter.DataSource = null;
            this.dgFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFilter.DoFilterWithCurrentRowChange = false;
            this.dgFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgFilter.FuncMiladyToShamsi = null;
            this.dgFilter.FuncShamsiToMiladi = null;
            this.dgFilter.GetDate = null;
            this.dgFilter.GetTime = null;
            this.dgFilter.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgFilter.ImageList = null;
            this.dgFilter.janusSuperTip = null;
            this.dgFilter.KeyFieldName = null;
            this.dgFilter.Location = new System.Drawing.Point(0, 0);
            this.dgFilter.MustSaveColumn = false;
            this.dgFilter.MustSaveSort = true;
            this.dgFilter.Name = "dgFilter";
            this.dgFilter.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Saz;
            this.dgFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgFilter.ShowAddButton = false;
            this.dgFilter.ShowCancelButton = false;
            this.dgFilter.ShowChartButton = false;
            this.dgFilter.ShowColumnHeader = true;
            this.dgFilter.ShowColumnSettingButton = true;
            this.dgFilter.ShowConfirmButton = false;
            this.dgFilter.ShowFilterButton = true;
            this.dgFilter.ShowFilterEditor = false;
            this.dgFilter.ShowGroupButton = true;
            this.dgFilter.ShowPrintButton = true;
            this.dgFilter.ShowRefreshButton = false;
            this.dgFilter.ShowSaveButton = false;
            this.dgFilter.ShowSearchPanel = true;
            this.dgFilter.ShowSelectorButton = true;
            this.dgFilter.ShowSumPanel = false;
            this.dgFilter.ShowTotalRow = false;
            this.dgFilter.ShowUsageButton = false;
            this.dgFilter.ShowViewButton = true;
            this.dgFilter.Size = new System.Drawing.Size(526, 388);
            this.dgFilter.TabIndex = 4;
            this.dgFilter.TagSaveColumn = "";
            this.dgFilter.VisualFilter = null;
            this.dgFilter.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.dgFilter_CurrentRowChanged);
            // 
            // dgUser
            // 
            this.dgUser.CustomCultureInfo = null;
            this.dgUser.DataSource = null;
            this.dgUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgUser.DoFilterWithCurrentRowChange = false;
            this.dgUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgUser.FuncMiladyToShamsi = null;
            this.dgUser.FuncShamsiToMiladi = null;
            this.dgUser.GetDate = null;
            this.dgUser.GetTime = null;
            this.dgUser.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgUser.ImageList = null;
            this.dgUser.janusSuperTip = null;
            this.dgUser.KeyFieldName = null;
            this.dgUser.Location = new System.Drawing.Point(0, 388);
            this.dgUser.MustSaveColumn = false;
            this.dgUser.MustSaveSort = true;
            this.dgUser.Name = "dgUser";
            this.dgUser.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Saz;
            this.dgUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgUser.ShowAddButton = false;
            this.dgUser.ShowCancelButton = false;
            this.dgUser.ShowChartButton = false;
            this.dgUser.ShowColumnHeader = true;
            this.dgUser.ShowColumnSettingButton = false;
            this.dgUser.ShowConfirmButton = false;
            this.dgUser.ShowFilterButton = true;
            this.dgUser.ShowFilterEditor = false;
            this.dgUser.ShowGroupButton = true;
            this.dgUser.ShowPrintButton = true;
            this.dgUser.ShowRefreshButton = false;
            this.dgUser.ShowSaveButton = false;
            this.dgUser.ShowSearchPanel = false;
            this.dgUser.ShowSelectorButton = false;
            this.dgUser.ShowSumPanel = false;
            this.dgUser.ShowTotalRow = false;
            this.dgUser.ShowUsageButton = false;
            this.dgUser.ShowViewButton = true;
            this.dgUser.Size = new System.Drawing.Size(526, 109);
            this.dgUser.TabIndex = 6;
            this.dgUser.TagSaveColumn = "";
            this.dgUser.Visible = false;
            this.dgUser.VisualFilter = null;
            // 
            // checkedList
            // 
            this.checkedList.CheckOnClick = true;
            this.checkedList.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkedList.FormattingEnabled = true;
            this.checkedList.Location = new System.Drawing.Point(526, 0);
            this.checkedList.Name = "checkedList";
            this.checkedList.Size = new System.Drawing.Size(137, 497);
            this.checkedList.TabIndex = 5;
            // 
            // dgAllField
            // 
            this.dgAllField.CustomCultureInfo = null;
            this.dgAllField.DataSource = null;
            this.dgAllField.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgAllField.DoFilterWithCurrentRowChange = false;
            this.dgAllField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgAllField.FuncMiladyToShamsi = null;
            this.dgAllField.FuncShamsiToMiladi = null;
            this.dgAllField.GetDate = null;
            this.dgAllField.GetTime = null;
            this.dgAllField.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgAllField.ImageList = null;
            this.dgAllField.janusSuperTip = null;
            this.dgAllField.KeyFieldName = null;
            this.dgAllField.Location = new System.Drawing.Point(663, 0);
            this.dgAllField.MustSaveColumn = false;
            this.dgAllField.MustSaveSort = true;
            this.dgAllField.Name = "dgAllField";
            this.dgAllField.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Saz;
            this.dgAllField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgAllField.ShowAddButton = false;
            this.dgAllField.ShowCancelButton = false;
            this.dgAllField.ShowChartButton = false;
            this.dgAllField.ShowColumnHeader = true;
            this.dgAllField.ShowColumnSettingButton = true;
            this.dgAllField.ShowConfirmButton = false;
            this.dgAllField.ShowFilterButton = true;
            this.dgAllField.ShowFilterEditor = false;
            this.dgAllField.ShowGroupButton = true;
            this.dgAllField.ShowPrintButton = true;
            this.dgAllField.ShowRefreshButton = false;
            this.dgAllField.ShowSaveButton = false;
            this.dgAllField.ShowSearchPanel = true;
            this.dgAllField.ShowSelectorButton = true;
            this.dgAllField.ShowSumPanel = false;
            this.dgAllField.ShowTotalRow = false;
            this.dgAllField.ShowUsageButton = false;
            this.dgAllField.ShowViewButton = true;
            this.dgAllField.Size = new System.Drawing.Size(199, 497);
            this.dgAllField.TabIndex = 1;
            this.dgAllField.TagSaveColumn = "";
            this.dgAllField.VisualFilter = null;
            this.dgAllField.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.dgAllField_CurrentRowChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BoolIsFilterDataSource);
            this.panel1.Controls.Add(this.btnGetFilter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 34);
            this.panel1.TabIndex = 3;
            // 
            // BoolIsFilterDataSource
            // 
            this.BoolIsFilterDataSource.Location = new System.Drawing.Point(116, 5);
            this.BoolIsFilterDataSource.Name = "BoolIsFilterDataSource";
            this.BoolIsFilterDataSource.Size = new System.Drawing.Size(215, 23);
            this.BoolIsFilterDataSource.TabIndex = 4;
            this.BoolIsFilterDataSource.Text = "تولید جدول با سورس جدول فیلتر ها";
            this.BoolIsFilterDataSource.CheckedChanged += new System.EventHandler(this.BoolIsFilterDataSource_CheckedChanged);
            // 
            // btnGetFilter
            // 
            this.btnGetFilter.Location = new System.Drawing.Point(9, 5);
            this.btnGetFilter.Name = "btnGetFilter";
            this.btnGetFilter.Size = new System.Drawing.Size(75, 23);
            this.btnGetFilter.TabIndex = 3;
            this.btnGetFilter.Text = "ویرایش فیلتر";
            this.btnGetFilter.Click += new System.EventHandler(this.btnGetFilter_Click);
            // 
            // FrmSyncTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(898, 690);
            this.Controls.Add(this.UIPanel2);
            this.Controls.Add(this.UIPanel1);
            this.Name = "FrmSyncTable";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
            this.UIPanel1.ResumeLayout(false);
            this.UIPanelInnerContainer1.ResumeLayout(false);
            this.UIPanelInnerContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel2)).EndInit();
            this.UIPanel2.ResumeLayout(false);
            this.UIPanelInnerContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.uiTabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel UIPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainer1;
        private CustomControls.CustomComboBox cbxServer;
        private CustomControls.CustomEdit nudbUser;
        private CustomControls.CustomEdit nudDataBase;
        private CustomControls.CustomEdit nudDBName;
        private CustomControls.CustomEdit nudServerName;
        private Janus.Windows.UI.Dock.UIPanel UIPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainer2;
        private Janus.Windows.EditControls.UIButton btnTestConnect;
        private CustomControls.CustomComboBox cbxDBVersion;
        private Janus.Windows.EditControls.UIButton btnSelectAll;
        private CustomControls.CustomCheckBox chSelectInsert;
        private CustomControls.CustomCheckBox chSelectUpdate;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private CustomControls.CustomGrid dgAllField;
        private CustomControls.CustomGrid dgAllTable;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton btnGetFilter;
        private System.Windows.Forms.Label LabelSelectCount;
        private CustomControls.CustomGrid dgTableFiled;
        private CustomControls.CustomGrid dgFilter;
        private CustomControls.CustomGrid dgUser;
        private System.Windows.Forms.CheckedListBox checkedList;
        private CustomControls.CustomCheckBox BoolIsFilterDataSource;
    }
}
