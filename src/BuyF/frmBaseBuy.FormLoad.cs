/*
 * Recomputes price, VAT and quantity cells in the current row of a purchase voucher's detail grid
 * when a value changes, binds the voucher header fields to the form's controls when the form
 * loads, and builds a row filter from the grid's property columns. OnDetailGridValueChanged edits
 * only cells of DetailGrid.stringGrid.CurrentRow and then always calls RecalculateTotals on the
 * grid's DataTable. OnFormLoad registers the field-to-control relations first and only then
 * resumes binding when _IsShowOneId is set. GetPropertyFilter reads the same current row through
 * ColInfo entries whose InfoTag is a PropertyInfp.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.BuyVoucher;
using CustomControls;
using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Types;
namespace BuyF
{
    public partial class frmBaseBuy : BaseF2.frmMasterDetail
    {
        #region Events

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDetailGridValueChanged(object sender, ChangedAnyValueEventArgs e)
        {
            // Any exception in this block, such as a failed Convert on DBNull or text, lands in
            // the empty catch and skips every later branch, but the totals below are still
            // recalculated.
            try
            {
                // The recalculation is skipped only when the change is both a delete and made
                // through the menu; every other change runs the checks below.
                if (!e.IsDelete || !(e.IsChangeWithMenu))
                {
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["SubstituteQuantity"] || e.Column == DetailGrid.stringGrid.RootTable.Columns["CurrencyPrice"])
                    {
                        // The total is CurrencyPrice times SubstituteQuantity, rounded to 5 places.
                        // For example, 12.5 × 4 = 50. Both cells are checked for DBNull first.
                        if (DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells["SubstituteQuantity"].Value != DBNull.Value)
                            DetailGrid.stringGrid.CurrentRow.Cells["CurrencyTotalPrice"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SubstituteQuantity"].Value), 5);
                    }
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["IncludeVat"])
                    {
                        // Either TotalPrice or TaxIDPer being set is enough to enter, so the
                        // divisions below may still read a DBNull cell and fall into the catch.
                        if (DetailGrid.stringGrid.CurrentRow.Cells["TotalPrice"].Value != DBNull.Value || DetailGrid.stringGrid.CurrentRow.Cells["TaxIDPer"].Value != DBNull.Value)
                        {
                            if (DetailGrid.stringGrid.CurrentRow.Cells["CustomIncludVatValue"].Value != DBNull.Value)
                            {
                                // For currency 108004 the divisor also adds the tax-to-total
                                // ratio, with DBNull read as zero; for example CurrencyPrice 110,
                                // TaxIDPer 1, CurrencyTotalTaxValue 10 and TotalPrice 100 give 110
                                // / (1 + 0.1) = 100.
                                if (DetailGrid.stringGrid.CurrentRow.Cells["CurrencyID"].Value.ToInt(0) == 108004)
                                {
                                    DetailGrid.stringGrid.CurrentRow.Cells["CustomVatValue"].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value) / (Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["TaxIDPer"].Value) + (DetailGrid.stringGrid.CurrentRow.Cells["CurrencyTotalTaxValue"].Value.ToDecimalDBNULL(decimal.Zero) / DetailGrid.stringGrid.CurrentRow.Cells["TotalPrice"].Value.ToDecimalDBNULL(decimal.Zero)));
                                }
                                else
                                    DetailGrid.stringGrid.CurrentRow.Cells["CustomVatValue"].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["TaxIDPer"].Value);
                            }
                        }
                    }
                    // Runs only when primary and secondary units are related in the inventory
                    // settings and GoodID is set and is not 108001.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["GoodCount"] && DetailGrid.stringGrid.CurrentRow.Cells["GoodID"].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["GoodID"].Value) !=108001 && FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related)
                    {
                        // The secondary count is GoodCount divided by SubstituteQuantity, rounded
                        // to 5 places; for example 24 / 6 = 4.
                        DetailGrid.stringGrid.CurrentRow.Cells["DGoodCount"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["GoodCount"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SubstituteQuantity"].Value), 5);
                    }
                    // This check ignores which column changed, so every edit refreshes the
                    // currency amount as long as the RowMab cell holds a value and the rate box is
                    // not empty.
                    if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value != null && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value != DBNull.Value && txtCurrencyRate.Text != "")
                    {
                        // The currency amount is the RowMab value times the rate text; for example
                        // 3 × 1.5 = 4.5.
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.CurrencyRowMab.GridFieldName].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value) * Convert.ToDecimal(txtCurrencyRate.Text);
                    }
                    // Property columns are the ones whose InfoTag is a PropertyInfp, and a
                    // GoodCount edit also triggers the quantity calculation.
                    if (DetailGrid.stringGrid[e.Column.DataMember].InfoTag as Types.PropertyInfp != null || e.Column == DetailGrid.stringGrid.RootTable.Columns["GoodCount"])
                    {
                        CalculateQuanByProperty();
                    }
                    // A value typed straight into CurrencyTotalPrice is replaced by GoodCount ×
                    // CurrencyPrice rounded to 5 places, for example 3 × 12.5 = 37.5; this uses
                    // GoodCount, while the first branch uses SubstituteQuantity.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["CurrencyTotalPrice"] && DetailGrid.stringGrid.CurrentRow.Cells["GoodCount"].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value != DBNull.Value)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells["CurrencyTotalPrice"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["GoodCount"].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["CurrencyPrice"].Value), 5);
                    }
                }

            }
            catch
            {
            }

            // Sits outside the try, so totals are refreshed after every change, including ones the
            // try block abandoned.
            RecalculateTotals((this.DetailGrid.stringGrid.DataSource as DataTable));

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
            // In the designer the handler returns before any binding or menu setup.
            if (base.DesignMode) return;
            // Each relation pairs a _Main field with a control and the name of the control
            // property that carries its value; most go through _operationclass, while a few are
            // registered on _Main itself.
            _operationclass.AddRealation(_Main.VoucherNumber, txtVoucherNumber, "VoucherNumber");
            _operationclass.AddRealation(_Main.VoucherDate, dpVoucherDate, "VoucherDate");
            _operationclass.AddRealation(_Main.VoucherDesc, txtVoucherDesc, "VoucherDesc");
            _operationclass.AddRealation(_Main.ReferNumber, txtReferNumber, "ReferNumber");
            _operationclass.AddRealation(_Main.ReferDate, dpReferDate, "ReferDate");
            _operationclass.AddRealation(_Main.AccNum, extraEdit, "AccNum");
            _operationclass.AddRealation(_Main.SecondNumber, txtSecondNumber, "SecondNumber");
            _Main.AddRealation(_Main.PayWayDays, txtPayWayDays, "PayWayDays");
            _operationclass.AddRealation(_Main.VoucherTypeID, sbVoucherType, "Id");
            _operationclass.AddRealation(_Main.VoucherTypeDesc, sbVoucherType, "Title");
            _operationclass.AddRealation(_Main.BuyTypeID, sbBuyType, "Id");
            _operationclass.AddRealation(_Main.BuyTypeCode, sbBuyType, "Code");
            _operationclass.AddRealation(_Main.BuyTypeDesc, sbBuyType, "Title");
            _operationclass.AddRealation(_Main.StockID, sbStock, "Id");
            _operationclass.AddRealation(_Main.StockCode, sbStock, "Code");
            _operationclass.AddRealation(_Main.StockDesc, sbStock, "Title");
            _operationclass.AddRealation(_Main.ProviderId, sbProvider, "Id");
            // ProviderId and TafsiliId are both bound to the provider box's Id, so both fields
            // take the same selected value.
            _operationclass.AddRealation(_Main.TafsiliId, sbProvider, "Id");
            _operationclass.AddRealation(_Main.ProviderCode, sbProvider, "Code");
            _operationclass.AddRealation(_Main.ProvPersonFullName, sbProvider, "Title");
            _operationclass.AddRealation(_Main.BuyRequestPersonID, sbBuyRequestPerson, "Id");
            _operationclass.AddRealation(_Main.BuyPersonRequestCode, sbBuyRequestPerson, "Code");
            _operationclass.AddRealation(_Main.BuyPersonRequest, sbBuyRequestPerson, "Title");
            _operationclass.AddRealation(_Main.BuyPlaceRequestID, sbPlaceRequest, "Id");
            _operationclass.AddRealation(_Main.BuyPlaceRequestCode, sbPlaceRequest, "Code");
            _operationclass.AddRealation(_Main.BuyPlaceRequest, sbPlaceRequest, "Title");
            // The refer box's Code, not an Id, feeds ReferVoucherTypeId.
            _Main.AddRealation(_Main.ReferVoucherTypeId, sbRefer, "Code");
            _Main.AddRealation(_Main.ReferVoucherTypeDesc, sbRefer, "Title");
            _Main.AddRealation(_Main.ServicerId, sbServicer, "ID");
            _Main.AddRealation(_Main.ServicerFullName, sbServicer, "Title");
            _operationclass.AddRealation(_Main.PaymentWayID, sbSalePayment, "Id");
            _operationclass.AddRealation(_Main.PaymentWayDesc, sbSalePayment, "Title");
            _Main.AddRealation(_Main.CurrencyID, sbCurrency, "Id");
            _Main.AddRealation(_Main.CurrencyDesc, sbCurrency, "Title");
            _Main.AddRealation(_Main.CurrencyRate, txtCurrencyRate, "Text");
            _Main.AddRealation(_Main.IsFivePercent, chkIsFivePercent, "Checked");
            _Main.AddRealation(_Main.FactorNO, txtFactorNo, "Text");
            // Binding is resumed only after all the relations above exist, and then the form
            // enters browse mode for the single record.
            if (_IsShowOneId)
            {
                _operationclass.ResumeBinding();
                SetBrowseMode(true);
            }
            // The fourth and fifth commands are shown only when _HasTashim is true, and both
            // follow the same flag.
            this.fourthCommand.Visible = _HasTashim ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            this.fifthCommand.Visible = _HasTashim ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            // Adds an F10 item to the grid's context menu that runs CalcFillGoodCountColumn.
            CustomToolStripMenuItem FillGoodCountColumn = new CustomToolStripMenuItem();
            FillGoodCountColumn.Text = "تکمیل واحد اصلی کالا";
            FillGoodCountColumn.ShortcutKeyDisplayString = "F10";
            FillGoodCountColumn.ShortcutKeys = Keys.F10;
            FillGoodCountColumn.Method = CalcFillGoodCountColumn;
            menuStringGrid1.Items.Add(FillGoodCountColumn);
            menuStringGrid1.Items.Add(GetDetailAttachMenu());
            // The F4 cardex item is added only when the buy setting ShowCardexMenu is on.
            if (FData.SysSetting.BuySetting.ShowCardexMenu)
            {
                CustomToolStripMenuItem cardexMenu = new CustomToolStripMenuItem();
                cardexMenu.Name = "Cardex";
                cardexMenu.Text = "مشاهده کاردکس";
                cardexMenu.Method = Cardex_Click;
                cardexMenu.ShortcutKeyDisplayString = "F4";
                cardexMenu.ShortcutKeys = Keys.F4;
                menuStringGrid1.Items.Add(cardexMenu);
            }
            ShowhideVoucherList();
            // The eighth command is visible only when voucherIdentity is 8000 or 8001.
            this.eighthCommand.Visible = Types.CustomExtensions.ExistIN(voucherIdentity, 8000, 8001) ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            HideUnusedDetailColumns();
            sbRefer.LabelText = "بند ماده";
            sbRefer.LabelVisable = true;
            // Each load adds GetPrintPersonId to GetPersonId once more.
            GetPersonId += (GetPrintPersonId);

        }
        #endregion Events

        #region Methods
        /// <summary>
        /// Returns a chain of conditions, each starting with " and ", built from the current row's
        /// property cells, and fills GoodsExtendedCaption from the "_Present" columns; the result
        /// is empty when no property cell qualifies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        protected string GetPropertyFilter(out string GoodsExtendedCaption, bool isforceeffect)
        {
            // Conditions are appended to this string, so a caller can add it straight after an
            // existing condition.
            string processId = "";
            GoodsExtendedCaption = "خصوصیات کالا: ";
            foreach (var tmpprop in DetailGrid.stringGrid.ColInfo.Where(e => e.InfoTag as Types.PropertyInfp != null))
            {
                var tmpres = false;
                // With isforceeffect false every property column is used; with it true only those
                // whose _IsEffectGoodsCount is set.
                if (isforceeffect == false) tmpres = true;
                if (isforceeffect && (tmpprop.InfoTag as Types.PropertyInfp)._IsEffectGoodsCount) tmpres = true;
                if (tmpres)
                {
                    // A non-DBNull value in a column without "_Present" in its name becomes an
                    // equality condition, and single quotes in the value are doubled; for example
                    // 5'A on column Color gives " and Color='5''A'".
                    if ((DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value != DBNull.Value) && !tmpprop.FieldName.Contains("_Present"))
                    {
                        // Property types 75002 and 75003 compare the column after a cast to
                        // nvarchar(4000), while every other type compares the column directly.
                        if ((tmpprop.InfoTag as Types.PropertyInfp)._PropetyTypeId.ExistIN(75002, 75003)) { processId = processId + " and CAST(" + tmpprop.FieldName + " as nvarchar(4000))='" + DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value.ToString().Replace("'", "''") + "'"; }
                        else { processId = processId + " and " + tmpprop.FieldName + "='" + DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value.ToString().Replace("'", "''") + "'"; }
                    }
                    else
                        if ((DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value != DBNull.Value) && (DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value != null) && tmpprop.FieldName.Contains("_Present"))
                    {
                        // "_Present" columns add nothing to the filter; their values are appended
                        // to the caption, each after " - ".
                        GoodsExtendedCaption = GoodsExtendedCaption + " - " + DetailGrid.stringGrid.CurrentRow.Cells[tmpprop.FieldName].Value.ToString();
                    }
                }
            }
            // The caption comes back only through the out parameter, and this string is the
            // filter.
            return processId;

        }


        #endregion Methods
    }

}
