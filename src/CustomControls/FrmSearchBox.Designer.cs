namespace CustomControls
{
    partial class FrmSearchBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        public CustomGrid gridMain;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeAdornerMain;
        private System.Windows.Forms.Panel pnlRas;
        private CustomMaskEdit txtRasSourceDate;
        private CustomEdit txtRasDay;
        private CustomMaskEdit txtRasDate;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearchBox));
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridMain = new CustomControls.CustomGrid();
            this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.pnlRas = new System.Windows.Forms.Panel();
            this.txtRasSourceDate = new CustomControls.CustomMaskEdit();
            this.txtRasDay = new CustomControls.CustomEdit();
            this.txtRasDate = new CustomControls.CustomMaskEdit();
            this.officeAdornerMain = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.pnlRas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.AllowAutoHideAnimation = false;
            this.uiPanelManager1.AllowPanelDrag = false;
            this.uiPanelManager1.AllowPanelDrop = false;
            this.uiPanelManager1.AllowPanelResize = false;
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.PanelPadding.Bottom = 0;
            this.uiPanelManager1.PanelPadding.Left = 0;
            this.uiPanelManager1.PanelPadding.Right = 0;
            this.uiPanelManager1.PanelPadding.Top = 0;
            this.uiPanelManager1.SplitterSize = 0;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.uiPanelManager1.Panels.Add(this.pnlMain);
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8bbd8bd7-7bcb-4d0a-bd48-1f814f2e3bc6"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(695, 486), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8bbd8bd7-7bcb-4d0a-bd48-1f814f2e3bc6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.BorderCaption = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.Id = new System.Guid("8bbd8bd7-7bcb-4d0a-bd48-1f814f2e3bc6");
            this.pnlMain.Image = ((System.Drawing.Image)(resources.GetObject("pnlMain.Image")));
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(695, 486);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "جستجو";
            this.pnlMain.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.gridMain);
            this.pnlMainContainer.Controls.Add(this.pnlRas);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(693, 484);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // gridMain
            // 
            this.gridMain.CustomCultureInfo = null;
            this.gridMain.DataSource = null;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.DoFilterWithCurrentRowChange = false;
            this.gridMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMain.FuncMiladyToShamsi = null;
            this.gridMain.FuncShamsiToMiladi = null;
            this.gridMain.GetDate = null;
            this.gridMain.GetTime = null;
            this.gridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridMain.ImageList = null;
            this.gridMain.janusSuperTip = this.janusSuperTip1;
            this.gridMain.KeyFieldName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 28);
            this.gridMain.MustSaveColumn = false;
            this.gridMain.MustSaveSort = true;
            this.gridMain.Name = "gridMain";
            this.gridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.OnlyDefualtReprt;
            this.gridMain.ShowAddButton = true;
            this.gridMain.ShowCancelButton = true;
            this.gridMain.ShowChartButton = false;
            this.gridMain.ShowColumnHeader = true;
            this.gridMain.ShowColumnSettingButton = true;
            this.gridMain.ShowConfirmButton = true;
            this.gridMain.ShowFilterButton = true;
            this.gridMain.ShowFilterEditor = false;
            this.gridMain.ShowGroupButton = true;
            this.gridMain.ShowPrintButton = false;
            this.gridMain.ShowRefreshButton = false;
            this.gridMain.ShowSaveButton = false;
            this.gridMain.ShowSearchPanel = true;
            this.gridMain.ShowSelectorButton = true;
            this.gridMain.ShowSumPanel = false;
            this.gridMain.ShowToolTip = true;
            this.gridMain.ShowTotalRow = false;
            this.gridMain.ShowUsageButton = false;
            this.gridMain.ShowViewButton = true;
            this.gridMain.Size = new System.Drawing.Size(693, 456);
            this.gridMain.TabIndex = 0;
            this.gridMain.TagSaveColumn = "";
            this.gridMain.VisualFilter = null;
            this.gridMain.ConfirmBottonClick += new CustomControls.CustomGrid.OnConfirmBottonClick(this.gridMain_ConfirmBottonClick);
            this.gridMain.CancelBottonClick += new CustomControls.CustomGrid.OnCancelBottonClick(this.gridMain_CancelBottonClick);
            this.gridMain.UseBottonClick += new CustomControls.CustomGrid.OnUseBottonClick(this.gridMain_UseBottonClick);
            this.gridMain.RefreshButtonClick += new System.EventHandler(this.gridMain_RefreshButtonClick);
            this.gridMain.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridMain_CellDoubleClick);
            this.gridMain.GridMainKeyPress += new CustomControls.CustomGrid.OnGridMainKeyPress(this.gridMain_GridMainKeyPress);
            this.gridMain.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridMain_FormattingRow);
            this.gridMain.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.gridMain_RowCheckStateChanged);
            this.gridMain.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridMain_SelectColumnSettingItem);
            this.gridMain.AddBottonClick += new CustomControls.CustomGrid.OnAddBottonClick(this.gridMain_AddBottonClick);
            this.gridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMain_GridMainKeyDown);
            this.gridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 60000;
            this.janusSuperTip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.janusSuperTip1.ImageList = null;
            this.janusSuperTip1.RightToLeft = true;
            // 
            // pnlRas
            // 
            this.pnlRas.BackColor = System.Drawing.Color.Transparent;
            this.pnlRas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRas.Controls.Add(this.txtRasSourceDate);
            this.pnlRas.Controls.Add(this.txtRasDay);
            this.pnlRas.Controls.Add(this.txtRasDate);
            this.pnlRas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRas.Location = new System.Drawing.Point(0, 0);
            this.pnlRas.Name = "pnlRas";
            this.pnlRas.Size = new System.Drawing.Size(693, 28);
            this.pnlRas.TabIndex = 1;
            this.pnlRas.Visible = false;
            // 
            // txtRasSourceDate
            // 
            this.txtRasSourceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasSourceDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeManth;
            this.txtRasSourceDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRasSourceDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtRasSourceDate.FuncMiladyToShamsi = null;
            this.txtRasSourceDate.FuncShamsiToMiladi = null;
            this.txtRasSourceDate.GetDate = null;
            this.txtRasSourceDate.GetTime = null;
            this.txtRasSourceDate.HourLenght = 2;
            this.txtRasSourceDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRasSourceDate.LabelText = "تاریخ مبدا";
            this.txtRasSourceDate.LabelVisable = true;
            this.txtRasSourceDate.LinkMaskEdit = null;
            this.txtRasSourceDate.Location = new System.Drawing.Point(549, 3);
            this.txtRasSourceDate.Mask = "9999/99/99";
            this.txtRasSourceDate.Name = "txtRasSourceDate";
            this.txtRasSourceDate.ShowMonthButton = false;
            this.txtRasSourceDate.Size = new System.Drawing.Size(84, 21);
            this.txtRasSourceDate.TabIndex = 51;
            this.txtRasSourceDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRasSourceDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtRasSourceDate.TextChanged += new System.EventHandler(this.txtRasSourceDate_TextChanged);
            // 
            // txtRasDay
            // 
            this.txtRasDay.AllowNegative = false;
            this.txtRasDay.AllowNewline = true;
            this.txtRasDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRasDay.CanShowBigTextEdit = true;
            this.txtRasDay.CanShowCalculate = false;
            this.txtRasDay.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtRasDay.FloatCount = 4;
            this.txtRasDay.Formul = "";
            this.txtRasDay.IsCurency = false;
            this.txtRasDay.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRasDay.LabelText = "تعداد روز";
            this.txtRasDay.LabelVisable = true;
            this.txtRasDay.Location = new System.Drawing.Point(408, 3);
            this.txtRasDay.Name = "txtRasDay";
            this.txtRasDay.ReadOnly = true;
            this.txtRasDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRasDay.Size = new System.Drawing.Size(35, 21);
            this.txtRasDay.TabIndex = 50;
            this.txtRasDay.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtRasDay.Value = "";
            // 
            // txtRasDate
            // 
            this.txtRasDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRasDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeManth;
            this.txtRasDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRasDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtRasDate.FuncMiladyToShamsi = null;
            this.txtRasDate.FuncShamsiToMiladi = null;
            this.txtRasDate.GetDate = null;
            this.txtRasDate.GetTime = null;
            this.txtRasDate.HourLenght = 2;
            this.txtRasDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRasDate.LabelText = "تاریخ راس چک";
            this.txtRasDate.LabelVisable = true;
            this.txtRasDate.LinkMaskEdit = null;
            this.txtRasDate.Location = new System.Drawing.Point(230, 3);
            this.txtRasDate.Mask = "9999/99/99";
            this.txtRasDate.Name = "txtRasDate";
            this.txtRasDate.ReadOnly = true;
            this.txtRasDate.ShowMonthButton = false;
            this.txtRasDate.Size = new System.Drawing.Size(84, 21);
            this.txtRasDate.TabIndex = 49;
            this.txtRasDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRasDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // officeAdornerMain
            // 
            this.officeAdornerMain.EnableGlassEffect = false;
            this.officeAdornerMain.Form = this;
            this.officeAdornerMain.TitleBarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.officeAdornerMain.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2007;
            // 
            // FrmSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 486);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(339, 165);
            this.Name = "FrmSearchBox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "جستجو";
            this.Activated += new System.EventHandler(this.FrmSearchBox_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSearchBox_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSearchBox_FormClosed);
            this.Load += new System.EventHandler(this.FrmSearchBox_Load);
            this.Resize += new System.EventHandler(this.FrmSearchBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlRas.ResumeLayout(false);
            this.pnlRas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
