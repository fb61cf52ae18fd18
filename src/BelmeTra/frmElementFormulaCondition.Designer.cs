namespace BelmeTra
{
    partial class frmElementFormulaCondition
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
            Types.DesignControlData designControlData1 = new Types.DesignControlData();
            new System.ComponentModel.ComponentResourceManager(typeof(frmElementFormulaCondition));
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabConditions = new Janus.Windows.UI.Tab.UITab();
            this.tabPageGoods = new Janus.Windows.UI.Tab.UITabPage();
            this.gridGoods = new CustomControls.CustomGrid();
            this.tabPageGroups = new Janus.Windows.UI.Tab.UITabPage();
            this.gridGroups = new CustomControls.CustomGrid();
            this.uiPanelBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnConfirm = new Janus.Windows.EditControls.UIButton();
            this.txtOtherCondition = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConditions)).BeginInit();
            this.tabConditions.SuspendLayout();
            this.tabPageGoods.SuspendLayout();
            this.tabPageGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).BeginInit();
            this.uiPanelBottom.SuspendLayout();
            this.uiPanelBottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanelBottom);
            this.uiPanelMain.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(559, 370), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(559, 86), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(559, 370);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "";
            this.uiPanelMain.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.tabConditions);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(557, 368);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // tabConditions
            // 
            this.tabConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConditions.FirstTabOffset = 3;
            this.tabConditions.Location = new System.Drawing.Point(0, 0);
            this.tabConditions.Name = "tabConditions";
            this.tabConditions.Size = new System.Drawing.Size(557, 368);
            this.tabConditions.TabIndex = 0;
            this.tabConditions.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageGoods,
            this.tabPageGroups});
            this.tabConditions.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // tabPageGoods
            // 
            this.tabPageGoods.Controls.Add(this.gridGoods);
            this.tabPageGoods.Location = new System.Drawing.Point(1, 21);
            this.tabPageGoods.Name = "tabPageGoods";
            this.tabPageGoods.Size = new System.Drawing.Size(555, 346);
            this.tabPageGoods.TabStop = true;
            this.tabPageGoods.Text = "";
            // 
            // gridGoods
            // 
            this.gridGoods.DataSource = null;
            this.gridGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoods.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridGoods.FuncMiladyToShamsi = null;
            this.gridGoods.FuncShamsiToMiladi = null;
            this.gridGoods.GetDate = null;
            this.gridGoods.GetTime = null;
            this.gridGoods.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridGoods.ImageList = null;
            this.gridGoods.KeyFieldName = null;
            this.gridGoods.Location = new System.Drawing.Point(0, 0);
            this.gridGoods.MustSaveColumn = false;
            this.gridGoods.Name = "gridGoods";
            this.gridGoods.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridGoods.ShowAddButton = false;
            this.gridGoods.ShowCancelButton = false;
            this.gridGoods.ShowColumnHeader = true;
            this.gridGoods.ShowColumnSettingButton = true;
            this.gridGoods.ShowConfirmButton = false;
            this.gridGoods.ShowFilterButton = true;
            this.gridGoods.ShowFilterEditor = false;
            this.gridGoods.ShowGroupButton = true;
            this.gridGoods.ShowPrintButton = true;
            this.gridGoods.ShowSaveButton = false;
            this.gridGoods.ShowSearchPanel = true;
            this.gridGoods.ShowSelectorButton = true;
            this.gridGoods.ShowSumPanel = false;
            this.gridGoods.ShowToolBarPanel = true;
            this.gridGoods.ShowTotalRow = false;
            this.gridGoods.ShowUsageButton = true;
            this.gridGoods.ShowViewButton = true;
            this.gridGoods.Size = new System.Drawing.Size(555, 346);
            this.gridGoods.TabIndex = 1;
            this.gridGoods.TagSaveColumn = "";
            this.gridGoods.test = null;
            this.gridGoods.VisualFilter = null;
            // 
            // tabPageGroups
            // 
            this.tabPageGroups.Controls.Add(this.gridGroups);
            this.tabPageGroups.Location = new System.Drawing.Point(1, 21);
            this.tabPageGroups.Name = "tabPageGroups";
            this.tabPageGroups.Size = new System.Drawing.Size(555, 346);
            this.tabPageGroups.TabStop = true;
            this.tabPageGroups.Text = "";
            // 
            // gridGroups
            // 
            this.gridGroups.DataSource = null;
            this.gridGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroups.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridGroups.FuncMiladyToShamsi = null;
            this.gridGroups.FuncShamsiToMiladi = null;
            this.gridGroups.GetDate = null;
            this.gridGroups.GetTime = null;
            this.gridGroups.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridGroups.ImageList = null;
            this.gridGroups.KeyFieldName = null;
            this.gridGroups.Location = new System.Drawing.Point(0, 0);
            this.gridGroups.MustSaveColumn = false;
            this.gridGroups.Name = "gridGroups";
            this.gridGroups.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridGroups.ShowAddButton = false;
            this.gridGroups.ShowCancelButton = false;
            this.gridGroups.ShowColumnHeader = true;
            this.gridGroups.ShowColumnSettingButton = true;
            this.gridGroups.ShowConfirmButton = false;
            this.gridGroups.ShowFilterButton = true;
            this.gridGroups.ShowFilterEditor = false;
            this.gridGroups.ShowGroupButton = true;
            this.gridGroups.ShowPrintButton = true;
            this.gridGroups.ShowSaveButton = false;
            this.gridGroups.ShowSearchPanel = true;
            this.gridGroups.ShowSelectorButton = true;
            this.gridGroups.ShowSumPanel = false;
            this.gridGroups.ShowToolBarPanel = false;
            this.gridGroups.ShowTotalRow = false;
            this.gridGroups.ShowUsageButton = true;
            this.gridGroups.ShowViewButton = true;
            this.gridGroups.Size = new System.Drawing.Size(555, 346);
            this.gridGroups.TabIndex = 0;
            this.gridGroups.TagSaveColumn = "";
            this.gridGroups.test = null;
            this.gridGroups.VisualFilter = null;
            // 
            // uiPanelBottom
            // 
            this.uiPanelBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelBottom.InnerContainer = this.uiPanelBottomContainer;
            this.uiPanelBottom.Location = new System.Drawing.Point(0, 370);
            this.uiPanelBottom.Name = "uiPanelBottom";
            this.uiPanelBottom.Size = new System.Drawing.Size(559, 86);
            this.uiPanelBottom.TabIndex = 4;
            this.uiPanelBottom.Text = "";
            this.uiPanelBottom.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanelBottomContainer
            // 
            this.uiPanelBottomContainer.Controls.Add(this.btnConfirm);
            this.uiPanelBottomContainer.Controls.Add(this.txtOtherCondition);
            this.uiPanelBottomContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelBottomContainer.Name = "uiPanelBottomContainer";
            this.uiPanelBottomContainer.Size = new System.Drawing.Size(557, 80);
            this.uiPanelBottomContainer.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::BelmeTra.Properties.Resources.tick;
            this.btnConfirm.Location = new System.Drawing.Point(3, 52);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 7;
            this.btnConfirm.Text = "";
            this.btnConfirm.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtOtherCondition
            // 
            this.txtOtherCondition.AllowNewline = true;
            this.txtOtherCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherCondition.DesignControlData = designControlData1;
            this.txtOtherCondition.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtOtherCondition.FloatCount = 4;
            this.txtOtherCondition.IsCurency = false;
            this.txtOtherCondition.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtOtherCondition.LabelText = "";
            this.txtOtherCondition.LabelVisable = true;
            this.txtOtherCondition.Location = new System.Drawing.Point(82, 4);
            this.txtOtherCondition.Multiline = true;
            this.txtOtherCondition.Name = "txtOtherCondition";
            this.txtOtherCondition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOtherCondition.Size = new System.Drawing.Size(407, 72);
            this.txtOtherCondition.TabIndex = 0;
            this.txtOtherCondition.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtOtherCondition.Value = "";
            // 
            // frmElementFormulaCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 456);
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.uiPanelBottom);
            this.Name = "frmElementFormulaCondition";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmElementFormulaCondition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConditions)).EndInit();
            this.tabConditions.ResumeLayout(false);
            this.tabPageGoods.ResumeLayout(false);
            this.tabPageGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).EndInit();
            this.uiPanelBottom.ResumeLayout(false);
            this.uiPanelBottomContainer.ResumeLayout(false);
            this.uiPanelBottomContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelBottom;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelBottomContainer;
        private CustomControls.CustomEdit txtOtherCondition;
        private Janus.Windows.EditControls.UIButton btnConfirm;
        private Janus.Windows.UI.Tab.UITab tabConditions;
        private Janus.Windows.UI.Tab.UITabPage tabPageGoods;
        private CustomControls.CustomGrid gridGoods;
        private Janus.Windows.UI.Tab.UITabPage tabPageGroups;
        private CustomControls.CustomGrid gridGroups;
    }
}
