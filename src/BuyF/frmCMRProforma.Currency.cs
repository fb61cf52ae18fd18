/*
 * Ties the proforma form's currency choice to its detail grid and helpers. Selecting a search
 * result passes its currency id to SetCurrenyRate. That method shows or hides the rate box, the
 * currency amount column and the sale sub-element's currency mode, and relabels the base amount
 * column. While the rate box is visible, RecalculateCurrencyAmounts fills the currency column with
 * each row's base amount times the rate. GetPropertyFilter builds a condition fragment from the
 * current detail row's Counter columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace BuyF
{
    public partial class frmCMRProforma : BaseF2.frmMasterDetail
    {
        protected string GetPropertyFilter(out string GoodsExtendedCaption)
        {
            // Each clause starts with " and ", so the result can be appended after an existing
            // condition, e.g. " and GoodsCounter = 5".
            string Filter = "";
            GoodsExtendedCaption = "";
            foreach (CustomControls.ColumnInfo cl in DetailGrid.stringGrid.ColInfo.Where(Fk => Fk.FieldName.Contains("Counter")))
            {
                if (DetailGrid.stringGrid.CurrentRow.Cells[cl.FieldName].Value != DBNull.Value && !cl.FieldName.Contains("mab"))
                {
                    Filter = Filter + " and " + cl.FieldName + " = " + DetailGrid.stringGrid.CurrentRow.Cells[cl.FieldName].Value.ToString();
                }
                else if (DetailGrid.stringGrid.CurrentRow.Cells[cl.FieldName].Value != DBNull.Value && cl.FieldName.Contains("Extended"))
                {
                    GoodsExtendedCaption = GoodsExtendedCaption + "/" + DetailGrid.stringGrid.CurrentRow.Cells[cl.FieldName].Value.ToString();
                }
            }
            return Filter;
        }

        protected void SetCurrenyRate(int CurrencyId)
        {
            // Any currency id other than 10000006 turns on rate entry; that one id hides it and
            // clears the rate.
            bool visFlag = CurrencyId != 10000006;
            txtCurrencyRate.Visible = visFlag;
            if (!visFlag)
            {
                txtCurrencyRate.Clear();
            }
            _Main.CurrencyRate.AllowNull = !visFlag;
            DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = visFlag;
            if (visFlag)
            {
                DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].caption = "دلار";
            }
            else
            {
                DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].caption = "مظنه";
            }
            addSubElementSale.IsCurrency = visFlag;
            // With the rate hidden, the sub-element gets a rate of 1, so amounts stay unchanged.
            addSubElementSale.SetCurrencyRate(visFlag ? txtCurrencyRate.Value.ToInt(0) : 1);
            addSubElementSale.ShowHideMabColumn();
        }

        private void OnSearchResultSelected(object Sender, CustomControls.SearchFormOutputData Od)
        {
            if (Od.SelectAnyRow)
            {
                // Only the first selected row's currency is used.
                SetCurrenyRate(Od.SelectRow.Rows[0]["CurrencyId"].ToInt(0));
            }
        }

        private void HandleDetailRow(DataRow row)
        {
        }

        private void RecalculateCurrencyAmounts(object sender, EventArgs e)
        {
            if (txtCurrencyRate.Visible)
            {
                foreach (DataRow row in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    // Fields of deleted rows cannot be read, so those rows are skipped.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (row[_Main.Detail.RowMab.GridFieldName] != DBNull.Value && row[_Main.Detail.RowMab.GridFieldName] != null)
                    {
                        // An empty rate box counts as 1, e.g. base 200 with rate 3 stores 600.
                        row[_Main.Detail.CurrencyRowMab.GridFieldName] = Convert.ToDecimal(row[_Main.Detail.RowMab.GridFieldName]) * Convert.ToDecimal(txtCurrencyRate.Value == "" ? "1" : txtCurrencyRate.Value);
                    }
                }
            }
        }

        protected override List<Control> GetControlNameForNotReferFill(int RefSystemId, int RefVoucherTypeId)
        {
            List<Control> a = base.GetControlNameForNotReferFill(RefSystemId, RefVoucherTypeId);
            // The voucher type selector joins the base list of controls.
            a.Add(sbVoucherType);
            return a;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
