namespace BaseF2
{
    partial class frmEntityUserAccount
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnDelete = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtUserName = new CustomControls.CustomEdit();
            this.txtSecUser = new CustomControls.CustomEdit();
            this.txtAccountDesc = new CustomControls.CustomEdit();
            this.tafsiliSearch = new CustomControls.SearchBox();
            this.cmbTafLevel = new CustomControls.CustomComboBox();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.EWFormColumns = new CustomControls.CustomGrid();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuitDelete = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(548, 129), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(548, 215), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(548, 129);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnDelete);
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Controls.Add(this.tafsiliSearch);
            this.uiPanel0Container.Controls.Add(this.cmbTafLevel);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(546, 123);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnDelete.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnDelete.Location = new System.Drawing.Point(11, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 53);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "";
            this.btnDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.txtUserName);
            this.uiGroupBox1.Controls.Add(this.txtSecUser);
            this.uiGroupBox1.Controls.Add(this.txtAccountDesc);
            this.uiGroupBox1.Location = new System.Drawing.Point(109, -2);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 89);
            this.uiGroupBox1.TabIndex = 6;
            // 
            // txtUserName
            // 
            this.txtUserName.AllowNegative = false;
            this.txtUserName.AllowNewline = true;
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.BackColor = System.Drawing.SystemColors.Info;
            this.txtUserName.CanShowBigTextEdit = true;
            this.txtUserName.DesignMode = default(CustomControls.Common.eDesignMode);
            this.txtUserName.FloatCount = 4;
            this.txtUserName.IsCurency = false;
            this.txtUserName.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.txtUserName.LabelText = "";
            this.txtUserName.LabelVisable = true;
            this.txtUserName.Location = new System.Drawing.Point(151, 11);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserName.Size = new System.Drawing.Size(219, 21);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextType = default(CustomControls.CustomEdit.eTextType);
            this.txtUserName.Value = "";
            // 
            // txtSecUser
            // 
            this.txtSecUser.AllowNegative = false;
            this.txtSecUser.AllowNewline = true;
            this.txtSecUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecUser.BackColor = System.Drawing.SystemColors.Info;
            this.txtSecUser.CanShowBigTextEdit = true;
            this.txtSecUser.DesignMode = default(CustomControls.Common.eDesignMode);
            this.txtSecUser.FloatCount = 4;
            this.txtSecUser.IsCurency = false;
            this.txtSecUser.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.txtSecUser.LabelText = "";
            this.txtSecUser.LabelVisable = true;
            this.txtSecUser.Location = new System.Drawing.Point(151, 37);
            this.txtSecUser.Name = "txtSecUser";
            this.txtSecUser.ReadOnly = true;
            this.txtSecUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSecUser.Size = new System.Drawing.Size(219, 21);
            this.txtSecUser.TabIndex = 2;
            this.txtSecUser.TextType = default(CustomControls.CustomEdit.eTextType);
            this.txtSecUser.Value = "";
            // 
            // txtAccountDesc
            // 
            this.txtAccountDesc.AllowNegative = false;
            this.txtAccountDesc.AllowNewline = true;
            this.txtAccountDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtAccountDesc.CanShowBigTextEdit = true;
            this.txtAccountDesc.DesignMode = default(CustomControls.Common.eDesignMode);
            this.txtAccountDesc.FloatCount = 4;
            this.txtAccountDesc.IsCurency = false;
            this.txtAccountDesc.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.txtAccountDesc.LabelText = "";
            this.txtAccountDesc.LabelVisable = true;
            this.txtAccountDesc.Location = new System.Drawing.Point(151, 64);
            this.txtAccountDesc.Name = "txtAccountDesc";
            this.txtAccountDesc.ReadOnly = true;
            this.txtAccountDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountDesc.Size = new System.Drawing.Size(219, 21);
            this.txtAccountDesc.TabIndex = 3;
            this.txtAccountDesc.TextType = default(CustomControls.CustomEdit.eTextType);
            this.txtAccountDesc.Value = "";
            // 
            // tafsiliSearch
            // 
            this.tafsiliSearch.AllowChangeHeight = false;
            this.tafsiliSearch.AllowOnlineSearch = true;
            this.tafsiliSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tafsiliSearch.BackColor = System.Drawing.Color.Transparent;
            this.tafsiliSearch.ColorScheme = null;
            this.tafsiliSearch.Desc1FieldName = null;
            this.tafsiliSearch.Desc1Value = "";
            this.tafsiliSearch.Desc1With = 316;
            this.tafsiliSearch.Desc2FieldName = null;
            this.tafsiliSearch.Desc2Value = "";
            this.tafsiliSearch.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tafsiliSearch.GridShowMode = default(CustomControls.SearchBox.eGridShowMode);
            this.tafsiliSearch.InfoColumnValue = null;
            this.tafsiliSearch.KeyFieldName = null;
            this.tafsiliSearch.KeyValue = null;
            this.tafsiliSearch.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.tafsiliSearch.LabelText = "";
            this.tafsiliSearch.LabelVisable = true;
            this.tafsiliSearch.Location = new System.Drawing.Point(11, 96);
            this.tafsiliSearch.MethodGetData = null;
            this.tafsiliSearch.MultiSelect = true;
            this.tafsiliSearch.MultiSelectShowMode = default(CustomControls.SearchBox.eMultiSelectShowMode);
            this.tafsiliSearch.Name = "tafsiliSearch";
            this.tafsiliSearch.NewRecordClass = null;
            this.tafsiliSearch.ReadOnly = false;
            this.tafsiliSearch.ReOpenDataTable = true;
            this.tafsiliSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliSearch.SaveGridInfo = null;
            this.tafsiliSearch.ShowDesc2 = false;
            this.tafsiliSearch.ShowOpenFormButton = false;
            this.tafsiliSearch.Size = new System.Drawing.Size(336, 21);
            this.tafsiliSearch.SpecifySelectedRow = true;
            this.tafsiliSearch.TabIndex = 5;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.tafsiliSearch.TreeModeOption = treeModeOptionClass1;
            this.tafsiliSearch.VisualStyleManager = null;
            this.tafsiliSearch.Selected += new CustomControls.SearchBox.OnSelected(this.Selected);
            this.tafsiliSearch.Showing += new CustomControls.SearchBox.OnShowing(this.Showing);
            // 
            // cmbTafLevel
            // 
            this.cmbTafLevel.AllowChangeItem = true;
            this.cmbTafLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "";
            uiComboBoxItem1.Value = ((short)(0));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "";
            uiComboBoxItem2.Value = ((short)(1));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "";
            uiComboBoxItem3.Value = ((short)(2));
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "";
            uiComboBoxItem4.Value = ((short)(3));
            this.cmbTafLevel.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmbTafLevel.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.cmbTafLevel.LabelText = "";
            this.cmbTafLevel.LabelVisable = true;
            this.cmbTafLevel.Location = new System.Drawing.Point(401, 96);
            this.cmbTafLevel.Name = "cmbTafLevel";
            this.cmbTafLevel.Size = new System.Drawing.Size(78, 21);
            this.cmbTafLevel.TabIndex = 4;
            this.cmbTafLevel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 129);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(548, 215);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.EWFormColumns);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(546, 213);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // EWFormColumns
            // 
            this.EWFormColumns.ContextMenuStrip = this.contextMenuStrip2;
            this.EWFormColumns.CustomCultureInfo = null;
            this.EWFormColumns.DataSource = null;
            this.EWFormColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EWFormColumns.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.EWFormColumns.FuncMiladyToShamsi = null;
            this.EWFormColumns.FuncShamsiToMiladi = null;
            this.EWFormColumns.GetDate = null;
            this.EWFormColumns.GetTime = null;
            this.EWFormColumns.GridBackColor = System.Drawing.SystemColors.Window;
            this.EWFormColumns.ImageList = null;
            this.EWFormColumns.janusSuperTip = null;
            this.EWFormColumns.KeyFieldName = null;
            this.EWFormColumns.Location = new System.Drawing.Point(0, 0);
            this.EWFormColumns.MustSaveColumn = false;
            this.EWFormColumns.MustSaveSort = true;
            this.EWFormColumns.Name = "EWFormColumns";
            this.EWFormColumns.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.EWFormColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EWFormColumns.ShowAddButton = false;
            this.EWFormColumns.ShowCancelButton = false;
            this.EWFormColumns.ShowChartButton = false;
            this.EWFormColumns.ShowColumnHeader = true;
            this.EWFormColumns.ShowColumnSettingButton = true;
            this.EWFormColumns.ShowConfirmButton = false;
            this.EWFormColumns.ShowFilterButton = true;
            this.EWFormColumns.ShowFilterEditor = false;
            this.EWFormColumns.ShowGroupButton = true;
            this.EWFormColumns.ShowPrintButton = true;
            this.EWFormColumns.ShowSaveButton = false;
            this.EWFormColumns.ShowSearchPanel = true;
            this.EWFormColumns.ShowSelectorButton = true;
            this.EWFormColumns.ShowSumPanel = false;
            this.EWFormColumns.ShowToolBarPanel = true;
            this.EWFormColumns.ShowTotalRow = false;
            this.EWFormColumns.ShowUsageButton = true;
            this.EWFormColumns.ShowViewButton = true;
            this.EWFormColumns.Size = new System.Drawing.Size(546, 213);
            this.EWFormColumns.TabIndex = 0;
            this.EWFormColumns.TagSaveColumn = "";
            this.EWFormColumns.VisualFilter = null;
            this.EWFormColumns.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.EWFormColumns_SelectColumnSettingItem);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuitDelete});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(123, 26);
            // 
            // mnuitDelete
            // 
            this.mnuitDelete.Name = "mnuitDelete";
            this.mnuitDelete.Size = new System.Drawing.Size(122, 22);
            this.mnuitDelete.Text = "";
            this.mnuitDelete.Click += new System.EventHandler(this.mnuitDelete_Click);
            // 
            // frmEntityUserAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 344);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmEntityUserAccount";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmUserAccess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.SearchBox tafsiliSearch;
        private CustomControls.CustomComboBox cmbTafLevel;
        private CustomControls.CustomEdit txtAccountDesc;
        private CustomControls.CustomEdit txtSecUser;
        private CustomControls.CustomEdit txtUserName;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomControls.CustomGrid EWFormColumns;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem mnuitDelete;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIButton btnDelete;
    }
}
