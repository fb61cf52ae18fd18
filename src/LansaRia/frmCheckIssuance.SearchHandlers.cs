/*
 * Connects the check-issuance form's lookup boxes to the voucher record held in _CheckIssuance and
 * to the detail grid. The after-search handlers copy the chosen row's ids into the record and into
 * the box Tags. They also clear the dependent lookups, so changing the route, voucher type or
 * voucher identity does not leave an old other-side value in place. The before-search handlers
 * point each lookup at its data method, grid layout and key and description columns just before it
 * opens, and the voucher type code decides which of four sources the single sbOtherSide box
 * searches. sbVoucherNature_AfterSearch reloads those boxes from a loaded voucher, SumAmount
 * totals DocPrice for the visible grid, and SaveChange sets the tazmini flag before calling the
 * base save.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using Janus.Windows.UI.Tab;
using System;
using System.Data;
using System.Linq;
using Types;

namespace LansaRia
{
    public partial class frmCheckIssuance : frmMasterDetail
    {
        /// <summary>
        /// Runs after a payment route is picked; with no selected row nothing changes. The route's
        /// account id goes into the Tag, which sbVoucherNature_AfterSearch also restores from a
        /// loaded voucher.
        /// </summary>
        private void sbRPWay_AfterSearch(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            sbRPWay.Tag = e.SelectRow.Rows[0][_RPWay.AccountId.GridFieldName];
            // The level flags come from the selected route row. The first level is also enabled
            // when HasCashMoeenTafsili(false) returns true, so either source turns it on.
            EnableDisableLevels(
                Convert.ToBoolean(e.SelectRow.Rows[0][_RPWay.HasTafsili.GridFieldName]) || HasCashMoeenTafsili(false)
                , Convert.ToBoolean(e.SelectRow.Rows[0][_RPWay.HasFifth.GridFieldName])
                , Convert.ToBoolean(e.SelectRow.Rows[0][_RPWay.HasSixth.GridFieldName])
                , Convert.ToBoolean(e.SelectRow.Rows[0][_RPWay.HasSeventh.GridFieldName])
                , true);
            // A new route makes any other side picked earlier invalid, so both the box and the
            // record's other-side fields are cleared.
            sbOtherSide.ClearAllField();
            _CheckIssuance.ClearOtherSideFields();
        }

        private void sbRPWay_BeforeSearch(object sender)
        {
        }

        /// <summary>
        /// Uses the same empty-selection guard as the route handler. A new voucher type reapplies
        /// the column and placement rules and drops the other side, because the other side's source
        /// depends on the type.
        /// </summary>
        private void sbVoucherType_AfterSearch(System.Object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            ApplyVoucherTypeSettings();
            sbOtherSide.ClearAllField();
            _CheckIssuance.ClearOtherSideFields();
        }

        private void ApplyVoucherTypeSettings()
        {
            // An empty key is treated as type 0, which follows the non-76 path.
            int vt = sbVoucherType.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbVoucherType.KeyValue);
            // Type 76 clears and disables the check placement box, hides the DocNum column, shows
            // SafteNum and lets CheckPlaceMentID be null. Every other type does the reverse.
            if (vt == 76)
            {
                sbCheckPlacement.ClearAllField();
            }
            DetailGrid.stringGrid[_CheckIssuance.Detail.DocNum.GridFieldName].Visable
                = vt != 76;
            DetailGrid.stringGrid[_CheckIssuance.Detail.SafteNum.GridFieldName].Visable
                = vt == 76;
            sbCheckPlacement.Enabled = vt != 76;
            _CheckIssuance.CheckPlaceMentID.AllowNull = vt == 76;
        }

        /// <summary>
        /// Reconfigures the one sbOtherSide box before it opens, so a single control can search
        /// different sources. Types 61 and 76 share _Taf, 60 uses _ToBankAccount, 58 uses _Cashier
        /// and 59 uses _Tankhah. Any other type leaves the box as it was.
        /// </summary>
        private void sbOtherSide_BeforeSearch(object sender)
        {
            // Convert.ToInt32 may throw on an empty or non-numeric key; the empty catch then
            // leaves the box unchanged.
            try
            {
                switch (Convert.ToInt32(sbVoucherType.KeyValue))
                {
                    case 61:
                    case 76:
                        sbOtherSide.Name = sbTafsili.Name;
                        sbOtherSide.MethodGetData += _Taf.GetDetailJohn;
                        sbOtherSide.SetDataGrid = _Taf.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _Taf.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _Taf.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _Taf.TafsiliDesc.GridFieldName;
                        break;
                    case 60:
                        sbOtherSide.Name = sbBank.Name;
                        sbOtherSide.MethodGetData += _ToBankAccount.GetDetailJohn;
                        sbOtherSide.SetDataGrid = _ToBankAccount.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _ToBankAccount.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _ToBankAccount.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _ToBankAccount.FullName.GridFieldName;
                        break;
                    case 58:
                        sbOtherSide.Name = sbCashCurrency.Name;
                        sbOtherSide.MethodGetData += _Cashier.GetDetailJohn;
                        sbOtherSide.SetDataGrid = _Cashier.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _Cashier.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _Cashier.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _Cashier.FullName.GridFieldName;
                        break;
                    case 59:
                        sbOtherSide.Name = sbTankhahCurrency.Name;
                        sbOtherSide.MethodGetData += _Tankhah.GetDetailJohn;
                        sbOtherSide.SetDataGrid = _Tankhah.SetDataGrid1;
                        // Unlike the other branches, the key column here is TankhahDarCurrencyID's
                        // grid field rather than KeyFieldName.
                        sbOtherSide.KeyFieldName = _Tankhah.TankhahDarCurrencyID.GridFieldName;
                        sbOtherSide.Desc1FieldName = _Tankhah.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _Tankhah.FullName.GridFieldName;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the chosen other side in exactly one of the record's three source id fields and
        /// sets the others to DBNull, so the record does not hold ids from two sources. TafsiliID
        /// is filled in every branch: for 61 and 76 it is the box key itself, and otherwise it is
        /// read from the selected row's TafsiliID column.
        /// </summary>
        private void sbOtherSide_AfterSearch(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }

            int nv = Convert.ToInt32(sbVoucherType.KeyValue);

            if (nv == 61
                || nv == 76)
            {
                _CheckIssuance.TafsiliID.Value = sbOtherSide.KeyValue;
                _CheckIssuance.ToBankAccountID.Value = DBNull.Value;
                _CheckIssuance.CashierCurrencyID.Value = DBNull.Value;
                _CheckIssuance.TankhahDarCurrencyID.Value = DBNull.Value;
                return;
            }
            else if (nv == 60)
            {
                _CheckIssuance.TafsiliID.Value = e.SelectRow.Rows[0][_CheckIssuance.TafsiliID.GridFieldName];
                _CheckIssuance.ToBankAccountID.Value = sbOtherSide.KeyValue;
                _CheckIssuance.CashierCurrencyID.Value = DBNull.Value;
                _CheckIssuance.TankhahDarCurrencyID.Value = DBNull.Value;
                return;
            }
            else if (nv == 58)
            {
                _CheckIssuance.TafsiliID.Value = e.SelectRow.Rows[0][_CheckIssuance.TafsiliID.GridFieldName];
                _CheckIssuance.ToBankAccountID.Value = DBNull.Value;
                _CheckIssuance.CashierCurrencyID.Value = sbOtherSide.KeyValue;
                _CheckIssuance.TankhahDarCurrencyID.Value = DBNull.Value;
                // For a cashier selection, the row's IsRial column decides the price column type.
                // A DBNull IsRial counts as false, which gives the Currency type.
                if (e.SelectRow.Rows[0]["IsRial"].ToBoolDBNULL(false) == false)
                {
                    ChangeColumnTypeByCurrency(false);
                }
                else
                {
                    ChangeColumnTypeByCurrency(true);
                }
            }
            else if (nv == 59)
            {
                _CheckIssuance.TafsiliID.Value = e.SelectRow.Rows[0][_CheckIssuance.TafsiliID.GridFieldName];
                _CheckIssuance.ToBankAccountID.Value = DBNull.Value;
                _CheckIssuance.CashierCurrencyID.Value = DBNull.Value;
                _CheckIssuance.TankhahDarCurrencyID.Value = sbOtherSide.KeyValue;
            }
        }

        /// <summary>
        /// Returns true when any detail row has ChkDifferentWithChk set. It reads the grid's
        /// DataSource as a DataTable and each row's value as a non-nullable bool.
        /// </summary>
        protected bool CheckCheckBoxChecked()
        {
            DataTable dt = DetailGrid.stringGrid.DataSource as DataTable;

            return dt.AsEnumerable().Where(row => row.Field<bool>("ChkDifferentWithChk") == true).Any();
        }

        /// <summary>
        /// Brings the header controls back in line with the current voucher row. It rebuilds the
        /// other-side display from the record's stored ids and descriptions, enables each level box
        /// only when its id is set, restores the Tags and recomputes the total. It returns early
        /// when no table, voucher type or current row is loaded.
        /// </summary>
        private void sbVoucherNature_AfterSearch(object sender, EventArgs e)
        {
            if (_CheckIssuance.MainTable == null)
                return;
            if (_CheckIssuance.VoucherTypeID.Value == null)
                return;

            DataRow Drow = GridTop.GetCurrentRow(false);
            if (Drow == null)
                return;
            // The tazmini checkbox is visible only for voucher nature 49. Its checked state is the
            // opposite of whether any detail row has ChkDifferentWithChk.
            if (Convert.ToInt32(_CheckIssuance.VoucherNature.Value) == 49)
                cbTazmini.Visible = true;
            else
                cbTazmini.Visible = false;

            cbTazmini.Checked = !CheckCheckBoxChecked();

            // Type matching follows sbOtherSide_BeforeSearch: 61 and 76 show tafsili code and
            // description, 58 the cashier, 59 the tankhah holder and 60 the target bank account.
            // Here 61 and 76 are compared as ints, and the other types are compared by their
            // string form.
            if (_CheckIssuance.VoucherTypeID.Value.ToInt(0).ExistIN(61, 76))
            {
                sbOtherSide.KeyValue = _CheckIssuance.TafsiliID.Value;
                sbOtherSide.Desc1Value = _CheckIssuance.TafsiliCode.Value.ToString();
                sbOtherSide.Desc2Value = _CheckIssuance.TafsiliDesc.Value.ToString();
            }
            else if (_CheckIssuance.VoucherTypeID.Value.ToString() == "58")
            {
                sbOtherSide.KeyValue = _CheckIssuance.CashierCurrencyID.Value;
                sbOtherSide.Desc1Value = _CheckIssuance.CashCode.Value.ToString();
                sbOtherSide.Desc2Value = _CheckIssuance.CashierFullDesc.Value.ToString();
                // Both DBNull and null IsRial count as not rial, so the price column stays
                // Currency.
                if (Drow[_CheckIssuance.IsRial.GridFieldName] == DBNull.Value ||
                    Drow[_CheckIssuance.IsRial.GridFieldName] == null ||
                    (bool)Drow[_CheckIssuance.IsRial.GridFieldName] == false)
                {
                    ChangeColumnTypeByCurrency(false);
                }
                else
                {
                    ChangeColumnTypeByCurrency(true);
                }
            }
            else if (_CheckIssuance.VoucherTypeID.Value.ToString() == "59")
            {
                sbOtherSide.KeyValue = _CheckIssuance.TankhahDarCurrencyID.Value;
                sbOtherSide.Desc1Value = _CheckIssuance.TankhahCode.Value.ToString();
                sbOtherSide.Desc2Value = _CheckIssuance.TankhahDarFullDesc.Value.ToString();
            }
            else if (_CheckIssuance.VoucherTypeID.Value.ToString() == "60")
            {
                sbOtherSide.KeyValue = _CheckIssuance.ToBankAccountID.Value;
                sbOtherSide.Desc1Value = _CheckIssuance.ToBankAccountCode.Value.ToString();
                sbOtherSide.Desc2Value = _CheckIssuance.ToBankAccountDesc.Value.ToString();
            }

            // Each box is enabled when the record already holds that id, not according to the
            // route flags used in sbRPWay_AfterSearch.
            sbOtherSide.Enabled = _CheckIssuance.TafsiliID.Value != DBNull.Value;
            sbFifth.Enabled = _CheckIssuance.FifthID.Value != DBNull.Value;
            sbSixth.Enabled = _CheckIssuance.SixthID.Value != DBNull.Value;
            sbSeventh.Enabled = _CheckIssuance.SeventhId.Value != DBNull.Value;
            sbRPWay.Tag = _CheckIssuance.AccountId.Value;
            sbVoucherIdentity.Tag = _CheckIssuance.VoucherIdentityId.Value;
            // The arguments are, in order: whether RecPayOrderId holds a value; whether the row is
            // not temporary, where a DBNull IsTemp counts as false; and the four level flags from
            // the current row, each defaulting to false.
            SetForRecPayOrder(
                _CheckIssuance.RecPayOrderId.Value != DBNull.Value && _CheckIssuance.RecPayOrderId.Value != null
                , !Drow["IsTemp"].ToBoolDBNULL(false)
                , Drow[_RPWay.HasTafsili.GridFieldName].ToBoolDBNULL(false) || HasCashMoeenTafsili(true)
                , Drow[_RPWay.HasFifth.GridFieldName].ToBoolDBNULL(false)
                , Drow[_RPWay.HasSixth.GridFieldName].ToBoolDBNULL(false)
                , Drow[_RPWay.HasSeventh.GridFieldName].ToBoolDBNULL(false));

            SumAmount(DetailGrid.stringGrid.DataSource as DataTable);
            AfterVoucherChanged(Drow);
        }

        /// <summary>
        /// Sets the column type to Currency first and switches it to Numeric only when IsRial is
        /// true, so false gives Currency and true gives Numeric.
        /// </summary>
        public void ChangeColumnTypeByCurrency(bool IsRial)
        {
            DetailGrid.stringGrid[_CheckIssuance.Detail.DocPrice.GridFieldName].ColumnType
                = CustomControls.ColumnInfo.eColumnType.Currency;
            if (IsRial)
            {
                DetailGrid.stringGrid[_CheckIssuance.Detail.DocPrice.GridFieldName].ColumnType
                    = CustomControls.ColumnInfo.eColumnType.Numeric;
            }
        }

        /// <summary>
        /// Writes the sum of DocPrice over the non-deleted rows into txtSumAmount. Deleted rows are
        /// skipped because reading their current values throws. Null prices are ignored by Sum over
        /// decimal?, so prices of 100, null and 250 give 350, and an empty table gives 0. Any
        /// error, such as a missing DocPrice column, is shown as a message.
        /// </summary>
        private void SumAmount(DataTable dt)
        {
            if (dt == null)
                return;
            try
            {
                decimal? i = dt.Rows.Cast<DataRow>().Where(p => p.RowState != DataRowState.Deleted)
                    .Select(p => p.Field<decimal?>("DocPrice")).ToList().Sum();
                txtSumAmount.Text = i.ToString();
            }
            catch (Exception err)
            {
                MessageCenter.ShowError(err.Message);
            }
        }

        /// <summary>
        /// Keeps the total matched to the visible tab. The voucher list tab sums GridList, and any
        /// other tab sums the detail grid only when that grid is bound.
        /// </summary>
        protected override void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            if (TabMain.SelectedTab == tpVoucherList)
                SumAmount(GridList.DataSource as DataTable);
            else
            {
                if (DetailGrid.stringGrid.DataSource != null)
                    SumAmount(DetailGrid.stringGrid.DataSource as DataTable);
            }
        }

        /// <summary>
        /// Every new detail row reapplies the MaturityDate visibility, hiding the column while
        /// cbTazmini is checked.
        /// </summary>
        private void DetailGrid_evs_RowAdded(object sender, EventArgs e)
        {
            DetailGrid.stringGrid[_CheckIssuance.Detail.MaturityDate.GridFieldName].Visable = !cbTazmini.Checked;
        }

        /// <summary>
        /// IsTazminiWithoutDate is true only when the checkbox is visible, the nature is 49 and the
        /// box is checked. It is set before base.SaveChange so that the save uses it.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            if (cbTazmini.Visible)
                _CheckIssuance.IsTazminiWithoutDate = Convert.ToInt32(sbVoucherNature.KeyValue) == 49 && cbTazmini.Checked;
            else
                _CheckIssuance.IsTazminiWithoutDate = false;
            // The form state is captured before saving, so the check uses the state the save
            // started from. The messages about automatically created orders appear only after a
            // successful save of a new voucher.
            eFormStat x = FormStat;
            bool b = base.SaveChange(IsTempSave);
            if (b && x == eFormStat.fsNew)
            {
                if (_CheckIssuance.IsRecPayOrderPWInsert)
                    MessageCenter.ShowMessage("دستور پرداخت چک در فرآیند حواله بصورت خودکار ایجاد و مجوز پرداخت آن به عهده مدیر دارایی و حسابداری واگذار گردید.");
                if (_CheckIssuance.IsRecPayOrderBgInsert)
                    MessageCenter.ShowMessage("دستور پرداختی ضمانتنامه در فرآیند حواله بصورت خودکار ایجاد شد.");
            }
            return b;
        }

        private void sbCheckPlacement_BeforeSearch(object sender)
        {
            // The detail check-number lookup is configured only when a check placement has been
            // chosen; both its key and its first description are CheckNumber.
            if (sbCheckPlacement.KeyValue == null)
                return;

            sbDetailLookup.MethodGetData += _DocNum.GetKrCheckDT;

            sbDetailLookup.SetDataGrid = _DocNum.SetDataGrid1;
            sbDetailLookup.KeyFieldName = _DocNum.CheckNumber.GridFieldName;
            sbDetailLookup.Desc1FieldName = _DocNum.CheckNumber.GridFieldName;
        }

        private void sbFifth_BeforeSearch(object sender)
        {
            // Unlike the sixth and seventh boxes, only the data method is attached here; no grid
            // or field names are set.
            sbFifth.MethodGetData += _Taf.GetFifthTafsili;
        }

        private void sbSixth_BeforeSearch(object sender)
        {
            // The data comes from _Taf, while the grid layout and key and description columns come
            // from _Sixth; sbSeventh below follows the same pattern with _Seventh.
            sbSixth.MethodGetData += _Taf.GetSixthTafsili;
            sbSixth.SetDataGrid = _Sixth.SetDataGrid1;
            sbSixth.KeyFieldName = _Sixth.KeyFieldName;
            sbSixth.Desc1FieldName = _Sixth.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _Sixth.TafsiliDesc.GridFieldName;
        }

        private void sbSeventh_BeforeSearch(object sender)
        {
            sbSeventh.MethodGetData += _Taf.GetSeventhTafsili;
            sbSeventh.SetDataGrid = _Seventh.SetDataGrid1;
            sbSeventh.KeyFieldName = _Seventh.KeyFieldName;
            sbSeventh.Desc1FieldName = _Seventh.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _Seventh.TafsiliDesc.GridFieldName;
        }

        /// <summary>
        /// Choosing a voucher identity resets the dependent chain: nature and type are cleared and
        /// set to -1, the other side is dropped and initForms runs. For a new voucher, the auto
        /// number is first regenerated using the session id.
        /// </summary>
        private void sbVoucherIdentity_AfterSearch(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }

            sbVoucherIdentity.Tag = e.SelectRow.Rows[0][_VoucherIdentity.VoucherIdentityId.GridFieldName];
            if (_formStat == eFormStat.fsNew)
            {
                _operationclass.SetAutoNumberField(FData.SessionId);
            }
            sbVoucherNature.ClearAllField();
            sbVoucherNature.KeyValue = -1;
            sbVoucherType.ClearAllField();
            sbOtherSide.ClearAllField();
            _CheckIssuance.ClearOtherSideFields();
            sbVoucherType.KeyValue = -1;
            initForms();
        }
    }
}
