using CustomControls;
namespace BaseF2
{
    partial class frmEntityFlowChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Janus.Windows.UI.Dock.UIPanel PanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelMainContainer;
        private CustomControls.SearchBox searchBoxEntity;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private System.Windows.Forms.Panel panel1;
        private CustomGrid customGridFlowProcess;
        private CustomGrid customGridUsers;
        private CustomCheckBox checkBox1;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.PanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.customGridUsers = new CustomControls.CustomGrid();
            this.customGridFlowProcess = new CustomControls.CustomGrid();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new CustomControls.CustomCheckBox();
            this.searchBoxEntity = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.PanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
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
            // PanelMain
            // 
            this.PanelMain.Id = new System.Guid("c94f6e15-1f74-456c-ba62-61bae697a851");
            this.PanelManagerMain.Panels.Add(this.PanelMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c94f6e15-1f74-456c-ba62-61bae697a851"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(852, 646), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c94f6e15-1f74-456c-ba62-61bae697a851"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.PanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseTabStyle;
            this.PanelMain.InnerContainer = this.PanelMainContainer;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(852, 646);
            this.PanelMain.TabIndex = 4;
            this.PanelMain.Text = "Panel1";
            // 
            // PanelMainContainer
            // 
            this.PanelMainContainer.Controls.Add(this.uiTab1);
            this.PanelMainContainer.Controls.Add(this.panel1);
            this.PanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.PanelMainContainer.Name = "PanelMainContainer";
            this.PanelMainContainer.Size = new System.Drawing.Size(850, 644);
            this.PanelMainContainer.TabIndex = 0;
            // 
            // uiTab1
            // 
            this.uiTab1.BackColor = System.Drawing.Color.Transparent;
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 33);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(850, 611);
            this.uiTab1.TabIndex = 7;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.customGridUsers);
            this.uiTabPage1.Controls.Add(this.customGridFlowProcess);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(846, 587);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تعریف دسترسی";
            // 
            // customGridUsers
            // 
            this.customGridUsers.CustomCultureInfo = null;
            this.customGridUsers.DataSource = null;
            this.customGridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridUsers.DoFilterWithCurrentRowChange = false;
            this.customGridUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGridUsers.FuncMiladyToShamsi = null;
            this.customGridUsers.FuncShamsiToMiladi = null;
            this.customGridUsers.GetDate = null;
            this.customGridUsers.GetTime = null;
            this.customGridUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGridUsers.ImageList = null;
            this.customGridUsers.janusSuperTip = null;
            this.customGridUsers.KeyFieldName = null;
            this.customGridUsers.Location = new System.Drawing.Point(0, 252);
            this.customGridUsers.MustSaveColumn = false;
            this.customGridUsers.MustSaveSort = true;
            this.customGridUsers.Name = "customGridUsers";
            this.customGridUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Grid1Settings;
            this.customGridUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGridUsers.ShowAddButton = false;
            this.customGridUsers.ShowCancelButton = false;
            this.customGridUsers.ShowChartButton = false;
            this.customGridUsers.ShowColumnHeader = true;
            this.customGridUsers.ShowColumnSettingButton = true;
            this.customGridUsers.ShowConfirmButton = false;
            this.customGridUsers.ShowFilterButton = true;
            this.customGridUsers.ShowFilterEditor = false;
            this.customGridUsers.ShowGroupButton = true;
            this.customGridUsers.ShowPrintButton = true;
            this.customGridUsers.ShowRefreshButton = false;
            this.customGridUsers.ShowSaveButton = false;
            this.customGridUsers.ShowSearchPanel = true;
            this.customGridUsers.ShowSelectorButton = true;
            this.customGridUsers.ShowSumPanel = true;
            this.customGridUsers.ShowToolBarPanel = false;
            this.customGridUsers.ShowTotalRow = false;
            this.customGridUsers.ShowUsageButton = true;
            this.customGridUsers.ShowViewButton = true;
            this.customGridUsers.Size = new System.Drawing.Size(846, 335);
            this.customGridUsers.TabIndex = 8;
            this.customGridUsers.TagSaveColumn = "";
            this.customGridUsers.VisualFilter = null;
            // 
            // customGridFlowProcess
            // 
            this.customGridFlowProcess.CustomCultureInfo = null;
            this.customGridFlowProcess.DataSource = null;
            this.customGridFlowProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.customGridFlowProcess.DoFilterWithCurrentRowChange = false;
            this.customGridFlowProcess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGridFlowProcess.FuncMiladyToShamsi = null;
            this.customGridFlowProcess.FuncShamsiToMiladi = null;
            this.customGridFlowProcess.GetDate = null;
            this.customGridFlowProcess.GetTime = null;
            this.customGridFlowProcess.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGridFlowProcess.ImageList = null;
            this.customGridFlowProcess.janusSuperTip = null;
            this.customGridFlowProcess.KeyFieldName = null;
            this.customGridFlowProcess.Location = new System.Drawing.Point(0, 0);
            this.customGridFlowProcess.MustSaveColumn = false;
            this.customGridFlowProcess.MustSaveSort = true;
            this.customGridFlowProcess.Name = "customGridFlowProcess";
            this.customGridFlowProcess.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Grid1Settings;
            this.customGridFlowProcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGridFlowProcess.ShowAddButton = false;
            this.customGridFlowProcess.ShowCancelButton = false;
            this.customGridFlowProcess.ShowChartButton = false;
            this.customGridFlowProcess.ShowColumnHeader = true;
            this.customGridFlowProcess.ShowColumnSettingButton = true;
            this.customGridFlowProcess.ShowConfirmButton = false;
            this.customGridFlowProcess.ShowFilterButton = true;
            this.customGridFlowProcess.ShowFilterEditor = false;
            this.customGridFlowProcess.ShowGroupButton = true;
            this.customGridFlowProcess.ShowPrintButton = true;
            this.customGridFlowProcess.ShowRefreshButton = false;
            this.customGridFlowProcess.ShowSaveButton = false;
            this.customGridFlowProcess.ShowSearchPanel = true;
            this.customGridFlowProcess.ShowSelectorButton = true;
            this.customGridFlowProcess.ShowSumPanel = false;
            this.customGridFlowProcess.ShowTotalRow = false;
            this.customGridFlowProcess.ShowUsageButton = false;
            this.customGridFlowProcess.ShowViewButton = true;
            this.customGridFlowProcess.Size = new System.Drawing.Size(846, 252);
            this.customGridFlowProcess.TabIndex = 7;
            this.customGridFlowProcess.TagSaveColumn = "";
            this.customGridFlowProcess.VisualFilter = null;
            this.customGridFlowProcess.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.customGridMain_CurrentRowChanged);
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(806, 543);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "جزئیات تعریف دسترسی";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.searchBoxEntity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 33);
            this.panel1.TabIndex = 8;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(3, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(166, 18);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "نمایش بصورت گروهی";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // searchBoxEntity
            // 
            this.searchBoxEntity.AllowChangeHeight = false;
            this.searchBoxEntity.AllowOnlineSearch = true;
            this.searchBoxEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxEntity.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxEntity.ColorScheme = null;
            this.searchBoxEntity.Desc1FieldName = null;
            this.searchBoxEntity.Desc1Value = "";
            this.searchBoxEntity.Desc1With = 218;
            this.searchBoxEntity.Desc2FieldName = null;
            this.searchBoxEntity.Desc2Value = "";
            this.searchBoxEntity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxEntity.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxEntity.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
            this.searchBoxEntity.InfoColumnValue = null;
            this.searchBoxEntity.KeyFieldName = null;
            this.searchBoxEntity.KeyValue = null;
            this.searchBoxEntity.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxEntity.LabelText = "موجودیت:";
            this.searchBoxEntity.LabelVisable = true;
            this.searchBoxEntity.Location = new System.Drawing.Point(559, 6);
            this.searchBoxEntity.MethodGetData = null;
            this.searchBoxEntity.MultiSelect = false;
            this.searchBoxEntity.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.searchBoxEntity.Name = "searchBoxEntity";
            this.searchBoxEntity.NewRecordClass = null;
            this.searchBoxEntity.ReadOnly = false;
            this.searchBoxEntity.ReOpenDataTable = false;
            this.searchBoxEntity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxEntity.SaveGridInfo = null;
            this.searchBoxEntity.ShowDesc2 = false;
            this.searchBoxEntity.ShowOpenFormButton = false;
            this.searchBoxEntity.Size = new System.Drawing.Size(238, 21);
            this.searchBoxEntity.SpecifySelectedRow = true;
            this.searchBoxEntity.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBoxEntity.TreeModeOption = treeModeOptionClass1;
            this.searchBoxEntity.VisualStyleManager = null;
            this.searchBoxEntity.Selected += new CustomControls.SearchBox.OnSelected(this.searchBoxEntity_Selected);
            // 
            // frmEntityFlowChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 646);
            this.Controls.Add(this.PanelMain);
            this.Name = "frmEntityFlowChart";
            this.Text = "تعریف دسترسی ها ";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
