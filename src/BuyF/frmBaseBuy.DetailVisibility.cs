/*
 * Controls which optional columns of the purchase voucher's detail grid are shown, and keeps
 * currency amounts in step. Picking a purchase type copies its currency and accounting flags onto
 * the voucher, toggles the currency controls, and shows or hides the consume-center and level
 * columns together. Row-change events set up each level's description column per row or reset it
 * through SetLevelClear, while UpdateDetailColumnVisibility decides level columns from
 * FData.PlaceCount and the grid's rows. Saving first copies changed add/deduct items into the
 * voucher's manual header element table.
 */
using BaseF2;
using BaseOperationClass.BuyVoucher;
using BaseOperationClass.Sale;
using CustomControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using System.Windows.Forms;
using System.Data;


namespace BuyF
{
    public partial class frmBaseBuy : frmMasterDetail
    {
        /// <summary>
        /// Does nothing when no row was selected; otherwise only the first selected row is read.
        /// The currency rate box, currency search box and currency amount column share one
        /// visibility taken from CurrencySaleType, with DBNull counting as false, and
        /// SetIsForceCurrency receives that same flag through sbCurrency.Visible.
        /// </summary>
        private void OnCurrencySearchSelected(object sender, SearchFormOutputData output)
        {
            if (output.SelectRowCount == 0)
            {
                return;
            }
            // The voucher keeps the chosen purchase type's currency and accounting flags.
            _Main.CurrencySaleType.Value = output.SelectRow.Rows[0][buyType.CurrencySaleType.GridFieldName];
            _Main.IsAccMode.Value = output.SelectRow.Rows[0][buyType.IsAccMode.GridFieldName];
            txtCurrencyRate.Visible = sbCurrency.Visible = DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = output.SelectRow.Rows[0][buyType.CurrencySaleType.GridFieldName].ToBoolDBNULL(false);
            _Main.SetIsForceCurrency(sbCurrency.Visible);

            // The raw IsAccMode cell is passed on, so a DBNull flag hides the consume-center and
            // level columns.
            ShowHideConsumeCenters(output.SelectRow.Rows[0][buyType.IsAccMode.GridFieldName]);
        }
        /// <summary>
        /// Points the tafsili search box at LoadAccountMoeenRows as its data loader; the fifth,
        /// sixth and seventh handlers below do the same for their own search boxes.
        /// </summary>
        private void BindDetTafsiliGetData(object sender)
        {
            sbDetTafsili.MethodGetData = LoadAccountMoeenRows;
        }
        private void BindDetFifthGetData(object sender)
        {
            sbDetFifth.MethodGetData = LoadAccountMoeen2Rows;
        }

        private void BindDetSixthGetData(object sender)
        {
            sbDetSixth.MethodGetData = LoadAccountMoeen3Rows;
        }

        private void BindDetSeventhGetData(object sender)
        {
            sbDetSeventh.MethodGetData = LoadAccountMoeen4Rows;
        }

