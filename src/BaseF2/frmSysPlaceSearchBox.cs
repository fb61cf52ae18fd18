/*
 * Lets a user choose which places may access a form and each of its search boxes. The upper grid
 * lists a background row plus one row per search box. Moving to a row looks up the saved access
 * record by form id and control name, then ticks the matching places in the lower grid. The lower
 * grid's save button writes the ticked place ids as a comma-terminated list. It updates the record
 * when the last lookup found one and inserts a new one otherwise. Row colours follow the check
 * state, using styles built when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using BaseOperationClass.System;
using static BaseOperationClass.TBaseOperation;

namespace BaseF2
{
    public partial class frmSysPlaceSearchBox : BaseF2.frmBase
    {
        /// <summary>
        /// Serves both as the query target for saved access records and as the buffer whose field
        /// values are written on update or insert.
        /// </summary>
        private BaseOperationClass.System.SysPlaceFormAccess _SysPlaceFormAccess;
        /// <summary>
        /// Supplies the place list shown in the lower grid and the PlaceID field whose grid column
        /// names the ids that are saved and ticked.
        /// </summary>
        private BaseOperationClass.System.sysPlace _mainSysPlace;
        /// <summary>
        /// One row per selectable field, with the background row first; bound to the upper grid.
        /// </summary>
        private System.Data.DataTable _controlsTable = null;
        private List<CustomControls.SearchBox> SearchBoxes;
        /// <summary>
        /// Form id used both as the lookup filter and as the FormId stored on insert.
        /// </summary>
        private int _formID;
        protected Janus.Windows.GridEX.GridEXFormatStyle _formatstyleBlack;
        protected Janus.Windows.GridEX.GridEXFormatStyle _formatstyleRed;
        protected BaseOperationClass.TBaseOperation.TMethodInfo _mi;
        /// <summary>
        /// True when the lookup for the current upper-grid row found a saved record; it decides
        /// between update and insert on save.
        /// </summary>
        bool hasPlacePriority = false;

        /// <summary>
        /// Leaves _formID at 0 and starts an empty list, so the upper grid gets only the background
        /// row and every lookup and insert uses form id 0.
        /// </summary>
        public frmSysPlaceSearchBox(DataApp.TData AData)
            : base(AData)
        {
            _controlsTable = null;
            hasPlacePriority = false;
            // Cleared here; InitializeComponent, called from InitForm, replaces it with a new
            // container.
            components = null;
            SearchBoxes = new List<CustomControls.SearchBox>();
            InitForm();
        }
        /// <summary>
        /// This constructor is the one that sets the form id and search boxes; the single-argument
        /// constructor lists the form's background only.
        /// </summary>
        public frmSysPlaceSearchBox(DataApp.TData AData, int FormId,
            List<CustomControls.SearchBox> SearchBoxes, short FormState)
            : base(AData)
        {
            _controlsTable = null;
            hasPlacePriority = false;
            components = null;
            _MinimumLoadForm = true;
            _formID = FormId;
            // The caller's list is kept as given and read when FillDataTable builds the rows.
            this.SearchBoxes = SearchBoxes;
            InitForm();
        }
        /// <summary>
        /// InitializeComponent must run first, since the grids it creates are used by every later
        /// step.
        /// </summary>
        protected void InitForm()
        {
            InitializeComponent();
            _SysPlaceFormAccess = new SysPlaceFormAccess(FData.MiddleLayer);
            _mainSysPlace = new sysPlace(FData.MiddleLayer);

            // The columns must exist and the table must be filled before the DefaultView is bound;
            // if either step returns false the upper grid is left with no data source.
            if (InitDataTable() && GenColumns())
                if (FillDataTable())
                    gridMain1.DataSource = (object)_controlsTable.DefaultView;
            // Passed by reference to SetDataGrid1 and not read again in this method.
            string defaultKey = "";
            _mainSysPlace.PlaceDesc.Caption = "محل استقرار";
            // Only the place description column is made visible in the lower grid.
            _mainSysPlace.SetFieldInfoVisible(new List<FieldInfo>() { _mainSysPlace.PlaceDesc });

            //نمایش نام محل استقرار فعال کاربر
            if (_mainSysPlace.ShowActivePlace(FData.SessionId, null) != null)
            {
                // The lower grid is filled only when the user's active place is found; otherwise
                // it stays empty.
                this._mainSysPlace.SetDataGrid1(gridMain, _arrInfoColumnValue, ref defaultKey, null);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("اطلاعات محل استقرار فعال کاربر یافت نشد");
            }
            // Puts the place grid in selector mode so rows carry the check boxes that save and
            // load work with.
            gridMain.btnShowSelector_Click();
        }
        /// <summary>
        /// Adds four text columns to the upper grid, of which only AccessDescription is visible;
        /// the hidden ControlName column is what the save handler reads from the current row.
        /// Always returns true.
        /// </summary>
        private bool GenColumns()
        {
            String KeyFieldName = "";
            GridEXColumn gridEXColumn;
            gridEXColumn = new GridEXColumn("PlaceID", ColumnType.Text);
            gridEXColumn.Visible = false;
            gridMain1.AddColumn(gridEXColumn, ref KeyFieldName);

            gridEXColumn = new GridEXColumn("AccessDescription", ColumnType.Text);
            gridEXColumn.Caption = "فیلد";
            gridMain1.AddColumn(gridEXColumn, ref KeyFieldName);

            gridEXColumn = new GridEXColumn("DepartmentID", ColumnType.Text);
            gridEXColumn.Visible = false;
            gridMain1.AddColumn(gridEXColumn, ref KeyFieldName);

            gridEXColumn = new GridEXColumn("ControlName", ColumnType.Text);
            gridEXColumn.Visible = false;
            gridMain1.AddColumn(gridEXColumn, ref KeyFieldName);

            return true;
        }
        /// <summary>
        /// Builds the four-column table that FillDataTable fills. Every setup step returns true, so
        /// the binding in InitForm happens unless one of them throws.
        /// </summary>
        private bool InitDataTable()
        {
            this._controlsTable = new System.Data.DataTable();
            System.Data.DataColumn data = new System.Data.DataColumn("AccessType", typeof(int));
            this._controlsTable.Columns.Add(data);

            data = new System.Data.DataColumn("AccessDescription", typeof(String));
            this._controlsTable.Columns.Add(data);

            data = new System.Data.DataColumn("ControlDisplayMode", typeof(int));
            this._controlsTable.Columns.Add(data);

            data = new System.Data.DataColumn("ControlName", typeof(String));
            this._controlsTable.Columns.Add(data);

            return true;
        }
        /// <summary>
        /// With two search boxes the table ends with three rows: the background row, then one row
        /// per box in list order. Always returns true.
        /// </summary>
        private bool FillDataTable()
        {
            // نمایش پشت صحنه فرم
            AddEmptyRowInDataTable();

            // نمایش تمام فیلدهای قابل دسترس
            foreach (CustomControls.SearchBox sc in this.SearchBoxes)
            {
                System.Data.DataRow data2 = this._controlsTable.NewRow();

                // Field rows get AccessType 1, while the background row gets 0.
                data2["AccessType"] = 1;
                // A box that still has the template caption is listed by its control name, so the
                // row has a label the user can tell apart.
                data2["AccessDescription"] = (sc.LabelText == "الگو تکست" ? sc.Name : sc.LabelText);
                data2["ControlDisplayMode"] = 0;
                data2["ControlName"] = sc.Name;

                this._controlsTable.Rows.Add(data2);
            }

            return true;
        }
        private void AddEmptyRowInDataTable()
        {
            System.Data.DataRow data = this._controlsTable.NewRow();
            data["AccessType"] = 0;
            data["AccessDescription"] = "پس زمینه فرم";
            data["ControlDisplayMode"] = 0;
            data["ControlName"] = "";

            this._controlsTable.Rows.Add(data);
        }
        private void gridMain_SaveBottonClick(object Sender, EventArgs e)
        {
            string places = "";
            // Builds the list in the same comma-terminated form that GetSelectedPlace reads back,
            // so two ticked places 3 and 9 give "3,9,". With nothing ticked the stored value is
            // empty.
            foreach (DataRow row in gridMain.GetSelectedDataRow())
                places = places + Convert.ToString(row[_mainSysPlace.PlaceID.GridFieldName]) + ",";
            _SysPlaceFormAccess.PlaceIds.Value = places;
            // hasPlacePriority is set only by the last row-change lookup, so whether this updates
            // or inserts depends on which field row was current when its access was loaded.
            if (hasPlacePriority)
            {
                // Only the key and PlaceIds fields are passed, so the update changes the place
                // list and leaves the rest of the stored record as it is.
                if (!_SysPlaceFormAccess.MainUpdate(FData.SessionId, null, _SysPlaceFormAccess.MainOpInfo, new List<FieldInfo>() { _SysPlaceFormAccess.PlaceFormAccessId, _SysPlaceFormAccess.PlaceIds }, false))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت محل دسترسی به دلیل بروز خطا انجام نشد");
            }
            else
            {
                // A new record stores the form id, these fixed values, the current field's control
                // name and the place list set above.
                _SysPlaceFormAccess.FormId.Value = _formID;
                _SysPlaceFormAccess.State1.Value = "A";
                _SysPlaceFormAccess.State2.Value = "B";
                _SysPlaceFormAccess.AccessType.Value = 3;
                // The field is taken from the row that is current at save time in the upper grid,
                // not from the row whose places were loaded.
                _SysPlaceFormAccess.ControlName.Value = gridMain1.GetCurrentGridRow().Cells["ControlName"].Value;
                _SysPlaceFormAccess.MainInsert(FData.SessionId);
            }
        }
        private void gridMain_LoadingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Rows that are already ticked when they load are drawn in red, to match the
            // check-state handler.
            if (e.Row.IsChecked)
                e.Row.RowStyle = _formatstyleRed;
        }
        private void Winfrm_Load(object sender, EventArgs e)
        {
            // The styles are made on Load, so before Load the row handlers have no style to
            // assign.
            this._formatstyleRed = new Janus.Windows.GridEX.GridEXFormatStyle();
            this._formatstyleRed.ForeColor = System.Drawing.Color.Red;
            this._formatstyleBlack = new Janus.Windows.GridEX.GridEXFormatStyle();
            this._formatstyleBlack.ForeColor = System.Drawing.Color.Black;
        }
        private void gridMain_CurrentRowChanged(System.Data.DataRow CurrentRow)
        {
            if (CurrentRow != null)
            {
                // Clears the previous field's ticks first, so a field with no saved access shows
                // no places instead of keeping the last field's selection.
                gridMain.gridMain.UnCheckAllRecords();
                // A fresh method info is made for each row, so filters added for an earlier row do
                // not pile up.
                this._mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The saved access is found by form id together with control name; the background
                // row has an empty control name, so it is looked up with "".
                this._mi.Filters.AddManualFilters("FormId", _formID, Types.FilterInfo.eOperationType.Equal);
                _mi.Filters.AddManualFilters("ControlName", CurrentRow["ControlName"], Types.FilterInfo.eOperationType.Equal);
                // A null result from MainShow is treated as a failed lookup and reported.
                if (_SysPlaceFormAccess.MainShow(FData.SessionId, _mi) != null)
                    if (_SysPlaceFormAccess.MainTable.Rows.Count > 0)
                    {
                        // Only the first matching record is read; any further records for the same
                        // form and control are left out.
                        GetSelectedPlace(Convert.ToString(_SysPlaceFormAccess.MainTable.Rows[0][this._SysPlaceFormAccess.PlaceIds.GridFieldName]));
                        this.hasPlacePriority = true;
                    }
                    else
                        hasPlacePriority = false;
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("بازیابی محل استقرار به دلیل بروز خطا انجام نشد");
            }

        }

        /// <summary>
        /// Turns a stored place list into ids and ticks those rows in the lower grid by the PlaceID
        /// column. An empty string skips the loop, so an empty list is passed and nothing is
        /// ticked.
        /// </summary>
        private void GetSelectedPlace(string allPlaceIds)
        {
            List<System.Int16> IdList = new List<short>();
            // Parses a comma-terminated list such as "12,7," into 12 and 7 by cutting up to each
            // comma and keeping the rest. Every id must be followed by a comma, as the save
            // handler writes them; without that trailing comma IndexOf returns -1 and Substring
            // throws.
            for (string i; allPlaceIds != ""; allPlaceIds = allPlaceIds.Substring(allPlaceIds.IndexOf(',') + 1, allPlaceIds.Length - allPlaceIds.IndexOf(',') - 1))
            {
                i = allPlaceIds.Substring(0, allPlaceIds.IndexOf(','));
                // Each id must fit in an Int16, so a stored id above 32767 makes Convert throw.
                IdList.Add(Convert.ToInt16(i));
            }
            gridMain.RowsSetCheckBox(this._mainSysPlace.PlaceID.GridFieldName, IdList);
            // Repaints the grid so the new ticks show at once.
            gridMain.gridMain.Refresh();
        }
        /// <summary>
        /// Wired to the upper grid's RowChanging, but it walks the lower grid's rows, so the red
        /// marks from the previous field turn black before the next field's places are loaded.
        /// </summary>
        private void gridMain_RowChanging(object Sender, CustomControls.RowChangingEventArgs e)
        {
            // Only rows that already have a style are reset to black before the current row
            // changes.
            foreach (Janus.Windows.GridEX.GridEXRow item in gridMain.gridMain.GetRows())
            {
                if (item.RowStyle != null)
                    item.RowStyle = _formatstyleBlack;//set back color style
            }
        }

        private void gridMain_RowCheckStateChanged(object Sender, RowCheckStateChangeEventArgs e)
        {
            // A check or uncheck of all rows names no row.
            if (e.Row == null) return;
            // Unchecking sets black rather than clearing the style, so the row still counts as
            // styled in RowChanging.
            if (e.CheckState == RowCheckState.Checked)
                e.Row.RowStyle = _formatstyleRed;
            else
                e.Row.RowStyle = _formatstyleBlack;
        }
    }
    partial class frmSysPlaceSearchBox
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridMain1 = new CustomControls.CustomGrid();
            this.uiGroupBox1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiGroupBox1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridMain = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Id = new System.Guid("e7d4754a-b431-4e06-932d-a814a8f4a61f");
            this.PanelManagerMain.Panels.Add(this.uiPanel2);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Id = new System.Guid("536e4897-c3e0-47ba-aed9-dc2886c67f30");
            this.PanelManagerMain.Panels.Add(this.uiGroupBox1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e7d4754a-b431-4e06-932d-a814a8f4a61f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(576, 174), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("536e4897-c3e0-47ba-aed9-dc2886c67f30"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(576, 298), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e7d4754a-b431-4e06-932d-a814a8f4a61f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("536e4897-c3e0-47ba-aed9-dc2886c67f30"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel2
            // 
            this.uiPanel2.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new System.Drawing.Point(0, 0);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(576, 174);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "uiPanel2";
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.gridMain1);
            this.uiPanel2Container.Location = new System.Drawing.Point(1, 23);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(574, 146);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // gridMain1
            // 
            this.gridMain1.CustomCultureInfo = null;
            this.gridMain1.DataSource = null;
            this.gridMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain1.DoFilterWithCurrentRowChange = false;
            this.gridMain1.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMain1.FuncMiladyToShamsi = null;
            this.gridMain1.FuncShamsiToMiladi = null;
            this.gridMain1.GetDate = null;
            this.gridMain1.GetTime = null;
            this.gridMain1.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridMain1.ImageList = null;
            this.gridMain1.janusSuperTip = null;
            this.gridMain1.KeyFieldName = null;
            this.gridMain1.Location = new System.Drawing.Point(0, 0);
            this.gridMain1.MustSaveColumn = false;
            this.gridMain1.MustSaveSort = true;
            this.gridMain1.Name = "gridMain1";
            this.gridMain1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.NoneView;
            this.gridMain1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMain1.ShowAddButton = false;
            this.gridMain1.ShowCancelButton = false;
            this.gridMain1.ShowChartButton = false;
            this.gridMain1.ShowColumnHeader = true;
            this.gridMain1.ShowColumnSettingButton = true;
            this.gridMain1.ShowConfirmButton = false;
            this.gridMain1.ShowFilterButton = true;
            this.gridMain1.ShowFilterEditor = false;
            this.gridMain1.ShowGroupButton = true;
            this.gridMain1.ShowPrintButton = true;
            this.gridMain1.ShowRefreshButton = false;
            this.gridMain1.ShowSaveButton = false;
            this.gridMain1.ShowSearchPanel = true;
            this.gridMain1.ShowSelectorButton = true;
            this.gridMain1.ShowSumPanel = false;
            this.gridMain1.ShowToolBarPanel = false;
            this.gridMain1.ShowTotalRow = false;
            this.gridMain1.ShowUsageButton = true;
            this.gridMain1.ShowViewButton = true;
            this.gridMain1.Size = new System.Drawing.Size(574, 146);
            this.gridMain1.TabIndex = 0;
            this.gridMain1.TagSaveColumn = "";
            this.gridMain1.VisualFilter = null;
            this.gridMain1.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridMain_CurrentRowChanged);
            this.gridMain1.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.gridMain_RowChanging);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiGroupBox1.InnerContainer = this.uiGroupBox1Container;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 174);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(576, 298);
            this.uiGroupBox1.TabIndex = 4;
            this.uiGroupBox1.Text = "uiGroupBox1";
            // 
            // uiGroupBox1Container
            // 
            this.uiGroupBox1Container.Controls.Add(this.gridMain);
            this.uiGroupBox1Container.Location = new System.Drawing.Point(1, 23);
            this.uiGroupBox1Container.Name = "uiGroupBox1Container";
            this.uiGroupBox1Container.Size = new System.Drawing.Size(574, 274);
            this.uiGroupBox1Container.TabIndex = 0;
            // 
            // gridMain
            // 
            this.gridMain.CustomCultureInfo = null;
            this.gridMain.DataSource = null;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.DoFilterWithCurrentRowChange = false;
            this.gridMain.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMain.FuncMiladyToShamsi = null;
            this.gridMain.FuncShamsiToMiladi = null;
            this.gridMain.GetDate = null;
            this.gridMain.GetTime = null;
            this.gridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridMain.ImageList = null;
            this.gridMain.janusSuperTip = null;
            this.gridMain.KeyFieldName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MustSaveColumn = false;
            this.gridMain.MustSaveSort = true;
            this.gridMain.Name = "gridMain";
            this.gridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.NoneView;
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
            this.gridMain.ShowSaveButton = true;
            this.gridMain.ShowSearchPanel = true;
            this.gridMain.ShowSelectorButton = true;
            this.gridMain.ShowSumPanel = false;
            this.gridMain.ShowToolBarPanel = true;
            this.gridMain.ShowTotalRow = false;
            this.gridMain.ShowUsageButton = true;
            this.gridMain.ShowViewButton = true;
            this.gridMain.Size = new System.Drawing.Size(574, 274);
            this.gridMain.TabIndex = 0;
            this.gridMain.TagSaveColumn = "";
            this.gridMain.VisualFilter = null;
            this.gridMain.SaveBottonClick += new System.EventHandler(this.gridMain_SaveBottonClick);
            this.gridMain.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.gridMain_RowCheckStateChanged);
            this.gridMain.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridMain_LoadingRow);
            // 
            // PlaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 472);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiPanel2);
            this.Name = "PlaceForm";
            this.Text = "نوع محل دسترسی";
            this.Load += new System.EventHandler(this.Winfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        /// <summary>
        /// Upper grid, showing the background and field rows from _controlsTable; its row change
        /// drives the place lookup.
        /// </summary>
        private CustomControls.CustomGrid gridMain1;
        private Janus.Windows.UI.Dock.UIPanel uiGroupBox1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiGroupBox1Container;
        /// <summary>
        /// Lower grid, showing the places with check boxes and the save button that stores the
        /// ticked ones.
        /// </summary>
        private CustomControls.CustomGrid gridMain;
    }
}
