namespace AstF
{
    partial class frmComputeDepreciation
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComputeDepreciation));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand(MessageRepository_My_IxreVio.Display(22750));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnConfirm = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.AllYearCheckBox = new CustomControls.CustomCheckBox();
            this.fromMonthSearchBox = new CustomControls.SearchBox();
            this.btnShowDepLog = new Janus.Windows.EditControls.UIButton();
            this.cmdDelete = new Janus.Windows.EditControls.UIButton();
            this.toMonthSearchBox = new CustomControls.SearchBox();
            this.visualFilter1 = new CustomControls.VisualFilter();
            this.grdData = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid(MessageRepository_My_IxreVio.Display(22770));
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(MessageRepository_My_IxreVio.Display(22846)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(914, 499), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(MessageRepository_My_IxreVio.Display(22922)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = MessageRepository_My_IxreVio.Display(22998);
            this.uiCommand1.Name = MessageRepository_My_IxreVio.Display(23018);
            this.uiCommand1.Text = MessageRepository_My_IxreVio.Display(23032);
            // 
            // uiPanel0
            // 
            this.uiPanel0.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = MessageRepository_My_IxreVio.Display(23050);
            this.uiPanel0.Size = new System.Drawing.Size(914, 499);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = MessageRepository_My_IxreVio.Display(23070);
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.grdData);
            this.uiPanel0Container.Controls.Add(this.visualFilter1);
            this.uiPanel0Container.Controls.Add(this.panel1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = MessageRepository_My_IxreVio.Display(23088);
            this.uiPanel0Container.Size = new System.Drawing.Size(912, 497);
            this.uiPanel0Container.TabIndex = 100;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnConfirm);
            this.panel1.Controls.Add(this.uiButton2);
            this.panel1.Controls.Add(this.AllYearCheckBox);
            this.panel1.Controls.Add(this.fromMonthSearchBox);
            this.panel1.Controls.Add(this.btnShowDepLog);
            this.panel1.Controls.Add(this.cmdDelete);
            this.panel1.Controls.Add(this.toMonthSearchBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = MessageRepository_My_IxreVio.Display(23126);
            this.panel1.Size = new System.Drawing.Size(912, 32);
            this.panel1.TabIndex = 10;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::AstF.Properties.Resources.btnBaseSave_Image;
            this.btnConfirm.Location = new System.Drawing.Point(41, 3);
            this.btnConfirm.Name = MessageRepository_My_IxreVio.Display(23142);
            this.btnConfirm.Size = new System.Drawing.Size(111, 23);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = MessageRepository_My_IxreVio.Display(23186);
            this.btnConfirm.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Image = global::AstF.Properties.Resources.Check_16x16;
            this.uiButton2.Location = new System.Drawing.Point(292, 3);
            this.uiButton2.Name = MessageRepository_My_IxreVio.Display(23218);
            this.uiButton2.Size = new System.Drawing.Size(111, 23);
            this.uiButton2.TabIndex = 8;
            this.uiButton2.Text = MessageRepository_My_IxreVio.Display(23242);
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // AllYearCheckBox
            // 
            this.AllYearCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllYearCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AllYearCheckBox.Location = new System.Drawing.Point(454, 4);
            this.AllYearCheckBox.Name = MessageRepository_My_IxreVio.Display(23272);
            this.AllYearCheckBox.Size = new System.Drawing.Size(183, 21);
            this.AllYearCheckBox.TabIndex = 7;
            this.AllYearCheckBox.Text = MessageRepository_My_IxreVio.Display(23294);
            this.AllYearCheckBox.CheckedChanged += new System.EventHandler(this.AllYearCheckBox_CheckedChanged);
            // 
            // fromMonthSearchBox
            // 
            this.fromMonthSearchBox.AllowChangeHeight = false;
            this.fromMonthSearchBox.AllowOnlineSearch = true;
            this.fromMonthSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromMonthSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.fromMonthSearchBox.ColorScheme = null;
            this.fromMonthSearchBox.Desc1FieldName = null;
            this.fromMonthSearchBox.Desc1Value = "";
            this.fromMonthSearchBox.Desc1With = 74;
            this.fromMonthSearchBox.Desc2FieldName = null;
            this.fromMonthSearchBox.Desc2Value = "";
            this.fromMonthSearchBox.Font = new System.Drawing.Font(MessageRepository_My_IxreVio.Display(23352), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fromMonthSearchBox.GridFont = new System.Drawing.Font(MessageRepository_My_IxreVio.Display(23368), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fromMonthSearchBox.GridShowMode = default(CustomControls.SearchBox.eGridShowMode);
            this.fromMonthSearchBox.InfoColumnValue = null;
            this.fromMonthSearchBox.KeyFieldName = null;
            this.fromMonthSearchBox.KeyValue = null;
            this.fromMonthSearchBox.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.fromMonthSearchBox.LabelText = MessageRepository_My_IxreVio.Display(23384);
            this.fromMonthSearchBox.LabelVisable = true;
            this.fromMonthSearchBox.Location = new System.Drawing.Point(783, 4);
            this.fromMonthSearchBox.MethodGetData = null;
            this.fromMonthSearchBox.MultiSelect = false;
            this.fromMonthSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Popup;
            this.fromMonthSearchBox.Name = MessageRepository_My_IxreVio.Display(23400);
            this.fromMonthSearchBox.NewRecordClass = null;
            this.fromMonthSearchBox.ReadOnly = false;
            this.fromMonthSearchBox.ReOpenDataTable = true;
            this.fromMonthSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromMonthSearchBox.SaveGridInfo = null;
            this.fromMonthSearchBox.ShowDesc2 = false;
            this.fromMonthSearchBox.ShowOpenFormButton = false;
            this.fromMonthSearchBox.Size = new System.Drawing.Size(94, 21);
            this.fromMonthSearchBox.SpecifySelectedRow = true;
            this.fromMonthSearchBox.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.fromMonthSearchBox.TreeModeOption = treeModeOptionClass1;
            this.fromMonthSearchBox.VisualStyleManager = null;
            // 
            // btnShowDepLog
            // 
            this.btnShowDepLog.Image = global::AstF.Properties.Resources.application_search_result;
            this.btnShowDepLog.Location = new System.Drawing.Point(3, 3);
            this.btnShowDepLog.Name = MessageRepository_My_IxreVio.Display(23426);
            this.btnShowDepLog.Size = new System.Drawing.Size(24, 23);
            this.btnShowDepLog.TabIndex = 6;
            this.btnShowDepLog.ToolTipText = MessageRepository_My_IxreVio.Display(23448);
            this.btnShowDepLog.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnShowDepLog.Click += new System.EventHandler(this.btnShowDepLog_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::AstF.Properties.Resources._1322983438_delete;
            this.cmdDelete.Location = new System.Drawing.Point(166, 3);
            this.cmdDelete.Name = MessageRepository_My_IxreVio.Display(23470);
            this.cmdDelete.Size = new System.Drawing.Size(111, 23);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = MessageRepository_My_IxreVio.Display(23508);
            this.cmdDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toMonthSearchBox
            // 
            this.toMonthSearchBox.AllowChangeHeight = false;
            this.toMonthSearchBox.AllowOnlineSearch = true;
            this.toMonthSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toMonthSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.toMonthSearchBox.ColorScheme = null;
            this.toMonthSearchBox.Desc1FieldName = null;
            this.toMonthSearchBox.Desc1Value = "";
            this.toMonthSearchBox.Desc1With = 74;
            this.toMonthSearchBox.Desc2FieldName = null;
            this.toMonthSearchBox.Desc2Value = "";
            this.toMonthSearchBox.Font = new System.Drawing.Font(MessageRepository_My_IxreVio.Display(23534), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toMonthSearchBox.GridFont = new System.Drawing.Font(MessageRepository_My_IxreVio.Display(23550), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toMonthSearchBox.GridShowMode = default(CustomControls.SearchBox.eGridShowMode);
            this.toMonthSearchBox.InfoColumnValue = null;
            this.toMonthSearchBox.KeyFieldName = null;
            this.toMonthSearchBox.KeyValue = null;
            this.toMonthSearchBox.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.toMonthSearchBox.LabelText = MessageRepository_My_IxreVio.Display(23566);
            this.toMonthSearchBox.LabelVisable = true;
            this.toMonthSearchBox.Location = new System.Drawing.Point(655, 4);
            this.toMonthSearchBox.MethodGetData = null;
            this.toMonthSearchBox.MultiSelect = false;
            this.toMonthSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Popup;
            this.toMonthSearchBox.Name = MessageRepository_My_IxreVio.Display(23582);
            this.toMonthSearchBox.NewRecordClass = null;
            this.toMonthSearchBox.ReadOnly = false;
            this.toMonthSearchBox.ReOpenDataTable = true;
            this.toMonthSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toMonthSearchBox.SaveGridInfo = null;
            this.toMonthSearchBox.ShowDesc2 = false;
            this.toMonthSearchBox.ShowOpenFormButton = false;
            this.toMonthSearchBox.Size = new System.Drawing.Size(94, 21);
            this.toMonthSearchBox.SpecifySelectedRow = true;
            this.toMonthSearchBox.TabIndex = 1;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.toMonthSearchBox.TreeModeOption = treeModeOptionClass2;
            this.toMonthSearchBox.VisualStyleManager = null;
            this.toMonthSearchBox.Selected += new CustomControls.SearchBox.OnSelected(this.rsInputKeyFields_Selected);
            // 
            // visualFilter1
            // 
            this.visualFilter1.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter1.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter1.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter1.FinishDateFieldName = MessageRepository_My_IxreVio.Display(23604);
            this.visualFilter1.FuncMiladyToShamsi = null;
            this.visualFilter1.FuncShamsiToMiladi = null;
            this.visualFilter1.GetDate = null;
            this.visualFilter1.GetTime = null;
            this.visualFilter1.Hide = false;
            this.visualFilter1.Location = new System.Drawing.Point(0, 32);
            this.visualFilter1.MaxItem = 5;
            this.visualFilter1.MethodName = null;
            this.visualFilter1.MiddleLayer = null;
            this.visualFilter1.Name = MessageRepository_My_IxreVio.Display(23628);
            this.visualFilter1.SessionId = ((long)(0));
            this.visualFilter1.Size = new System.Drawing.Size(912, 20);
            this.visualFilter1.StartDateFieldName = MessageRepository_My_IxreVio.Display(23658);
            this.visualFilter1.TabIndex = 11;
            this.visualFilter1.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter1_ButtonConfirmClick);
            // 
            // grdData
            // 
            this.grdData.CustomCultureInfo = null;
            this.grdData.DataSource = null;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.DoFilterWithCurrentRowChange = false;
            this.grdData.Font = new System.Drawing.Font(MessageRepository_My_IxreVio.Display(23680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdData.FuncMiladyToShamsi = null;
            this.grdData.FuncShamsiToMiladi = null;
            this.grdData.GetDate = null;
            this.grdData.GetTime = null;
            this.grdData.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdData.ImageList = null;
            this.grdData.janusSuperTip = null;
            this.grdData.KeyFieldName = null;
            this.grdData.Location = new System.Drawing.Point(0, 52);
            this.grdData.MustSaveColumn = false;
            this.grdData.MustSaveSort = true;
            this.grdData.Name = MessageRepository_My_IxreVio.Display(23696);
            this.grdData.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.grdData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdData.ShowAddButton = false;
            this.grdData.ShowCancelButton = false;
            this.grdData.ShowChartButton = false;
            this.grdData.ShowColumnHeader = true;
            this.grdData.ShowColumnSettingButton = true;
            this.grdData.ShowConfirmButton = false;
            this.grdData.ShowFilterButton = true;
            this.grdData.ShowFilterEditor = false;
            this.grdData.ShowGroupButton = true;
            this.grdData.ShowPrintButton = true;
            this.grdData.ShowRefreshButton = false;
            this.grdData.ShowSaveButton = false;
            this.grdData.ShowSearchPanel = true;
            this.grdData.ShowSelectorButton = true;
            this.grdData.ShowSumPanel = false;
            this.grdData.ShowTotalRow = false;
            this.grdData.ShowUsageButton = true;
            this.grdData.ShowViewButton = true;
            this.grdData.Size = new System.Drawing.Size(912, 445);
            this.grdData.TabIndex = 12;
            this.grdData.TagSaveColumn = "";
            this.grdData.VisualFilter = null;
            this.grdData.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grdData_SelectColumnSettingItem);
            // 
            // frmComputeDepreciation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 499);
            this.Controls.Add(this.uiPanel0);
            this.Name = MessageRepository_My_IxreVio.Display(23716);
            this.Text = "";
            this.Load += new System.EventHandler(this.frmComputeDepreciation_Load);
            this.Shown += new System.EventHandler(this.visualFilter1_LoadInitialData);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton cmdDelete;
        private Janus.Windows.EditControls.UIButton btnConfirm;
        private CustomControls.SearchBox toMonthSearchBox;
        private CustomControls.SearchBox fromMonthSearchBox;
        private Janus.Windows.EditControls.UIButton btnShowDepLog;
        private CustomControls.CustomCheckBox AllYearCheckBox;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.VisualFilter visualFilter1;
        private CustomControls.CustomGrid grdData;
    }
}