        /// <summary>
        /// Returns early if the row is null or its HasTafsili cell is missing; the other Has flags
        /// are read without that check, and ToBoolDBNULL(false) makes DBNull count as false. For
        /// each of the four levels, a true flag shows that level's description column as a combo
        /// box and swaps one fixed placeholder text for another, and a false flag resets the level
        /// through SetLevelClear.
        /// </summary>
        private void ApplyDetailVisibility(DataRow Row)
        {
            if (Row == null || Row[_Main.Detail.HasTafsili.GridFieldName] == DBNull.Value || Row[_Main.Detail.HasTafsili.GridFieldName] == null)
            {
                return;
            }


            if (Row[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = true;
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.ComboBox;
                if (Convert.ToString(Row[_Main.Detail.DetTafsiliDesc.GridFieldName]) == "مورد استفاده قرار نگرفته")
                    Row[_Main.Detail.DetTafsiliDesc.GridFieldName] = "انتخاب";
            }
            else
            {
                // Code and desc are the same column here, so SetLevelClear's later write wins: the
                // description ends up as an empty string, shown as a search box, and TafsiliId
                // becomes DBNull.
                SetLevelClear(_Main.Detail.TafsiliId.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName);
            }

            if (Row[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = true;
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.ComboBox;
                if (Convert.ToString(Row[_Main.Detail.FifthDesc.GridFieldName]) == "مورد استفاده قرار نگرفته")
                    Row[_Main.Detail.FifthDesc.GridFieldName] = "انتخاب";
            }
            else
            {
                SetLevelClear(_Main.Detail.FifthId.GridFieldName, _Main.Detail.FifthDesc.GridFieldName, _Main.Detail.FifthDesc.GridFieldName);
            }


            if (Row[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = true;
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.ComboBox;
                if (Convert.ToString(Row[_Main.Detail.SixthDesc.GridFieldName]) == "مورد استفاده قرار نگرفته")
                    Row[_Main.Detail.SixthDesc.GridFieldName] = "انتخاب";
            }
            else
            {
                SetLevelClear(_Main.Detail.SixthId.GridFieldName, _Main.Detail.SixthDesc.GridFieldName, _Main.Detail.SixthDesc.GridFieldName);
            }



            if (Row[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = true;

                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.ComboBox;
                if (Convert.ToString(Row[_Main.Detail.SeventhDesc.GridFieldName]) == "مورد استفاده قرار نگرفته")
                    Row[_Main.Detail.SeventhDesc.GridFieldName] = "انتخاب";

            }
            else
            {
                SetLevelClear(_Main.Detail.SeventhId.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName);
            }
        }

        /// <summary>
        /// Only rows passing HasAccountId are considered, and the query re-runs on each Count().
        /// PlaceCount caps the levels: with PlaceCount 5, the tafsili and fifth columns are shown
        /// only if some row passes their description check, while the sixth and seventh are always
        /// hidden.
        /// </summary>
        private void UpdateDetailColumnVisibility()
        {
            var Rows = (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable()
                .Where(HasAccountId);

            int PlaceCount = FData.PlaceCount;

            if (PlaceCount >= 4)
            {
                var DetailRows = Rows.Where(HasTafsiliDescription);
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = DetailRows.Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = false;
            }

            if (PlaceCount >= 5)
            {
                var FifthRows = Rows.Where(HasFifthDescription);
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = FifthRows.Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = false;
            }

            if (PlaceCount >= 6)
            {
                var SixthRows = Rows.Where(HasSixthDescription);
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = SixthRows.Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = false;
            }

            if (PlaceCount >= 7)
            {
                var SeventhRows = Rows.Where(HasSeventhDescription);
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = SeventhRows.Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = false;
            }
        }

        /// <summary>
        /// Resets one level in the current grid row: code is set to "2", id to DBNull, description
        /// to an empty string, and the code column becomes a search box. When code and desc name
        /// the same column, the empty string overwrites "2".
        /// </summary>
        protected void SetLevelClear(string id, string code, string desc)
        {
            DetailGrid.stringGrid[code].Value = "2";
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = "";
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.SearchBox;
        }

        /// <summary>
        /// Reapplies the per-row level setup whenever the grid's current row changes.
        /// </summary>
        private void OnDetailRowChanged(object sender, EventArgs e)
        {
            ApplyDetailVisibility(DetailGrid.stringGrid.GetCurrentRow());
        }

        /// <summary>
        /// The consume-center column and all four level columns get one visibility, true only when
        /// the value is neither null nor DBNull and converts to true. It overrides whatever
        /// UpdateDetailColumnVisibility set earlier, so the last call wins.
        /// </summary>
        public void ShowHideConsumeCenters(object IsVisible)
        {
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = !(IsVisible == DBNull.Value || IsVisible == null || !Convert.ToBoolean(IsVisible));
        }

        /// <summary>
        /// Clearing the provider search drops the object kept in its Tag.
        /// </summary>
        private void OnProviderCleared(object sender, ClearedEventArgs e)
        {
            sbProvider.Tag = null;
        }
        /// <summary>
        /// The add/deduct items get the rate rounded to an integer by Convert.ToInt32, which rounds
        /// halves to even (2.5 becomes 2, 3.5 becomes 4), while detail rows use the full decimal
        /// rate.
        /// </summary>
        private void OnCurrencyRateChanged(object sender, EventArgs e)
        {
            // An empty rate box counts as 1 for the add/deduct items, but detail rows are only
            // recalculated when the box holds text. Text that is not a number throws here.
            addSubElementSale.SetCurrencyRate(txtCurrencyRate.Text == "" ? 1 : Convert.ToInt32(Convert.ToDecimal(txtCurrencyRate.Text)));

            foreach (DataRow ro in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                // Both DBNull and null are checked because a cell value can be either before
                // Convert.ToDecimal runs. Deleted rows can't be read and are skipped.
                if (ro.RowState != DataRowState.Deleted &&
                    ro[_Main.Detail.RowMab.GridFieldName] != DBNull.Value &&
                    ro[_Main.Detail.RowMab.GridFieldName] != null &&
                                                       txtCurrencyRate.Text != "")
                {
                    // For example, RowMab 1500 with rate text "2.5" gives CurrencyRowMab 3750.
                    ro[_Main.Detail.CurrencyRowMab.GridFieldName] =
                        Convert.ToDecimal(ro[_Main.Detail.RowMab.GridFieldName]) * Convert.ToDecimal(txtCurrencyRate.Text);
                }
            }
        }

        /// <summary>
        /// The caption is reset to the first text on every call and changes to the second only when
        /// the row has a non-null CurrencyID other than 10000006; a null row, a DBNull id or that
        /// id keep the first text.
        /// </summary>
        private void UpdateRowMabCaption(DataRow Row)
        {
            ColumnInfo col = DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName];
            col.caption = "مبلغ(ریال)";
            if (Row == null)
                return;
            if (Row[_Main.CurrencyID.GridFieldName] == DBNull.Value || Row[_Main.CurrencyID.GridFieldName] == null || Convert.ToInt32(Row[_Main.CurrencyID.GridFieldName]) == 10000006)
                return;
            col.caption = "مبلغ(دلار)";
        }

        protected override bool SaveChange(bool IsTempSave)
        {
            // Clearing first keeps repeated saves from piling up duplicate rows.
            _Main.ManualHeaderElementTable.Clear();
            foreach (DataRow row in addSubElementSale.GetChangeRows().Rows)
            {
                // Only rows reported as changed are copied, as four values in the order
                // YADAKDSCID, Value, YADAKID, IsNull, which must match the table's column order.
                _Main.ManualHeaderElementTable.Rows.Add(new object[] { 
                row["YADAKDSCID"],row["Value"],row["YADAKID"],row["IsNull"]});
            }

            return base.SaveChange(IsTempSave);
        }




        /// <summary>
        /// For SystemId 2, returns a single entry named "Info" holding the goods selection data;
        /// any other system gets null.
        /// </summary>
        protected override List<NameValue> GetReferDetTVP(int SystemId, int VoucherTypeId)
        {
            if (SystemId == 2)
            {
                return new List<NameValue> { new NameValue("Info", GetDataForSelectGoods()) };
            }
           
            return null;
        }

   

        /// <summary>
        /// Copies the chosen payment way's day count into the text box, with DBNull handled by
        /// ToStringDBNULL; without a selection the box is left as it was.
        /// </summary>
        private void OnPayWaySelected(object sender, SearchFormOutputData output)
        {
            if (output.SelectAnyRow)
            {
                txtPayWayDays.Text = output.SelectRow.Rows[0][paymentWay.DurationPayDays.GridFieldName].ToStringDBNULL();
            }
        }

 
    

    /// <summary>
    /// Releases the components container only when disposing, then lets the base form dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
