/*
 * Handles the sale invoice form's line grid, barcode scanning and customer-driven price updates.
 * Cell-style and row-load handlers shade read-only columns and colour gift lines. Scanning a
 * barcode runs from stringGridEX1_CellMoveing through GetBarCodeInfo, which may rewrite the code
 * via the optional CustomBarCode.dll in HasCustomBarCode. It then adds or increments a line and
 * moves the cursor back to the barcode column. Picking or registering a customer goes through
 * AfterCustomerSelected into RefreshFee. GetRowMab is the shared step that turns Fee and
 * quantities into each line's totalamount.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Types;
using static BaseOperationClass.TBaseOperation;

using CustomControls;
using Janus.Windows.GridEX;
using System.Reflection;
using System.IO;

namespace SaleF
{
    public partial class frmShopFactor : BaseF2.frmBase
    {
        #region Grid
        #region CellStyle
        /// <summary>
        /// Checks run in order and the first match wins, so a column whose name contains both
        /// "RetCost_" and "Cost_Deduc" follows the RetCost_ rule. A column that matches no branch
        /// leaves SetBackColorToGray as the caller set it.
        /// </summary>
        void stringGridEX1_DarwCustomCellStyle(object sender,DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if(e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
            {
                // A missing SecUnitType, L58000 or L58003 shades the secondary quantity; any other
                // unit type leaves it white.
                e.SetBackColorToGray = 
                    e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                    Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == (int)BaseOperationClass.CommonValues.enmServiceGoodsUnitType.L58000 ||
                    Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == (int)BaseOperationClass.CommonValues.enmServiceGoodsUnitType.L58003;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
            {
                // This is the opposite of the SecQuantity rule. The remaining quantity stays white
                // only for L58003 lines and is shaded for every other type, including a missing
                // one.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                    Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != (int)BaseOperationClass.CommonValues.enmServiceGoodsUnitType.L58003;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RetRemainQuantity.GridFieldName)
            {
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                    Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != (int)BaseOperationClass.CommonValues.enmServiceGoodsUnitType.L58003;
            }
            else if (e.ColumnGridFieldName.Contains("RetCost_"))
            {
                // Return cost columns stay white only when RetCostDiscount has a value and
                // HasDetectionSale is true. Because of the || short-circuit, HasDetectionSale is
                // cast to bool only after RetCostDiscount is known to be present.
                e.SetBackColorToGray = e.Row["RetCostDiscount"] == DBNull.Value || e.Row["RetCostDiscount"] == null || !(bool)e.Row[_Main.Detail.HasDetectionSale.GridFieldName];
            }
            else if (e.ColumnGridFieldName == _Main.Detail.ServiceGoodsDesc.GridFieldName ||
                e.ColumnGridFieldName == _Main.Detail.UnitDesc.GridFieldName || 
                e.ColumnGridFieldName == _Main.Detail.GoodsCount.GridFieldName ||
                e.ColumnGridFieldName == _Main.Detail.RemainGoodsCount.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName.Contains("Cost_Deduc"))
            {
                e.SetBackColorToGray = true;
            }
        }
        #endregion CellStyle
        /// <summary>
        /// Colours the goods-code cell of each loaded row: GreenYellow when IsEshantion is true,
        /// White otherwise, with DBNull read as false.
        /// </summary>
        void stringGridEX1_RowLoaded(object sender, RowLoadEventArgs e)
        {
            try
            {
                // Rows with no cell passing the IsServiceGoodsCodeCell filter are skipped and keep their
                // current style.
                if (e.Row == null || e.Row.DataRow == null || e.Row.Cells.OfType<GridEXCell>().Where(IsServiceGoodsCodeCell).Count() <= 0)
                    return;

                if (((e.Row.DataRow as DataRowView)[_Main.Detail.IsEshantion.GridFieldName]).ToBoolDBNULL(false))
                {
                    // A new GridEXFormatStyle is assigned before setting BackColor, so each cell
                    // gets its own style object and changing one row does not recolour others.
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = Color.GreenYellow;
                }
                else
                {
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle =  new GridEXFormatStyle();
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = Color.White;
                }
            
            }
            catch (Exception ex)
            {
                // Errors are shown through MessageCenter and not rethrown, so one bad row does not
                // stop the grid from loading the rest.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "frm.base", false);
            }
        }
        #endregion
        #region SumedAmountbarkasht
        /// <summary>
        /// Adds _amount to the value in txtSumEtiket and writes the result into txtSumBarkasht. For
        /// example, "150" plus 25 gives "175". txtSumBarkasht's own earlier value is not used.
        /// </summary>
        void sumedAmountbarkasht(decimal _amount)
        {
            var txtbx = Types.CustomExtensions.ToDecimalDBNULL(txtSumEtiket.Text, 0);
            txtSumBarkasht.Text = (txtbx + _amount).ToString();

        }
        #endregion
        private void tabMain_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // The header search tab (index 1) is set up only while GridSearch has no DataSource,
            // so this runs on the first visit and is skipped once results are loaded.
            if (e.Page.Index == 1 && GridSearch.DataSource == null)
            {
                // If the closing check returns false, the user is sent back to the lines tab and
                // the search grid stays empty, so the next visit to the tab asks again.
                if (!frmShopFactor_AfterFormClosing(false))
                {
                    UITabMain.SelectedTab = UITabPageLines;
                    return;
                }
                OpenHeader(false);
                GridSearch.btnShowSelector_Click(true);
            }
        }
        #region Avarez va kasor klass banid shakhsi
        /// <summary>
        /// Returns true only when the external reader gives at least one column/value pair.
        /// NewBarCode starts as the input, so it holds the scanned code unchanged when the DLL is
        /// absent or cannot be loaded.
        /// </summary>
        protected bool HasCustomBarCode(string BarCode, out string NewBarCode, out List<string[]> OtherCols)
        {
            NewBarCode = BarCode;
            OtherCols = null;
            if (File.Exists(FData.ErpPath_EndedWithSlash + "CustomBarCode.dll"))
            {
                try
                {
                    // The DLL is read into memory and loaded from bytes on every call, so the file
                    // on disk is not held open. The true argument makes GetType throw if the type
                    // is missing, and the catch below reports that.
                    var type = Assembly.Load(File.ReadAllBytes(FData.ErpPath_EndedWithSlash + "CustomBarCode.dll")).GetType("CustomBarCode.BarCodeReader", true);
                    if (type == null)
                        return false;

                    var reader = Activator.CreateInstance(type);
                    if (reader != null)
                    {
                        var method = reader.GetType().GetMethod("GetBarCode", BindingFlags.Instance | BindingFlags.Public);
                        if (method != null)
                        {
                            // The expected result layout is: entry 0, item 0 is the replacement
                            // barcode; each later two-item entry is a grid column name and the
                            // value to write. Any later entry of another length is shown as an
                            // error message.
                            var result = method.Invoke(reader, new object[] { FData.MiddleLayer, FData.SessionId, BarCode }) as List<string[]>;
                            NewBarCode = result[0][0];
                            OtherCols = new List<string[]>();
                            for (int i = 1; i < result.Count; i++)
                            {
                                if (result[i].Length == 2)
                                {
                                    OtherCols.Add(new string[] { result[i][0], result[i][1] });
                                }
                                else
                                {
                                    FData.MiddleLayer.MessageCenter.ShowError(result[i][0], DateTime.Now, 0, "CustomBarCode", false);
                                }
                            }
                            return OtherCols.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "CustomBarCode", false);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up the goods for the current row's barcode and returns the row id the cursor
        /// should go to. It returns null when there is no current row, the lookup fails, or nothing
        /// matches.
        /// </summary>
        protected int? GetBarCodeInfo()
        {
            var row = DetailsGrid.stringGrid.GetCurrentRow(null);
            if (row == null)
                return null;

            string barCode = row[_Main.Detail.BarCode.GridFieldName] == DBNull.Value ? "" : row[_Main.Detail.BarCode.GridFieldName].ToString();
            List<string[]> otherCols = null;
            bool isCustomBarCode = HasCustomBarCode(barCode, out barCode, out otherCols);

            using (var goodsTb = GetServiceGoods(null, false, 0, false, null, false, false, null, barCode))
            {
                if (goodsTb == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات بازیافت کالا", null);
                    return null;
                }

                if (goodsTb.Rows.Count <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کالایی با این بارکد یافت نشد", false);
                    DetailsGrid.Focus();
                    return null;
                }

                // With several matches the message is shown but processing continues with the
                // first matching row.
                if (goodsTb.Rows.Count > 1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("بیش از یک کالا با این بارکد وجود دارد");
                    DetailsGrid.Focus();
                }

                // Apostrophes in the barcode are doubled to escape the DataTable filter literal. A
                // scanned code like O'1 becomes 'O''1'.
                var sameRows = (DetailsGrid.stringGrid.DataSource as DataTable).Select(
                    _Main.Detail.ServiceGoodsID.GridFieldName + " = " + goodsTb.Rows[0][_Main.Detail.ServiceGoodsID.GridFieldName].ToString() +
                    " AND BarCode = '" + (barCode ?? "").Replace("'", "''") + "'");
                int rowId = Convert.ToInt32(DetailsGrid.stringGrid.GetCurrentRowId().Value);

                // A custom barcode always gets its own line so its extra column values are not
                // merged into an existing line. Otherwise, a line with the same goods and barcode
                // is reused.
                if (isCustomBarCode || sameRows == null || sameRows.Count() <= 0)
                {
                    // AddNewRow takes rowId by ref, so the id returned at the end refers to the
                    // row AddNewRow leaves in it.
                    DetailsGrid.AddNewRow(ref rowId);
                    row[_Main.Detail.Quantity.GridFieldName] = 1;
                    using (var goodsRow = goodsTb.Clone())
                    {
                        goodsRow.ImportRow(goodsTb.Rows[0]);
                        DetailsGrid.SelectSearchBoxManually(SBCode_1, DetailsGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName], goodsRow, DetailsGrid.stringGrid.GetRow());
                        // Only columns tagged with PropertyInfp that also exist in the goods table
                        // are copied from the looked-up goods row.
                        foreach (var col in DetailsGrid.stringGrid.ColInfo.Where(o => o.InfoTag is Types.PropertyInfp))
                        {
                            if (goodsTb.Columns.Contains(col.FieldName))
                            {
                                row[col.FieldName] = goodsTb.Rows[0][col.FieldName];
                            }
                        }
                    }
                }
                else
                {
                    // The quantity is incremented as a decimal, so a fractional quantity on the
                    // matched line is kept before the 1 is added.
                    sameRows[0][_Main.Detail.Quantity.GridFieldName] = (sameRows[0][_Main.Detail.Quantity.GridFieldName] == DBNull.Value ? 0 : Convert.ToDecimal(sameRows[0][_Main.Detail.Quantity.GridFieldName])) + 1;
                    DetailsGrid.stringGrid[_Main.Detail.BarCode.GridFieldName].Value = "";
                    GetRowMab("OnFee_G", sameRows[0]);
                }

                // The pairs from the custom reader are written to the grid's current row after the
                // line has been added or updated.
                if (isCustomBarCode && otherCols != null)
                {
                    foreach (var col in otherCols)
                    {
                        DetailsGrid.stringGrid[col[0]].Value = col[1];
                    }
                }

                // The current row's total and the invoice summary are recomputed after either
                // branch.
                if (goodsTb.Rows.Count > 0)
                {
                    GetRowMab("OnFee_G", DetailsGrid.stringGrid.GetCurrentRow(null));
                    CalcSummery(DetailsGrid.stringGrid.DataSource as DataTable, true);
                }

                return rowId;
            }
        }

        protected void AddBarCodeColumn()
        {
            if (FData.SysSetting.SaleSetting.IsActiveBarCode)
            {
                var cc = new CustomControls.ColumnInfo(_Main.Detail.BarCode.GridFieldName, _Main.Detail.BarCode.Caption, _Main.Detail.BarCode.Width);
                cc.ColumnType = CustomControls.ColumnInfo.eColumnType.IndividualColumn;
                cc.Visable = true;
                DetailsGrid.stringGrid.ColInfo.Add(cc);
            }
        }
        /// <summary>
        /// When the cursor leaves the barcode column, it is steered manually and kept in that same
        /// column for the next scan. On a failed lookup it goes to the next row; otherwise it goes
        /// to the row id from GetBarCodeInfo.
        /// </summary>
        void stringGridEX1_CellMoveing(object sender, CustomControls.CellMoveingEventArgs e)
        {
            if (e.CurrentColInfo.FieldName == _Main.Detail.BarCode.GridFieldName)
            {
                var c = GetBarCodeInfo();
                if (c == null)
                {
                    e.NewRowID = Convert.ToInt32(DetailsGrid.stringGrid.Row + 1);
                    e.NewColInfo = e.CurrentColInfo;
                    e.ManualMove = true;
                }
                else
                {
                    e.NewRowID = Convert.ToInt32(c);
                    e.NewColInfo = e.CurrentColInfo;
                    e.ManualMove = true;
                }
            }
        }

        private void txtCustomer_ShowAddNewForm(object sender, EventArgs e)
        {
            FrmCustomerRegister frm = new FrmCustomerRegister(FData);
            frm.ShowDialog();
            // A CustomerId above zero means a customer was saved in the dialog. Closing it without
            // saving leaves the customer box as it was.
            if (frm.CustomerId > 0)
            {
                SBCode.KeyValue = frm.CustomerId;
                SBCode.Desc1Value = frm.CustomerCode;
                SBCode.Desc2Value = frm.CustomerName;
                AfterCustomerSelected(frm.CustomerTafsiliId, frm.CustomerClassId);
            }
        }

        /// <summary>
        /// The customer's tafsili id is kept in the Tag of the customer box. The class id is stored
        /// before SetCustomerDefaults and RefreshFee so that pricing sees the new class.
        /// </summary>
        protected void AfterCustomerSelected(int CustomerTafsiliId, int CustomerClassID)
        {
            SBCode.Tag = CustomerTafsiliId;
            this.CustomerClassId = CustomerClassID;
            // SBCode.KeyValue must already hold the customer id here; the add-new handler sets it
            // before calling this method.
            SetCustomerDefaults(false, Convert.ToInt32(SBCode.KeyValue), true, true, true, true, true, true);
            RefreshFee();
        }

        /// <summary>
        /// Offers to reprice the lines for the new customer conditions. Nothing happens in
        /// default-setting mode, when fee-change prompts are turned off, or when no line has a
        /// goods id above zero.
        /// </summary>
        protected void RefreshFee()
        {
            if (_IsSetDefaultMode || FData.SysSetting.SaleSetting.DoNotShowFeeChange)
            {
                return;
            }

            var tb = DetailsGrid.stringGrid.DataSource as DataTable;
            if (tb == null || tb.Rows.Count == 0 || tb.AsEnumerable().Where(o => o[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0) > 0).Count() <= 0)
            {
                return;
            }

            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به تغییر نرخ با توجه به شرایط جدید می باشید ؟ "))
            {
                // If the user declines and IsFeeZero is set, every line's Fee is reset to 0
                // instead of kept.
                if (FData.SysSetting.SaleSetting.IsFeeZero)
                {
                    foreach (DataRow dr in tb.Rows)
                    {
                        dr[_Main.Detail.Fee.GridFieldName] = 0;
                    }
                }
                return;
            }

            // Ids are collected for all rows in one list, so a single query fetches prices for the
            // whole grid. Empty lines add 0.
            var Ids = new List<int>();
            foreach (DataRow dr in (DetailsGrid.stringGrid.DataSource as DataTable).Rows)
            {
                Ids.Add(dr[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0));
            }

            using (var ServicegoodsTb = GetServiceGoods(null, false, 0, false, null, false, false, Ids, ""))
            {
                if(ServicegoodsTb == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات بازیافت کالاها", null);
                    return;
                }

                foreach (DataRow dr in (DetailsGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    // Lines with an empty goods code are skipped. A code that is not found in the
                    // result gets Fee 0, and a found code takes the result's Fee column.
                    if (dr["ServiceGoodsCode"].ToStringDBNULL() != "")
                    {
                        var cRow = ServicegoodsTb.Select("ServiceGoodsCode = " + dr["ServiceGoodsCode"].ToStringDBNULL());

                        if (cRow == null || cRow.Length == 0)
                        {
                            dr[_Main.Detail.Fee.GridFieldName] = 0;
                        }
                        else
                        {
                            dr[_Main.Detail.Fee.GridFieldName] = cRow[0]["Fee"];
                        }
                    }                    
                }
            }	
        }

        /// <summary>
        /// Unlike RefreshFee, this queries each line separately, passing the line itself to
        /// GetServiceGoods. It writes ServiceGoodsPrice into Fee and sets isChangefFieldValue when
        /// any fee actually changes.
        /// </summary>
        public void ReCalcFee()
        {
            if (!(DetailsGrid.stringGrid.DataSource is DataTable))
                return;

            foreach (DataRow dr in (DetailsGrid.stringGrid.DataSource as DataTable).Rows)
            {
                var Ids = new List<int>();
                Ids.Add(dr[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0));

                var ServicegoodsTb = GetServiceGoods(null, false, 0, true, dr, false, false, Ids, "");
                if (ServicegoodsTb != null && ServicegoodsTb.Rows.Count > 0)
                {
                    decimal fee = dr[_Main.Detail.Fee.GridFieldName].ToDecimalDBNULL(0);
                    dr[_Main.Detail.Fee.GridFieldName] = ServicegoodsTb.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName];
                    if (fee != ServicegoodsTb.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName].ToDecimalDBNULL(0))
                    {
                        isChangefFieldValue = true;
                    }

                    ServicegoodsTb.Dispose();
                }                
                // The total is recomputed for every line, even when no price row came back and Fee
                // was left as it was.
                GetRowMab("OnFee_G", dr);
                Ids = null;
            }
        }
        /// <summary>
        /// Computes a line amount for the three fee and discount trigger names and stores it,
        /// rounded, in totalamount. It returns 0 for a null row. It returns null for other column
        /// names, when both quantities are DBNull, or when Fee is DBNull, and in those cases
        /// totalamount is left unchanged.
        /// </summary>
        protected decimal? GetRowMab(string Column, DataRow dr)
        {
            if (dr == null)
            {
                return 0;
            }

            decimal? f_ = null;
            if (Column == "OnFee_G" || Column == "OnDiscountPercent_G" || Column == "OnDiscountAmount_G")
            {
                if (dr["Quantity"] != DBNull.Value || dr["SecQuantity"] != DBNull.Value)
                {
                    if (dr["Fee"] != DBNull.Value)
                    {
                        // A line with no SecUnitType is treated like any type other than L58003.
                        if (dr["SecUnitType"] == DBNull.Value || Convert.ToInt32(dr["SecUnitType"]) != (int)BaseOperationClass.CommonValues.enmServiceGoodsUnitType.L58003)
                        {
                            // Example: Fee 1200 and Quantity 3 give 3600.
                            f_ = (Convert.ToDecimal(dr["Fee"]) * dr["Quantity"].ToDecimalDBNULL(0));
                        }
                        else if (dr["SecDivideValue"] == DBNull.Value)
                        {
                            // For an L58003 line without SecDivideValue, the fee applies to
                            // SecQuantity instead. Fee 500 and SecQuantity 4 give 2000.
                            f_ = (Convert.ToDecimal(dr["Fee"]) * dr["SecQuantity"].ToDecimalDBNULL(0));
                        }
                        else
                        {
                            // Here the fee applies only to SecQuantity, and Quantity is scaled by
                            // SecDivideValue / SecOneValue without the fee. For example,
                            // SecQuantity 2, Fee 1000, SecDivideValue 500, SecOneValue 250 and
                            // Quantity 3 give 2000 + 2 × 3 = 2006.
                            f_ = ((dr["SecQuantity"] == null || dr["SecQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["SecQuantity"]) * Convert.ToDecimal(dr["Fee"])) +
                                (Convert.ToDecimal(dr["SecDivideValue"]) / Convert.ToDecimal(dr["SecOneValue"]) * dr["Quantity"].ToDecimalDBNULL(0)));
                        }

                        // Math.Round with no mode rounds a midpoint to the even whole number, so
                        // 2.5 becomes 2 and 3.5 becomes 4.
                        dr["totalamount"] = Math.Round(f_.ToDecimalDBNULL(0), 0);
                    }
                }
            }
            return f_;
        }
        #endregion
    }
}
