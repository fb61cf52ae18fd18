using Janus.Windows.GridEX;
using Janus.Windows.Common;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;



namespace CrmF
{
    partial class frmEstablishmentRep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid gridReport;
        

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridReport = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanel0
            // 
            this.uiPanel0.Id = new System.Guid("94dfc146-ad88-40dd-802f-08b7a0d2e2ee");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5d305c2b-af53-43f5-8c06-d1138502438f"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(509, 399), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d86e5035-e266-47f5-acb0-aa59e87596ac"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.WindowsXP;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(509, 399);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "پنل";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.gridReport);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(507, 397);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // gridReport
            // 
            this.gridReport.CustomCultureInfo = null;
            this.gridReport.DataSource = null;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.DoFilterWithCurrentRowChange = false;
            this.gridReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridReport.FuncMiladyToShamsi = null;
            this.gridReport.FuncShamsiToMiladi = null;
            this.gridReport.GetDate = null;
            this.gridReport.GetTime = null;
            this.gridReport.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridReport.ImageList = null;
            this.gridReport.janusSuperTip = null;
            this.gridReport.KeyFieldName = null;
            this.gridReport.Location = new System.Drawing.Point(0, 0);
            this.gridReport.MustSaveColumn = false;
            this.gridReport.MustSaveSort = true;
            this.gridReport.Name = "v1SX90qodJ";
            this.gridReport.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Invoice;
            this.gridReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridReport.ShowAddButton = false;
            this.gridReport.ShowCancelButton = false;
            this.gridReport.ShowChartButton = false;
            this.gridReport.ShowColumnHeader = true;
            this.gridReport.ShowColumnSettingButton = true;
            this.gridReport.ShowConfirmButton = false;
            this.gridReport.ShowFilterButton = true;
            this.gridReport.ShowFilterEditor = false;
            this.gridReport.ShowGroupButton = true;
            this.gridReport.ShowPrintButton = true;
            this.gridReport.ShowRefreshButton = false;
            this.gridReport.ShowSaveButton = false;
            this.gridReport.ShowSearchPanel = true;
            this.gridReport.ShowSelectorButton = true;
            this.gridReport.ShowSumPanel = false;
            this.gridReport.ShowToolTip = true;
            this.gridReport.ShowTotalRow = true;
            this.gridReport.ShowUsageButton = false;
            this.gridReport.ShowViewButton = true;
            this.gridReport.Size = new System.Drawing.Size(507, 397);
            this.gridReport.TabIndex = 0;
            this.gridReport.TagSaveColumn = "";
            this.gridReport.VisualFilter = null;
            this.gridReport.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridReport_SelectColumnSettingItem);
            // 
            // frmEstablishmentRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 399);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmEstablishmentRep";
            this.Text = "گزارش نقشه مایل سازی";
            this.Load += new System.EventHandler(this.frmDailyDealReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
