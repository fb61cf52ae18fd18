namespace BaseF2
{
    partial class FrmReportFilter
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtSearchBox = new CustomControls.SearchBox();
            this.grdCustomFields = new CustomControls.CustomGrid();
            this.cmdRemoveValue = new Janus.Windows.EditControls.UIButton();
            this.grdDetailValue = new CustomControls.CustomGrid();
            this.cmdAddValue = new Janus.Windows.EditControls.UIButton();
            this.grdReports = new CustomControls.CustomGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmbTypeCF_HaveFilter = new CustomControls.CustomRadioButton();
            this.CmbTypeCF_NoFilter = new CustomControls.CustomRadioButton();
            this.CmdReportFilterEnable = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a6c1e-8b4d-4e57-9a10-5c7d2e9b4f61");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e57-9a10-5c7d2e9b4f61"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(512, 571), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e57-9a10-5c7d2e9b4f61"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(512, 571);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.groupBox1);
            this.uiPanel0Container.Controls.Add(this.grdReports);
            this.uiPanel0Container.Controls.Add(this.panel1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(510, 569);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dtSearchBox);
            this.groupBox1.Controls.Add(this.grdCustomFields);
            this.groupBox1.Controls.Add(this.cmdRemoveValue);
            this.groupBox1.Controls.Add(this.grdDetailValue);
            this.groupBox1.Controls.Add(this.cmdAddValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 282);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 287);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // dtSearchBox
            // 
            this.dtSearchBox.AllowChangeHeight = false;
            this.dtSearchBox.AllowOnlineSearch = true;
            this.dtSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.dtSearchBox.ColorScheme = null;
            this.dtSearchBox.Desc1FieldName = "";
            this.dtSearchBox.Desc1Value = "";
            this.dtSearchBox.Desc1With = 122;
            this.dtSearchBox.Desc2FieldName = "";
            this.dtSearchBox.Desc2Value = "";
            this.dtSearchBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtSearchBox.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.dtSearchBox.InfoColumnValue = null;
            this.dtSearchBox.KeyFieldName = "";
            this.dtSearchBox.KeyValue = 0;
            this.dtSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dtSearchBox.LabelText = "مقدار";
            this.dtSearchBox.LabelVisable = false;
            this.dtSearchBox.Location = new System.Drawing.Point(179, 80);
            this.dtSearchBox.MethodGetData = null;
            this.dtSearchBox.MultiSelect = true;
            this.dtSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.dtSearchBox.MustSaveColumn = false;
            this.dtSearchBox.Name = "dtSearchBox";
            this.dtSearchBox.NewRecordClass = null;
            this.dtSearchBox.ReadOnly = false;
            this.dtSearchBox.ReOpenDataTable = true;
            this.dtSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtSearchBox.SaveGridInfo = null;
            this.dtSearchBox.ShowDesc2 = false;
            this.dtSearchBox.ShowOpenFormButton = true;
            this.dtSearchBox.Size = new System.Drawing.Size(142, 21);
            this.dtSearchBox.SpecifySelectedRow = false;
            this.dtSearchBox.TabIndex = 50;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.dtSearchBox.TreeModeOption = treeModeOptionClass1;
            this.dtSearchBox.Visible = false;
            this.dtSearchBox.VisualStyleManager = null;
            this.dtSearchBox.Selected += new CustomControls.SearchBox.OnSelected(this.dtSearchBox_Selected);
            this.dtSearchBox.Showing += new CustomControls.SearchBox.OnShowing(this.SearchBox_Showing);
            // 
            // grdCustomFields
            // 
            this.grdCustomFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustomFields.CustomCultureInfo = null;
            this.grdCustomFields.DataSource = null;
            this.grdCustomFields.DoFilterWithCurrentRowChange = false;
            this.grdCustomFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdCustomFields.FuncMiladyToShamsi = null;
            this.grdCustomFields.FuncShamsiToMiladi = null;
            this.grdCustomFields.GetDate = null;
            this.grdCustomFields.GetTime = null;
            this.grdCustomFields.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdCustomFields.ImageList = null;
            this.grdCustomFields.janusSuperTip = null;
            this.grdCustomFields.KeyFieldName = null;
            this.grdCustomFields.Location = new System.Drawing.Point(321, 8);
            this.grdCustomFields.MustSaveColumn = false;
            this.grdCustomFields.MustSaveSort = true;
            this.grdCustomFields.Name = "grdCustomFields";
            this.grdCustomFields.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdCustomFields.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdCustomFields.ShowAddButton = false;
            this.grdCustomFields.ShowCancelButton = false;
            this.grdCustomFields.ShowChartButton = false;
            this.grdCustomFields.ShowColumnHeader = true;
            this.grdCustomFields.ShowColumnSettingButton = true;
            this.grdCustomFields.ShowConfirmButton = false;
            this.grdCustomFields.ShowFilterButton = true;
            this.grdCustomFields.ShowFilterEditor = false;
            this.grdCustomFields.ShowGroupButton = true;
            this.grdCustomFields.ShowPrintButton = true;
            this.grdCustomFields.ShowRefreshButton = false;
            this.grdCustomFields.ShowSaveButton = false;
            this.grdCustomFields.ShowSearchPanel = true;
            this.grdCustomFields.ShowSelectorButton = true;
            this.grdCustomFields.ShowSumPanel = false;
            this.grdCustomFields.ShowTotalRow = false;
            this.grdCustomFields.ShowUsageButton = false;
            this.grdCustomFields.ShowViewButton = true;
            this.grdCustomFields.Size = new System.Drawing.Size(188, 279);
            this.grdCustomFields.TabIndex = 3;
            this.grdCustomFields.TagSaveColumn = "";
            this.grdCustomFields.VisualFilter = null;
            // 
            // cmdRemoveValue
            // 
            this.cmdRemoveValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRemoveValue.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.cmdRemoveValue.Location = new System.Drawing.Point(295, 90);
            this.cmdRemoveValue.Name = "cmdRemoveValue";
            this.cmdRemoveValue.Size = new System.Drawing.Size(26, 26);
            this.cmdRemoveValue.TabIndex = 2;
            this.cmdRemoveValue.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // grdDetailValue
            // 
            this.grdDetailValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetailValue.CustomCultureInfo = null;
            this.grdDetailValue.DataSource = null;
            this.grdDetailValue.DoFilterWithCurrentRowChange = false;
            this.grdDetailValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDetailValue.FuncMiladyToShamsi = null;
            this.grdDetailValue.FuncShamsiToMiladi = null;
            this.grdDetailValue.GetDate = null;
            this.grdDetailValue.GetTime = null;
            this.grdDetailValue.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdDetailValue.ImageList = null;
            this.grdDetailValue.janusSuperTip = null;
            this.grdDetailValue.KeyFieldName = null;
            this.grdDetailValue.Location = new System.Drawing.Point(0, 8);
            this.grdDetailValue.MustSaveColumn = false;
            this.grdDetailValue.MustSaveSort = true;
            this.grdDetailValue.Name = "grdDetailValue";
            this.grdDetailValue.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdDetailValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdDetailValue.ShowAddButton = false;
            this.grdDetailValue.ShowCancelButton = false;
            this.grdDetailValue.ShowChartButton = false;
            this.grdDetailValue.ShowColumnHeader = true;
            this.grdDetailValue.ShowColumnSettingButton = true;
            this.grdDetailValue.ShowConfirmButton = false;
            this.grdDetailValue.ShowFilterButton = true;
            this.grdDetailValue.ShowFilterEditor = false;
            this.grdDetailValue.ShowGroupButton = true;
            this.grdDetailValue.ShowPrintButton = true;
            this.grdDetailValue.ShowRefreshButton = false;
            this.grdDetailValue.ShowSaveButton = false;
            this.grdDetailValue.ShowSearchPanel = true;
            this.grdDetailValue.ShowSelectorButton = true;
            this.grdDetailValue.ShowSumPanel = false;
            this.grdDetailValue.ShowTotalRow = false;
            this.grdDetailValue.ShowUsageButton = false;
            this.grdDetailValue.ShowViewButton = true;
            this.grdDetailValue.Size = new System.Drawing.Size(295, 279);
            this.grdDetailValue.TabIndex = 2;
            this.grdDetailValue.TagSaveColumn = "";
            this.grdDetailValue.VisualFilter = null;
            // 
            // cmdAddValue
            // 
            this.cmdAddValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddValue.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.cmdAddValue.Location = new System.Drawing.Point(295, 58);
            this.cmdAddValue.Name = "cmdAddValue";
            this.cmdAddValue.Size = new System.Drawing.Size(26, 26);
            this.cmdAddValue.TabIndex = 1;
            this.cmdAddValue.Click += new System.EventHandler(this.cmdShowSearch_Click);
            // 
            // grdReports
            // 
            this.grdReports.CustomCultureInfo = null;
            this.grdReports.DataSource = null;
            this.grdReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdReports.DoFilterWithCurrentRowChange = false;
            this.grdReports.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdReports.FuncMiladyToShamsi = null;
            this.grdReports.FuncShamsiToMiladi = null;
            this.grdReports.GetDate = null;
            this.grdReports.GetTime = null;
            this.grdReports.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdReports.ImageList = null;
            this.grdReports.janusSuperTip = null;
            this.grdReports.KeyFieldName = null;
            this.grdReports.Location = new System.Drawing.Point(0, 29);
            this.grdReports.MustSaveColumn = false;
            this.grdReports.MustSaveSort = true;
            this.grdReports.Name = "grdReports";
            this.grdReports.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdReports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdReports.ShowAddButton = false;
            this.grdReports.ShowCancelButton = false;
            this.grdReports.ShowChartButton = false;
            this.grdReports.ShowColumnHeader = true;
            this.grdReports.ShowColumnSettingButton = true;
            this.grdReports.ShowConfirmButton = false;
            this.grdReports.ShowFilterButton = true;
            this.grdReports.ShowFilterEditor = false;
            this.grdReports.ShowGroupButton = true;
            this.grdReports.ShowPrintButton = true;
            this.grdReports.ShowRefreshButton = false;
            this.grdReports.ShowSaveButton = false;
            this.grdReports.ShowSearchPanel = true;
            this.grdReports.ShowSelectorButton = true;
            this.grdReports.ShowSumPanel = false;
            this.grdReports.ShowTotalRow = false;
            this.grdReports.ShowUsageButton = false;
            this.grdReports.ShowViewButton = true;
            this.grdReports.Size = new System.Drawing.Size(510, 253);
            this.grdReports.TabIndex = 1;
            this.grdReports.TagSaveColumn = "";
            this.grdReports.VisualFilter = null;
            this.grdReports.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdReports_CurrentRowChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CmbTypeCF_HaveFilter);
            this.panel1.Controls.Add(this.CmbTypeCF_NoFilter);
            this.panel1.Controls.Add(this.CmdReportFilterEnable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 29);
            this.panel1.TabIndex = 0;
            // 
            // CmbTypeCF_HaveFilter
            // 
            this.CmbTypeCF_HaveFilter.Location = new System.Drawing.Point(113, 1);
            this.CmbTypeCF_HaveFilter.Name = "CmbTypeCF_HaveFilter";
            this.CmbTypeCF_HaveFilter.Size = new System.Drawing.Size(104, 23);
            this.CmbTypeCF_HaveFilter.TabIndex = 2;
            this.CmbTypeCF_HaveFilter.Text = "دارای فیلتر";
            this.CmbTypeCF_HaveFilter.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // CmbTypeCF_NoFilter
            // 
            this.CmbTypeCF_NoFilter.Location = new System.Drawing.Point(3, 1);
            this.CmbTypeCF_NoFilter.Name = "CmbTypeCF_NoFilter";
            this.CmbTypeCF_NoFilter.Size = new System.Drawing.Size(104, 23);
            this.CmbTypeCF_NoFilter.TabIndex = 1;
            this.CmbTypeCF_NoFilter.Text = "بدون فیلتر";
            this.CmbTypeCF_NoFilter.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // CmdReportFilterEnable
            // 
            this.CmdReportFilterEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdReportFilterEnable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdReportFilterEnable.ForeColor = System.Drawing.Color.Black;
            this.CmdReportFilterEnable.Location = new System.Drawing.Point(278, 1);
            this.CmdReportFilterEnable.Name = "CmdReportFilterEnable";
            this.CmdReportFilterEnable.Size = new System.Drawing.Size(220, 23);
            this.CmdReportFilterEnable.TabIndex = 0;
            this.CmdReportFilterEnable.Text = "فعال بودن فیلتر گزارش برای این فرم";
            this.CmdReportFilterEnable.CheckedChanged += new System.EventHandler(this.cmdReportFilter_CheckedChanged);
            // 
            // FrmReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(512, 571);
            this.Controls.Add(this.uiPanel0);
            this.Name = "FrmReportFilter";
            this.Text = "فیلتر گزارشها";
            this.Load += new System.EventHandler(this.frmBaseRegistery_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.CustomGrid grdReports;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.CustomCheckBox CmdReportFilterEnable;
        private CustomControls.CustomGrid grdCustomFields;
        private Janus.Windows.EditControls.UIButton cmdRemoveValue;
        private CustomControls.CustomGrid grdDetailValue;
        private Janus.Windows.EditControls.UIButton cmdAddValue;
        private CustomControls.CustomRadioButton CmbTypeCF_HaveFilter;
        private CustomControls.CustomRadioButton CmbTypeCF_NoFilter;
        private CustomControls.SearchBox dtSearchBox;
    }
}
