/*
 * Shows lists of version changes on two tabs. The local tab is filled in the constructor from a
 * middle-layer query on TblSysVersions that is filtered by the running application's version. The
 * server tab is filled the first time it is selected, from a web service call. Both tabs bind
 * their DataTable through a short-lived SysWork helper that is disposed right after SetDataGrid1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.UI.CommandBars;
using ClientService;
using Janus.Windows.GridEX;
using Janus.Data;
using BaseOperationClass.System;
using BaseOperationClass;

namespace BaseF2 {
    public class FrmShowVerChange : frmBase {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tabPageLocal;
        private CustomControls.CustomGrid gridLocalChanges;
        private Janus.Windows.UI.Tab.UITabPage tabPageServer;
        private CustomControls.CustomGrid gridServerChanges;

        public FrmShowVerChange() {
            InitializeComponent();
        }

        public FrmShowVerChange(TData AData)
            : base(AData) {
            InitializeComponent();
            this._MinimumLoadForm = true;
            string strErrorMessage = "";
            SysWork oWork = new SysWork(this.FData.MiddleLayer);
            // Single quotes in ProductVersion are doubled so the value stays inside its SQL string
            // literal. Rows come back ordered by project ID.
            DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select VersionDate , Changed from TblSysVersions where VsVersion_Sys_Proj_ProgramName = '0'" + "and VsVersion_Sys_User_Code = '" + Application.ProductVersion.Replace("'", "''") + "' order by VsVersion_Sys_Proj_ID", out strErrorMessage);
            oWork.SetDataGrid1(gridLocalChanges, _arrInfoColumnValue, ref strErrorMessage, dt);
            oWork.Dispose();
        }

        private void tabMain_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e) {
            // Index 1 is tabPageServer, the second page added to tabMain. The load runs only while
            // that grid has no DataSource.
            if (tabMain.SelectedIndex == 1 && gridServerChanges.DataSource == null) {
                string strErrorMessage;
                DataTable dt = WebService.GetVerChange(FData.WCFServerIp, Application.ProductVersion, "", out strErrorMessage);
                // A null table means the call failed. The error is shown and the grid is left
                // unbound, so selecting the tab again retries the call.
                if (dt == null) {
                    FData.MiddleLayer.MessageCenter.ShowMessage(strErrorMessage, false);
                    return;
                } else {
                    SysWork oWork = new SysWork(this.FData.MiddleLayer);
                    oWork.SetDataGrid1(gridServerChanges, _arrInfoColumnValue, ref strErrorMessage, dt);
                    oWork.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new Janus.Windows.UI.Tab.UITab();
            this.tabPageLocal = new Janus.Windows.UI.Tab.UITabPage();
            this.gridLocalChanges = new CustomControls.CustomGrid();
            this.tabPageServer = new Janus.Windows.UI.Tab.UITabPage();
            this.gridServerChanges = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageLocal.SuspendLayout();
            this.tabPageServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(641, 494);
            this.tabMain.TabIndex = 4;
            this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageLocal,
            this.tabPageServer});
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.tabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // tabPageLocal
            // 
            this.tabPageLocal.Controls.Add(this.gridLocalChanges);
            this.tabPageLocal.Location = new System.Drawing.Point(1, 21);
            this.tabPageLocal.Name = "tabPageLocal";
            this.tabPageLocal.Size = new System.Drawing.Size(639, 472);
            this.tabPageLocal.TabStop = true;
            this.tabPageLocal.Text = "";
            // 
            // gridLocalChanges
            // 
            this.gridLocalChanges.CustomCultureInfo = null;
            this.gridLocalChanges.DataSource = null;
            this.gridLocalChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocalChanges.DoFilterWithCurrentRowChange = false;
            this.gridLocalChanges.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridLocalChanges.FuncMiladyToShamsi = null;
            this.gridLocalChanges.FuncShamsiToMiladi = null;
            this.gridLocalChanges.GetDate = null;
            this.gridLocalChanges.GetTime = null;
            this.gridLocalChanges.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridLocalChanges.ImageList = null;
            this.gridLocalChanges.janusSuperTip = null;
            this.gridLocalChanges.KeyFieldName = null;
            this.gridLocalChanges.Location = new System.Drawing.Point(0, 0);
            this.gridLocalChanges.MustSaveColumn = false;
            this.gridLocalChanges.MustSaveSort = true;
            this.gridLocalChanges.Name = "gridLocalChanges";
            this.gridLocalChanges.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridLocalChanges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridLocalChanges.ShowAddButton = false;
            this.gridLocalChanges.ShowCancelButton = false;
            this.gridLocalChanges.ShowChartButton = false;
            this.gridLocalChanges.ShowColumnHeader = true;
            this.gridLocalChanges.ShowColumnSettingButton = true;
            this.gridLocalChanges.ShowConfirmButton = false;
            this.gridLocalChanges.ShowFilterButton = true;
            this.gridLocalChanges.ShowFilterEditor = false;
            this.gridLocalChanges.ShowGroupButton = true;
            this.gridLocalChanges.ShowPrintButton = true;
            this.gridLocalChanges.ShowRefreshButton = false;
            this.gridLocalChanges.ShowSaveButton = false;
            this.gridLocalChanges.ShowSearchPanel = true;
            this.gridLocalChanges.ShowSelectorButton = true;
            this.gridLocalChanges.ShowSumPanel = false;
            this.gridLocalChanges.ShowTotalRow = false;
            this.gridLocalChanges.ShowUsageButton = false;
            this.gridLocalChanges.ShowViewButton = true;
            this.gridLocalChanges.Size = new System.Drawing.Size(639, 472);
            this.gridLocalChanges.TabIndex = 0;
            this.gridLocalChanges.TagSaveColumn = "";
            this.gridLocalChanges.VisualFilter = null;
            // 
            // tabPageServer
            // 
            this.tabPageServer.Controls.Add(this.gridServerChanges);
            this.tabPageServer.Location = new System.Drawing.Point(1, 21);
            this.tabPageServer.Name = "tabPageServer";
            this.tabPageServer.Size = new System.Drawing.Size(591, 416);
            this.tabPageServer.TabStop = true;
            this.tabPageServer.Text = "";
            // 
            // gridServerChanges
            // 
            this.gridServerChanges.CustomCultureInfo = null;
            this.gridServerChanges.DataSource = null;
            this.gridServerChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServerChanges.DoFilterWithCurrentRowChange = false;
            this.gridServerChanges.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridServerChanges.FuncMiladyToShamsi = null;
            this.gridServerChanges.FuncShamsiToMiladi = null;
            this.gridServerChanges.GetDate = null;
            this.gridServerChanges.GetTime = null;
            this.gridServerChanges.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridServerChanges.ImageList = null;
            this.gridServerChanges.janusSuperTip = null;
            this.gridServerChanges.KeyFieldName = null;
            this.gridServerChanges.Location = new System.Drawing.Point(0, 0);
            this.gridServerChanges.MustSaveColumn = false;
            this.gridServerChanges.MustSaveSort = true;
            this.gridServerChanges.Name = "gridServerChanges";
            this.gridServerChanges.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridServerChanges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridServerChanges.ShowAddButton = false;
            this.gridServerChanges.ShowCancelButton = false;
            this.gridServerChanges.ShowChartButton = false;
            this.gridServerChanges.ShowColumnHeader = true;
            this.gridServerChanges.ShowColumnSettingButton = true;
            this.gridServerChanges.ShowConfirmButton = false;
            this.gridServerChanges.ShowFilterButton = true;
            this.gridServerChanges.ShowFilterEditor = false;
            this.gridServerChanges.ShowGroupButton = true;
            this.gridServerChanges.ShowPrintButton = true;
            this.gridServerChanges.ShowRefreshButton = false;
            this.gridServerChanges.ShowSaveButton = false;
            this.gridServerChanges.ShowSearchPanel = true;
            this.gridServerChanges.ShowSelectorButton = true;
            this.gridServerChanges.ShowSumPanel = false;
            this.gridServerChanges.ShowTotalRow = false;
            this.gridServerChanges.ShowUsageButton = false;
            this.gridServerChanges.ShowViewButton = true;
            this.gridServerChanges.Size = new System.Drawing.Size(591, 416);
            this.gridServerChanges.TabIndex = 0;
            this.gridServerChanges.TagSaveColumn = "";
            this.gridServerChanges.VisualFilter = null;
            // 
            // FrmShowVerChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(641, 494);
            this.Controls.Add(this.tabMain);
            this.Name = "FrmShowVerChange";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageLocal.ResumeLayout(false);
            this.tabPageServer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
