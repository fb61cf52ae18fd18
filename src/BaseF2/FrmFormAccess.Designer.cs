namespace BaseF2
{
    partial class FrmFormAccess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridMain = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // gridMain
            // 
            this.gridMain.CustomCultureInfo = null;
            this.gridMain.DataSource = null;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridMain.DoFilterWithCurrentRowChange = false;
            this.gridMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMain.FuncMiladyToShamsi = null;
            this.gridMain.FuncShamsiToMiladi = null;
            this.gridMain.GetDate = null;
            this.gridMain.GetTime = null;
            this.gridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridMain.ImageList = null;
            this.gridMain.janusSuperTip = null;
            this.gridMain.KeyFieldName = null;
            this.gridMain.Location = new System.Drawing.Point(227, 0);
            this.gridMain.MustSaveColumn = false;
            this.gridMain.MustSaveSort = true;
            this.gridMain.Name = "gridMain";
            this.gridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.GridEx;
            this.gridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMain.ShowAddButton = false;
            this.gridMain.ShowCancelButton = false;
            this.gridMain.ShowChartButton = false;
            this.gridMain.ShowColumnHeader = true;
            this.gridMain.ShowColumnSettingButton = true;
            this.gridMain.ShowConfirmButton = false;
            this.gridMain.ShowFilterButton = true;
            this.gridMain.ShowFilterEditor = false;
            this.gridMain.ShowGroupButton = true;
            this.gridMain.ShowPrintButton = true;
            this.gridMain.ShowRefreshButton = false;
            this.gridMain.ShowSaveButton = false;
            this.gridMain.ShowSearchPanel = true;
            this.gridMain.ShowSelectorButton = true;
            this.gridMain.ShowSumPanel = false;
            this.gridMain.ShowToolBarPanel = true;
            this.gridMain.ShowTotalRow = false;
            this.gridMain.ShowUsageButton = false;
            this.gridMain.ShowViewButton = true;
            this.gridMain.Size = new System.Drawing.Size(267, 416);
            this.gridMain.TabIndex = 4;
            this.gridMain.TagSaveColumn = "";
            this.gridMain.VisualFilter = null;
            // 
            // frmFormAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(494, 416);
            this.Controls.Add(this.gridMain);
            this.Name = "frmFormAccess";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomGrid gridMain;
    }
}
