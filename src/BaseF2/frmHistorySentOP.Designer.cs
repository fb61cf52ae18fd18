namespace BaseF2
{
    partial class frmHistorySentOP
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
            this.UIPanelGroup2 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanel1_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridFaxes = new CustomControls.CustomGrid();
            this.panelEmails = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanel2_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridEmails = new CustomControls.CustomGrid();
            this.panelSendLetter = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridSendLetters = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup2)).BeginInit();
            this.UIPanelGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
            this.UIPanel1.SuspendLayout();
            this.UIPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEmails)).BeginInit();
            this.panelEmails.SuspendLayout();
            this.UIPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSendLetter)).BeginInit();
            this.panelSendLetter.SuspendLayout();
            this.uiPanelInnerContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.panelSendLetter.Id = new System.Guid("afd292d4-2ba1-4968-bcae-8f2c1c37f23f");
            this.PanelManagerMain.Panels.Add(this.panelSendLetter);
            this.UIPanelGroup2.Id = new System.Guid("86daccbb-62aa-4af2-9924-de0de4661346");
            this.UIPanelGroup2.StaticGroup = true;
            this.UIPanel1.Id = new System.Guid("d2043cd7-769d-4d03-a9f7-03a225610a17");
            this.UIPanelGroup2.Panels.Add(this.UIPanel1);
            this.panelEmails.Id = new System.Guid("950c38fb-6570-4a78-a8d3-37754f71c8fe");
            this.UIPanelGroup2.Panels.Add(this.panelEmails);
            this.PanelManagerMain.Panels.Add(this.UIPanelGroup2);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("afd292d4-2ba1-4968-bcae-8f2c1c37f23f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1014, 147), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("86daccbb-62aa-4af2-9924-de0de4661346"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, true, new System.Drawing.Size(1014, 311), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("950c38fb-6570-4a78-a8d3-37754f71c8fe"), new System.Guid("86daccbb-62aa-4af2-9924-de0de4661346"), 168, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d2043cd7-769d-4d03-a9f7-03a225610a17"), new System.Guid("950c38fb-6570-4a78-a8d3-37754f71c8fe"), 170, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("86daccbb-62aa-4af2-9924-de0de4661346"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("950c38fb-6570-4a78-a8d3-37754f71c8fe"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d2043cd7-769d-4d03-a9f7-03a225610a17"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("afd292d4-2ba1-4968-bcae-8f2c1c37f23f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000000"), new System.Drawing.Point(403, 251), new System.Drawing.Size(297, 79), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UIPanelGroup2
            // 
            this.UIPanelGroup2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanelGroup2.Location = new System.Drawing.Point(0, 0);
            this.UIPanelGroup2.Name = "UIPanelGroup2";
            this.UIPanelGroup2.Size = new System.Drawing.Size(1014, 311);
            this.UIPanelGroup2.TabIndex = 4;
            this.UIPanelGroup2.Text = "UIPanelGroup2";
            // 
            // UIPanel1
            // 
            this.UIPanel1.InnerContainer = this.UIPanel1_Container;
            this.UIPanel1.Location = new System.Drawing.Point(0, 0);
            this.UIPanel1.Name = "UIPanel1";
            this.UIPanel1.Size = new System.Drawing.Size(1014, 153);
            this.UIPanel1.TabIndex = 4;
            this.UIPanel1.Text = "فاکس های ارسال شده";
            this.UIPanel1.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            // 
            // UIPanel1_Container
            // 
            this.UIPanel1_Container.Controls.Add(this.gridFaxes);
            this.UIPanel1_Container.Location = new System.Drawing.Point(1, 23);
            this.UIPanel1_Container.Name = "UIPanel1_Container";
            this.UIPanel1_Container.Size = new System.Drawing.Size(1012, 129);
            this.UIPanel1_Container.TabIndex = 0;
            // 
            // gridFaxes
            // 
            this.gridFaxes.CustomCultureInfo = null;
            this.gridFaxes.DataSource = null;
            this.gridFaxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFaxes.DoFilterWithCurrentRowChange = false;
            this.gridFaxes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridFaxes.FuncMiladyToShamsi = null;
            this.gridFaxes.FuncShamsiToMiladi = null;
            this.gridFaxes.GetDate = null;
            this.gridFaxes.GetTime = null;
            this.gridFaxes.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridFaxes.ImageList = null;
            this.gridFaxes.janusSuperTip = null;
            this.gridFaxes.KeyFieldName = null;
            this.gridFaxes.Location = new System.Drawing.Point(0, 0);
            this.gridFaxes.MustSaveColumn = false;
            this.gridFaxes.MustSaveSort = true;
            this.gridFaxes.Name = "dyqsusmNDt";
            this.gridFaxes.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.CustomeReport;
            this.gridFaxes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFaxes.ShowAddButton = false;
            this.gridFaxes.ShowCancelButton = false;
            this.gridFaxes.ShowChartButton = false;
            this.gridFaxes.ShowColumnHeader = true;
            this.gridFaxes.ShowColumnSettingButton = true;
            this.gridFaxes.ShowConfirmButton = false;
            this.gridFaxes.ShowFilterButton = true;
            this.gridFaxes.ShowFilterEditor = false;
            this.gridFaxes.ShowGroupButton = true;
            this.gridFaxes.ShowPrintButton = true;
            this.gridFaxes.ShowRefreshButton = false;
            this.gridFaxes.ShowSaveButton = false;
            this.gridFaxes.ShowSearchPanel = false;
            this.gridFaxes.ShowSelectorButton = true;
            this.gridFaxes.ShowSumPanel = false;
            this.gridFaxes.ShowToolBarPanel = false;
            this.gridFaxes.ShowToolTip = true;
            this.gridFaxes.ShowTotalRow = false;
            this.gridFaxes.ShowUsageButton = false;
            this.gridFaxes.ShowViewButton = true;
            this.gridFaxes.Size = new System.Drawing.Size(1012, 129);
            this.gridFaxes.TabIndex = 0;
            this.gridFaxes.TagSaveColumn = "";
            this.gridFaxes.VisualFilter = null;
            this.gridFaxes.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridFaxes_SelectColumnSettingItem);
            // 
            // panelEmails
            // 
            this.panelEmails.InnerContainer = this.UIPanel2_Container;
            this.panelEmails.Location = new System.Drawing.Point(0, 157);
            this.panelEmails.Name = "panelEmails";
            this.panelEmails.Size = new System.Drawing.Size(1014, 154);
            this.panelEmails.TabIndex = 4;
            this.panelEmails.Text = "ایمیل ارسال شده";
            this.panelEmails.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            // 
            // UIPanel2_Container
            // 
            this.UIPanel2_Container.Controls.Add(this.gridEmails);
            this.UIPanel2_Container.Location = new System.Drawing.Point(1, 23);
            this.UIPanel2_Container.Name = "UIPanel2_Container";
            this.UIPanel2_Container.Size = new System.Drawing.Size(1012, 130);
            this.UIPanel2_Container.TabIndex = 0;
            // 
            // gridEmails
            // 
            this.gridEmails.CustomCultureInfo = null;
            this.gridEmails.DataSource = null;
            this.gridEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmails.DoFilterWithCurrentRowChange = false;
            this.gridEmails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEmails.FuncMiladyToShamsi = null;
            this.gridEmails.FuncShamsiToMiladi = null;
            this.gridEmails.GetDate = null;
            this.gridEmails.GetTime = null;
            this.gridEmails.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridEmails.ImageList = null;
            this.gridEmails.janusSuperTip = null;
            this.gridEmails.KeyFieldName = null;
            this.gridEmails.Location = new System.Drawing.Point(0, 0);
            this.gridEmails.MustSaveColumn = false;
            this.gridEmails.MustSaveSort = true;
            this.gridEmails.Name = "QX0skaSDBN";
            this.gridEmails.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.CustomeReport;
            this.gridEmails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridEmails.ShowAddButton = false;
            this.gridEmails.ShowCancelButton = false;
            this.gridEmails.ShowChartButton = false;
            this.gridEmails.ShowColumnHeader = true;
            this.gridEmails.ShowColumnSettingButton = true;
            this.gridEmails.ShowConfirmButton = false;
            this.gridEmails.ShowFilterButton = true;
            this.gridEmails.ShowFilterEditor = false;
            this.gridEmails.ShowGroupButton = true;
            this.gridEmails.ShowPrintButton = true;
            this.gridEmails.ShowRefreshButton = false;
            this.gridEmails.ShowSaveButton = false;
            this.gridEmails.ShowSearchPanel = false;
            this.gridEmails.ShowSelectorButton = true;
            this.gridEmails.ShowSumPanel = false;
            this.gridEmails.ShowToolBarPanel = false;
            this.gridEmails.ShowToolTip = true;
            this.gridEmails.ShowTotalRow = false;
            this.gridEmails.ShowUsageButton = false;
            this.gridEmails.ShowViewButton = true;
            this.gridEmails.Size = new System.Drawing.Size(1012, 130);
            this.gridEmails.TabIndex = 1;
            this.gridEmails.TagSaveColumn = "";
            this.gridEmails.VisualFilter = null;
            this.gridEmails.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridEmails_SelectColumnSettingItem);
            // 
            // panelSendLetter
            // 
            this.panelSendLetter.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.panelSendLetter.InnerContainer = this.uiPanelInnerContainer1;
            this.panelSendLetter.Location = new System.Drawing.Point(0, 311);
            this.panelSendLetter.Name = "panelSendLetter";
            this.panelSendLetter.Size = new System.Drawing.Size(1014, 147);
            this.panelSendLetter.TabIndex = 4;
            this.panelSendLetter.Text = "نامه های ارسال شده";
            this.panelSendLetter.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Right;
            this.panelSendLetter.Visible = false;
            // 
            // uiPanelInnerContainer1
            // 
            this.uiPanelInnerContainer1.Controls.Add(this.gridSendLetters);
            this.uiPanelInnerContainer1.Location = new System.Drawing.Point(1, 27);
            this.uiPanelInnerContainer1.Name = "uiPanelInnerContainer1";
            this.uiPanelInnerContainer1.Size = new System.Drawing.Size(1012, 119);
            this.uiPanelInnerContainer1.TabIndex = 0;
            // 
            // gridSendLetters
            // 
            this.gridSendLetters.CustomCultureInfo = null;
            this.gridSendLetters.DataSource = null;
            this.gridSendLetters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSendLetters.DoFilterWithCurrentRowChange = false;
            this.gridSendLetters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridSendLetters.FuncMiladyToShamsi = null;
            this.gridSendLetters.FuncShamsiToMiladi = null;
            this.gridSendLetters.GetDate = null;
            this.gridSendLetters.GetTime = null;
            this.gridSendLetters.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridSendLetters.ImageList = null;
            this.gridSendLetters.janusSuperTip = null;
            this.gridSendLetters.KeyFieldName = null;
            this.gridSendLetters.Location = new System.Drawing.Point(0, 0);
            this.gridSendLetters.MustSaveColumn = false;
            this.gridSendLetters.MustSaveSort = true;
            this.gridSendLetters.Name = "NQpsFq3SaV";
            this.gridSendLetters.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.CustomeReport;
            this.gridSendLetters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSendLetters.ShowAddButton = false;
            this.gridSendLetters.ShowCancelButton = false;
            this.gridSendLetters.ShowChartButton = false;
            this.gridSendLetters.ShowColumnHeader = true;
            this.gridSendLetters.ShowColumnSettingButton = true;
            this.gridSendLetters.ShowConfirmButton = false;
            this.gridSendLetters.ShowFilterButton = true;
            this.gridSendLetters.ShowFilterEditor = false;
            this.gridSendLetters.ShowGroupButton = true;
            this.gridSendLetters.ShowPrintButton = true;
            this.gridSendLetters.ShowRefreshButton = false;
            this.gridSendLetters.ShowSaveButton = false;
            this.gridSendLetters.ShowSearchPanel = false;
            this.gridSendLetters.ShowSelectorButton = true;
            this.gridSendLetters.ShowSumPanel = false;
            this.gridSendLetters.ShowToolBarPanel = false;
            this.gridSendLetters.ShowToolTip = true;
            this.gridSendLetters.ShowTotalRow = false;
            this.gridSendLetters.ShowUsageButton = false;
            this.gridSendLetters.ShowViewButton = true;
            this.gridSendLetters.Size = new System.Drawing.Size(1012, 119);
            this.gridSendLetters.TabIndex = 2;
            this.gridSendLetters.TagSaveColumn = "";
            this.gridSendLetters.VisualFilter = null;
            this.gridSendLetters.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridSendLetters_SelectColumnSettingItem);
            // 
            // frmRepSendFaxF2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 458);
            this.Controls.Add(this.UIPanelGroup2);
            this.Controls.Add(this.panelSendLetter);
            this.Name = "frmRepSendFaxF2";
            this.Text = "تاریخچه فکس های ارسال شده - کاربر :";
            this.Load += new System.EventHandler(this.frmRepSendFaxF2_Load);
            this.Shown += new System.EventHandler(this.frmRepSendFaxF2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup2)).EndInit();
            this.UIPanelGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
            this.UIPanel1.ResumeLayout(false);
            this.UIPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelEmails)).EndInit();
            this.panelEmails.ResumeLayout(false);
            this.UIPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSendLetter)).EndInit();
            this.panelSendLetter.ResumeLayout(false);
            this.uiPanelInnerContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Janus.Windows.UI.Dock.UIPanelGroup UIPanelGroup2;
        private Janus.Windows.UI.Dock.UIPanel UIPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanel1_Container;
        private CustomControls.CustomGrid gridFaxes;
        private Janus.Windows.UI.Dock.UIPanel panelEmails;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanel2_Container;
        private CustomControls.CustomGrid gridEmails;
        private Janus.Windows.UI.Dock.UIPanel panelSendLetter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelInnerContainer1;
        private CustomControls.CustomGrid gridSendLetters;
    }
}
