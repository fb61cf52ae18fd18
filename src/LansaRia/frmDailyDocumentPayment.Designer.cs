namespace LansaRia
{
    partial class frmDailyDocumentPayment
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailyDocumentPayment));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.UMaskEditReceivedDate = new CustomControls.CustomMaskEdit();
            this.CustomRadioButtonBargasht = new CustomControls.CustomRadioButton();
            this.CustomRadioButtonVosool = new CustomControls.CustomRadioButton();
            this.CustomRadioButtonCheckNaqd = new CustomControls.CustomRadioButton();
            this.UICommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UICommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.UCommandVosool = new Janus.Windows.UI.CommandBars.UICommand("UCommandVosool");
            this.UCommandBargasht = new Janus.Windows.UI.CommandBars.UICommand("UCommandBargasht");
            this.CommandView = new Janus.Windows.UI.CommandBars.UICommand("CommandView");
            this.Command_ShowChange = new Janus.Windows.UI.CommandBars.UICommand("Command_ShowChange");
            this.UCommand1 = new Janus.Windows.UI.CommandBars.UICommand("UCommand1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiGridPanelCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).BeginInit();
            this.uiGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanelCont
            // 
            this.uiGridPanelCont.Size = new System.Drawing.Size(645, 361);
            // 
            // MainGrid
            // 
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.ShowTotalRow = true;
            this.MainGrid.Size = new System.Drawing.Size(645, 361);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItem);
            this.MainGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.PrintButton_CrystalButtonClick);
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Location = new System.Drawing.Point(0, 82);
            this.uiGridPanel.Size = new System.Drawing.Size(647, 363);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiGridPanel.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiGridPanel);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(647, 54), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(647, 363), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(647, 54);
            this.uiPanel0.TabIndex = 4;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(645, 48);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.UMaskEditReceivedDate);
            this.uiGroupBox1.Controls.Add(this.CustomRadioButtonBargasht);
            this.uiGroupBox1.Controls.Add(this.CustomRadioButtonVosool);
            this.uiGroupBox1.Controls.Add(this.CustomRadioButtonCheckNaqd);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(645, 48);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // UMaskEditReceivedDate
            // 
            this.UMaskEditReceivedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UMaskEditReceivedDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.UMaskEditReceivedDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.UMaskEditReceivedDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.UMaskEditReceivedDate.Enabled = false;
            this.UMaskEditReceivedDate.FuncMiladyToShamsi = null;
            this.UMaskEditReceivedDate.FuncShamsiToMiladi = null;
            this.UMaskEditReceivedDate.GetDate = null;
            this.UMaskEditReceivedDate.GetTime = null;
            this.UMaskEditReceivedDate.HourLenght = 2;
            this.UMaskEditReceivedDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.UMaskEditReceivedDate.LabelText = "تاریخ وصول";
            this.UMaskEditReceivedDate.LabelVisable = true;
            this.UMaskEditReceivedDate.LinkMaskEdit = null;
            this.UMaskEditReceivedDate.Location = new System.Drawing.Point(11, 17);
            this.UMaskEditReceivedDate.Mask = "####/##/##";
            this.UMaskEditReceivedDate.Name = "UMaskEditReceivedDate";
            this.UMaskEditReceivedDate.ShowMonthButton = false;
            this.UMaskEditReceivedDate.Size = new System.Drawing.Size(100, 21);
            this.UMaskEditReceivedDate.TabIndex = 5;
            this.UMaskEditReceivedDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.UMaskEditReceivedDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // CustomRadioButtonBargasht
            // 
            this.CustomRadioButtonBargasht.Dock = System.Windows.Forms.DockStyle.Right;
            this.CustomRadioButtonBargasht.Location = new System.Drawing.Point(412, 8);
            this.CustomRadioButtonBargasht.Name = "CustomRadioButtonBargasht";
            this.CustomRadioButtonBargasht.Size = new System.Drawing.Size(72, 37);
            this.CustomRadioButtonBargasht.TabIndex = 2;
            this.CustomRadioButtonBargasht.Text = "وصول شده";
            this.CustomRadioButtonBargasht.CheckedChanged += new System.EventHandler(this.CustomRadioButtonBargasht_CheckedChanged);
            // 
            // CustomRadioButtonVosool
            // 
            this.CustomRadioButtonVosool.Dock = System.Windows.Forms.DockStyle.Right;
            this.CustomRadioButtonVosool.Location = new System.Drawing.Point(484, 8);
            this.CustomRadioButtonVosool.Name = "CustomRadioButtonVosool";
            this.CustomRadioButtonVosool.Size = new System.Drawing.Size(86, 37);
            this.CustomRadioButtonVosool.TabIndex = 1;
            this.CustomRadioButtonVosool.Text = "تسویه سند";
            this.CustomRadioButtonVosool.CheckedChanged += new System.EventHandler(this.CustomRadioButtonVosool_CheckedChanged);
            // 
            // CustomRadioButtonCheckNaqd
            // 
            this.CustomRadioButtonCheckNaqd.Checked = true;
            this.CustomRadioButtonCheckNaqd.Dock = System.Windows.Forms.DockStyle.Right;
            this.CustomRadioButtonCheckNaqd.Location = new System.Drawing.Point(570, 8);
            this.CustomRadioButtonCheckNaqd.Name = "CustomRadioButtonCheckNaqd";
            this.CustomRadioButtonCheckNaqd.Size = new System.Drawing.Size(72, 37);
            this.CustomRadioButtonCheckNaqd.TabIndex = 0;
            this.CustomRadioButtonCheckNaqd.TabStop = true;
            this.CustomRadioButtonCheckNaqd.Text = "در جریان";
            this.CustomRadioButtonCheckNaqd.CheckedChanged += new System.EventHandler(this.CustomRadioButtonCheckNaqd_CheckedChanged);
            // 
            // UICommandManager1
            // 
            this.UICommandManager1.AllowMerge = false;
            this.UICommandManager1.BottomRebar = this.BottomRebar1;
            this.UICommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.UICommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.UCommand1});
            this.UICommandManager1.ContainerControl = this;
            this.UICommandManager1.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.UICommandManager1.LeftRebar = this.LeftRebar1;
            this.UICommandManager1.RightRebar = this.RightRebar1;
            this.UICommandManager1.TopRebar = this.TopRebar1;
            this.UICommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UICommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 435);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(647, 0);
            // 
            // UICommandBar1
            // 
            this.UICommandBar1.CommandManager = this.UICommandManager1;
            this.UICommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.UCommandVosool,
            this.UCommandBargasht,
            this.CommandView,
            this.Command_ShowChange});
            this.UICommandBar1.FullRow = true;
            this.UICommandBar1.Key = "UICommandBar1";
            this.UICommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UICommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.UICommandBar1.Name = "UICommandBar1";
            this.UICommandBar1.RowIndex = 0;
            this.UICommandBar1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.True;
            this.UICommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandBar1.ShowToolTips = Janus.Windows.UI.InheritableBoolean.True;
            this.UICommandBar1.Size = new System.Drawing.Size(647, 28);
            this.UICommandBar1.Text = "CommandBar1";
            this.UICommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.UCommandHandler);
            // 
            // UCommandVosool
            // 
            this.UCommandVosool.ControlWidth = 120;
            this.UCommandVosool.Image = ((System.Drawing.Image)(resources.GetObject("UCommandVosool.Image")));
            this.UCommandVosool.Key = "UCommandVosool";
            this.UCommandVosool.Name = "UCommandVosool";
            this.UCommandVosool.ToolTipText = "وصول";
            // 
            // UCommandBargasht
            // 
            this.UCommandBargasht.ControlWidth = 120;
            this.UCommandBargasht.Image = ((System.Drawing.Image)(resources.GetObject("UCommandBargasht.Image")));
            this.UCommandBargasht.Key = "UCommandBargasht";
            this.UCommandBargasht.Name = "UCommandBargasht";
            this.UCommandBargasht.ToolTipText = "برگشت";
            // 
            // CommandView
            // 
            this.CommandView.ControlWidth = 120;
            this.CommandView.Image = ((System.Drawing.Image)(resources.GetObject("CommandView.Image")));
            this.CommandView.Key = "CommandView";
            this.CommandView.Name = "CommandView";
            this.CommandView.ToolTipText = "مشاهده جزئیات سند";
            // 
            // Command_ShowChange
            // 
            this.Command_ShowChange.Image = ((System.Drawing.Image)(resources.GetObject("Command_ShowChange.Image")));
            this.Command_ShowChange.Key = "Command_ShowChange";
            this.Command_ShowChange.Name = "Command_ShowChange";
            this.Command_ShowChange.ToolTipText = "نمایش تغییرات";
            // 
            // UCommand1
            // 
            this.UCommand1.Key = "UCommand1";
            this.UCommand1.Name = "UCommand1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UICommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 407);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UICommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(647, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 407);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.TopRebar1.CommandManager = this.UICommandManager1;
            this.TopRebar1.Controls.Add(this.UICommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(647, 28);
            // 
            // frmDailyDocumentPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 445);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmDailyDocumentPayment";
            this.Text = "پرداخت روزانه اسناد";
            this.Load += new System.EventHandler(this.frmDailyDocumentPayment_Load);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.uiPanel0, 0);
            this.Controls.SetChildIndex(this.uiGridPanel, 0);
            this.uiGridPanelCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).EndInit();
            this.uiGridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.CommandBars.UICommandManager UICommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UICommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand UCommandVosool;
        private Janus.Windows.UI.CommandBars.UICommand UCommandBargasht;
        private Janus.Windows.UI.CommandBars.UICommand CommandView;
        private Janus.Windows.UI.CommandBars.UICommand UCommand1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomRadioButton CustomRadioButtonCheckNaqd;
        private CustomControls.CustomRadioButton CustomRadioButtonBargasht;
        private CustomControls.CustomRadioButton CustomRadioButtonVosool;
        private CustomControls.CustomMaskEdit UMaskEditReceivedDate;
        private Janus.Windows.UI.CommandBars.UICommand Command_ShowChange;
    }
}
