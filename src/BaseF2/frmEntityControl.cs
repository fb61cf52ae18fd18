/*
 * A dialog for switching the Active flag of control rows for each pair of entity type and voucher
 * type. The constructor turns the given name and id pairs into an in-memory table for customGrid1.
 * A row change there reloads voucher types through ComVoucherType. Each current-row change in
 * customGrid2 reloads control rows through SysEntityControl, using the stored VoucherStatId.
 * Leaving an edited row in customGrid3 writes its Active value back. The handlers depend on the
 * objects that the parameterized constructor creates.
 */
using BaseOperationClass.Common;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BaseOperationClass;
using System.Windows.Forms;
using Types;
using Image = System.Drawing.Image;

namespace BaseF2
{
    /// <summary>
    /// Three stacked grids form a cascade: entity types (customGrid1) drive voucher types
    /// (customGrid2), which drive that pair's controls (customGrid3).
    /// </summary>
    public class frmEntityControl : frmBase
    {
        /// <summary>
        /// Loads the voucher types for one entity id into customGrid2, and gives the column name
        /// used to read a voucher type id back from its rows.
        /// </summary>
        private ComVoucherType ComVoucherType;
        /// <summary>
        /// Loads control rows into customGrid3 and saves them; its EntityControlId and Active field
        /// objects also carry the values that MainUpdate sends.
        /// </summary>
        private SysEntityControl SysEntityControl;
        /// <summary>
        /// Passed unchanged to every MainShow call; null is accepted and forwarded as is.
        /// </summary>
        private int? VoucherStatId;
        private IContainer components = null;
        private CustomGrid customGrid1;
        private CustomGrid customGrid2;
        private CustomGrid customGrid3;
        /// <summary>
        /// Creates only the designer controls; no data objects, columns or rows are set up here.
        /// </summary>
        public frmEntityControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each pair becomes one grid row: a pair with key "A" and value 3 gives Name "A" and
        /// GridEntityId 3.
        /// </summary>
        public frmEntityControl(DataApp.TData AData, List<KeyValue<string, int>> EntityIds, int? VoucherStatId)
            : base(AData)
        {
            InitializeComponent();
            SysEntityControl = new SysEntityControl(FData.MiddleLayer);
            // The entity grid is hidden when no entity types are given, but it is still set up
            // below.
            if (EntityIds.Count == 0)
                customGrid1.Visible = false;
            // The grid columns take the same names as the table columns built below, so they bind
            // to them; the id column is hidden but kept so the handlers can read it.
            GridEXColumn Col1 = new GridEXColumn("Name");
            Col1.DataMember = "Name";
            Col1.Caption = "نام";
            Col1.Width = 120;
            customGrid1.gridMain.RootTable.Columns.Add(Col1);
            Col1 = new GridEXColumn("GridEntityId");
            Col1.Visible = false;
            customGrid1.gridMain.RootTable.Columns.Add(Col1);
            // These DataColumns have no type set, so they default to string; the ids are stored as
            // text, and the handlers turn them back with Convert.ToInt32.
            DataTable DT = new DataTable();
            DataColumn DC = new DataColumn("Name");
            DT.Columns.Add(DC);
            DC = new DataColumn("GridEntityId");
            DT.Columns.Add(DC);
            foreach (var Item in EntityIds)
            {
                DataRow DR = DT.NewRow();
                DR["Name"] = Item.Key;
                DR["GridEntityId"] = Item.Value;
                DT.Rows.Add(DR);
            }
            ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            customGrid1.gridMain.DataSource = DT.DefaultView;
            this.VoucherStatId = VoucherStatId;
            // With cell update mode the checkbox value is written into the row as it is clicked,
            // so it is present when the row is validated.
            customGrid3.gridMain.UpdateMode = UpdateMode.CellUpdate;
        }
        private void customGrid1_RowChanging(object sender, RowChangingEventArgs e)
        {
            String PersianAlias = "";
            // Reads the entity id from the row being moved to, so customGrid2 reloads for the new
            // entity rather than the one being left. With no entity row the id is 0 and no voucher type is listed.
            ComVoucherType.ShowWithEntityId(FData.SessionId, Convert.ToInt32(customGrid1.GetRowWithRowIndex(e.NewRowIndex)?["GridEntityId"]));
            ComVoucherType.SetDataGrid1(customGrid2, null, ref PersianAlias, null);
        }
        private void SysEntityControl_AfterCurrentRowChanged(DataRow CurrentRow)
        {
            // The entity id comes from customGrid1's current row, so the control list matches the
            // pair of entity and voucher type that is selected.
            String PersianAlias = "";
            // A null CurrentRow, such as when customGrid2 has no rows, passes a null voucher type
            // id to MainShow instead of throwing.
            SysEntityControl.MainShow(FData.SessionId, Convert.ToInt32(customGrid1.GetRowWithRowIndex(customGrid1.gridMain.Row)["GridEntityId"]), ((CurrentRow == null) ? null : (int?)CurrentRow[ComVoucherType.VoucherTypeID.GridFieldName]), VoucherStatId);
            SysEntityControl.SetDataGrid1(customGrid3, _arrInfoColumnValue, ref PersianAlias, null);
            SetEditableColumn();
        }
        /// <summary>
        /// Makes Active the one checkbox column the user can edit in customGrid3, and runs after
        /// each reload of that grid.
        /// </summary>
        private void SetEditableColumn()
        {
            // Clearing first keeps repeated reloads from adding the Active checkbox column again.
            customGrid3.EditableColumn.Clear();
            EditableColumnItem Item = new EditableColumnItem(SysEntityControl.Active.GridFieldName, SysEntityControl.Active.Caption, EditableColumnItem.eColumnType.CheckBox);
            customGrid3.EditableColumn.Add(Item);
        }

