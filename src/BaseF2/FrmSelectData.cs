/*
 * Lets the user filter records, pick rows from a grid and hand them to the caller. When the form
 * is shown, the preset filter names and operation types are added to the visual filter. Confirming
 * the filter copies its manual filters into a method-info object, asks the OnGetData handler for a
 * table, and loads that table into the grid through the operation object built in the constructor.
 * The select button or a cell double-click copies the chosen rows into a new table and passes it
 * to OnInsertData, which reports success or failure.
 */
namespace BaseF2
{
    public class FrmSelectData : frmBase
    {
        #region Delegate

        /// <summary>
        /// The handler returns the rows that match the filters carried in mi.
        /// </summary>
        public delegate System.Data.DataTable GetData(BaseOperationClass.TBaseOperation.TMethodInfo mi);
        /// <summary>
        /// Returning true shows the success message, and false shows formatted message 106001.
        /// </summary>
        public delegate bool InsertData(System.Data.DataTable dt);

        #endregion

        #region Variable

        private string MethodName;
        /// <summary>
        /// Parallel to DefaultsType: entry i of this list is paired with DefaultsType[i].
        /// </summary>
        private System.Collections.Generic.List<string> DefaultsName;
        private System.Collections.Generic.List<Types.FilterInfo.eOperationType> DefaultsType;
        /// <summary>
        /// Created by reflection in the constructor, and it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private BaseOperationClass.TBaseOperation FormOperation = null;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomControls.CustomGrid customGrid1;
        private CustomControls.VisualFilter visualFilter1;
        private Janus.Windows.EditControls.UIButton btnDelete;
        private Janus.Windows.EditControls.UIButton btnSelect;

        #endregion

        #region Event

        public event GetData OnGetData;
        public event InsertData OnInsertData;

        #endregion

        #region Constructor

        public FrmSelectData()
        {
            InitializeComponent();
        }
        public FrmSelectData(DataApp.TData AData, string MethodName, System.Collections.Generic.List<string> DefaultsName, System.Collections.Generic.List<Types.FilterInfo.eOperationType> DefaultsType, System.Type bp)
            : base(AData)
        {
            InitializeComponent();
            this.MethodName = MethodName;
            this.DefaultsName = DefaultsName;
            this.DefaultsType = DefaultsType;

            // bp needs a constructor that takes the middle layer as its only argument; the as cast
            // yields null if the instance is not a TBaseOperation.
            FormOperation = (System.Activator.CreateInstance(bp, new object[] { base.FData.MiddleLayer })) as BaseOperationClass.TBaseOperation;
        }

        #endregion

        #region Method

        #region Private

        private void FrmSelectData_Load(object sender, System.EventArgs e)
        {

        }

        private void FrmSelectData_Shown(object sender, System.EventArgs e)
        {
            visualFilter1.MethodName = MethodName;
            // Index i is read from both lists, so DefaultsType must have at least as many entries
            // as DefaultsName.
            for (int i = 0; i < DefaultsName.Count; i++)
                visualFilter1.AddManual(DefaultsName[i], DefaultsType[i]);
        }

        private void visualFilter1_ButtonConfirmClick(object sender, CustomControls.ButtonConfirmClickEventArgs e)
        {
            // With no subscriber, confirming does nothing and the grid keeps its current rows.
            if (OnGetData != null)
            {
                string Mess = "";
                BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);

                // Only the manual filters are copied, and the cast expects GetFilter to return
                // MHMiddle.Filters.
                foreach (var Filter in ((MHMiddle.Filters)visualFilter1.GetFilter()).GetManualFilters())
                    mi.Filters.AddManualFilters(Filter.FilterName, Filter.Values, Filter.OperationType);

                System.Data.DataTable Dt = OnGetData(mi);
                // Mess is passed by reference to SetDataGrid1, and its result is not used here.
                FormOperation.SetDataGrid1(customGrid1, _arrInfoColumnValue, ref Mess, Dt);
                customGrid1.btnShowSelector_Click(true);
            }
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            System.Collections.Generic.List<System.Data.DataRow> Rows = customGrid1.GetSelectedOrCurrentDataRow();

