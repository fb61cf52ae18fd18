namespace BaseF2
{
    using System;
    using System.Windows.Forms;

    partial class frmBasicSelect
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
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GridTop = new CustomControls.CustomGrid();
            this.pnlLeft = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GridLeft = new CustomControls.CustomGrid();
            this.pnlRigth = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GridRigth = new CustomControls.CustomGrid();
            this.pnlButton = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel3Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnMultiToRigth = new Janus.Windows.EditControls.UIButton();
            this.btnMultiToLeft = new Janus.Windows.EditControls.UIButton();
            this.btnOneToRigth = new Janus.Windows.EditControls.UIButton();
            this.btnOneToLeft = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("a254aa72-aed2-4bfa-8f84-e031ea8265e2");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("69784d60-99e8-41bb-ae3d-dd83e9946563");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("2da1e985-db8c-492c-9cd7-234dd86f6331");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("9a25f244-e3fc-449f-9f26-2812ebe35c6e");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a254aa72-aed2-4bfa-8f84-e031ea8265e2"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(660, 212), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("69784d60-99e8-41bb-ae3d-dd83e9946563"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(285, 282), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2da1e985-db8c-492c-9cd7-234dd86f6331"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(36, 282), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9a25f244-e3fc-449f-9f26-2812ebe35c6e"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(339, 282), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6e92c573-7034-491c-838e-f772011eb77f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("263216b8-154d-4350-897f-bb64a23b3d75"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2c1b7e2d-8bf2-4d8a-a2b6-62ac00e65572"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5f1f08a8-123f-4a4b-8717-84d3fa8de07b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlTop.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlTop.InnerContainer = this.uiPanel0Container;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(660, 212);
            this.pnlTop.TabIndex = 4;
            this.pnlTop.Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.GridTop);
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(660, 208);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // GridTop
            // 
            this.GridTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridTop.CustomCultureInfo = null;
            this.GridTop.DataSource = null;
            this.GridTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTop.DoFilterWithCurrentRowChange = false;
            this.GridTop.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridTop.FuncMiladyToShamsi = null;
            this.GridTop.FuncShamsiToMiladi = null;
            this.GridTop.GetDate = null;
            this.GridTop.GetTime = null;
            this.GridTop.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridTop.ImageList = null;
            this.GridTop.janusSuperTip = null;
            this.GridTop.KeyFieldName = null;
            this.GridTop.Location = new System.Drawing.Point(0, 0);
            this.GridTop.MustSaveColumn = false;
            this.GridTop.MustSaveSort = true;
            this.GridTop.Name = "GridTop";
            this.GridTop.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Custom;
            this.GridTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridTop.ShowAddButton = false;
            this.GridTop.ShowCancelButton = false;
            this.GridTop.ShowChartButton = false;
            this.GridTop.ShowColumnHeader = true;
            this.GridTop.ShowColumnSettingButton = true;
            this.GridTop.ShowConfirmButton = false;
            this.GridTop.ShowFilterButton = true;
            this.GridTop.ShowFilterEditor = false;
            this.GridTop.ShowGroupButton = true;
            this.GridTop.ShowPrintButton = true;
            this.GridTop.ShowRefreshButton = false;
            this.GridTop.ShowSaveButton = false;
            this.GridTop.ShowSearchPanel = true;
            this.GridTop.ShowSelectorButton = true;
            this.GridTop.ShowSumPanel = false;
            this.GridTop.ShowToolTip = true;
            this.GridTop.ShowTotalRow = false;
            this.GridTop.ShowUsageButton = false;
            this.GridTop.ShowViewButton = true;
            this.GridTop.Size = new System.Drawing.Size(660, 208);
            this.GridTop.TabIndex = 11;
            this.GridTop.TagSaveColumn = "";
            this.GridTop.VisualFilter = null;
            // 
            // pnlLeft
            // 
            this.pnlLeft.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
            this.pnlLeft.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlLeft.InnerContainer = this.uiPanel1Container;
            this.pnlLeft.Location = new System.Drawing.Point(0, 212);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(339, 282);
            this.pnlLeft.TabIndex = 4;
            this.pnlLeft.Text = "زیر مجموعه انتخابی";
            this.pnlLeft.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.GridLeft);
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 23);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(339, 259);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // GridLeft
            // 
            this.GridLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridLeft.CustomCultureInfo = null;
            this.GridLeft.DataSource = null;
            this.GridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridLeft.DoFilterWithCurrentRowChange = false;
            this.GridLeft.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridLeft.FuncMiladyToShamsi = null;
            this.GridLeft.FuncShamsiToMiladi = null;
            this.GridLeft.GetDate = null;
            this.GridLeft.GetTime = null;
            this.GridLeft.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridLeft.ImageList = null;
            this.GridLeft.janusSuperTip = null;
            this.GridLeft.KeyFieldName = null;
            this.GridLeft.Location = new System.Drawing.Point(0, 0);
            this.GridLeft.MustSaveColumn = false;
            this.GridLeft.MustSaveSort = true;
            this.GridLeft.Name = "GridLeft";
            this.GridLeft.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Custom;
            this.GridLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridLeft.ShowAddButton = false;
            this.GridLeft.ShowCancelButton = false;
            this.GridLeft.ShowChartButton = false;
            this.GridLeft.ShowColumnHeader = true;
            this.GridLeft.ShowColumnSettingButton = true;
            this.GridLeft.ShowConfirmButton = false;
            this.GridLeft.ShowFilterButton = true;
            this.GridLeft.ShowFilterEditor = false;
            this.GridLeft.ShowGroupButton = true;
            this.GridLeft.ShowPrintButton = true;
            this.GridLeft.ShowRefreshButton = false;
            this.GridLeft.ShowSaveButton = false;
            this.GridLeft.ShowSearchPanel = true;
            this.GridLeft.ShowSelectorButton = true;
            this.GridLeft.ShowSumPanel = false;
            this.GridLeft.ShowToolTip = true;
            this.GridLeft.ShowTotalRow = false;
            this.GridLeft.ShowUsageButton = false;
            this.GridLeft.ShowViewButton = true;
            this.GridLeft.Size = new System.Drawing.Size(339, 259);
            this.GridLeft.TabIndex = 11;
            this.GridLeft.TagSaveColumn = "";
            this.GridLeft.VisualFilter = null;
            // 
            // pnlRigth
            // 
            this.pnlRigth.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlRigth.InnerContainer = this.uiPanel2Container;
            this.pnlRigth.Location = new System.Drawing.Point(375, 212);
            this.pnlRigth.Name = "pnlRigth";
            this.pnlRigth.Size = new System.Drawing.Size(285, 282);
            this.pnlRigth.TabIndex = 4;
            this.pnlRigth.Text = "زیر مجموعه انتخاب نشده";
            this.pnlRigth.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.GridRigth);
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 23);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(281, 259);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // GridRigth
            // 
            this.GridRigth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridRigth.CustomCultureInfo = null;
            this.GridRigth.DataSource = null;
            this.GridRigth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRigth.DoFilterWithCurrentRowChange = false;
            this.GridRigth.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridRigth.FuncMiladyToShamsi = null;
            this.GridRigth.FuncShamsiToMiladi = null;
            this.GridRigth.GetDate = null;
            this.GridRigth.GetTime = null;
            this.GridRigth.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridRigth.ImageList = null;
            this.GridRigth.janusSuperTip = null;
            this.GridRigth.KeyFieldName = null;
            this.GridRigth.Location = new System.Drawing.Point(0, 0);
            this.GridRigth.MustSaveColumn = false;
            this.GridRigth.MustSaveSort = true;
            this.GridRigth.Name = "GridRigth";
            this.GridRigth.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Custom;
            this.GridRigth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridRigth.ShowAddButton = false;
            this.GridRigth.ShowCancelButton = false;
            this.GridRigth.ShowChartButton = false;
            this.GridRigth.ShowColumnHeader = true;
            this.GridRigth.ShowColumnSettingButton = true;
            this.GridRigth.ShowConfirmButton = false;
            this.GridRigth.ShowFilterButton = true;
            this.GridRigth.ShowFilterEditor = false;
            this.GridRigth.ShowGroupButton = true;
            this.GridRigth.ShowPrintButton = true;
            this.GridRigth.ShowRefreshButton = false;
            this.GridRigth.ShowSaveButton = false;
            this.GridRigth.ShowSearchPanel = true;
            this.GridRigth.ShowSelectorButton = true;
            this.GridRigth.ShowSumPanel = false;
            this.GridRigth.ShowToolTip = true;
            this.GridRigth.ShowTotalRow = false;
            this.GridRigth.ShowUsageButton = false;
            this.GridRigth.ShowViewButton = true;
            this.GridRigth.Size = new System.Drawing.Size(281, 259);
            this.GridRigth.TabIndex = 11;
            this.GridRigth.TagSaveColumn = "";
            this.GridRigth.VisualFilter = null;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlButton.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlButton.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlButton.InnerContainer = this.uiPanel3Container;
            this.pnlButton.Location = new System.Drawing.Point(339, 212);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(36, 282);
            this.pnlButton.TabIndex = 4;
            this.pnlButton.Text = "دکمه\u200cها";
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Controls.Add(this.btnMultiToRigth);
            this.uiPanel3Container.Controls.Add(this.btnMultiToLeft);
            this.uiPanel3Container.Controls.Add(this.btnOneToRigth);
            this.uiPanel3Container.Controls.Add(this.btnOneToLeft);
            this.uiPanel3Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel3Container.Name = "uiPanel3Container";
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 282);
            this.uiPanel3Container.TabIndex = 0;
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Image = global::BaseF2.Properties.Resources._1343714341_gtk_media_forward_ltr;
            this.btnMultiToRigth.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btnMultiToRigth.Location = new System.Drawing.Point(4, 146);
            this.btnMultiToRigth.Name = "btnMultiToRigth";
            this.btnMultiToRigth.Size = new System.Drawing.Size(23, 23);
            this.btnMultiToRigth.TabIndex = 3;
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Image = global::BaseF2.Properties.Resources._1343714336_gtk_media_forward_rtl;
            this.btnMultiToLeft.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btnMultiToLeft.Location = new System.Drawing.Point(4, 117);
            this.btnMultiToLeft.Name = "btnMultiToLeft";
            this.btnMultiToLeft.Size = new System.Drawing.Size(23, 23);
            this.btnMultiToLeft.TabIndex = 2;
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Image = global::BaseF2.Properties.Resources._1343714372_stock_media_play;
            this.btnOneToRigth.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btnOneToRigth.Location = new System.Drawing.Point(4, 88);
            this.btnOneToRigth.Name = "btnOneToRigth";
            this.btnOneToRigth.Size = new System.Drawing.Size(23, 23);
            this.btnOneToRigth.TabIndex = 1;
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOneToLeft.Image = global::BaseF2.Properties.Resources.Copy_of_1343714372_stock_media_play;
            this.btnOneToLeft.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btnOneToLeft.Location = new System.Drawing.Point(4, 59);
            this.btnOneToLeft.Name = "btnOneToLeft";
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 22);
            this.btnOneToLeft.TabIndex = 0;
            // 
            // frmBasicSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(660, 494);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlRigth);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmBasicSelect";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.uiPanel3Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        protected CustomControls.CustomGrid GridTop;
        protected CustomControls.CustomGrid GridLeft;
        protected CustomControls.CustomGrid GridRigth;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel3Container;
        public Janus.Windows.UI.Dock.UIPanel pnlTop;
        public Janus.Windows.UI.Dock.UIPanel pnlLeft;
        public Janus.Windows.UI.Dock.UIPanel pnlRigth;
        public Janus.Windows.UI.Dock.UIPanel pnlButton;
        public Janus.Windows.EditControls.UIButton btnMultiToRigth;
        public Janus.Windows.EditControls.UIButton btnMultiToLeft;
        public Janus.Windows.EditControls.UIButton btnOneToRigth;
        public Janus.Windows.EditControls.UIButton btnOneToLeft;
    }
}
