/*
 * Assigns goods to warehouses. The top grid lists warehouses; moving to one reloads the left grid
 * with that warehouse's goods and the right grid with goods not yet in it. The four arrow buttons
 * wired in the designer add the current or checked goods to every selected warehouse, or delete
 * the current or checked assignments, and each then reloads both grids through the row-change
 * handler. Fields under the right grid give the limits and location for a single add, while fields
 * under the left grid show the chosen assignment and save edits to it. The three component objects
 * are created in the Load handler, and every other handler dereferences them, so none may run
 * before Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using BaseF2;
using Types;
using DataApp;

namespace BelmeTra
{
    public partial class frmStockGoods : BaseF2.frmBasicSelect
    {
        /// <summary>
        /// Created in the Load handler together with ComStock and ComStockGoods; they stay null
        /// until then.
        /// </summary>
        private BaseOperationClass.Common.ComGoods ComGoods;
        private BaseOperationClass.Common.ComStock ComStock;
        private BaseOperationClass.Common.ComStockGoods ComStockGoods;
        /// <summary>
        /// Rebuilt on every warehouse change so that each query carries only the filter for the
        /// current warehouse.
        /// </summary>
        private BaseOperationClass.TBaseOperation.TMethodInfo _TRecordsEvent;
        /// <summary>
        /// Passed by ref to every SetDataGrid1 call, so all grids share and update this one string.
        /// </summary>
        private string _arrColumnValueGoodsNotInStock = string.Empty;
        /// <summary>
        /// Set to ComStockGoods in the Load handler before ResumeBinding is called on it.
        /// </summary>
        protected BaseOperationClass.TBaseOperation FOperationClass;

        public frmStockGoods()
        {
                InitializeComponent();
                _arrColumnValueGoodsNotInStock = string.Empty;
        }

        /// <summary>
        /// Passes the application data to the base form, whose FData supplies the session and
        /// middle layer used by the handlers.
        /// </summary>
        public frmStockGoods(DataApp.TData AData)
            : base(AData)
        {
                InitializeComponent();
                _arrColumnValueGoodsNotInStock = string.Empty;
        }

        private void GridCentral_CurrentRowChanged(DataRow ARow)
        {
            MainCurrentRowChanged(ARow);
        }

        /// <summary>
        /// Returns early when there is no current warehouse. Otherwise it queries the warehouse's
        /// goods into GridLeft and the goods missing from it into GridRigth, then resets the add
        /// fields to their blank state.
        /// </summary>
        private void MainCurrentRowChanged(DataRow ARow)
        {
            if (ARow == null)
            {
                return;
            }
            _TRecordsEvent = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _TRecordsEvent.Filters.AddManualFilters("آيتمهايي كه در اين انبار نيستن", ARow[ComStock.StockID.GridFieldName], Types.FilterInfo.eOperationType.AND);
            ComStockGoods.MainShow(FData.SessionId, _TRecordsEvent, _ShowVoucherPlaceInfo);
            ComStockGoods.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref _arrColumnValueGoodsNotInStock);
            // The cast needs the StockID column to hold a boxed int; any other type throws
            // InvalidCastException.
            ComGoods.ShowGoodsNotInStock(FData.SessionId, (int)ARow[ComStock.StockID.GridFieldName], _ShowBaseInfoPlaceInfo);
            ComGoods.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref _arrColumnValueGoodsNotInStock);
            txtPartAddress.Clear();
            txtMaxGoods.Clear();
            txtMinGoods.Clear();
            // "NONE" is the same default order type that GridLeft_DoubleClick writes into an empty
            // field.
            txtOrderType.Text = "NONE";
            chkCanChangeQuantity.Checked = false;

            GridRigth.btnShowSelector_Click();
            GridLeft.btnShowSelector_Click();
        }

        /// <summary>
        /// Uses the rows picked in GridTop, or only the current row when none are picked, so each
        /// add acts on at least that warehouse.
        /// </summary>
        private List<System.Data.DataRow> SelectedRowList()
        {
            List<System.Data.DataRow> rtn = GridTop.GetSelectedDataRow();
            if (rtn.Count == 0 || rtn == null)
            {
                rtn.Add(this.GridTop.GetCurrentRow());
            }
            return rtn;
        }

        /// <summary>
        /// Adds one goods item to each selected warehouse. Empty fields are filled first with
        /// defaults (minimum 0, maximum 99999999, order type NONE), so the insert gets values and
        /// the user sees them; the location field is left as typed.
        /// </summary>
        private void GridLeft_DoubleClick(object sender, EventArgs e)
        {
            // This counts warehouses only. With 3 selected warehouses and one failed insert, the
            // message reports 3 and 2.
            int Count = SelectedRowList().Count();
            int Inserted = 0;
            if (txtMinGoods.Text == "")
            {
                txtMinGoods.Text = "0";
            }
            if (txtMaxGoods.Text == "")
            {
                txtMaxGoods.Text = "99999999";
            }
            if (txtOrderType.Text == "")
            {
                txtOrderType.Text = "NONE";
            }
            foreach (DataRow RowCentral in SelectedRowList())
            {
                ComStockGoods.StockID.Value = RowCentral[ComStock.StockID.GridFieldName];
                // The goods key is read from ComGoods, not from a grid row, so it is the same for
                // every warehouse in the loop.
                ComStockGoods.ServiceGoodsID.Value = this.ComGoods.ServiceGoodsId.Value;
                ComStockGoods.MinGoods.Value = txtMinGoods.Value;
                ComStockGoods.MaxGoods.Value = txtMaxGoods.Value;
                ComStockGoods.CanChangeQuantity.Value = chkCanChangeQuantity.Checked;
                ComStockGoods.OrderType.Value = txtOrderType.Value;
                ComStockGoods.PartAddress.Value = txtPartAddress.Text;
                // MainInsert gives the new row's key, 0 when the insert fails.
                if (ComStockGoods.MainInsert(FData.SessionId) != 0)
                {
                    Inserted += 1;
                }
            }
            if (Inserted > 0)
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد انباري كه  انتخاب كرديد " + Count.ToString() + " و تعداد آیتم اضافه شده  " + Inserted.ToString() + " مي باشد. ");
            // Reloads both grids for the current warehouse, then clears the checks in GridTop.
            GridCentral_CurrentRowChanged(GridTop.GetCurrentRow());
            ClearSelection();
        }

        /// <summary>
        /// Copies the add-field values into the edit fields under the left grid, field by field.
        /// </summary>
        private void CopyToManualFields()
        {
            txtPartAddress1.Text = txtPartAddress.Text;
            txtMaxGoodsManual1.Value = txtMaxGoods.Value;
            txtMinGoodsManual1.Value = txtMinGoods.Value;
            txtOrderTypeManual1.Value = txtOrderType.Value;
            chkCanChangeQuantity1.Checked = chkCanChangeQuantity.Checked;
        }

        /// <summary>
        /// A null MainTable means no assignment data has been loaded yet, so there is nothing to
        /// delete. Otherwise it deletes the current ComStockGoods record and reloads.
        /// </summary>
        private void RemoveCurrentGoodsFromStock_Click(object sender, EventArgs e)
        {
            if (ComStockGoods.MainTable == null)
            {
                return;
            }
            ComStockGoods.MainDelete(FData.SessionId);
            GridCentral_CurrentRowChanged(GridTop.GetCurrentRow());
        }

        private void ClearSelection()
        {
            this.GridTop.gridMain.UnCheckAllRecords();
        }

        /// <summary>
        /// Adds every checked item in GridRigth to every selected warehouse.
        /// </summary>
        private void GridRigth_DoubleClick(object sender, EventArgs e)
        {
            // Count is warehouses times checked items, e.g. 3 selected warehouses and 4 checked
            // items give 12; Inserted can come out lower when an insert fails (returns 0).
            int Count = SelectedRowList().Count() * GridRigth.gridMain.GetCheckedRows().Count();
            int Inserted = 0;
            foreach (Janus.Windows.GridEX.GridEXRow RowLeft in GridRigth.gridMain.GetCheckedRows())
            {
                foreach (DataRow RowCentral in SelectedRowList())
                {
                    // Only the warehouse and goods keys are set in this loop, so the limit, order
                    // type and location fields are not assigned here.
                    ComStockGoods.StockID.Value = RowCentral[ComStock.StockID.GridFieldName];
                    ComStockGoods.ServiceGoodsID.Value = RowLeft.Cells[ComGoods.ServiceGoodsId.FieldName].Value;
                    if (ComStockGoods.MainInsert(FData.SessionId) != 0)
                    {
                        Inserted += 1;
                    }
                }
            }
            if (Inserted > 0)
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد انباري كه  انتخاب كرديد " + Count.ToString() + " و تعداد آیتم اضافه شده  " + Inserted.ToString() + " مي باشد. ");
            GridCentral_CurrentRowChanged(GridTop.GetCurrentRow());
            ClearSelection();
        }

        /// <summary>
        /// Deletes each checked assignment in GridLeft by setting its StockGoodsID before each
        /// MainDelete, and reloads the grids once at the end.
        /// </summary>
        private void tsbRemoveGoodsFromStock_Click(object sender, EventArgs e)
        {
            foreach (Janus.Windows.GridEX.GridEXRow i in this.GridLeft.gridMain.GetCheckedRows())
            {
                ComStockGoods.StockGoodsID.Value = i.Cells[ComStockGoods.StockGoodsID.FieldName].Value;
                ComStockGoods.MainDelete(FData.SessionId);
            }
            GridCentral_CurrentRowChanged(GridTop.GetCurrentRow());
        }

        /// <summary>
        /// Returns true only when all four add fields are non-empty.
        /// </summary>
        protected bool CheckValidValue()
        {
                if ((txtMinGoods.Text != "") &&
                    (txtMaxGoods.Text != "") &&
                    (txtPartAddress.Text != "") && 
                    (txtOrderType.Text != ""))
                    return true;
                               
                    return false;
        }

        /// <summary>
        /// Writes the edit fields into ComStockGoods and calls MainUpdate on the record it holds.
        /// Empty numeric or order-type text is stored as null, not as an empty string, and an error
        /// message is shown when MainUpdate returns false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ComStockGoods.MinGoods.Value = (string.IsNullOrEmpty(txtMinGoodsManual1.Value) ? null : txtMinGoodsManual1.Value);
            ComStockGoods.MaxGoods.Value = (string.IsNullOrEmpty(txtMaxGoodsManual1.Value) ? null : txtMaxGoodsManual1.Value);
            ComStockGoods.CanChangeQuantity.Value = chkCanChangeQuantity1.Checked;
            ComStockGoods.OrderType.Value = (string.IsNullOrEmpty(txtOrderTypeManual1.Value) ? null : txtOrderTypeManual1.Value);
            ComStockGoods.PartAddress.Value = txtPartAddress1.Text;
            if (!ComStockGoods.MainUpdate(FData.SessionId))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در بروز رسانی به خطایی برخورد  ازمجدد تلاش نمایید", null);
            }
        }

        private void frmStockGoods_Load(object sender, EventArgs e)
        {
            ComGoods = new BaseOperationClass.Common.ComGoods(FData.MiddleLayer);
            ComStock = new BaseOperationClass.Common.ComStock(FData.MiddleLayer);
            ComStockGoods = new BaseOperationClass.Common.ComStockGoods(FData.MiddleLayer);
            //كالاي مجاز در انبار
            ComGoods.MainShow(FData.SessionId, null, _ShowVoucherPlaceInfo);
            // This empty local array hides the _arrInfoColumnValue member that
            // MainCurrentRowChanged passes to SetDataGrid1.
            Types.InfoColumnValue[] _arrInfoColumnValue = new Types.InfoColumnValue[0];
            ComGoods.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref _arrColumnValueGoodsNotInStock);
            //انبار
            ComStock.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
            ComStock.SetDataGrid1(this.GridTop, _arrInfoColumnValue, ref _arrColumnValueGoodsNotInStock);
            FOperationClass = ComStockGoods;
            FOperationClass.ResumeBinding();
            // The handler is attached only after all three components exist. It is then called
            // once directly so the left and right grids are filled for the starting warehouse.
            GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridCentral_CurrentRowChanged);
            this.GridCentral_CurrentRowChanged(this.GridTop.GetCurrentRow());
            this.GridTop.btnShowSelector_Click();
        }

        /// <summary>
        /// Loads the chosen assignment into the edit fields. DBNull cells give empty text, and a
        /// DBNull CanChangeQuantity leaves the box unchecked.
        /// </summary>
        private void GridLeft_CurrentRowChanged(DataRow ARow)
        {
            if (ARow == null)
            {
                return;
            }
            txtMinGoodsManual1.Text = ARow[this.ComStockGoods.MinGoods.GridFieldName].ToString();
            txtMaxGoodsManual1.Text = ARow[this.ComStockGoods.MaxGoods.GridFieldName].ToString();
            txtOrderTypeManual1.Text = ARow[this.ComStockGoods.OrderType.GridFieldName].ToString();
            txtPartAddress1.Text = ARow[this.ComStockGoods.PartAddress.GridFieldName].ToString();
            chkCanChangeQuantity1.Checked = ((ARow[this.ComStockGoods.CanChangeQuantity.GridFieldName] == DBNull.Value) ? false : Convert.ToBoolean(ARow[this.ComStockGoods.CanChangeQuantity.GridFieldName]));
        }



    }

}
