/*
 * Extends the sale form's detail grid with property-driven behaviour: a picker for property
 * columns, a list of entered property values, and quantity and fee formulas filled from the
 * current row's property cells. The quantity is computed locally with DataTable.Compute, and on
 * that path the fee calculation always runs next; the fee formula is evaluated as a SQL select
 * through the middle layer. A second group keeps "related" child rows in the detail table in step
 * with a parent goods row. These methods add child rows from GetServiceGoods, recompute their
 * quantities and fees, and remove them again, and most return early unless the related-goods
 * setting and _IsActiveRelatedServiceGoods are both on. An optional external assembly can rewrite
 * a scanned barcode and return extra value pairs, and many steps report errors through
 * MessageCenter instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;
using BaseOperationClass.Common;
using BaseOperationClass.SaleVoucher;
using CustomControls;
using System.IO;
using System.Reflection;
using Types;

namespace SaleF
{
    public partial class frmBaseSale : BaseF2.frmMasterDetail
    {
        #region ===可选值也可自定义类型===

        /// <summary>
        /// Intercepts calendar opening only for columns whose InfoTag is a PropertyInfp with
        /// _IsSelectPropertyValue set: the calendar is cancelled and the property's own search box
        /// is shown instead. Every other column opens its calendar normally.
        /// </summary>
        private void DetailGrid_BeforeOpeningCalendar(object sender, CustomControls.StringGridEX.BeforeOpeningCalendarEventArgs e)
        {
            if ((e.ColumnInfo.InfoTag as PropertyInfp) != null)
            {
                if ((e.ColumnInfo.InfoTag as PropertyInfp)._IsSelectPropertyValue == true)
                {
                    e.Cancel = true;

                    (e.ColumnInfo.InfoTag as PropertyInfp)._searchbox.Show();

                    // The cell changes only when the search box reports at least one selected row,
                    // and then the first row's CodeId is used; with no selection the cell keeps
                    // its value.
                    if ((e.ColumnInfo.InfoTag as PropertyInfp)._searchbox.GetSelectRows().Rows.Count > 0)
                    {
                        // Clearing first means the CodeId is always assigned over an empty value,
                        // even when it equals the value already in the cell.
                        DetailGrid.stringGrid[e.ColumnInfo.FieldName].Value = "";
                        DetailGrid.stringGrid[e.ColumnInfo.FieldName].Value = (e.ColumnInfo.InfoTag as PropertyInfp)._searchbox.GetSelectRows().Rows[0]["CodeId"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 获得属性值List
        /// </summary>
        protected DataTable GetPropertyValue()
        {
            // The rows are added to the table that FData.SelectedIds hands out, a fresh one.
            DataTable r = FData.SelectedIds;
            // Only PropertyInfp-tagged columns are read, and cells holding null or DBNull and
            // properties flagged _IsDesc are skipped, so an empty grid row adds nothing.
            foreach (CustomControls.ColumnInfo ci in this.DetailGrid.stringGrid.ColInfo.Where(a => a.InfoTag is frmBaseSale.PropertyInfp))
            {
                if (DetailGrid.stringGrid[(ci.InfoTag as frmBaseSale.PropertyInfp)._FieldName].Value != DBNull.Value
                    && DetailGrid.stringGrid[(ci.InfoTag as frmBaseSale.PropertyInfp)._FieldName].Value != null
                    && !(ci.InfoTag as frmBaseSale.PropertyInfp)._IsDesc)
                {
                    // Each added row is (PropertyId, cell value, null), so the table from
                    // SelectedIds needs at least three columns in that order.
                    r.Rows.Add(new object[] { (ci.InfoTag as frmBaseSale.PropertyInfp)._PropertyId, DetailGrid.stringGrid[(ci.InfoTag as frmBaseSale.PropertyInfp)._FieldName].Value, null });
                }
            }
            return r;
        }
        #endregion

        /// <summary>
        /// Rebuilds the current row's Quantity from the inventory QuantityFormula by replacing
        /// property field names with cell text, then evaluating it with DataTable.Compute and
        /// rounding to 4 decimals. An empty formula or a row without ServiceGoodsID returns at
        /// once, and that early return also skips the fee recalculation at the end.
        /// </summary>
        protected void CalculateQuanByProperty(CustomControls.StringGridEX grid)
        {
            string quantityformula = FData.SysSetting.InvSetting.QuantityFormula;

            if (quantityformula == "")
            {
                return;
            }

            DataRow dr = grid.stringGrid.GetCurrentRow(null);
            if (dr[this._Main.Detail.ServiceGoodsID.GridFieldName] == null || dr[this._Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
            {
                return;
            }
            foreach (CustomControls.ColumnInfo ci in grid.stringGrid.ColInfo.Where(a => a.InfoTag != null))
            {
                // Type 75004 columns are substituted only when their field name contains "File",
                // and type 75001 or 75005 columns always are. The cell text goes in unchanged,
                // e.g. a 2.5 in column Len turns "Len*2" into "2.5*2".
                if ((ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75004 && (ci.InfoTag as frmBaseSale.PropertyInfp)._FieldName.ToString().Contains("File"))
                {
                    quantityformula = quantityformula.Replace(ci.FieldName, ci.Value.ToString());
                }
                else if ((ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75001 || (ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75005)
                {
                    quantityformula = quantityformula.Replace(ci.FieldName, ci.Value.ToString());
                }
            }
            try
            {
                // The [Width] token is filled from the grid's Width cell after the property loop,
                // whatever the column tags are.
                quantityformula = quantityformula.Replace("[Width]", grid.stringGrid["Width"].Value.ToString());
                DataTable dt = new DataTable();
                // Compute uses DataTable expression syntax; e.g. "2.5*3.333333" gives 8.3333325,
                // which rounds to 8.3333.
                decimal temp = Math.Round(Convert.ToDecimal(dt.Compute(quantityformula, null)), 4);
                grid.stringGrid.CurrentRow.Cells[this._Main.Detail.Quantity.GridFieldName].Value = temp;


            }
            catch (Exception err)
            {
                // A bad expression or a non-numeric result is shown, not thrown, and execution
                // still reaches the fee calculation below.
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
            }
            CalculateFeeByProperty(grid);
        }


        /// <summary>
        /// Fills the current row's Fee from SaleFeeFormula: property field names are replaced by
        /// invariant-culture numbers, and the text is sent through the middle layer as "select
        /// round(...,4) as fee". The returned value is rounded to 4 decimals again on the client.
        /// An empty formula or a missing ServiceGoodsID leaves Fee unchanged.
        /// </summary>
        protected void CalculateFeeByProperty(CustomControls.StringGridEX grid)
        {

            string saleFeeFormula = FData.SysSetting.SaleSetting.SaleFeeFormula;

            if (saleFeeFormula == "")
            {
                return;
            }

            DataRow dr = grid.stringGrid.GetCurrentRow(null);
            if (dr[this._Main.Detail.ServiceGoodsID.GridFieldName] == null
                || dr[this._Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
            {
                return;
            }
            try
            {
                foreach (CustomControls.ColumnInfo ci in grid.stringGrid.ColInfo.Where(a => a.InfoTag != null))
                {
                    // Unlike the quantity formula, type 75004 columns take part here only when
                    // their field name contains "Size"; 75001 and 75005 columns always do.
                    if ((ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75004 && (ci.InfoTag as frmBaseSale.PropertyInfp)._FieldName.ToString().Contains("Size"))
                    {
                        // ToFormulaNumber keeps the SQL text culture-neutral: a cell showing 1,5
                        // under a comma-decimal culture goes into the query as 1.5.
                        saleFeeFormula = saleFeeFormula.Replace(ci.FieldName, ToFormulaNumber(ci.Value));
                    }
                    else if ((ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75001 || (ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId == 75005)
                    {
                        saleFeeFormula = saleFeeFormula.Replace(ci.FieldName, ToFormulaNumber(ci.Value));
                    }
                }
                DataTable dt = new DataTable();
                // E.g. a formula "A*2" with A holding 1.5 becomes "select round(1.5*2,4) as fee".
                string sqlstr = "select round(" + saleFeeFormula + ",4) as fee";
                string sError = "";
                // sError is not inspected here. Any exception from the query, from reading row 0's
                // fee, or from the conversion is caught below and shown.
                decimal temp = Math.Round(Convert.ToDecimal(FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, sqlstr, ref sError).Rows[0]["fee"]), 4);
                grid.stringGrid.CurrentRow.Cells[this._Main.Detail.Fee.GridFieldName].Value = temp;
            }
            catch (Exception err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
            }
        }

        /// <summary>
        /// Parses with the current culture first and with the invariant culture second, then prints
        /// invariantly. E.g. "1,5" under a comma-decimal culture returns "1.5". DBNull yields empty
        /// text, which fails both parses and throws FormatException, and the fee method catches and
        /// shows it.
        /// </summary>
        private static string ToFormulaNumber(object value)
        {
            string text = value.ToString();
            decimal number;
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                && !decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("Invalid number: " + text);
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a filter fragment from the current row's property cells, each clause prefixed
        /// with " and " so callers can append it to an existing condition, plus a caption listing
        /// "File" column values. With isforceeffect false every tagged column counts, and with true
        /// only columns whose PropertyInfp has _IsEffectGoodsCount. The fragment is empty when no
        /// cell qualifies.
        /// </summary>
        protected string GetPropertyFilter(out string GoodsExtendedCaption, bool isforceeffect)
        {
            string r = "";
            GoodsExtendedCaption = "物料属性： ";
            foreach (CustomControls.ColumnInfo ci in this.DetailGrid.stringGrid.ColInfo.Where(a => a.InfoTag != null))
            {
                bool iscaneffect = false;
                if (isforceeffect == false)
                {
                    iscaneffect = true;
                }
                if (isforceeffect == true)
                {
                    if ((ci.InfoTag as frmBaseSale.PropertyInfp)._IsEffectGoodsCount == true)
                    {
                        iscaneffect = true;
                    }
                }
                if (iscaneffect)
                {
                    if (this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value != DBNull.Value
                            && !ci.FieldName.Contains("File"))
                    {
                        // Types 75002 and 75003 match as like '%value%', and all others as
                        // equality. Single quotes are doubled, so O'Neil becomes 'O''Neil'.
                        if ((ci.InfoTag as frmBaseSale.PropertyInfp)._PropetyTypeId.ExistIN(75002, 75003))
                        {
                            r += " and " + ci.FieldName + " like " + "'%" + this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value.ToString().Replace("'", "''") + "%'";
                        }
                        else
                        {
                            r += " and " + ci.FieldName + " = " + "'" + this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value.ToString().Replace("'", "''") + "'";

                        }
                    }
                    else if (this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value != DBNull.Value
                        && this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value != null
                        && ci.FieldName.Contains("File"))
                    {
                        // File column values never enter the filter. They are appended to the
                        // caption after its fixed prefix, each preceded by a space.
                        GoodsExtendedCaption += " " + this.DetailGrid.stringGrid.CurrentRow.Cells[ci.FieldName].Value.ToString();
                    }
                }
            }

            return r;
        }

        #region 处理一行带出多行的相关代码
        /// <summary>
        /// Appends the related goods of a parent id as new detail rows built from GetServiceGoods.
        /// Each new row copies the columns the grid and the result share, takes Fee from the goods
        /// price, records the parent id and relation condition, and clears ReferId. Afterwards the
        /// grid moves to the end, adds a blank row and refreshes.
        /// </summary>
        protected void AddRelatedServiceGoods(int ServiceGoodsFatherId, DataRow drr)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            try
            {
                // Distinct on DataRows compares references, so this counts matching rows; e.g. two
                // rows with this parent id and a ReferId, while a refer is selected, stop the
                // method.
                if (Convert.ToInt32((DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a.Field<int?>(this._Main.Detail.FatherServiceGoodsId.GridFieldName) == ServiceGoodsFatherId && a[this._Main.Detail.ReferId.GridFieldName] != DBNull.Value).Distinct().Count()) > 1 && sbRefer.KeyValue != System.DBNull.Value && sbRefer.KeyValue != null)
                {
                    return;
                }
                DataTable a1 = GetServiceGoods(null, true, ServiceGoodsFatherId, false, null, false, true, null, "");
                // Only columns present in both the grid and the goods result are copied, so
                // grid-only columns keep their defaults in the new rows.
                List<string> colsysname = new List<string>();
                foreach (ColumnInfo ci in DetailGrid.stringGrid.ColInfo)
                {
                    if (a1.Columns.Contains(ci.FieldName))
                    {
                        colsysname.Add(ci.FieldName);
                    }
                }
                foreach (DataRow dr in a1.Rows)
                {
                    DataRow r = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                    foreach (string temp in colsysname)
                    {
                        r[temp] = dr[temp];
                    }

                    r[this._Main.Detail.Fee.GridFieldName] = dr[this._ServiceGoods.ServiceGoodsPrice.GridFieldName];
                    r[this._Main.Detail.FatherServiceGoodsId.GridFieldName] = ServiceGoodsFatherId;
                    r[this._Main.Detail.RelationCondition.GridFieldName] = dr[this._ServiceGoods.RelationCondition.GridFieldName];
                    r[this._Main.Detail.ReferId.GridFieldName] = System.DBNull.Value;
                    // A row from NewRow stays detached until added, so IndexOf gives -1 and each
                    // new row is added once.
                    if ((DetailGrid.stringGrid.DataSource as DataTable).Rows.IndexOf(r) < 0)
                    {
                        (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(r);
                    }
                    // The change event is raised once per added row, with no column named and
                    // IsChangeWithMenu set.
                    DetailGrid.stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { Column = null, IsChangeWithMenu = true });
                }
                DetailGrid.stringGrid.MoveLast();
                DetailGrid.AddNewRow();
                DetailGrid.Refresh();

            }
            catch (Exception err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
            }
        }

        /// <summary>
        /// Groups rows that have a parent id and sums each group's Quantity, leaving null
        /// quantities out. A child with a RelationCondition copies Quantity from the first row
        /// matched by "&lt;condition&gt;=&lt;parent id&gt;" and falls back to the group total if
        /// none matches. A child without a condition gets the total, e.g. children of parent 7
        /// holding 2 and 3 both become 5. GetRowMab then runs on every child.
        /// </summary>
        protected void ReCalcRelatedGoodsQuantity(int serviceGoodsid)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            foreach (var dt in (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a[this._Main.Detail.FatherServiceGoodsId.GridFieldName] != DBNull.Value).GroupBy(s => s.Field<int?>(this._Main.Detail.FatherServiceGoodsId.GridFieldName)).Select(x => new { goodsid = x.Key, total = x.Sum(p => p.Field<decimal?>(this._Main.Detail.Quantity.GridFieldName)) }))
            {
                object goodsid = dt.goodsid;
                DataRow[] drs = (DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.FatherServiceGoodsId.GridFieldName + "=" + goodsid.ToString());
                for (int i = 0; i < drs.Count(); i++)
                {
                    if (drs[i][this._Main.Detail.RelationCondition.GridFieldName] != System.DBNull.Value
                        && drs[i][this._Main.Detail.RelationCondition.GridFieldName] != null
                        && drs[i][this._Main.Detail.RelationCondition.GridFieldName].ToString() != "")
                    {
                        // The condition text is used as a column name in the Select filter; e.g.
                        // condition X with parent 7 looks up rows where X=7.
                        DataRow[] drs2 = (DetailGrid.stringGrid.DataSource as DataTable).Select(drs[i][this._Main.Detail.RelationCondition.GridFieldName].ToString() + "=" + goodsid.ToString());
                        if (drs2 != null && drs2.Count() != 0)
                        {
                            drs[i][this._Main.Detail.Quantity.GridFieldName] = drs2[0][this._Main.Detail.Quantity.GridFieldName];
                        }
                        else
                        {
                            drs[i][this._Main.Detail.Quantity.GridFieldName] = Convert.ToDecimal((object)dt.total);
                        }
                    }
                    else
                    {
                        drs[i][this._Main.Detail.Quantity.GridFieldName] = Convert.ToDecimal((object)dt.total);

                    }
                    this.GetRowMab("RelatedServiceGoods", drs[i]);
                }
            }

        }

        /// <summary>
        /// Writes the goods price returned by GetServiceGoods for this row into Fee. An empty
        /// result or a null price leaves Fee as it was.
        /// </summary>
        protected void RecalcFeeByRefer(DataRow DR)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            DataTable r = GetServiceGoods(null, false, 0, true, DR, false, false, null, "");
            if (r == null || r.Rows.Count == 0 || r.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName] == DBNull.Value || r.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName] == null)
            {
                return;
            }
            DR[this._Main.Detail.Fee.GridFieldName] = r.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName];
        }

        /// <summary>
        /// For each row carrying a parent id, checks whether any row has that id as its
        /// ServiceGoodsID. When none does, rows with the same relation condition whose Guid equals
        /// the row's FatherGuid are marked, and all marked rows are removed before DeleteEmptyRow
        /// runs.
        /// </summary>
        protected void DeleteNotRelationRow()
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            string Filter = "";
            try
            {
                // Field<object> returns null for DBNull, so rows without a parent id are left out.
                var query = (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a.Field<object>(this._Main.Detail.FatherServiceGoodsId.GridFieldName) != null).Select(a => new
                {
                    goodsid = a.Field<object>(this._Main.Detail.FatherServiceGoodsId.GridFieldName),
                    relationcondition = a.Field<string>(this._Main.Detail.RelationCondition.GridFieldName),
                    fatherguid = a.Field<object>(this._Main.Detail.FatherGuid.GridFieldName)
                });
                // Rows are collected first and removed after the loop, because query enumerates
                // the table lazily and removing rows during that enumeration would alter the
                // collection being read.
                List<DataRow> drDelList = new List<DataRow>();
                foreach (var q in query)
                {
                    Filter = Filter.Replace("[SaleTypeId]", sbSaleType.KeyValue.ToInt(0).ToString());
                    DataRow[] rr = (DetailGrid.stringGrid.DataSource as DataTable).Select((Filter == "" ? "" : Filter + " and ") + this._Main.Detail.ServiceGoodsID.GridFieldName + "=" + q.goodsid.ToString());
                    if (rr == null || rr.Count() == 0)
                    {
                        DataRow[] drs2 = (DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.RelationCondition.GridFieldName + "='" + (q.relationcondition ?? "").Replace("'", "''") + "' and " + this._Main.Detail.Guid.GridFieldName + "='" + Convert.ToString(q.fatherguid).Replace("'", "''") + "'");
                        if (drs2 != null && drs2.Count() > 0)
                        {
                            foreach (DataRow dr in drs2)
                            {
                                drDelList.Add(dr);
                            }
                        }
                    }
                }
                foreach (DataRow del in drDelList)
                {
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Remove(del);
                }
                DetailGrid.DeleteEmptyRow();
            }
            catch (Exception err)
            {
                // The error text carries "[" followed by the current Filter value.
                FData.MiddleLayer.MessageCenter.ShowError(err.Message + "[" + Filter, DateTime.Now, Type.UpdateData, Name, false);
            }
        }

        /// <summary>
        /// Re-prices every detail row from GetServiceGoods limited to that row's ServiceGoodsID
        /// (converted with ToInt(0)) and, when a result comes back, replaces Fee with the price.
        /// isChangefFieldValue is set when the old and new fees differ and is only ever set to true
        /// here. GetRowMab("ReCalcFee", row) runs for every row, priced or not. Unlike its
        /// neighbours, this method is not gated by the related-goods settings.
        /// </summary>
        public void ReCalcFee()
        {
            if (!((DetailGrid.stringGrid.DataSource) is DataTable))
            {
                return;
            }
            foreach (DataRow dr in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                List<int> myTypes = new List<int>();
                myTypes.Add(dr[this._Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0));
                DataTable r = GetServiceGoods(null, false, 0, true, dr, false, false, myTypes, "");
                if (r != null && r.Rows.Count > 0)
                {
                    decimal oldfee = dr[this._Main.Detail.Fee.GridFieldName].ToDecimalDBNULL(0);
                    dr[this._Main.Detail.Fee.GridFieldName] = r.Rows[0][this._ServiceGoods.ServiceGoodsPrice.GridFieldName];
                    if (oldfee != r.Rows[0][this._ServiceGoods.ServiceGoodsPrice.GridFieldName].ToDecimalDBNULL(0))
                    {
                        this.isChangefFieldValue = true;
                    }
                    r.Dispose();
                }
                this.GetRowMab("ReCalcFee", dr);
                myTypes = null;
            }
        }

        /// <summary>
        /// Copies Value into the Quantity (not the Fee) of every row whose parent id equals
        /// ServiceGoodsId. Nothing happens when related goods are off, when sbRefer has a non-null
        /// KeyValue, or when the id or value is null or the value is empty.
        /// </summary>
        public void FillFeeRelatedRows(object ServiceGoodsId, object Value, int Quantity)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || sbRefer.KeyValue != null)
            {
                return;
            }
            if (ServiceGoodsId == null || Value == null || Value.ToString() == "")
            {
                return;
            }

            // The id goes into the filter as text, e.g. 12 yields "<parent id column>=12".
            DataRow[] drr = (DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.FatherServiceGoodsId.GridFieldName + "=" + Convert.ToString(ServiceGoodsId));
            foreach (DataRow dr in drr)
            {
                dr[this._Main.Detail.Quantity.GridFieldName] = Value;
            }
        }

        /// <summary>
        /// Rebuilds a parent's children by removing every row carrying that parent id, then calling
        /// AddRelatedServiceGoods and DeleteNotRelationRow. Removing first means
        /// AddRelatedServiceGoods finds no child rows with a ReferId for this parent, so its
        /// early-exit check does not stop the rebuild. A removal error is shown, and the rebuild
        /// still runs.
        /// </summary>
        public void ReFillRelatedGoods(int servicegoodsid, DataRow inputdr)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            try
            {
                DataRow[] drr = (DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.FatherServiceGoodsId.GridFieldName + "=" + servicegoodsid.ToString());
                foreach (DataRow dr in drr)
                {
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Remove(dr);
                    DetailGrid.DeleteEmptyRow();
                }
            }
            catch (Exception err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
            }
            AddRelatedServiceGoods(servicegoodsid, inputdr);
            DeleteNotRelationRow();
        }

        /// <summary>
        /// Removes the rows carrying this parent id, calling DeleteEmptyRow after each removal, and
        /// adds nothing back.
        /// </summary>
        protected void ReDeleteNotRelationRow(int servicegoodsid, int quantity)
        {
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }
            try
            {
                DataRow[] drr = (DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.FatherServiceGoodsId.GridFieldName + "=" + servicegoodsid.ToString());
                foreach (DataRow dr in drr)
                {
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Remove(dr);
                    DetailGrid.DeleteEmptyRow();
                }
            }
            catch (Exception err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
            }
        }
        #endregion

        #region 检测和获取客户自定义的条码
        /// <summary>
        /// When ERP.GetCustomBarCode.dll exists under the ERP path, creates ERP.GetCustomBarCode
        /// and calls its public GetCustomBarCode(middle layer, session id, barcode). NewBarCode
        /// starts as the input and OtherCols as null. The method returns true only when at least
        /// one value pair was collected, and false when the dll or method is missing or an error
        /// occurs.
        /// </summary>
        protected bool HasCustomBarCode(string BarCode, out string NewBarCode, out List<string[]> OtherCols)
        {
            NewBarCode = BarCode;
            OtherCols = null;
            if (File.Exists(FData.ErpPath_EndedWithSlash + "\\ERP.GetCustomBarCode.dll"))
            {
                try
                {
                    // Loading from a byte array means the loader does not keep the file on disk
                    // open.
                    byte[] buffer = File.ReadAllBytes(FData.ErpPath_EndedWithSlash + "\\ERP.GetCustomBarCode.dll");
                    Assembly assem = Assembly.Load(buffer);
                    // With throwOnError true, a missing type throws and ends in the catch below
                    // instead of returning null.
                    System.Type type = assem.GetType("ERP.GetCustomBarCode", true);
                    if (type == null)
                    {
                        return false;
                    }
                    object obj = Activator.CreateInstance(type);
                    if (obj != null)
                    {
                        MethodInfo method = obj.GetType().GetMethod("GetCustomBarCode", BindingFlags.Instance | BindingFlags.Public);
                        if (method != null)
                        {
                            List<string[]> ret = method.Invoke(obj, new object[] { FData.MiddleLayer, FData.SessionId, BarCode }) as List<string[]>;
                            // Entry 0 must hold the replacement barcode. A result that is not a
                            // List<string[]> gives null here, and the access throws into the
                            // catch.
                            NewBarCode = ret[0][0];
                            OtherCols = new List<string[]>();
                            for (int i = 1; i < ret.Count; i++)
                            {
                                // Later entries with exactly two strings become pairs, and any
                                // other entry has its first string shown as an error.
                                if (ret[i].Length == 2)//正确数据
                                {
                                    OtherCols.Add(new string[] { ret[i][0], ret[i][1] });
                                }
                                else //错误数据
                                {
                                    FData.MiddleLayer.MessageCenter.ShowError(ret[i][0], DateTime.Now, Type.UpdateData, Name, false);
                                }
                            }
                            // E.g. a result [["X"],["a","b"],["e"]] sets NewBarCode to "X", keeps
                            // one pair, shows "e" and returns true.
                            return OtherCols.Count > 0 ? true : false;
                        }
                    }
                }
                catch (Exception err)
                {
                    FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, Type.UpdateData, Name, false);
                    return false;
                }
            }
            return false;
        }

        #endregion
    }
}
