namespace BelmeTra
{
    partial class frmITKeyVelueDelete
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.CustomGrid grdData;
        private CustomControls.SearchBox searchBox;
        private System.Windows.Forms.Button btnShow;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdData = new CustomControls.CustomGrid();
            this.btnShow = new System.Windows.Forms.Button();
            this.searchBox = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.searchBox);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 38);
            this.panel1.TabIndex = 4;
            // 
            // grdData
            // 
            this.grdData.CustomCultureInfo = null;
            this.grdData.DataSource = null;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.DoFilterWithCurrentRowChange = false;
            this.grdData.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdData.FuncMiladyToShamsi = null;
            this.grdData.FuncShamsiToMiladi = null;
            this.grdData.GetDate = null;
            this.grdData.GetTime = null;
            this.grdData.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdData.ImageList = null;
            this.grdData.janusSuperTip = null;
            this.grdData.KeyFieldName = null;
            this.grdData.Location = new System.Drawing.Point(0, 38);
            this.grdData.MustSaveColumn = false;
            this.grdData.MustSaveSort = true;
            this.grdData.Name = "grdData";
            this.grdData.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdData.ShowAddButton = false;
            this.grdData.ShowCancelButton = false;
            this.grdData.ShowChartButton = false;
            this.grdData.ShowColumnHeader = true;
            this.grdData.ShowColumnSettingButton = true;
            this.grdData.ShowConfirmButton = false;
            this.grdData.ShowFilterButton = true;
            this.grdData.ShowFilterEditor = false;
            this.grdData.ShowGroupButton = true;
            this.grdData.ShowPrintButton = true;
            this.grdData.ShowRefreshButton = false;
            this.grdData.ShowSaveButton = false;
            this.grdData.ShowSearchPanel = true;
            this.grdData.ShowSelectorButton = true;
            this.grdData.ShowSumPanel = false;
            this.grdData.ShowTotalRow = false;
            this.grdData.ShowUsageButton = false;
            this.grdData.ShowViewButton = true;
            this.grdData.Size = new System.Drawing.Size(526, 347);
            this.grdData.TabIndex = 5;
            this.grdData.TagSaveColumn = "";
            this.grdData.VisualFilter = null;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(6, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "Delete";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // searchBox
            // 
            this.searchBox.AllowChangeHeight = false;
            this.searchBox.AllowOnlineSearch = true;
            this.searchBox.BackColor = System.Drawing.Color.Transparent;
            this.searchBox.ColorScheme = null;
            this.searchBox.Desc1FieldName = null;
            this.searchBox.Desc1Value = "";
            this.searchBox.Desc1With = 387;
            this.searchBox.Desc2FieldName = null;
            this.searchBox.Desc2Value = "";
            this.searchBox.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox.GridFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox.InfoColumnValue = null;
            this.searchBox.KeyFieldName = null;
            this.searchBox.KeyValue = null;
            this.searchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox.LabelText = "Key";
            this.searchBox.LabelVisable = true;
            this.searchBox.Location = new System.Drawing.Point(85, 5);
            this.searchBox.MethodGetData = null;
            this.searchBox.MultiSelect = true;
            this.searchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Normal;
            this.searchBox.Name = "searchBox";
            this.searchBox.NewRecordClass = null;
            this.searchBox.ReadOnly = false;
            this.searchBox.ReOpenDataTable = false;
            this.searchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox.SaveGridInfo = null;
            this.searchBox.ShowDesc2 = false;
            this.searchBox.ShowOpenFormButton = false;
            this.searchBox.Size = new System.Drawing.Size(407, 21);
            this.searchBox.SpecifySelectedRow = true;
            this.searchBox.TabIndex = 1;
            this.searchBox.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox.TreeModeOption = treeModeOptionClass1;
            this.searchBox.VisualStyleManager = null;
            this.searchBox.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox_Selected);
            // 
            // frmITKeyVelueDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 385);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.panel1);
            this.Name = "frmITKeyVelueDelete";
            this.Text = "Delete key values";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
