namespace BaseF2
{
    partial class FrmStockGoodsCount
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.LabelGoodsDesc = new System.Windows.Forms.Label();
            this.UIPanelRollCard = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainerRollCard = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridPersonnelInfo = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
            this.UIPanel1.SuspendLayout();
            this.UIPanelInnerContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelRollCard)).BeginInit();
            this.UIPanelRollCard.SuspendLayout();
            this.UIPanelInnerContainerRollCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.UIPanel1.Id = new System.Guid("cc476e73-a7ee-46d6-9896-c1b9dc952279");
            this.PanelManagerMain.Panels.Add(this.UIPanel1);
            this.UIPanelRollCard.Id = new System.Guid("a187e476-e56e-4922-9ac7-2543d0ad64f0");
            this.PanelManagerMain.Panels.Add(this.UIPanelRollCard);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("cc476e73-a7ee-46d6-9896-c1b9dc952279"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(520, 31), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a187e476-e56e-4922-9ac7-2543d0ad64f0"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(520, 304), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cc476e73-a7ee-46d6-9896-c1b9dc952279"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a187e476-e56e-4922-9ac7-2543d0ad64f0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UIPanel1
            // 
            this.UIPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Grid;
            this.UIPanel1.InnerContainer = this.UIPanelInnerContainer1;
            this.UIPanel1.Location = new System.Drawing.Point(0, 0);
            this.UIPanel1.Name = "UIPanel1";
            this.UIPanel1.Size = new System.Drawing.Size(520, 31);
            this.UIPanel1.TabIndex = 4;
            this.UIPanel1.Text = "UIPanel1";
            // 
            // UIPanelInnerContainer1
            // 
            this.UIPanelInnerContainer1.Controls.Add(this.LabelGoodsDesc);
            this.UIPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainer1.Name = "UIPanelInnerContainer1";
            this.UIPanelInnerContainer1.Size = new System.Drawing.Size(518, 25);
            this.UIPanelInnerContainer1.TabIndex = 0;
            // 
            // LabelGoodsDesc
            // 
            this.LabelGoodsDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelGoodsDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelGoodsDesc.ForeColor = System.Drawing.Color.Blue;
            this.LabelGoodsDesc.Location = new System.Drawing.Point(3, 5);
            this.LabelGoodsDesc.Name = "LabelGoodsDesc";
            this.LabelGoodsDesc.Size = new System.Drawing.Size(509, 14);
            this.LabelGoodsDesc.TabIndex = 0;
            this.LabelGoodsDesc.Text = "LabelGoodsDesc";
            // 
            // UIPanelRollCard
            // 
            this.UIPanelRollCard.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanelRollCard.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Grid;
            this.UIPanelRollCard.InnerContainer = this.UIPanelInnerContainerRollCard;
            this.UIPanelRollCard.Location = new System.Drawing.Point(0, 31);
            this.UIPanelRollCard.Name = "UIPanelRollCard";
            this.UIPanelRollCard.Size = new System.Drawing.Size(520, 304);
            this.UIPanelRollCard.TabIndex = 4;
            this.UIPanelRollCard.Text = "UIPanel3";
            // 
            // UIPanelInnerContainerRollCard
            // 
            this.UIPanelInnerContainerRollCard.Controls.Add(this.gridPersonnelInfo);
            this.UIPanelInnerContainerRollCard.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainerRollCard.Name = "UIPanelInnerContainerRollCard";
            this.UIPanelInnerContainerRollCard.Size = new System.Drawing.Size(518, 302);
            this.UIPanelInnerContainerRollCard.TabIndex = 0;
            // 
            // gridPersonnelInfo
            // 
            this.gridPersonnelInfo.CustomCultureInfo = null;
            this.gridPersonnelInfo.DataSource = null;
            this.gridPersonnelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPersonnelInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridPersonnelInfo.FuncMiladyToShamsi = null;
            this.gridPersonnelInfo.FuncShamsiToMiladi = null;
            this.gridPersonnelInfo.GetDate = null;
            this.gridPersonnelInfo.GetTime = null;
            this.gridPersonnelInfo.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridPersonnelInfo.ImageList = null;
            this.gridPersonnelInfo.janusSuperTip = null;
            this.gridPersonnelInfo.KeyFieldName = null;
            this.gridPersonnelInfo.Location = new System.Drawing.Point(0, 0);
            this.gridPersonnelInfo.MustSaveColumn = false;
            this.gridPersonnelInfo.Name = "gridPersonnelInfo";
            this.gridPersonnelInfo.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Preview;
            this.gridPersonnelInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPersonnelInfo.ShowAddButton = false;
            this.gridPersonnelInfo.ShowCancelButton = false;
            this.gridPersonnelInfo.ShowChartButton = false;
            this.gridPersonnelInfo.ShowColumnHeader = true;
            this.gridPersonnelInfo.ShowColumnSettingButton = true;
            this.gridPersonnelInfo.ShowConfirmButton = false;
            this.gridPersonnelInfo.ShowFilterButton = true;
            this.gridPersonnelInfo.ShowFilterEditor = false;
            this.gridPersonnelInfo.ShowGroupButton = true;
            this.gridPersonnelInfo.ShowPrintButton = true;
            this.gridPersonnelInfo.ShowSaveButton = false;
            this.gridPersonnelInfo.ShowSearchPanel = true;
            this.gridPersonnelInfo.ShowSelectorButton = false;
            this.gridPersonnelInfo.ShowSumPanel = false;
            this.gridPersonnelInfo.ShowToolBarPanel = true;
            this.gridPersonnelInfo.ShowTotalRow = true;
            this.gridPersonnelInfo.ShowUsageButton = true;
            this.gridPersonnelInfo.ShowViewButton = true;
            this.gridPersonnelInfo.Size = new System.Drawing.Size(518, 302);
            this.gridPersonnelInfo.TabIndex = 0;
            this.gridPersonnelInfo.TagSaveColumn = "";
            this.gridPersonnelInfo.VisualFilter = null;
            // 
            // FrmStockGoodsCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 335);
            this.Controls.Add(this.UIPanelRollCard);
            this.Controls.Add(this.UIPanel1);
            this.Name = "FrmStockGoodsCount";
            this.Text = "FrmStockGoodsCount";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
            this.UIPanel1.ResumeLayout(false);
            this.UIPanelInnerContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelRollCard)).EndInit();
            this.UIPanelRollCard.ResumeLayout(false);
            this.UIPanelInnerContainerRollCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel UIPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainer1;
        private System.Windows.Forms.Label LabelGoodsDesc;
        private Janus.Windows.UI.Dock.UIPanel UIPanelRollCard;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainerRollCard;
        private CustomControls.CustomGrid gridPersonnelInfo;
    }
}
