namespace AutoF
{
    partial class frmShowWorkFollow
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
            this.panelWorkFollow = new Janus.Windows.UI.Dock.UIPanel();
            this.panelWorkFollowContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridWorkFollow = new CustomControls.CustomGrid();
            this.groupWorkDesc = new Janus.Windows.EditControls.UIGroupBox();
            this.txtWorkDesc = new CustomControls.CustomEdit();
            this.panelWorkHistory = new Janus.Windows.UI.Dock.UIPanel();
            this.panelWorkHistoryContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridWorkHistory = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkFollow)).BeginInit();
            this.panelWorkFollow.SuspendLayout();
            this.panelWorkFollowContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkDesc)).BeginInit();
            this.groupWorkDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkHistory)).BeginInit();
            this.panelWorkHistory.SuspendLayout();
            this.panelWorkHistoryContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.panelWorkHistory.Id = new System.Guid("6d2b41c8-3a7e-4f05-9b1d-2e8c7a4f6b13");
            this.PanelManagerMain.Panels.Add(this.panelWorkHistory);
            this.panelWorkFollow.Id = new System.Guid("a94e07f2-5c13-4d8b-8e62-7f1b3c5d9a24");
            this.PanelManagerMain.Panels.Add(this.panelWorkFollow);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6d2b41c8-3a7e-4f05-9b1d-2e8c7a4f6b13"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(933, 200), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a94e07f2-5c13-4d8b-8e62-7f1b3c5d9a24"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(933, 322), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6d2b41c8-3a7e-4f05-9b1d-2e8c7a4f6b13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a94e07f2-5c13-4d8b-8e62-7f1b3c5d9a24"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // panelWorkFollow
            // 
            this.panelWorkFollow.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.panelWorkFollow.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.panelWorkFollow.InnerContainer = this.panelWorkFollowContainer;
            this.panelWorkFollow.Location = new System.Drawing.Point(0, 0);
            this.panelWorkFollow.Name = "panelWorkFollow";
            this.panelWorkFollow.Size = new System.Drawing.Size(933, 322);
            this.panelWorkFollow.TabIndex = 4;
            this.panelWorkFollow.Text = "گردش کار";
            // 
            // panelWorkFollowContainer
            // 
            this.panelWorkFollowContainer.Controls.Add(this.gridWorkFollow);
            this.panelWorkFollowContainer.Controls.Add(this.groupWorkDesc);
            this.panelWorkFollowContainer.Location = new System.Drawing.Point(1, 1);
            this.panelWorkFollowContainer.Name = "panelWorkFollowContainer";
            this.panelWorkFollowContainer.Size = new System.Drawing.Size(931, 320);
            this.panelWorkFollowContainer.TabIndex = 0;
            // 
            // gridWorkFollow
            // 
            this.gridWorkFollow.CustomCultureInfo = null;
            this.gridWorkFollow.DataSource = null;
            this.gridWorkFollow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWorkFollow.DoFilterWithCurrentRowChange = false;
            this.gridWorkFollow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridWorkFollow.FuncMiladyToShamsi = null;
            this.gridWorkFollow.FuncShamsiToMiladi = null;
            this.gridWorkFollow.GetDate = null;
            this.gridWorkFollow.GetTime = null;
            this.gridWorkFollow.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridWorkFollow.ImageList = null;
            this.gridWorkFollow.janusSuperTip = null;
            this.gridWorkFollow.KeyFieldName = null;
            this.gridWorkFollow.Location = new System.Drawing.Point(0, 67);
            this.gridWorkFollow.MustSaveColumn = false;
            this.gridWorkFollow.MustSaveSort = true;
            this.gridWorkFollow.Name = "gridWorkFollow";
            this.gridWorkFollow.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridWorkFollow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridWorkFollow.ShowAddButton = false;
            this.gridWorkFollow.ShowCancelButton = false;
            this.gridWorkFollow.ShowChartButton = false;
            this.gridWorkFollow.ShowColumnHeader = true;
            this.gridWorkFollow.ShowColumnSettingButton = true;
            this.gridWorkFollow.ShowConfirmButton = false;
            this.gridWorkFollow.ShowFilterButton = true;
            this.gridWorkFollow.ShowFilterEditor = false;
            this.gridWorkFollow.ShowGroupButton = true;
            this.gridWorkFollow.ShowPrintButton = true;
            this.gridWorkFollow.ShowRefreshButton = false;
            this.gridWorkFollow.ShowSaveButton = false;
            this.gridWorkFollow.ShowSearchPanel = true;
            this.gridWorkFollow.ShowSelectorButton = true;
            this.gridWorkFollow.ShowSumPanel = false;
            this.gridWorkFollow.ShowToolTip = true;
            this.gridWorkFollow.ShowTotalRow = false;
            this.gridWorkFollow.ShowUsageButton = false;
            this.gridWorkFollow.ShowViewButton = true;
            this.gridWorkFollow.Size = new System.Drawing.Size(931, 253);
            this.gridWorkFollow.TabIndex = 2;
            this.gridWorkFollow.TagSaveColumn = "frmShowWorkFollow_gridWorkFollow";
            this.gridWorkFollow.VisualFilter = null;
            this.gridWorkFollow.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.Show_Work_History);
            this.gridWorkFollow.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridView11OnSelectColumnSettingItem);
            // 
            // groupWorkDesc
            // 
            this.groupWorkDesc.BackColor = System.Drawing.Color.Transparent;
            this.groupWorkDesc.Controls.Add(this.txtWorkDesc);
            this.groupWorkDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupWorkDesc.Location = new System.Drawing.Point(0, 0);
            this.groupWorkDesc.Name = "groupWorkDesc";
            this.groupWorkDesc.Size = new System.Drawing.Size(931, 67);
            this.groupWorkDesc.TabIndex = 1;
            this.groupWorkDesc.Text = "شرح کار";
            // 
            // txtWorkDesc
            // 
            this.txtWorkDesc.AllowNegative = false;
            this.txtWorkDesc.AllowNewline = true;
            this.txtWorkDesc.CanShowBigTextEdit = true;
            this.txtWorkDesc.CanShowCalculate = false;
            this.txtWorkDesc.DesignMode = default(CustomControls.Common.eDesignMode);
            this.txtWorkDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWorkDesc.FloatCount = 4;
            this.txtWorkDesc.Formul = "";
            this.txtWorkDesc.IsCurency = false;
            this.txtWorkDesc.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.txtWorkDesc.LabelText = "شرح";
            this.txtWorkDesc.LabelVisable = false;
            this.txtWorkDesc.Location = new System.Drawing.Point(3, 17);
            this.txtWorkDesc.Multiline = true;
            this.txtWorkDesc.Name = "txtWorkDesc";
            this.txtWorkDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWorkDesc.Size = new System.Drawing.Size(925, 47);
            this.txtWorkDesc.TabIndex = 0;
            this.txtWorkDesc.TextType = default(CustomControls.CustomEdit.eTextType);
            this.txtWorkDesc.Value = "";
            // 
            // panelWorkHistory
            // 
            this.panelWorkHistory.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.panelWorkHistory.InnerContainer = this.panelWorkHistoryContainer;
            this.panelWorkHistory.Location = new System.Drawing.Point(0, 322);
            this.panelWorkHistory.Name = "panelWorkHistory";
            this.panelWorkHistory.Size = new System.Drawing.Size(933, 200);
            this.panelWorkHistory.TabIndex = 4;
            this.panelWorkHistory.Text = "تاریخچه گردش کار";
            // 
            // panelWorkHistoryContainer
            // 
            this.panelWorkHistoryContainer.Controls.Add(this.gridWorkHistory);
            this.panelWorkHistoryContainer.Location = new System.Drawing.Point(1, 5);
            this.panelWorkHistoryContainer.Name = "panelWorkHistoryContainer";
            this.panelWorkHistoryContainer.Size = new System.Drawing.Size(931, 194);
            this.panelWorkHistoryContainer.TabIndex = 0;
            // 
            // gridWorkHistory
            // 
            this.gridWorkHistory.CustomCultureInfo = null;
            this.gridWorkHistory.DataSource = null;
            this.gridWorkHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWorkHistory.DoFilterWithCurrentRowChange = false;
            this.gridWorkHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridWorkHistory.FuncMiladyToShamsi = null;
            this.gridWorkHistory.FuncShamsiToMiladi = null;
            this.gridWorkHistory.GetDate = null;
            this.gridWorkHistory.GetTime = null;
            this.gridWorkHistory.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridWorkHistory.ImageList = null;
            this.gridWorkHistory.janusSuperTip = null;
            this.gridWorkHistory.KeyFieldName = null;
            this.gridWorkHistory.Location = new System.Drawing.Point(0, 0);
            this.gridWorkHistory.MustSaveColumn = false;
            this.gridWorkHistory.MustSaveSort = true;
            this.gridWorkHistory.Name = "gridWorkHistory";
            this.gridWorkHistory.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridWorkHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridWorkHistory.ShowAddButton = false;
            this.gridWorkHistory.ShowCancelButton = false;
            this.gridWorkHistory.ShowChartButton = false;
            this.gridWorkHistory.ShowColumnHeader = true;
            this.gridWorkHistory.ShowColumnSettingButton = true;
            this.gridWorkHistory.ShowConfirmButton = false;
            this.gridWorkHistory.ShowFilterButton = true;
            this.gridWorkHistory.ShowFilterEditor = false;
            this.gridWorkHistory.ShowGroupButton = true;
            this.gridWorkHistory.ShowPrintButton = true;
            this.gridWorkHistory.ShowRefreshButton = false;
            this.gridWorkHistory.ShowSaveButton = false;
            this.gridWorkHistory.ShowSearchPanel = true;
            this.gridWorkHistory.ShowSelectorButton = true;
            this.gridWorkHistory.ShowSumPanel = false;
            this.gridWorkHistory.ShowToolTip = true;
            this.gridWorkHistory.ShowTotalRow = false;
            this.gridWorkHistory.ShowUsageButton = false;
            this.gridWorkHistory.ShowViewButton = true;
            this.gridWorkHistory.Size = new System.Drawing.Size(931, 194);
            this.gridWorkHistory.TabIndex = 1;
            this.gridWorkHistory.TagSaveColumn = "frmShowWorkFollow_gridWorkHistory";
            this.gridWorkHistory.VisualFilter = null;
            // 
            // frmShowWorkFollow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 522);
            this.Controls.Add(this.panelWorkFollow);
            this.Controls.Add(this.panelWorkHistory);
            this.Name = "frmShowWorkFollow";
            this.Text = "گردش کار سند";
            this.Load += new System.EventHandler(this.frmShowWorkFollow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkFollow)).EndInit();
            this.panelWorkFollow.ResumeLayout(false);
            this.panelWorkFollowContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkDesc)).EndInit();
            this.groupWorkDesc.ResumeLayout(false);
            this.groupWorkDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkHistory)).EndInit();
            this.panelWorkHistory.ResumeLayout(false);
            this.panelWorkHistoryContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel panelWorkFollow;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer panelWorkFollowContainer;
        private Janus.Windows.UI.Dock.UIPanel panelWorkHistory;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer panelWorkHistoryContainer;
        private CustomControls.CustomGrid gridWorkHistory;
        private CustomControls.CustomGrid gridWorkFollow;
        private Janus.Windows.EditControls.UIGroupBox groupWorkDesc;
        private CustomControls.CustomEdit txtWorkDesc;
    }
}
