namespace BelmeTra
{
    partial class FrmChat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChat));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabControl1 = new Janus.Windows.UI.Tab.UITab();
            this.tabPageChat = new Janus.Windows.UI.Tab.UITabPage();
            this.CustomGridChat = new CustomControls.CustomGrid();
            this.tabPageFactor = new Janus.Windows.UI.Tab.UITabPage();
            this.CustomGridFactor = new CustomControls.CustomGrid();
            this.btnYes = new Janus.Windows.EditControls.UIButton();
            this.panelProsess = new System.Windows.Forms.Panel();
            this.PictureBoxProsess = new System.Windows.Forms.PictureBox();
            this.LabelProsess = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cusBtnSend = new Janus.Windows.EditControls.UIButton();
            this.textMessage = new CustomControls.CustomEdit();
            this.CustomGridSupporter = new CustomControls.CustomGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageChat.SuspendLayout();
            this.tabPageFactor.SuspendLayout();
            this.panelProsess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxProsess)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a9c1e-5b7d-4e20-9a61-0c8d4b2e7f10");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a9c1e-5b7d-4e20-9a61-0c8d4b2e7f10"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1031, 754), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a9c1e-5b7d-4e20-9a61-0c8d4b2e7f10"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(1031, 754);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "گفتگو";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.tabControl1);
            this.uiPanel0Container.Controls.Add(this.panelProsess);
            this.uiPanel0Container.Controls.Add(this.panelTop);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(1029, 752);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FirstTabOffset = 3;
            this.tabControl1.Location = new System.Drawing.Point(0, 311);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1029, 441);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageChat,
            this.tabPageFactor});
            this.tabControl1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            this.tabControl1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabPageChat
            // 
            this.tabPageChat.Controls.Add(this.CustomGridChat);
            this.tabPageChat.Location = new System.Drawing.Point(1, 21);
            this.tabPageChat.Name = "tabPageChat";
            this.tabPageChat.Size = new System.Drawing.Size(1027, 419);
            this.tabPageChat.TabStop = true;
            this.tabPageChat.Text = "پیام ها";
            // 
            // CustomGridChat
            // 
            this.CustomGridChat.CustomCultureInfo = null;
            this.CustomGridChat.DataSource = null;
            this.CustomGridChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGridChat.DoFilterWithCurrentRowChange = false;
            this.CustomGridChat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGridChat.FuncMiladyToShamsi = null;
            this.CustomGridChat.FuncShamsiToMiladi = null;
            this.CustomGridChat.GetDate = null;
            this.CustomGridChat.GetTime = null;
            this.CustomGridChat.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGridChat.ImageList = null;
            this.CustomGridChat.janusSuperTip = null;
            this.CustomGridChat.KeyFieldName = null;
            this.CustomGridChat.Location = new System.Drawing.Point(0, 0);
            this.CustomGridChat.MustSaveColumn = false;
            this.CustomGridChat.MustSaveSort = true;
            this.CustomGridChat.Name = "CustomGridChat";
            this.CustomGridChat.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.CustomGridChat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGridChat.ShowAddButton = false;
            this.CustomGridChat.ShowCancelButton = false;
            this.CustomGridChat.ShowChartButton = false;
            this.CustomGridChat.ShowColumnHeader = true;
            this.CustomGridChat.ShowColumnSettingButton = true;
            this.CustomGridChat.ShowConfirmButton = false;
            this.CustomGridChat.ShowFilterButton = true;
            this.CustomGridChat.ShowFilterEditor = false;
            this.CustomGridChat.ShowGroupButton = true;
            this.CustomGridChat.ShowPrintButton = true;
            this.CustomGridChat.ShowRefreshButton = false;
            this.CustomGridChat.ShowSaveButton = false;
            this.CustomGridChat.ShowSearchPanel = true;
            this.CustomGridChat.ShowSelectorButton = true;
            this.CustomGridChat.ShowSumPanel = false;
            this.CustomGridChat.ShowToolTip = true;
            this.CustomGridChat.ShowTotalRow = false;
            this.CustomGridChat.ShowUsageButton = false;
            this.CustomGridChat.ShowViewButton = true;
            this.CustomGridChat.Size = new System.Drawing.Size(1027, 419);
            this.CustomGridChat.TabIndex = 1;
            this.CustomGridChat.TagSaveColumn = "";
            this.CustomGridChat.VisualFilter = null;
            this.CustomGridChat.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.OnFormattinRow);
            // 
            // tabPageFactor
            // 
            this.tabPageFactor.Controls.Add(this.CustomGridFactor);
            this.tabPageFactor.Controls.Add(this.btnYes);
            this.tabPageFactor.Location = new System.Drawing.Point(1, 21);
            this.tabPageFactor.Name = "tabPageFactor";
            this.tabPageFactor.Size = new System.Drawing.Size(1011, 417);
            this.tabPageFactor.TabStop = true;
            this.tabPageFactor.Text = "فاکتورها";
            // 
            // CustomGridFactor
            // 
            this.CustomGridFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomGridFactor.CustomCultureInfo = null;
            this.CustomGridFactor.DataSource = null;
            this.CustomGridFactor.DoFilterWithCurrentRowChange = false;
            this.CustomGridFactor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGridFactor.FuncMiladyToShamsi = null;
            this.CustomGridFactor.FuncShamsiToMiladi = null;
            this.CustomGridFactor.GetDate = null;
            this.CustomGridFactor.GetTime = null;
            this.CustomGridFactor.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGridFactor.ImageList = null;
            this.CustomGridFactor.janusSuperTip = null;
            this.CustomGridFactor.KeyFieldName = null;
            this.CustomGridFactor.Location = new System.Drawing.Point(91, 0);
            this.CustomGridFactor.MustSaveColumn = false;
            this.CustomGridFactor.MustSaveSort = true;
            this.CustomGridFactor.Name = "CustomGridFactor";
            this.CustomGridFactor.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.CustomGridFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGridFactor.ShowAddButton = false;
            this.CustomGridFactor.ShowCancelButton = false;
            this.CustomGridFactor.ShowChartButton = false;
            this.CustomGridFactor.ShowColumnHeader = true;
            this.CustomGridFactor.ShowColumnSettingButton = true;
            this.CustomGridFactor.ShowConfirmButton = false;
            this.CustomGridFactor.ShowFilterButton = true;
            this.CustomGridFactor.ShowFilterEditor = false;
            this.CustomGridFactor.ShowGroupButton = true;
            this.CustomGridFactor.ShowPrintButton = true;
            this.CustomGridFactor.ShowRefreshButton = false;
            this.CustomGridFactor.ShowSaveButton = false;
            this.CustomGridFactor.ShowSearchPanel = true;
            this.CustomGridFactor.ShowSelectorButton = true;
            this.CustomGridFactor.ShowSumPanel = false;
            this.CustomGridFactor.ShowToolTip = true;
            this.CustomGridFactor.ShowTotalRow = false;
            this.CustomGridFactor.ShowUsageButton = false;
            this.CustomGridFactor.ShowViewButton = true;
            this.CustomGridFactor.Size = new System.Drawing.Size(920, 416);
            this.CustomGridFactor.TabIndex = 2;
            this.CustomGridFactor.TagSaveColumn = "";
            this.CustomGridFactor.VisualFilter = null;
            this.CustomGridFactor.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.ChatFactor_RowAndCellValidated);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnYes.Image = global::BelmeTra.Properties.Resources.Yes;
            this.btnYes.Location = new System.Drawing.Point(10, 384);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "ثبت";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // panelProsess
            // 
            this.panelProsess.BackColor = System.Drawing.Color.Transparent;
            this.panelProsess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProsess.Controls.Add(this.PictureBoxProsess);
            this.panelProsess.Controls.Add(this.LabelProsess);
            this.panelProsess.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProsess.Location = new System.Drawing.Point(0, 284);
            this.panelProsess.Name = "panelProsess";
            this.panelProsess.Size = new System.Drawing.Size(1029, 27);
            this.panelProsess.TabIndex = 2;
            // 
            // PictureBoxProsess
            // 
            this.PictureBoxProsess.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxProsess.Image")));
            this.PictureBoxProsess.Location = new System.Drawing.Point(175, 0);
            this.PictureBoxProsess.Name = "PictureBoxProsess";
            this.PictureBoxProsess.Size = new System.Drawing.Size(24, 24);
            this.PictureBoxProsess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxProsess.TabIndex = 3;
            this.PictureBoxProsess.TabStop = false;
            this.PictureBoxProsess.Visible = false;
            // 
            // LabelProsess
            // 
            this.LabelProsess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelProsess.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProsess.ForeColor = System.Drawing.Color.Maroon;
            this.LabelProsess.Location = new System.Drawing.Point(175, 2);
            this.LabelProsess.Name = "LabelProsess";
            this.LabelProsess.Size = new System.Drawing.Size(699, 20);
            this.LabelProsess.TabIndex = 2;
            this.LabelProsess.Text = "لطفا صبر کنید...";
            this.LabelProsess.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.cusBtnSend);
            this.panelTop.Controls.Add(this.textMessage);
            this.panelTop.Controls.Add(this.CustomGridSupporter);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1029, 284);
            this.panelTop.TabIndex = 0;
            // 
            // cusBtnSend
            // 
            this.cusBtnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cusBtnSend.Image = ((System.Drawing.Image)(resources.GetObject("cusBtnSend.Image")));
            this.cusBtnSend.Location = new System.Drawing.Point(3, 224);
            this.cusBtnSend.Name = "cusBtnSend";
            this.cusBtnSend.Size = new System.Drawing.Size(65, 57);
            this.cusBtnSend.TabIndex = 2;
            this.cusBtnSend.Text = "ارسال";
            this.cusBtnSend.Click += new System.EventHandler(this.cusBtnSend_Click);
            // 
            // textMessage
            // 
            this.textMessage.AllowNegative = false;
            this.textMessage.AllowNewline = true;
            this.textMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMessage.BackColor = System.Drawing.Color.MistyRose;
            this.textMessage.CanShowBigTextEdit = true;
            this.textMessage.CanShowCalculate = false;
            this.textMessage.DesignMode = default(CustomControls.Common.eDesignMode);
            this.textMessage.FloatCount = 4;
            this.textMessage.Formul = "";
            this.textMessage.IsCurency = false;
            this.textMessage.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.textMessage.LabelText = "متن پیام";
            this.textMessage.LabelVisable = true;
            this.textMessage.Location = new System.Drawing.Point(70, 224);
            this.textMessage.Multiline = true;
            this.textMessage.Name = "textMessage";
            this.textMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textMessage.Size = new System.Drawing.Size(907, 56);
            this.textMessage.TabIndex = 1;
            this.textMessage.TextType = default(CustomControls.CustomEdit.eTextType);
            this.textMessage.Value = "";
            this.textMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomEdit1_KeyDown);
            this.textMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMessage_KeyPress);
            // 
            // CustomGridSupporter
            // 
            this.CustomGridSupporter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomGridSupporter.CustomCultureInfo = null;
            this.CustomGridSupporter.DataSource = null;
            this.CustomGridSupporter.DoFilterWithCurrentRowChange = false;
            this.CustomGridSupporter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGridSupporter.FuncMiladyToShamsi = null;
            this.CustomGridSupporter.FuncShamsiToMiladi = null;
            this.CustomGridSupporter.GetDate = null;
            this.CustomGridSupporter.GetTime = null;
            this.CustomGridSupporter.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGridSupporter.ImageList = this.imageList1;
            this.CustomGridSupporter.janusSuperTip = null;
            this.CustomGridSupporter.KeyFieldName = null;
            this.CustomGridSupporter.Location = new System.Drawing.Point(0, 3);
            this.CustomGridSupporter.MustSaveColumn = false;
            this.CustomGridSupporter.MustSaveSort = true;
            this.CustomGridSupporter.Name = "CustomGridSupporter";
            this.CustomGridSupporter.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.CustomGridSupporter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGridSupporter.ShowAddButton = false;
            this.CustomGridSupporter.ShowCancelButton = false;
            this.CustomGridSupporter.ShowChartButton = false;
            this.CustomGridSupporter.ShowColumnHeader = true;
            this.CustomGridSupporter.ShowColumnSettingButton = true;
            this.CustomGridSupporter.ShowConfirmButton = false;
            this.CustomGridSupporter.ShowFilterButton = true;
            this.CustomGridSupporter.ShowFilterEditor = false;
            this.CustomGridSupporter.ShowGroupButton = true;
            this.CustomGridSupporter.ShowPrintButton = true;
            this.CustomGridSupporter.ShowRefreshButton = false;
            this.CustomGridSupporter.ShowSaveButton = false;
            this.CustomGridSupporter.ShowSearchPanel = true;
            this.CustomGridSupporter.ShowSelectorButton = true;
            this.CustomGridSupporter.ShowSumPanel = false;
            this.CustomGridSupporter.ShowToolTip = true;
            this.CustomGridSupporter.ShowTotalRow = false;
            this.CustomGridSupporter.ShowUsageButton = false;
            this.CustomGridSupporter.ShowViewButton = true;
            this.CustomGridSupporter.Size = new System.Drawing.Size(1027, 217);
            this.CustomGridSupporter.TabIndex = 0;
            this.CustomGridSupporter.TagSaveColumn = "";
            this.CustomGridSupporter.VisualFilter = null;
            this.CustomGridSupporter.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.CustomGridSupporter_DrawCellImage);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0.png");
            this.imageList1.Images.SetKeyName(1, "image1.png");
            this.imageList1.Images.SetKeyName(2, "image2.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.RefreshTimer);
            // 
            // FrmChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1031, 754);
            this.Controls.Add(this.uiPanel0);
            this.Name = "FrmChat";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmShowObject_FormClosed);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageChat.ResumeLayout(false);
            this.tabPageFactor.ResumeLayout(false);
            this.panelProsess.ResumeLayout(false);
            this.panelProsess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxProsess)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid CustomGridChat;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label LabelProsess;
        private CustomControls.CustomEdit textMessage;
        private CustomControls.CustomGrid CustomGridSupporter;
        private System.Windows.Forms.PictureBox PictureBoxProsess;
        private System.Windows.Forms.Panel panelProsess;
        private System.Windows.Forms.Timer timer1;
        private Janus.Windows.UI.Tab.UITab tabControl1;
        private Janus.Windows.UI.Tab.UITabPage tabPageChat;
        private Janus.Windows.UI.Tab.UITabPage tabPageFactor;
        private Janus.Windows.EditControls.UIButton btnYes;
        private CustomControls.CustomGrid CustomGridFactor;
        private Janus.Windows.EditControls.UIButton cusBtnSend;
        private System.Windows.Forms.ImageList imageList1;
    }
}