        private void frmDiagnosisControl_Load(object sender, EventArgs e)
        {
            // The load handler fakes a row change with a default RowChangingEventArgs so
            // customGrid2 is filled for the initial entity row before the user clicks anything.
            customGrid1_RowChanging(new object(), new RowChangingEventArgs());
        }

        /// <summary>
        /// The event fires for both cells and rows; only the row-validated case is handled.
        /// </summary>
        private void customGrid3_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            // Saving waits for row validation rather than each cell, so one edited row gives one
            // update when the row is left.
            if (e.Type == RowAndCellValidaEventArgs.eType.RowValidated)
            {
                // The row's id and Active value are copied into the shared field objects, which
                // are reused for every save, so each update carries only the current row's values.
                DataRow CurrnetRow = customGrid3.GetRowWithRowIndex(e.RowIndex);
                SysEntityControl.EntityControlId.Value = CurrnetRow[SysEntityControl.EntityControlId.GridFieldName];
                SysEntityControl.Active.Value = CurrnetRow[SysEntityControl.Active.GridFieldName];
                // Only the id and Active fields are sent, so the update touches nothing but the
                // active flag of that one control row.
                if (!SysEntityControl.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo> { SysEntityControl.EntityControlId, SysEntityControl.Active }))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره سازی اطلاعات لطفا مجددا تلاش نمایید", null);
            }

        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.customGrid1 = new CustomControls.CustomGrid();
            this.customGrid2 = new CustomControls.CustomGrid();
            this.customGrid3 = new CustomControls.CustomGrid();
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
            // customGrid1
            // 
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customGrid1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(0, 0);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = true;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = true;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = false;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolBarPanel = false;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = true;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(366, 71);
            this.customGrid1.TabIndex = 4;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.test = null;
            this.customGrid1.VisualFilter = null;
            this.customGrid1.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.customGrid1_RowChanging);
            // 
            // customGrid2
            // 
            this.customGrid2.DataSource = null;
            this.customGrid2.Dock = System.Windows.Forms.DockStyle.Top;
            this.customGrid2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid2.ImageList = null;
            this.customGrid2.KeyFieldName = null;
            this.customGrid2.Location = new System.Drawing.Point(0, 71);
            this.customGrid2.MustSaveColumn = false;
            this.customGrid2.Name = "customGrid2";
            this.customGrid2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid2.ShowCancelButton = false;
            this.customGrid2.ShowColumnHeader = true;
            this.customGrid2.ShowColumnSettingButton = true;
            this.customGrid2.ShowConfirmButton = false;
            this.customGrid2.ShowFilterButton = true;
            this.customGrid2.ShowFilterEditor = false;
            this.customGrid2.ShowGroupButton = true;
            this.customGrid2.ShowPrintButton = true;
            this.customGrid2.ShowSaveButton = false;
            this.customGrid2.ShowSearchPanel = false;
            this.customGrid2.ShowSelectorButton = true;
            this.customGrid2.ShowSumPanel = false;
            this.customGrid2.ShowToolBarPanel = false;
            this.customGrid2.ShowTotalRow = false;
            this.customGrid2.ShowUsageButton = true;
            this.customGrid2.ShowViewButton = true;
            this.customGrid2.Size = new System.Drawing.Size(366, 114);
            this.customGrid2.TabIndex = 5;
            this.customGrid2.TagSaveColumn = "";
            this.customGrid2.test = null;
            this.customGrid2.VisualFilter = null;
            this.customGrid2.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.SysEntityControl_AfterCurrentRowChanged);
            // 
            // customGrid3
            // 
            this.customGrid3.DataSource = null;
            this.customGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid3.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid3.ImageList = null;
            this.customGrid3.KeyFieldName = null;
            this.customGrid3.Location = new System.Drawing.Point(0, 185);
            this.customGrid3.MustSaveColumn = false;
            this.customGrid3.Name = "customGrid3";
            this.customGrid3.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid3.ShowCancelButton = false;
            this.customGrid3.ShowColumnHeader = true;
            this.customGrid3.ShowColumnSettingButton = true;
            this.customGrid3.ShowConfirmButton = false;
            this.customGrid3.ShowFilterButton = true;
            this.customGrid3.ShowFilterEditor = false;
            this.customGrid3.ShowGroupButton = true;
            this.customGrid3.ShowPrintButton = true;
            this.customGrid3.ShowSaveButton = false;
            this.customGrid3.ShowSearchPanel = true;
            this.customGrid3.ShowSelectorButton = true;
            this.customGrid3.ShowSumPanel = false;
            this.customGrid3.ShowToolBarPanel = true;
            this.customGrid3.ShowTotalRow = false;
            this.customGrid3.ShowUsageButton = true;
            this.customGrid3.ShowViewButton = true;
            this.customGrid3.Size = new System.Drawing.Size(366, 219);
            this.customGrid3.TabIndex = 6;
            this.customGrid3.TagSaveColumn = "";
            this.customGrid3.test = null;
            this.customGrid3.VisualFilter = null;
            this.customGrid3.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.customGrid3_RowAndCellValidated);
            // 
            // frmDiagnosisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 404);
            this.Controls.Add(this.customGrid3);
            this.Controls.Add(this.customGrid2);
            this.Controls.Add(this.customGrid1);
            this.Name = "frmDiagnosisControl";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDiagnosisControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
