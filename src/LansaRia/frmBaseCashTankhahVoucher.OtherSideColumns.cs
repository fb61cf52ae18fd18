/*
 * Configures the voucher detail grid's four code columns (Tafsili, Fifth, Sixth, Seventh), the
 * description text boxes and the running price total. SetOtherSideColumn first rebuilds every code
 * column as a search box with fresh related-column lists. Then, for the current row's voucher type
 * and account, it may redirect one column to the shared sbCommon search box. SetColumnVisible
 * shows or hides the Fifth to Seventh columns from the whole data source and can chain into
 * SetCurrentRowMoeenInfo, which enables or clears each level of the current row through
 * SetLevelClear. DetailGrid_ChangedAnyValue keeps txtSum current through GetSum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Trh;
using MHMiddle;
using System.Data;
using Data = System.Data;
using Janus.Windows.GridEX;
using BaseOperationClass.Common;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using Types;
using MHMess;
using CustomControls;
using BaseOperationClass.TrhVoucher;
namespace LansaRia
{
    public partial class frmBaseCashTankhahVoucher : frmMasterDetail
    {
        /// <summary>
        /// Rebuilds each of the four code columns as a search box with its own search control,
        /// related Id/Desc columns and description field. It then checks the current row's voucher
        /// type and account, and may hand one column to sbCommon with a voucher-specific data
        /// source. The related-column lists are created anew on each call, so the column added in
        /// the switch below never piles up across repeated calls.
        /// </summary>
        protected void SetOtherSideColumn()
        {
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].SearchBox = sbTafsili;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].RelatedColumn = new List<string>() { _TrhCTHeader.Detail.TafsiliId.GridFieldName, _TrhCTHeader.Detail.TafsiliDesc.GridFieldName };
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliDesc.GridFieldName].ShowField = _Tafsili.TafsiliDesc.GridFieldName;

            DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].SearchBox = sbFifth;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].RelatedColumn = new List<string>() { _TrhCTHeader.Detail.FifthId.GridFieldName, _TrhCTHeader.Detail.FifthDesc.GridFieldName };
            DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthDesc.GridFieldName].ShowField = _Fifth.TafsiliDesc.GridFieldName;

            DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].SearchBox = sbSixth;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].RelatedColumn = new List<string>() { _TrhCTHeader.Detail.SixthId.GridFieldName, _TrhCTHeader.Detail.SixthDesc.GridFieldName };
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthDesc.GridFieldName].ShowField = _Sixth.TafsiliDesc.GridFieldName;

            DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].SearchBox = sbSeventh;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].RelatedColumn = new List<string>() { _TrhCTHeader.Detail.SeventhId.GridFieldName, _TrhCTHeader.Detail.SeventhDesc.GridFieldName };
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhDesc.GridFieldName].ShowField = _Seventh.TafsiliDesc.GridFieldName;
            // All four search boxes receive the same _Tafsili instance as their NewRecordClass.
            sbTafsili.NewRecordClass = _Tafsili;
            sbFifth.NewRecordClass = _Tafsili;
            sbSixth.NewRecordClass = _Tafsili;
            sbSeventh.NewRecordClass = _Tafsili;

            // The base search-box setup above is already done, so any early return below still
            // leaves every column in its default search-box state.
            if (DetailGrid.stringGrid.CurrentRow == null) return;
            Data.DataRow DataRow = DetailGrid.stringGrid.GetCurrentRow();
            if (DataRow == null) return;
            // A DBNull voucher type becomes null. Through the `?? 0` on the next line, null then
            // fails the list check, so rows without a type get no special handling.
            int? Vouch = ((DataRow[_TrhCTHeader.Detail.VoucherTypeID.GridFieldName] == DBNull.Value) ? (int?)null : (int?)(DataRow[_TrhCTHeader.Detail.VoucherTypeID.GridFieldName]));
            // Only voucher types 47, 52, 55, 83, 84 and 85 continue; for example, 47 gives index 0
            // and continues, while 10 gives -1 and returns.
            if (new List<int> { 47, 52, 55, 83, 84, 85 }.IndexOf((int)(Vouch ?? 0)) < 0) return;
            // The account cell is read from the grid's current row, not from the DataRow fetched
            // above. DBNull becomes null, so a missing account, like zero or a negative id, stops
            // the method on the next check.
            object AccountID = (DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value is DBNull) ? (int?)null : (int?)DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value;
            int? accountID = (int?)AccountID;
            if ((accountID ?? 0) <= 0) return;

            // Loads the account's rows from _AccountTafsili for this session. A null table shows
            // an error message and ends the setup, leaving the default search boxes in place.
            Data.DataTable AccountTafsili = _AccountTafsili.GetAccountTafsiliWithAccountId(FData.SessionId, accountID ?? 0, _SerachBoxPlaceInfo, true);
            if (AccountTafsili == null) { FData.MiddleLayer.MessageCenter.ShowMessage("خطا ابتدا در تعریف حساب تفصیلی که باز نمودن دیگر موارد بر عهده ان است اشتباهات را بر طرف کنید"); return; };
            List<int?> tafsilitypeid = new List<int?>();
            // Types 47, 55, 83 and 85 accept rows of type Franchise or TadviniType. Types 52 and
            // 84 accept only Person rows.
            if (Vouch == 47 || Vouch == 55 || Vouch == 83 || Vouch == 85) { tafsilitypeid.Add((int)Types.TafsiliType.Franchise); tafsilitypeid.Add((int)Types.TafsiliType.TadviniType); }
            else { tafsilitypeid.Add((int)Types.TafsiliType.Person); }
            // The query is deferred, so each Count() and the SingleOrDefault() below enumerates
            // the account rows again.
            var EnumerableRow = from dr in AccountTafsili.AsEnumerable() where tafsilitypeid.Contains(dr.Field<int?>(_AccountTafsili.TafsiliTypeId.GridFieldName)) select dr;
            // Exactly one matching row is required. With zero or two matches, for example, all
            // four code columns lose their search box, a message reports the count found, and the
            // method returns.
            if (EnumerableRow.Count() != 1) { DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.None; DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.None; DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.None;DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.None; FData.MiddleLayer.MessageCenter.ShowMessage("تنها یک حساب تفصیلی که از نوع شخص و یا از نوع تدوینی و مربوط به حساب همان ردیف  باز شود مجاز می باشد در حالیکه در حساب تفصیلی مورد بررسی تعداد " + EnumerableRow.Count()); return; }
            string TafsiliCode, TafsiliDesc;
            // The single row's AssigneLevel byte picks the column pair sbCommon will drive: 0 is
            // Tafsili, 1 is Fifth, 2 is Sixth and 3 is Seventh. Any other value gives empty column
            // names.
            switch (EnumerableRow.SingleOrDefault().Field<byte>(_AccountTafsili.AssigneLevel.GridFieldName))
            {
                case 0:
                    TafsiliCode = _TrhCTHeader.Detail.TafsiliCode.GridFieldName;
                    TafsiliDesc = _TrhCTHeader.Detail.TafsiliDesc.GridFieldName;
                    break;
                case 1:
                    TafsiliCode = _TrhCTHeader.Detail.FifthCode.GridFieldName;
                    TafsiliDesc = _TrhCTHeader.Detail.FifthDesc.GridFieldName;
                    break;
                case 2:
                    TafsiliCode = _TrhCTHeader.Detail.SixthCode.GridFieldName;
                    TafsiliDesc = _TrhCTHeader.Detail.SixthDesc.GridFieldName;
                    break;
                case 3:
                    TafsiliCode = _TrhCTHeader.Detail.SeventhCode.GridFieldName;
                    TafsiliDesc = _TrhCTHeader.Detail.SeventhDesc.GridFieldName;
                    break;
                default:
                    TafsiliCode = "";
                    TafsiliDesc = "";
                    break;
            }
            // The chosen code column now uses sbCommon instead of its level's own search box. The
            // switch below supplies sbCommon's data source, key and display fields.
            DetailGrid.stringGrid[TafsiliCode].SearchBox = sbCommon;

            switch (Vouch)
            {
                case 47:
                case 83:
                    // For types 47 and 83, sbCommon's data comes from _TrhCashierCurrency. The
                    // lambda ignores its filter string and calls the local function with a null
                    // row. It returns only the filled table; the OK/Error status is discarded.
                    sbCommon.MethodGetData = filterStr => { CashierCurrencyData(null, out var dtTemp); return dtTemp; }; eResultChangeRow CashierCurrencyData(Data.DataRow RowData, out Data.DataTable dtTemp)
                    {
                        object o = new object();
                        return (_TrhCashierCurrency.SetDataTableWithExecuteProcedure(RowData, out dtTemp, out o)) ? eResultChangeRow.OK : eResultChangeRow.Error;
                    };
                    sbCommon.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
                    sbCommon.NewRecordClass = _TrhCashierCurrency;
                    sbCommon.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
                    sbCommon.Desc1FieldName = _TrhCashierCurrency.TafsiliCode.GridFieldName;
                    // Picking a record also fills CashierCurrencyID, and the description column
                    // shows the record's FullName.
                    DetailGrid.stringGrid[TafsiliCode].RelatedColumn.Add(_TrhCTHeader.Detail.CashierCurrencyID.GridFieldName);
                    DetailGrid.stringGrid[TafsiliDesc].ShowField = _TrhCashierCurrency.FullName.GridFieldName;
                    break;
                case 52:
                case 84:
                    // For types 52 and 84, the same pattern runs against _ComBankAccount. The
                    // chosen row also fills BankAccountID, and the description column shows the
                    // account's FullName.
                    sbCommon.MethodGetData = filterStr => { BankAccountData(null, out var dtTemp); return dtTemp; }; eResultChangeRow BankAccountData(Data.DataRow RowData, out Data.DataTable dtTemp)
                    {
                        object o = new object();
                        return (_ComBankAccount.SetDataTableWithExecuteProcedure(RowData, out dtTemp, out o)) ? eResultChangeRow.OK : eResultChangeRow.Error;
                    };
                    sbCommon.NewRecordClass = _ComBankAccount;
                    sbCommon.SetDataGrid = _ComBankAccount.SetDataGrid1;
                    sbCommon.KeyFieldName = _ComBankAccount.KeyFieldName;
                    sbCommon.Desc1FieldName = _ComBankAccount.TafsiliCode.GridFieldName;
                    DetailGrid.stringGrid[TafsiliCode].RelatedColumn.Add(_TrhCTHeader.Detail.BankAccountID.GridFieldName);
                    DetailGrid.stringGrid[TafsiliDesc].ShowField = _ComBankAccount.FullName.GridFieldName;
                    break;
                case 55:
                case 85:
                    // For types 55 and 85, the same pattern runs against _TrhTankhahDarCurrency.
                    // The chosen row also fills TankhahDarCurrencyId, and the description column
                    // shows its FullName.
                    sbCommon.MethodGetData = filterStr => { TankhahDarCurrencyData(null, out var dtTemp); return dtTemp; }; eResultChangeRow TankhahDarCurrencyData(Data.DataRow RowData, out Data.DataTable dtTemp)
                    {
                        object o = new object();
                        return (_TrhTankhahDarCurrency.SetDataTableWithExecuteProcedure(RowData, out dtTemp, out o)) ? eResultChangeRow.OK : eResultChangeRow.Error;
                    };
                    sbCommon.SetDataGrid = _TrhTankhahDarCurrency.SetDataGrid1;
                    sbCommon.NewRecordClass = _TrhTankhahDarCurrency;
                    sbCommon.KeyFieldName = _TrhTankhahDarCurrency.KeyFieldName;
                    sbCommon.Desc1FieldName = _TrhTankhahDarCurrency.TafsiliCode.GridFieldName;
                    DetailGrid.stringGrid[TafsiliCode].RelatedColumn.Add(_TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName);
                    DetailGrid.stringGrid[TafsiliDesc].ShowField = _TrhTankhahDarCurrency.FullName.GridFieldName;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Each of the Fifth, Sixth and Seventh code columns is visible when any row in the grid's
        /// DataTable has that AssigneLevel (1, 2 or 3) or has its HasFifth/HasSixth/HasSeventh flag
        /// set to true. For example, one row with AssigneLevel 2 and no HasSixth flags still shows
        /// the Sixth column. The Tafsili column's visibility is never changed here.
        /// </summary>
        protected void SetColumnVisible(bool SetMoeenInfo)
        {
            // The DataSource is cast with `as`; if it is not a DataTable, AsEnumerable throws.
            // Each count is a separate pass over every row.
            int CountFifth = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                              where dr.Field<byte?>(_AccountTafsili.AssigneLevel.GridFieldName) == 1
                              select dr).Count();
            int CountSix = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                            where dr.Field<byte?>(_AccountTafsili.AssigneLevel.GridFieldName) == 2
                            select dr).Count();
            int CountSeven = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                              where dr.Field<byte?>(_AccountTafsili.AssigneLevel.GridFieldName) == 3
                              select dr).Count();
            int CountTafsili = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                                where dr.Field<byte?>(_AccountTafsili.AssigneLevel.GridFieldName) == 0
                                select dr).Count();

            // Null flags compare unequal to true, so rows with a DBNull flag are not counted.
            int CountFifthAll = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                                 where dr.Field<bool?>(_TrhCTHeader.Detail.HasFifth.GridFieldName) == true
                                 select dr).Count();
            int CountSixAll = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                               where dr.Field<bool?>(_TrhCTHeader.Detail.HasSixth.GridFieldName) == true
                               select dr).Count();
            int CountSevenAll = (from dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).AsEnumerable()
                                 where dr.Field<bool?>(_TrhCTHeader.Detail.HasSeventh.GridFieldName) == true
                                 select dr).Count();

            DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].Visable = CountFifth > 0 || CountFifthAll > 0;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].Visable = CountSix > 0 || CountSixAll > 0;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].Visable = CountSeven > 0 || CountSevenAll > 0;

            // When requested, the current row's per-level search boxes are refreshed after
            // visibility is decided.
            if (SetMoeenInfo) { SetCurrentRowMoeenInfo(); }
        }
        /// <summary>
        /// Rebinds the six description text boxes to the given data source. The existing binding is
        /// removed first because WinForms rejects a second binding on the same Text property. Only
        /// the first binding of each box is removed, which is enough as long as only this method
        /// adds them.
        /// </summary>
        protected void SetBinding(object dt)
        {
            if (txtTafsiliDesc.DataBindings.Count > 0) { txtTafsiliDesc.DataBindings.Remove(txtTafsiliDesc.DataBindings[0]); }
            if (txtFifthDesc.DataBindings.Count > 0) { txtFifthDesc.DataBindings.Remove(txtFifthDesc.DataBindings[0]); }
            if (txtSixthDesc.DataBindings.Count > 0) { txtSixthDesc.DataBindings.Remove(txtSixthDesc.DataBindings[0]); }
            if (txtSevenDesc.DataBindings.Count > 0) { txtSevenDesc.DataBindings.Remove(txtSevenDesc.DataBindings[0]); }
            if (txtRPWayDesc.DataBindings.Count > 0) { txtRPWayDesc.DataBindings.Remove(txtRPWayDesc.DataBindings[0]); }
            if (txtDetailDesc.DataBindings.Count > 0) { txtDetailDesc.DataBindings.Remove(txtDetailDesc.DataBindings[0]); }

            txtTafsiliDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.TafsiliDesc.GridFieldName));
            txtFifthDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.FifthDesc.GridFieldName));
            txtSixthDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.SixthDesc.GridFieldName));
            txtSevenDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.SeventhDesc.GridFieldName));
            txtRPWayDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.AccountDesc.GridFieldName));
            txtDetailDesc.DataBindings.Add(new Binding("Text", dt, _TrhCTHeader.Detail.VoucherDesc.GridFieldName));
        }
        /// <summary>
        /// For each level in order (Tafsili, Fifth, Sixth, Seventh), a true Has flag makes the code
        /// column a search box, and a false or DBNull flag clears the level. Nothing happens when
        /// the grid has no current row.
        /// </summary>
        protected void SetCurrentRowMoeenInfo()
        {
            Data.DataRow DataRow = DetailGrid.stringGrid.GetCurrentRow();
            if (DataRow == null) return;
            if (DataRow[_TrhCTHeader.Detail.HasTafsili.GridFieldName] != DBNull.Value && (bool)DataRow[_TrhCTHeader.Detail.HasTafsili.GridFieldName])
            {
                DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                // A stored code of "0" is the marker SetLevelClear writes for a disabled level.
                // Once the level is enabled again it is blanked to "", so the user sees an empty
                // search box instead of 0.
                if (Convert.ToString(DataRow[_TrhCTHeader.Detail.TafsiliCode.GridFieldName]) == "0") { DataRow[_TrhCTHeader.Detail.TafsiliCode.GridFieldName] = ""; }
            }
            else
            {
                SetLevelClear(_TrhCTHeader.Detail.TafsiliId.GridFieldName, _TrhCTHeader.Detail.TafsiliCode.GridFieldName, _TrhCTHeader.Detail.TafsiliDesc.GridFieldName);
            }
            if (DataRow[_TrhCTHeader.Detail.HasFifth.GridFieldName] != DBNull.Value && (bool)DataRow[_TrhCTHeader.Detail.HasFifth.GridFieldName])
            {
                DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(DataRow[_TrhCTHeader.Detail.FifthCode.GridFieldName]) == "0") { DataRow[_TrhCTHeader.Detail.FifthCode.GridFieldName] = ""; }
            }
            else
            {
                SetLevelClear(_TrhCTHeader.Detail.FifthId.GridFieldName, _TrhCTHeader.Detail.FifthCode.GridFieldName, _TrhCTHeader.Detail.FifthDesc.GridFieldName);
            }
            if (DataRow[_TrhCTHeader.Detail.HasSixth.GridFieldName] != DBNull.Value && (bool)DataRow[_TrhCTHeader.Detail.HasSixth.GridFieldName])
            {
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(DataRow[_TrhCTHeader.Detail.SixthCode.GridFieldName]) == "0") { DataRow[_TrhCTHeader.Detail.SixthCode.GridFieldName] = ""; }
            }
            else
            {
                SetLevelClear(_TrhCTHeader.Detail.SixthId.GridFieldName, _TrhCTHeader.Detail.SixthCode.GridFieldName, _TrhCTHeader.Detail.SixthDesc.GridFieldName);
            }
            if (DataRow[_TrhCTHeader.Detail.HasSeventh.GridFieldName] != DBNull.Value && (bool)DataRow[_TrhCTHeader.Detail.HasSeventh.GridFieldName])
            {
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(DataRow[_TrhCTHeader.Detail.SeventhCode.GridFieldName]) == "0") { DataRow[_TrhCTHeader.Detail.SeventhCode.GridFieldName] = ""; }
            }
            else
            {
                SetLevelClear(_TrhCTHeader.Detail.SeventhId.GridFieldName, _TrhCTHeader.Detail.SeventhCode.GridFieldName, _TrhCTHeader.Detail.SeventhDesc.GridFieldName);
            }
        }
        /// <summary>
        /// Resets one level through the grid's column indexer: the code becomes "0", Id and
        /// description become DBNull, and the code column stops being a search box.
        /// SetCurrentRowMoeenInfo relies on that "0" to recognise a cleared level later.
        /// </summary>
        protected void SetLevelClear(string id, string code, string desc)
        {
            DetailGrid.stringGrid[code].Value = "0";
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = DBNull.Value;
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.None;
        }
        /// <summary>
        /// Any exception here, such as a DataSource that is not a DataTable, is shown through the
        /// message center instead of being thrown.
        /// </summary>
        protected void GetSum()
        {
            try
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                // Sum over nullable decimals ignores nulls, so prices 100, null and 250 give 350.
                // Its result is never null, so an empty table shows 0.
                decimal? Sum = (
    from Data.DataRow dr in (DetailGrid.stringGrid.DataSource as Data.DataTable).Rows
    where dr.RowState != Data.DataRowState.Deleted
    select new { Price = dr.Field<decimal?>(_TrhCTHeader.Detail.Price.GridFieldName) }).ToList().Sum(x => x.Price);

                txtSum.Text = Sum.ToString();
            }
            catch (Exception e)
            {
                FData.MiddleLayer.MessageCenter.ShowError(e.Message, DateTime.Now, 0, "", false);
            }
        }

        /// <summary>
        /// Deletions and menu-driven changes always recompute the total, since any row's price may
        /// be affected. Ordinary edits recompute it only when the edited column is Price.
        /// </summary>
        protected void DetailGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            if (e.IsDelete || e.IsChangeWithMenu)
            {
                GetSum();
                return;
            }

            if (e.Column.Key == _TrhCTHeader.Detail.Price.GridFieldName)
            {
                GetSum();
            }
        }
    }
}
