/*
 * Lets the user pick licence keys and shows the web-info detail rows of each key. The constructor
 * stores the caller's filters, and no data is loaded until the Load event. Load fills the one
 * shared filter object and loads Grid1. Each change of Grid1's current row reuses that filter
 * object to reload Grid2 for that key. btnSave stores the chosen ids and values in _Selected and
 * closes, and the column-setting handlers rebind or save each grid's columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseOperationClass.Common;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using BaseF2;

namespace BelmeTra
{
    /// <summary>
    /// Dialog for picking licence keys of one software type. Grid1 lists the keys, and Grid2 shows
    /// the web-info detail rows of the highlighted key.
    /// </summary>
    public class frmITKeyShow : frmBase
    {
        /// <summary>
        /// Loads and binds Grid1, and supplies the field names used both in the filters and when
        /// btnSave reads rows back.
        /// </summary>
        private ComITKeySoftware _ComITKeySoftware;
        /// <summary>
        /// Loads and binds Grid2 for the key that is current in Grid1.
        /// </summary>
        private ComITKeyWebInfoDetail _ComITKeyWebInfoDetail;
        private TMethodInfo _MethodGridInitialized;

        /// <summary>
        /// Stays null unless btnSave confirms. When set, [0] is an object[] of KeySoftwareId values
        /// and [1] is their key values joined with commas.
        /// </summary>
        public object[] _Selected;

        /// <summary>
        /// Ids passed to ShowSelectorForMultiSelect in Load, so these rows start ticked.
        /// </summary>
        protected Int32[] _lstSelected;
        /// <summary>
        /// Always added as the TypeId filter in Load.
        /// </summary>
        protected object _SoftwareId;
        /// <summary>
        /// When not null, it wins over _KeyValueIds, which is then ignored.
        /// </summary>
        protected object _KeyWebInfoHeaderId;
        /// <summary>
        /// Comma-separated ids, used only when _KeyWebInfoHeaderId is null.
        /// </summary>
        protected string _KeyValueIds;
        
        /// <summary>
        /// Only stores arguments and creates the data classes here. Any query is built later, in
        /// Load.
        /// </summary>
        public frmITKeyShow(DataApp.TData AData, object SoftwareId, object KeyWebInfoHeaderId, string KeyValueIds, Int32[] lstSelected) : base(AData)
        {
            InitializeComponent();
            _SoftwareId = SoftwareId;
            _KeyWebInfoHeaderId = KeyWebInfoHeaderId;
            _KeyValueIds = KeyValueIds;
            _lstSelected = lstSelected;
            _ComITKeySoftware = new ComITKeySoftware(FData.MiddleLayer);
            _ComITKeyWebInfoDetail = new ComITKeyWebInfoDetail(FData.MiddleLayer);
            // One filter object is shared by both grids, so each load clears it before adding its
            // own filters.
            _MethodGridInitialized = new TMethodInfo(FData.MiddleLayer);
            this.FormClosed += frmITKeyShow_FormClosed;
            this.ShowInTaskbar = false;
        }

        private void frmITKeyShow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Grid1_CurrentRowChanged(DataRow MyDataRow)
        {
            // The row is null when Grid1 has no current row, for example when it is empty. Grid2
            // then keeps its previous contents.
            if (MyDataRow == null)
                return;

            /* Grid2 */
            _MethodGridInitialized.Filters.ClearManualFilter();
            // Shows only the detail rows belonging to the highlighted key.
            _MethodGridInitialized.Filters.AddManualFilters(_ComITKeyWebInfoDetail.KeySoftwareId.GridFieldName, MyDataRow[_ComITKeySoftware.KeySoftwareId.GridFieldName]);

            // A null result means the load failed. The error is shown and Grid2 is not rebound.
            if (_ComITKeyWebInfoDetail.MainShow(FData.SessionId, _MethodGridInitialized) == null)
            {
                FData.ShowMessageError();
                return;
            }

            string msg = "";
            // Binds the loaded detail rows into Grid2 using the base form's column info.
            _ComITKeyWebInfoDetail.SetDataGrid1(Grid2, _arrInfoColumnValue, ref msg, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Works on the ticked rows, or on the current row if none are ticked. Ids and values
            // come from the same row sequence, so their positions match. For example, values "A1"
            // and "B2" give "A1,B2".
            _Selected = new object[] { Grid1.GetSelectedOrCurrentDataRow().Select(u => u.Field<object>(_ComITKeySoftware.KeySoftwareId.GridFieldName)).ToArray(), string.Join(",", Grid1.GetSelectedOrCurrentDataRow().Select(u => u.Field<string>(_ComITKeySoftware.KeyValue.GridFieldName)).ToArray()) };
            // Closing the form any other way leaves _Selected null, so callers can tell a confirm
            // from a cancel.
            this.Close();
        }

        private void frmITKeyShow_Load(object sender, EventArgs e)
        {
            /* Grid1 */
            _MethodGridInitialized.Filters.ClearManualFilter();
            // Only activated keys of the requested software type are listed.
            _MethodGridInitialized.Filters.AddManualFilters(_ComITKeySoftware.TypeId.GridFieldName, _SoftwareId);
            _MethodGridInitialized.Filters.AddManualFilters(_ComITKeySoftware.IsActivated.GridFieldName, 1);

            // Stays null when no header id is given, so ShowMain then applies only the manual
            // filters.
            System.Text.StringBuilder sbSelect = null;

            if (_KeyWebInfoHeaderId != null)
            {
                // Limits the keys to those linked to the given web-info header. Single quotes are
                // doubled so the id stays inside the SQL string literal.
                sbSelect = new StringBuilder("where KeySoftwareId in (select KeySoftwareId from ComITKeyWebInfoDetail " +
                              "inner join ComITKeyWebInfoHeader on ComITKeyWebInfoHeader.KeyWebInfoHeaderId = ComITKeyWebInfoDetail.KeyWebInfoHeaderId " +
                              "where ComITKeyWebInfoHeader.KeyWebInfoHeaderId = '" + _KeyWebInfoHeaderId?.ToString().Replace("'", "''") + "')");
            }
            else if (_KeyValueIds != null)
            {
                // Limits the keys to the comma-separated ids passed in.
                _MethodGridInitialized.Filters.AddManualFilters(_ComITKeySoftware.KeySoftwareId.GridFieldName, _KeyValueIds.Split(','), Types.FilterInfo.eOperationType.In);
            }

            // The designer already attaches this handler. Detaching it here keeps the grid binding
            // from loading details row by row. Re-adding it afterwards leaves exactly one
            // subscription.
            Grid1.CurrentRowChanged -= Grid1_CurrentRowChanged;
            // ShowMain applies both the manual filters and the optional where clause. On failure
            // this returns before the handler below is attached again.
            if (_ComITKeySoftware.ShowMain(FData.SessionId, _MethodGridInitialized, sbSelect) == null)
            {
                FData.ShowMessageError();
                return;
            }

            string msg = "";
            // Binds the loaded keys into Grid1 using the base form's column info.
            _ComITKeySoftware.SetDataGrid1(Grid1, _arrInfoColumnValue, ref msg, null);
            Grid1.CurrentRowChanged += Grid1_CurrentRowChanged;
            // Tells Grid1 which column identifies its rows before the selector is shown.
            Grid1.KeyFieldName = _ComITKeySoftware.KeyFieldName;
            // Pre-ticks the rows whose ids the caller passed in.
            Grid1.ShowSelectorForMultiSelect(_lstSelected);
            // The handler was detached while binding, so the details of the initial current row
            // are loaded explicitly here.
            Grid1_CurrentRowChanged(Grid1.GetCurrentRow(false));
        }

        private void Grid2_SelectColumnSettingItem(object Sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // Default rebinds Grid2 with null in place of _arrInfoColumnValue, and Save stores
            // Grid2's current column layout.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Default)
            {
                // Column settings can be requested before the constructor has created the data
                // class.
                if (_ComITKeyWebInfoDetail == null)
                    return;
                String msg = "";
                // A false result means binding failed, and msg then holds the text shown to the
                // user.
                if (!_ComITKeyWebInfoDetail.SetDataGrid1(Grid2, null, ref msg))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                this.FindGridAndSaveColumn(Grid2);
            }
        }

        private void Grid1_SelectColumnSettingItem(object Sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // Works the same way as Grid2's handler, but for Grid1 and its key data class.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Default)
            {
                if (_ComITKeySoftware == null)
                    return;
                String msg = "";
                if (!_ComITKeySoftware.SetDataGrid1(Grid1, null, ref msg))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                this.FindGridAndSaveColumn(Grid1);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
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
        /// Grid1 docks at the top, a splitter sits below it, btnSave docks at the bottom and Grid2
        /// fills the rest. Grid2 is added first, so docking lays it out last and it takes the space
        /// left over. Both grids' event handlers are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid1 = new CustomControls.CustomGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Grid2 = new CustomControls.CustomGrid();
            this.btnSave = new System.Windows.Forms.Button();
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
            // Grid1
            // 
            this.Grid1.CustomCultureInfo = null;
            this.Grid1.DataSource = null;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Grid1.DoFilterWithCurrentRowChange = false;
            this.Grid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid1.FuncMiladyToShamsi = null;
            this.Grid1.FuncShamsiToMiladi = null;
            this.Grid1.GetDate = null;
            this.Grid1.GetTime = null;
            this.Grid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.Grid1.ImageList = null;
            this.Grid1.janusSuperTip = null;
            this.Grid1.KeyFieldName = null;
            this.Grid1.Location = new System.Drawing.Point(0, 0);
            this.Grid1.MustSaveColumn = false;
            this.Grid1.MustSaveSort = true;
            this.Grid1.Name = "Grid1";
            this.Grid1.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.Grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Grid1.ShowAddButton = false;
            this.Grid1.ShowCancelButton = false;
            this.Grid1.ShowChartButton = false;
            this.Grid1.ShowColumnHeader = true;
            this.Grid1.ShowColumnSettingButton = true;
            this.Grid1.ShowConfirmButton = false;
            this.Grid1.ShowFilterButton = true;
            this.Grid1.ShowFilterEditor = false;
            this.Grid1.ShowGroupButton = true;
            this.Grid1.ShowPrintButton = true;
            this.Grid1.ShowRefreshButton = false;
            this.Grid1.ShowSaveButton = false;
            this.Grid1.ShowSearchPanel = true;
            this.Grid1.ShowSelectorButton = true;
            this.Grid1.ShowSumPanel = false;
            this.Grid1.ShowTotalRow = false;
            this.Grid1.ShowUsageButton = false;
            this.Grid1.ShowViewButton = true;
            this.Grid1.Size = new System.Drawing.Size(626, 169);
            this.Grid1.TabIndex = 4;
            this.Grid1.TagSaveColumn = "";
            this.Grid1.VisualFilter = null;
            this.Grid1.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.Grid1_CurrentRowChanged);
            this.Grid1.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid1_SelectColumnSettingItem);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 169);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(626, 3);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // Grid2
            // 
            this.Grid2.CustomCultureInfo = null;
            this.Grid2.DataSource = null;
            this.Grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid2.DoFilterWithCurrentRowChange = false;
            this.Grid2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid2.FuncMiladyToShamsi = null;
            this.Grid2.FuncShamsiToMiladi = null;
            this.Grid2.GetDate = null;
            this.Grid2.GetTime = null;
            this.Grid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.Grid2.ImageList = null;
            this.Grid2.janusSuperTip = null;
            this.Grid2.KeyFieldName = null;
            this.Grid2.Location = new System.Drawing.Point(0, 172);
            this.Grid2.MustSaveColumn = false;
            this.Grid2.MustSaveSort = true;
            this.Grid2.Name = "Grid2";
            this.Grid2.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.Grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Grid2.ShowAddButton = false;
            this.Grid2.ShowCancelButton = false;
            this.Grid2.ShowChartButton = false;
            this.Grid2.ShowColumnHeader = true;
            this.Grid2.ShowColumnSettingButton = true;
            this.Grid2.ShowConfirmButton = false;
            this.Grid2.ShowFilterButton = true;
            this.Grid2.ShowFilterEditor = false;
            this.Grid2.ShowGroupButton = true;
            this.Grid2.ShowPrintButton = true;
            this.Grid2.ShowRefreshButton = false;
            this.Grid2.ShowSaveButton = false;
            this.Grid2.ShowSearchPanel = true;
            this.Grid2.ShowSelectorButton = true;
            this.Grid2.ShowSumPanel = false;
            this.Grid2.ShowTotalRow = false;
            this.Grid2.ShowUsageButton = false;
            this.Grid2.ShowViewButton = true;
            this.Grid2.Size = new System.Drawing.Size(626, 340);
            this.Grid2.TabIndex = 6;
            this.Grid2.TagSaveColumn = "";
            this.Grid2.VisualFilter = null;
            this.Grid2.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid2_SelectColumnSettingItem);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Image = global::BelmeTra.Properties.Resources.Yes;
            this.btnSave.Location = new System.Drawing.Point(0, 512);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(626, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmITKeyShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 535);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.Grid1);
            this.Name = "frmITKeyShow";
            this.Text = "frmITKeyShow";
            this.Load += new System.EventHandler(this.frmITKeyShow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Key list, and its current row drives what Grid2 shows.
        /// </summary>
        private CustomControls.CustomGrid Grid1;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Detail rows for the key that is current in Grid1.
        /// </summary>
        private CustomControls.CustomGrid Grid2;
        private System.Windows.Forms.Button btnSave;
    }
}
