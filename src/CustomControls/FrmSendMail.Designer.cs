namespace CustomControls
{
    partial class FrmSendMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendMail));
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.PnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.PnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GridMain = new CustomControls.CustomGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new Janus.Windows.EditControls.UIButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.btnCancelOrClose = new Janus.Windows.EditControls.UIButton();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMain)).BeginInit();
            this.PnlMain.SuspendLayout();
            this.PnlMainContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.PanelPadding.Bottom = 0;
            this.uiPanelManager1.PanelPadding.Left = 0;
            this.uiPanelManager1.PanelPadding.Right = 0;
            this.uiPanelManager1.PanelPadding.Top = 0;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.PnlMain.Id = new System.Guid("3ba3935a-f2ff-43e0-9ae7-2dd3e8177d85");
            this.uiPanelManager1.Panels.Add(this.PnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("3ba3935a-f2ff-43e0-9ae7-2dd3e8177d85"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(668, 117), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("3ba3935a-f2ff-43e0-9ae7-2dd3e8177d85"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // PnlMain
            // 
            this.PnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.PnlMain.InnerContainer = this.PnlMainContainer;
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(668, 117);
            this.PnlMain.TabIndex = 4;
            this.PnlMain.Text = "Panel 0";
            // 
            // PnlMainContainer
            // 
            this.PnlMainContainer.Controls.Add(this.GridMain);
            this.PnlMainContainer.Controls.Add(this.panel1);
            this.PnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.PnlMainContainer.Name = "PnlMainContainer";
            this.PnlMainContainer.Size = new System.Drawing.Size(666, 115);
            this.PnlMainContainer.TabIndex = 0;
            // 
            // GridMain
            // 
            this.GridMain.CustomCultureInfo = null;
            this.GridMain.DataSource = null;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.DoFilterWithCurrentRowChange = false;
            this.GridMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridMain.FuncMiladyToShamsi = null;
            this.GridMain.FuncShamsiToMiladi = null;
            this.GridMain.GetDate = null;
            this.GridMain.GetTime = null;
            this.GridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridMain.ImageList = this.imageList1;
            this.GridMain.janusSuperTip = this.janusSuperTip1;
            this.GridMain.KeyFieldName = null;
            this.GridMain.Location = new System.Drawing.Point(0, 0);
            this.GridMain.MustSaveColumn = false;
            this.GridMain.MustSaveSort = true;
            this.GridMain.Name = "GridMain";
            this.GridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.OnlyDefualtReprt;
            this.GridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridMain.ShowAddButton = false;
            this.GridMain.ShowCancelButton = false;
            this.GridMain.ShowChartButton = false;
            this.GridMain.ShowColumnHeader = true;
            this.GridMain.ShowColumnSettingButton = false;
            this.GridMain.ShowConfirmButton = false;
            this.GridMain.ShowFilterButton = true;
            this.GridMain.ShowFilterEditor = false;
            this.GridMain.ShowGroupButton = true;
            this.GridMain.ShowPrintButton = true;
            this.GridMain.ShowRefreshButton = false;
            this.GridMain.ShowSaveButton = false;
            this.GridMain.ShowSearchPanel = false;
            this.GridMain.ShowSelectorButton = true;
            this.GridMain.ShowSumPanel = false;
            this.GridMain.ShowToolBarPanel = false;
            this.GridMain.ShowToolTip = true;
            this.GridMain.ShowTotalRow = false;
            this.GridMain.ShowUsageButton = true;
            this.GridMain.ShowViewButton = true;
            this.GridMain.Size = new System.Drawing.Size(666, 73);
            this.GridMain.TabIndex = 1;
            this.GridMain.TagSaveColumn = "";
            this.GridMain.VisualFilter = null;
            this.GridMain.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.GridMain_CellDoubleClick);
            this.GridMain.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.GridMain_DrawCellImage);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1347076965_Synchronize.png");
            this.imageList1.Images.SetKeyName(1, "1347077148_Check.png");
            this.imageList1.Images.SetKeyName(2, "1347077217_error.png");
            this.imageList1.Images.SetKeyName(3, "1347077276_cancel.png");
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 2000;
            this.janusSuperTip1.ImageList = null;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblStat);
            this.panel1.Controls.Add(this.btnCancelOrClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
            this.btnSend.Location = new System.Drawing.Point(96, 10);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(84, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Tag = "0";
            this.btnSend.Text = "ارسال";
            this.btnSend.Visible = false;
            this.btnSend.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(186, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(105, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lblStat
            // 
            this.lblStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblStat.Location = new System.Drawing.Point(297, 20);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(358, 17);
            this.lblStat.TabIndex = 1;
            this.lblStat.Text = "در حال ارسال ...";
            // 
            // btnCancelOrClose
            // 
            this.btnCancelOrClose.Location = new System.Drawing.Point(10, 10);
            this.btnCancelOrClose.Name = "btnCancelOrClose";
            this.btnCancelOrClose.Size = new System.Drawing.Size(84, 23);
            this.btnCancelOrClose.TabIndex = 0;
            this.btnCancelOrClose.Tag = "0";
            this.btnCancelOrClose.Text = "انصراف";
            this.btnCancelOrClose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCancelOrClose.Click += new System.EventHandler(this.btnCancelOrClose_Click);
            // 
            // officeFormAdorner1
            // 
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.TitleBarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.officeFormAdorner1.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(389, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "برای مشاهده فایل ، روی ردیف مورد نظر دابل کلیک نمائید";
            // 
            // FrmSendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 117);
            this.ControlBox = false;
            this.Controls.Add(this.PnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendMail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...سیستم در حال ارسال پست الکترونیکی می باشد";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSendMail_Load);
            this.Shown += new System.EventHandler(this.FrmSendMail_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMain)).EndInit();
            this.PnlMain.ResumeLayout(false);
            this.PnlMainContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.UI.Dock.UIPanel PnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PnlMainContainer;
        private CustomGrid GridMain;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton btnCancelOrClose;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Janus.Windows.EditControls.UIButton btnSend;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
        private System.Windows.Forms.Label label1;
    }
}