            // An empty selection shows message 106003 and returns before the handler is checked.
            if (System.Linq.Enumerable.Count(Rows) == 0)
            {
                FData.MiddleLayer.ShowFormatedMess(106003, false, false);
                return;
            }

            if (OnInsertData == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ عملیاتی تعریف نشده است.", false);
                return;
            }
            else
            {
                // CopyToDataTable needs at least one row, which the check above guarantees; the
                // copy is disposed once the handler returns.
                using (System.Data.DataTable Dt = System.Data.DataTableExtensions.CopyToDataTable(Rows))
                {
                    if (OnInsertData(Dt))
                        FData.MiddleLayer.MessageCenter.ShowMessage("سطر مورد نظر با موفقیت اضافه شد", true);
                    else
                        FData.MiddleLayer.ShowFormatedMess(106001, true, true);
                }
            }
        }

        private void customGrid1_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            // Reuses the select path, which never reads its sender or event arguments.
            btnSelect_Click(null, null);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks one panel at the bottom for the two buttons and another for the filter stacked
        /// above the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectData));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnDelete = new Janus.Windows.EditControls.UIButton();
            this.btnSelect = new Janus.Windows.EditControls.UIButton();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.customGrid1 = new CustomControls.CustomGrid();
            this.visualFilter1 = new CustomControls.VisualFilter();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("0d3f6a52-8c1e-4b7a-9e21-5a6c7d8e9f01");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("7b2e4c91-3d5f-4a68-8b17-2c3d4e5f6a02");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0d3f6a52-8c1e-4b7a-9e21-5a6c7d8e9f01"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(902, 37), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7b2e4c91-3d5f-4a68-8b17-2c3d4e5f6a02"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(902, 569), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0d3f6a52-8c1e-4b7a-9e21-5a6c7d8e9f01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7b2e4c91-3d5f-4a68-8b17-2c3d4e5f6a02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 569);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(902, 37);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnDelete);
            this.uiPanel0Container.Controls.Add(this.btnSelect);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(900, 31);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Image = global::BaseF2.Properties.Resources._1369749746_cross_button;
            this.btnDelete.Location = new System.Drawing.Point(624, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "انصراف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Image = global::BaseF2.Properties.Resources._1354371264_plus_16;
            this.btnSelect.Location = new System.Drawing.Point(714, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(183, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "افزودن سطرهای انتخاب شده";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(902, 569);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "Panel 1";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.customGrid1);
            this.uiPanel1Container.Controls.Add(this.visualFilter1);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(900, 567);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // customGrid1
            // 
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(0, 73);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = true;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = true;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = true;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = false;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(900, 494);
            this.customGrid1.TabIndex = 1;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            this.customGrid1.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.customGrid1_CellDoubleClick);
            // 
            // visualFilter1
            // 
            this.visualFilter1.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter1.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter1.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter1.FinishDateFieldName = "FinishDate";
            this.visualFilter1.FuncMiladyToShamsi = null;
            this.visualFilter1.FuncShamsiToMiladi = null;
            this.visualFilter1.GetDate = null;
            this.visualFilter1.GetTime = null;
            this.visualFilter1.Hide = false;
            this.visualFilter1.Location = new System.Drawing.Point(0, 0);
            this.visualFilter1.MaxItem = 5;
            this.visualFilter1.MethodName = null;
            this.visualFilter1.MiddleLayer = null;
            this.visualFilter1.Name = "visualFilter1";
            this.visualFilter1.SessionId = ((long)(0));
            this.visualFilter1.Size = new System.Drawing.Size(900, 73);
            this.visualFilter1.StartDateFieldName = "StartDate";
            this.visualFilter1.TabIndex = 0;
            this.visualFilter1.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter1_ButtonConfirmClick);
            // 
            // FrmSelectData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(902, 606);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Name = "FrmSelectData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب اطلاعات";
            this.Load += new System.EventHandler(this.FrmSelectData_Load);
            this.Shown += new System.EventHandler(this.FrmSelectData_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
