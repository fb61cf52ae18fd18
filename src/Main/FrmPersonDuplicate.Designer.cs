namespace Main
{
    partial class FrmPersonDuplicate
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMessage;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMessageContainer;
        private System.Windows.Forms.Label lblMessage;
        private Janus.Windows.UI.Dock.UIPanel uiPanelButtons;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelButtonsContainer;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private CustomControls.CustomGrid gridPersons;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelMessage = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMessageContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelButtons = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelButtonsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblMessage = new System.Windows.Forms.Label();
            this.gridPersons = new CustomControls.CustomGrid();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(base._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMessage)).BeginInit();
            this.uiPanelMessage.SuspendLayout();
            this.uiPanelMessageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelButtons)).BeginInit();
            this.uiPanelButtons.SuspendLayout();
            this.uiPanelButtonsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMessage.Id = new System.Guid("3f0c9a1e-5b7d-4c2a-9e61-1a2b3c4d5e01");
            this.PanelManagerMain.Panels.Add(this.uiPanelMessage);
            this.uiPanelButtons.Id = new System.Guid("7a2d4e6f-8b1c-4d3e-a5f7-2b3c4d5e6f02");
            this.PanelManagerMain.Panels.Add(this.uiPanelButtons);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f0c9a1e-5b7d-4c2a-9e61-1a2b3c4d5e01"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(709, 32), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7a2d4e6f-8b1c-4d3e-a5f7-2b3c4d5e6f02"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(709, 43), true);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMessage
            // 
            this.uiPanelMessage.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMessage.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelMessage.InnerContainer = this.uiPanelMessageContainer;
            this.uiPanelMessage.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMessage.Name = "uiPanelMessage";
            this.uiPanelMessage.Size = new System.Drawing.Size(709, 32);
            this.uiPanelMessage.TabIndex = 4;
            this.uiPanelMessage.Text = "Message";
            // 
            // uiPanelMessageContainer
            // 
            this.uiPanelMessageContainer.Controls.Add(this.lblMessage);
            this.uiPanelMessageContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMessageContainer.Name = "uiPanelMessageContainer";
            this.uiPanelMessageContainer.Size = new System.Drawing.Size(707, 26);
            this.uiPanelMessageContainer.TabIndex = 0;
            // 
            // uiPanelButtons
            // 
            this.uiPanelButtons.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelButtons.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelButtons.InnerContainer = this.uiPanelButtonsContainer;
            this.uiPanelButtons.Location = new System.Drawing.Point(0, 220);
            this.uiPanelButtons.Name = "uiPanelButtons";
            this.uiPanelButtons.Size = new System.Drawing.Size(709, 43);
            this.uiPanelButtons.TabIndex = 4;
            this.uiPanelButtons.Text = "Buttons";
            // 
            // uiPanelButtonsContainer
            // 
            this.uiPanelButtonsContainer.Controls.Add(this.btnYes);
            this.uiPanelButtonsContainer.Controls.Add(this.btnNo);
            this.uiPanelButtonsContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelButtonsContainer.Name = "uiPanelButtonsContainer";
            this.uiPanelButtonsContainer.Size = new System.Drawing.Size(707, 37);
            this.uiPanelButtonsContainer.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(271, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(433, 16);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Similar persons already exist. Do you want to continue?";
            // 
            // gridPersons
            // 
            this.gridPersons.CustomCultureInfo = null;
            this.gridPersons.DataSource = null;
            this.gridPersons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPersons.DoFilterWithCurrentRowChange = false;
            this.gridPersons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridPersons.FuncMiladyToShamsi = null;
            this.gridPersons.FuncShamsiToMiladi = null;
            this.gridPersons.GetDate = null;
            this.gridPersons.GetTime = null;
            this.gridPersons.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridPersons.ImageList = null;
            this.gridPersons.janusSuperTip = null;
            this.gridPersons.KeyFieldName = null;
            this.gridPersons.Location = new System.Drawing.Point(0, 32);
            this.gridPersons.MustSaveColumn = false;
            this.gridPersons.MustSaveSort = true;
            this.gridPersons.Name = "gridPersons";
            this.gridPersons.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridPersons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPersons.ShowAddButton = false;
            this.gridPersons.ShowCancelButton = false;
            this.gridPersons.ShowChartButton = false;
            this.gridPersons.ShowColumnHeader = true;
            this.gridPersons.ShowColumnSettingButton = true;
            this.gridPersons.ShowConfirmButton = false;
            this.gridPersons.ShowFilterButton = true;
            this.gridPersons.ShowFilterEditor = false;
            this.gridPersons.ShowGroupButton = true;
            this.gridPersons.ShowPrintButton = true;
            this.gridPersons.ShowRefreshButton = false;
            this.gridPersons.ShowSaveButton = false;
            this.gridPersons.ShowSearchPanel = true;
            this.gridPersons.ShowSelectorButton = true;
            this.gridPersons.ShowSumPanel = false;
            this.gridPersons.ShowTotalRow = false;
            this.gridPersons.ShowUsageButton = false;
            this.gridPersons.ShowViewButton = true;
            this.gridPersons.Size = new System.Drawing.Size(709, 188);
            this.gridPersons.TabIndex = 5;
            this.gridPersons.TagSaveColumn = "";
            this.gridPersons.VisualFilter = null;
            // 
            // btnNo
            // 
            this.btnNo.Image = global::BelmeTra.Properties.Resources.Cancel;
            this.btnNo.Location = new System.Drawing.Point(11, 5);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(92, 23);
            this.btnNo.TabIndex = 0;
            this.btnNo.Text = "Cancel";
            this.btnNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Image = global::BelmeTra.Properties.Resources.Yes;
            this.btnYes.Location = new System.Drawing.Point(122, 5);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(92, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "Yes";
            this.btnYes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // FrmPersonDuplicate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 263);
            this.Controls.Add(this.gridPersons);
            this.Controls.Add(this.uiPanelButtons);
            this.Controls.Add(this.uiPanelMessage);
            this.Name = "FrmPersonDuplicate";
            this.Text = "Duplicate Persons";
            ((System.ComponentModel.ISupportInitialize)(base._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMessage)).EndInit();
            this.uiPanelMessage.ResumeLayout(false);
            this.uiPanelMessageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelButtons)).EndInit();
            this.uiPanelButtons.ResumeLayout(false);
            this.uiPanelButtonsContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
