namespace BelmeTra
{
    partial class frmMultiUserInsert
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiUserInsert));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdPersonNumber = new CustomControls.CustomRadioButton();
            this.rdUserName = new CustomControls.CustomRadioButton();
            this.rdPostCode = new CustomControls.CustomRadioButton();
            this.rdFullName = new CustomControls.CustomRadioButton();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.txtPassword = new CustomControls.CustomEdit();
            this.sbPlace = new CustomControls.SearchBox();
            this.sbLevelType = new CustomControls.SearchBox();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cGP1 = new CustomControls.CustomGrid();
            this.chkLoginType = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 1;
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(695, 123), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(695, 379), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-114, 622), new System.Drawing.Size(696, 148), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel1
            // 
            this.uiPanel1.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.FloatingLocation = new System.Drawing.Point(-114, 622);
            this.uiPanel1.FloatingSize = new System.Drawing.Size(696, 148);
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 379);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(695, 123);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "مشخصات کاربر";
            this.uiPanel1.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            this.uiPanel1.Click += new System.EventHandler(this.uiPanel1_Click);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiPanel1Container.Controls.Add(this.label1);
            this.uiPanel1Container.Controls.Add(this.chkLoginType);
            this.uiPanel1Container.Controls.Add(this.groupBox1);
            this.uiPanel1Container.Controls.Add(this.btnSave);
            this.uiPanel1Container.Controls.Add(this.txtPassword);
            this.uiPanel1Container.Controls.Add(this.sbPlace);
            this.uiPanel1Container.Controls.Add(this.sbLevelType);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 24);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(693, 98);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdPersonNumber);
            this.groupBox1.Controls.Add(this.rdUserName);
            this.groupBox1.Controls.Add(this.rdPostCode);
            this.groupBox1.Controls.Add(this.rdFullName);
            this.groupBox1.Location = new System.Drawing.Point(11, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 46);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نام کاربری بر اساس";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rdPersonNumber
            // 
            this.rdPersonNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdPersonNumber.Location = new System.Drawing.Point(99, 20);
            this.rdPersonNumber.Name = "rdPersonNumber";
            this.rdPersonNumber.Size = new System.Drawing.Size(82, 23);
            this.rdPersonNumber.TabIndex = 3;
            this.rdPersonNumber.Text = "کد پرسنلی";
            // 
            // rdUserName
            // 
            this.rdUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdUserName.Location = new System.Drawing.Point(0, 20);
            this.rdUserName.Name = "rdUserName";
            this.rdUserName.Size = new System.Drawing.Size(101, 23);
            this.rdUserName.TabIndex = 2;
            this.rdUserName.Text = "کد کاربر";
            // 
            // rdPostCode
            // 
            this.rdPostCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdPostCode.Location = new System.Drawing.Point(175, 20);
            this.rdPostCode.Name = "rdPostCode";
            this.rdPostCode.Size = new System.Drawing.Size(82, 23);
            this.rdPostCode.TabIndex = 1;
            this.rdPostCode.Text = "کد پستی";
            // 
            // rdFullName
            // 
            this.rdFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdFullName.Location = new System.Drawing.Point(259, 20);
            this.rdFullName.Name = "rdFullName";
            this.rdFullName.Size = new System.Drawing.Size(82, 23);
            this.rdFullName.TabIndex = 0;
            this.rdFullName.Text = "نام خانوادگی";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(11, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "ذخیره";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.AllowNegative = false;
            this.txtPassword.AllowNewline = true;
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.CanShowBigTextEdit = true;
            this.txtPassword.CanShowCalculate = false;
            this.txtPassword.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPassword.FloatCount = 4;
            this.txtPassword.Formul = "";
            this.txtPassword.IsCurency = false;
            this.txtPassword.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPassword.LabelText = "رمز ورود";
            this.txtPassword.LabelVisable = true;
            this.txtPassword.Location = new System.Drawing.Point(364, 68);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPassword.Size = new System.Drawing.Size(238, 21);
            this.txtPassword.TabIndex = 21;
            this.txtPassword.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtPassword.Value = "";
            // 
            // sbPlace
            // 
            this.sbPlace.AllowChangeHeight = false;
            this.sbPlace.AllowOnlineSearch = true;
            this.sbPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPlace.BackColor = System.Drawing.Color.Black;
            this.sbPlace.ColorScheme = null;
            this.sbPlace.Desc1FieldName = "";
            this.sbPlace.Desc1Value = "";
            this.sbPlace.Desc1With = 218;
            this.sbPlace.Desc2FieldName = "";
            this.sbPlace.Desc2Value = "";
            this.sbPlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPlace.InfoColumnValue = null;
            this.sbPlace.KeyFieldName = "";
            this.sbPlace.KeyValue = 0;
            this.sbPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPlace.LabelText = "محل";
            this.sbPlace.LabelVisable = true;
            this.sbPlace.Location = new System.Drawing.Point(364, 41);
            this.sbPlace.MethodGetData = null;
            this.sbPlace.MultiSelect = false;
            this.sbPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.sbPlace.Name = "sbPlace";
            this.sbPlace.NewRecordClass = null;
            this.sbPlace.ReadOnly = false;
            this.sbPlace.ReOpenDataTable = false;
            this.sbPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPlace.SaveGridInfo = null;
            this.sbPlace.ShowDesc2 = false;
            this.sbPlace.ShowOpenFormButton = true;
            this.sbPlace.Size = new System.Drawing.Size(238, 21);
            this.sbPlace.SpecifySelectedRow = true;
            this.sbPlace.TabIndex = 19;
            this.sbPlace.Tag1 = null;
            this.sbPlace.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPlace.TreeModeOption = treeModeOptionClass1;
            this.sbPlace.VisualStyleManager = null;
            // 
            // sbLevelType
            // 
            this.sbLevelType.AllowChangeHeight = false;
            this.sbLevelType.AllowOnlineSearch = true;
            this.sbLevelType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbLevelType.BackColor = System.Drawing.Color.Black;
            this.sbLevelType.ColorScheme = null;
            this.sbLevelType.Desc1FieldName = "";
            this.sbLevelType.Desc1Value = "";
            this.sbLevelType.Desc1With = 218;
            this.sbLevelType.Desc2FieldName = "";
            this.sbLevelType.Desc2Value = "";
            this.sbLevelType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLevelType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLevelType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbLevelType.InfoColumnValue = null;
            this.sbLevelType.KeyFieldName = "";
            this.sbLevelType.KeyValue = 0;
            this.sbLevelType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbLevelType.LabelText = "سطح کاربری";
            this.sbLevelType.LabelVisable = true;
            this.sbLevelType.Location = new System.Drawing.Point(364, 15);
            this.sbLevelType.MethodGetData = null;
            this.sbLevelType.MultiSelect = false;
            this.sbLevelType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.sbLevelType.Name = "sbLevelType";
            this.sbLevelType.NewRecordClass = null;
            this.sbLevelType.ReadOnly = false;
            this.sbLevelType.ReOpenDataTable = false;
            this.sbLevelType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbLevelType.SaveGridInfo = null;
            this.sbLevelType.ShowDesc2 = false;
            this.sbLevelType.ShowOpenFormButton = true;
            this.sbLevelType.Size = new System.Drawing.Size(238, 21);
            this.sbLevelType.SpecifySelectedRow = true;
            this.sbLevelType.TabIndex = 17;
            this.sbLevelType.Tag1 = null;
            this.sbLevelType.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbLevelType.TreeModeOption = treeModeOptionClass2;
            this.sbLevelType.VisualStyleManager = null;
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(695, 379);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "لیست افراد";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.cGP1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(693, 377);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // cGP1
            // 
            this.cGP1.CustomCultureInfo = null;
            this.cGP1.DataSource = null;
            this.cGP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGP1.DoFilterWithCurrentRowChange = false;
            this.cGP1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGP1.FuncMiladyToShamsi = null;
            this.cGP1.FuncShamsiToMiladi = null;
            this.cGP1.GetDate = null;
            this.cGP1.GetTime = null;
            this.cGP1.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGP1.ImageList = null;
            this.cGP1.janusSuperTip = null;
            this.cGP1.KeyFieldName = null;
            this.cGP1.Location = new System.Drawing.Point(0, 0);
            this.cGP1.MustSaveColumn = false;
            this.cGP1.MustSaveSort = true;
            this.cGP1.Name = "cGP1";
            this.cGP1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cGP1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGP1.ShowAddButton = false;
            this.cGP1.ShowCancelButton = false;
            this.cGP1.ShowChartButton = false;
            this.cGP1.ShowColumnHeader = true;
            this.cGP1.ShowColumnSettingButton = true;
            this.cGP1.ShowConfirmButton = false;
            this.cGP1.ShowFilterButton = true;
            this.cGP1.ShowFilterEditor = false;
            this.cGP1.ShowGroupButton = true;
            this.cGP1.ShowPrintButton = true;
            this.cGP1.ShowRefreshButton = false;
            this.cGP1.ShowSaveButton = false;
            this.cGP1.ShowSearchPanel = true;
            this.cGP1.ShowSelectorButton = true;
            this.cGP1.ShowSumPanel = false;
            this.cGP1.ShowToolTip = true;
            this.cGP1.ShowTotalRow = false;
            this.cGP1.ShowUsageButton = true;
            this.cGP1.ShowViewButton = true;
            this.cGP1.Size = new System.Drawing.Size(693, 377);
            this.cGP1.TabIndex = 0;
            this.cGP1.TagSaveColumn = "";
            this.cGP1.VisualFilter = null;
            this.cGP1.SaveBottonClick += new System.EventHandler(this.cGP1_SaveBottonClick);
            this.cGP1.Load += new System.EventHandler(this.cGP1_Load);
            // 
            // chkLoginType
            // 
            this.chkLoginType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLoginType.ColumnWidth = 60;
            this.chkLoginType.FormattingEnabled = true;
            this.chkLoginType.Items.AddRange(new object[] {
            "نرمال",
            "ورود عملکرد",
            "ارزیابی عملکرد"});
            this.chkLoginType.Location = new System.Drawing.Point(92, 68);
            this.chkLoginType.MultiColumn = true;
            this.chkLoginType.Name = "chkLoginType";
            this.chkLoginType.Size = new System.Drawing.Size(190, 20);
            this.chkLoginType.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(288, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "نسخه کاربری";
            // 
            // frmMultiUserInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 502);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.uiPanel1);
            this.Name = "frmMultiUserInsert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ایجاد گروهی کاربر";
            this.Load += new System.EventHandler(this.frmMultiUserInsert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid cGP1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomControls.SearchBox sbPlace;
        private CustomControls.SearchBox sbLevelType;
        private CustomControls.CustomEdit txtPassword;
        private Janus.Windows.EditControls.UIButton btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.CustomRadioButton rdPersonNumber;
        private CustomControls.CustomRadioButton rdUserName;
        private CustomControls.CustomRadioButton rdPostCode;
        private CustomControls.CustomRadioButton rdFullName;
        private System.Windows.Forms.CheckedListBox chkLoginType;
        private System.Windows.Forms.Label label1;
    }
}
