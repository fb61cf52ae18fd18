/*
 * Manages the cash-payment financial document tied to a sale (_TrhDocumentHeader, shown in
 * CashGrid and VariziGrid), and the handler that runs after a search-box pick in the detail grid.
 * DoInsertUpdatePayment checks the form state and calls SetSaleTrhPayment. That method builds the
 * document's operations through GetTrh_OperationForInsert_CashPayment, commits them and calls
 * ReloadSaleTrhPayment. The reload fetches the rows linked to the sale and passes them to
 * LoadTrhPayment_DocumentHeader, which either fills the grids or resets them through
 * ClearCashPayment. The flags _CashEnter, IsCashChanged and IsEshantionChanged are reset on each
 * reload or clear, and are set again by Cash_Enter and Cash_ValueChanged when the user edits cash
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.UI;
using WelreVel;
using Types;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        protected eFormStat CashStat
        {
            get => _CashStat;
            set
            {
                // Disables cmdDeletePayment while there is no cash document to show and enables it in
                // every other state. RPBankStat drives the same control, so whichever property was
                // set last decides its state.
                cmdDeletePayment.Enabled = value == eFormStat.fsNone ? InheritableBoolean.False : InheritableBoolean.True;
                _CashStat = value;
            }
        }

        /// <summary>
        /// Like CashStat, this enables cmdDeletePayment for every state except fsNone. Because the
        /// button depends only on the new value, storing the field first makes no difference.
        /// </summary>
        protected eFormStat RPBankStat
        {
            get => _RPBankStat;
            set
            {
                _RPBankStat = value;
                cmdDeletePayment.Enabled = value == eFormStat.fsNone ? InheritableBoolean.False : InheritableBoolean.True;
            }
        }

        //===================================================

        private void BaseSelectedBoxSG(object sender, SelectedBoxEventArgs b)
        {
            // These checks are separate ifs, not else-ifs, so one selection can run several
            // branches. A box named with "Property" recalculates property prices for the detail
            // grid.
            if (((b.Type == SelectedBoxEventArgs.eType.SaveWeb))
            && (((System.Windows.Forms.Control)b.SearchBox).Name.Contains("Property")))
            {
                GetPropertyPrice(base.DetailGrid);
            }
            // The goods branch covers sbGoods, sbReferDet and any box whose control name contains
            // "Goods". The "Related" case further down is reached only through one of these.
            if (((b.Type == SelectedBoxEventArgs.eType.SaveWeb) && ((b.SearchBox == sbGoods) || (b.SearchBox == sbReferDet) || 
            ((System.Windows.Forms.Control)b.SearchBox).Name.Contains("Goods"))))
            {

                cfiInternaSaleGoodSelect(base.DetailGrid);
                SetDetectionVisible();
                if (((b.SearchBox == sbGoods)))
                {
                    // Only the main goods box fetches the row amount through GetRowMab.
                    GetRowMab("Goods", base.DetailGrid.stringGrid.GetCurrentRow(null));
                }

                // Stock quantities are copied only when MojoodiInSelectGood is on. For sbGoods the
                // GoodsCount column is also made visible before it is written as a string.
                if ((FData.SysSetting.InvSetting.MojoodiInSelectGood))
                {
                    if (((b.SearchBox == sbGoods)))
                    {
                        base.DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable=true;
                        b.GridCurrentDataRow[_Main.Detail.GoodsCount.GridFieldName] = b.SelectDataRow[_ServiceGoods.GoodsCount.GridFieldName].ToString();
                        if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                        {
                            base.DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable=true;
                           

                            b.GridCurrentDataRow[_Main.Detail.RemainGoodsCount.GridFieldName] = b.SelectDataRow[_ServiceGoods.RemainGoodsCount.GridFieldName].ToString();
                        }



                        // A preset stock is copied into the row only when stock comes from the
                        // detail and _DetStockId is nonzero. A null _DetStockDesc is written as an
                        // empty string.
                        if (b.Type == SelectedBoxEventArgs.eType.SaveWeb && b.SearchBox == sbGoods && _IsSelectStockFromDetail &&
                           _DetStockId != 0)
                        {
                            b.GridCurrentDataRow[_Main.Detail.StockID.GridFieldName] = _DetStockId.ToString();
                            b.GridCurrentDataRow[_Main.Detail.DetStockDesc.GridFieldName] = _DetStockDesc ?? "";
                        }

                    }
                    else if (b.SearchBox.Name.Contains("GoodsDet") && FData.SysSetting.InvSetting.MojoodiInSelectGood)
                    {

                        // Lookups in GoodsDet boxes return fixed column names, not the _ServiceGoods
                        // field names used above.
                        base.DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsCount.GridFieldName].Value
                            = b.SelectDataRow["GoodsCount"];
                        if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                        {
                            base.DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RemainGoodsCount.GridFieldName].Value
                                = b.SelectDataRow["RemainGoodsCount"];
                        }
                    }

                }



                // The ServiceGoodsID cell must hold a number. A DBNull value makes Convert.ToInt32
                // throw before related goods are added or refilled.
                if (b.SearchBox == sbGoods)
                {
                    AddRelatedServiceGoods(Convert.ToInt32(b.GridCurrentDataRow[_Main.Detail.ServiceGoodsID.GridFieldName]), null);
                }
                else if (b.SearchBox.Name.Contains("Related"))
                {
                    ReFillRelatedGoods(Convert.ToInt32(b.GridCurrentDataRow[_Main.Detail.ServiceGoodsID.GridFieldName]), b.GridCurrentDataRow);
                }


            }
            // A detection pick writes the current _iseshantion value into IsEshantion before
            // properties are filled from the selected row.
            if (((b.Type == SelectedBoxEventArgs.eType.SaveWeb) && (b.SearchBox == sbDetection)))
            {
                b.GridCurrentDataRow[_Main.Detail.IsEshantion.GridFieldName] = _iseshantion;
                FillPropertyAfterDetection(b.GridCurrentDataRow, b.SelectDataRow);
            }
            // This runs after all the branches above for any web save while the grid has a current
            // column. The column's DataMember tells the hook which field was picked.
            if ((b.Type == SelectedBoxEventArgs.eType.SaveWeb) && base.DetailGrid.stringGrid.CurrentColumn != null)
            {
                // فراخوانی رویداد بعد از انتخاب یک مورد
                AfterSelectedBoxCustom(b.GridCurrentDataRow, b.SearchBox.GetSelectRows(), base.DetailGrid.stringGrid.CurrentColumn.DataMember);
            }
        }

        #region Code Biling

        /// <summary>
        /// Posting is refused while no sale document is open or _isChangefFieldValue is set. A
        /// false result from SetSaleTrhPayment shows only a general error, since it has already
        /// shown its own details.
        /// </summary>
        protected void DoInsertUpdatePayment(bool IsRound)
        {
            if (base.FormStat == eFormStat.fsNone || _isChangefFieldValue)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سند به درستی بسته نشده سند را ابتدا بسته و سپس مجدد تلاش کنید", false);
                return;
            }

            if (!SetSaleTrhPayment(IsRound))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در درج سند مالی مربوط به فاکتور", null);
                return;
            }
        }

        /// <summary>
        /// Returns true only when the operations were built, the commit succeeded and the payment
        /// was reloaded. Any failure returns false with nothing reloaded.
        /// </summary>
        protected bool SetSaleTrhPayment(bool IsRound)
        {
            // Operations is cleared here and again inside GetTrh_OperationForInsert_CashPayment,
            // so each save starts from an empty list.
            _TrhDocumentHeader.Operations.Clear();
            DataTable DetDT = CashGrid.stringGrid.DataSource as DataTable;
            TOperations opers = GetTrh_OperationForInsert_CashPayment(false);
            if (opers == null)
                return false;
            // Adds an after-exec handler to the last queued operation that always reports success
            // with an empty message.
            TOperation myhoper = _TrhDocumentHeader.Operations[_TrhDocumentHeader.Operations.Count - 1];
            myhoper.OnAfterExec += delegate (object Trans, TOperation Sender, TOperation NextOp, out string ErrMess) { ErrMess = ""; return true; };

            // On a failed commit, each row of ErrorListDatatable is shown as its own error before
            // the summary message.
            if (!_TrhDocumentHeader.Commit())
            {
                if (_TrhDocumentHeader.ErrorListDatatable != null)
                {
                    foreach (DataRow errRow in _TrhDocumentHeader.ErrorListDatatable.Rows)
                        FData.MiddleLayer.MessageCenter.ShowError(errRow["ErrorMessage"].ToString(), DateTime.Now, 0, "", false);
                }
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت سند مالی پرداخت فاکتور", null);
                return false;
            }

            // After a successful commit the save button is disabled and the document is re-read by
            // sale header ID. The reload also resets the change flags and CashStat.
            cmdSavePayment.Enabled = InheritableBoolean.False;
            ReloadSaleTrhPayment(Convert.ToInt32(_Main.SaleHeaderID.Value));
            return true;
        }
        #endregion

        /// <summary>
        /// دریافت عملیاتهای مربوط به اجرای سند مالی به صورت نقدی-که باید اجرا شود توسط فاکتور فروش
        /// در بسیاری از موارد
        /// </summary>
        private TOperations GetTrh_OperationForInsert_CashPayment(bool isRound)
        {
            // opers refers to the same collection that is cleared, filled and returned below.
            TOperations opers = _TrhDocumentHeader.Operations;

            // The header is initialised lazily, only while its detail type table is still missing.
            if (((TBaseMasterDetailOperation)_TrhDocumentHeader)._detailtypetable == null)
                _TrhDocumentHeader.Initialize(FData.SessionId);
            // The save is treated as new when DocumentHeaderID converts to 0 or cannot be
            // converted. ReloadSaleTrhPayment sets it to 0, and LoadTrhPayment_DocumentHeader sets
            // it back only when a linked document is found.
            bool IsNew = _TrhDocumentHeader.DocumentHeaderID.Value.ToInt(0) == 0;
            _TrhDocumentHeader.VariziDT = _VariziDt;

            _TrhDocumentHeader.Operations.Clear();

            _TrhDocumentHeader.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            _TrhDocumentHeader.PlaceId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;



            _TrhDocumentHeader.VoucherTypeID.Value = 53;

            // The description and ReferNumber both take the sale's VoucherNumber, and TafsiliId is
            // copied from the sale header.
            _TrhDocumentHeader.VoucherDesc.Value = "پرداخت نقدی فاکتور فروش شماره " + _Main.VoucherNumber.Value.ToString();

            _TrhDocumentHeader.VoucherNature.Value = 60;

            _TrhDocumentHeader.ReferNumber.Value = _Main.VoucherNumber.Value.ToString();
            _TrhDocumentHeader.TafsiliId.Value = _Main.TafsiliId.Value;
            _TrhDocumentHeader.VoucherIdentityId.Value = 1;
            // Empty rows are removed from CashGrid first, because its table is passed as the
            // document detail.
            CashGrid.DeleteEmptyRow();

            // Stages the header and CashGrid rows. A false result returns null, which
            // SetSaleTrhPayment treats as failure.
            if (!_TrhDocumentHeader.DoSaveChangeTemp(FData.SessionId, null, CashGrid.stringGrid.DataSource as DataTable, IsNew, false))
            {
                return null;
            }

            string outMess = "";

            // Expects DoSaveChangeTemp to have queued at least one operation, because index 0 is
            // used here. The output message is not read.
            _TrhDocumentHeader.Operations[0].AddOtherInfo("Before", "After", out outMess);

            return _TrhDocumentHeader.Operations;
        }

        /// <summary>
        /// Resets the edit flags, then clears the cash inputs and grids.
        /// </summary>
        protected void ClearTrhPayment()
        {
            _CashEnter = false;
            IsCashChanged = false;
            IsEshantionChanged = false;

            ClearCashPayment();
        }

        /// <summary>
        /// The flags and CashStat are reset before any early return, so cmdDeletePayment is
        /// disabled even when nothing is reloaded. If _SaleTrhPayment is null, the grids keep their
        /// contents.
        /// </summary>
        private void ReloadSaleTrhPayment(int saleHeaderId)
        {
            _CashEnter = false;
            IsCashChanged = false;
            IsEshantionChanged = false;

            CashStat = eFormStat.fsNone;

            if (_SaleTrhPayment == null) return;

            // The ID is reset to 0 so that, if no linked document is found, the next save creates
            // a new one.
            _TrhDocumentHeader.DocumentHeaderID.Value = 0;
            DataTable dt = _SaleTrhPayment.MainShow_ForSale(FData.SessionId, saleHeaderId);


            if (dt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عدم توانایی در بازیابی دریافت/پرداخت", null);
                return;
            }

            EnumerableRowCollection<DataRow> enum_dt = dt.AsEnumerable();
            LoadTrhPayment_DocumentHeader(enum_dt);
        }

        /// <summary>
        /// Empties every cash input and gives CashGrid a fresh empty table. _VariziDt keeps its
        /// object and columns, loses its rows and stays bound to VariziGrid.
        /// </summary>
        protected void ClearCashPayment()
        {
            txtCashMab.Clear();
            CashStat = eFormStat.fsNone;
            sbRPWay.KeyValue = null;
            sbRPWay.Desc1Value = "";
            txtCashDesc.Clear();

            _TrhDocumentHeader.ResetBinding();
            if (_TrhDocumentHeader._emptydatatable == null)
                _TrhDocumentHeader.Initialize(FData.SessionId);
            // Clone copies only the schema, so the _emptydatatable template is never bound or
            // filled.
            DataTable DetTmp = _TrhDocumentHeader._emptydatatable.Clone();
            CashGrid.stringGrid.DataSource = DetTmp;
            CashGrid.stringGrid.ShowColumn();

            _VariziDt.Rows.Clear();

            VariziGrid.stringGrid.DataSource = _VariziDt;
            VariziGrid.stringGrid.ShowColumn();

            sbCashier.ClearAllField();

            _TrhDocumentHeader.ResetBinding();

            // Form defaults are applied first. The description default below is used only if the
            // field is still empty afterwards, and only for a sale that has a SaleHeaderID.
            this.SetFormDefault(new List<Control> { txtCashMab, sbRPWay, sbCashier, txtCashDesc });
            if (_Main != null && _Main.SaleHeaderID.Value != DBNull.Value && _Main.SaleHeaderID.Value != null)
            {
                if (txtCashDesc.Text == "")
                    txtCashDesc.Text = "بابت حواله فروش شماره " + _Main.VoucherNumber.Value.ToString();
                txtCashVoucherDate.Text = _Main.VoucherDate.Value.ToStringDBNULL();
            }
        }

        /// <summary>
        /// The delete button starts disabled and is enabled only when a linked document loads with
        /// rows. Rows whose DocumentTypeCode is Sale give the LinkedDocumentHeaderID to load.
        /// </summary>
        protected void LoadTrhPayment_DocumentHeader(EnumerableRowCollection<DataRow> dte)
        {
            cmdDeletePayment.Enabled = InheritableBoolean.False;

            var saleTrh = dte.Where(row => (Convert.ToInt32(row["DocumentTypeCode"]) == BaseOperationClass.DocumentType.DocumentTypeCode.Sale)).Select(row => new
            {
                DocumentHeaderId = row["LinkedDocumentHeaderID"].ToInt()
            });
            // saleTrh is a deferred query, so each Count() runs it again. With two matching rows
            // the count is 2: the error shows "2" and returns without touching the grids.
            if (saleTrh != null && saleTrh.Count() > 1)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("سند مالی پرداخت که برای فاکتور فروش درج شده در دسترس نمی باشد به مسئول نرم افزار اطلاع دهید - تعداد: " + saleTrh.Count().ToString(), null);
                return;
            }
            else if (saleTrh != null && saleTrh.Count() == 1)
            {
                TBaseOperation.TMethodInfo tinfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                tinfo.Filters.AddManualFilters("DocumentHeaderId", saleTrh.First().DocumentHeaderId);

                // A null result from MainShow means the lookup failed, and the cash part is
                // cleared. An empty MainTable also clears it.
                if (_TrhDocumentHeader.MainShow(FData.SessionId, tinfo, -5, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عدم امکان بازیابی - آیتم مالی دریافت فروشگاه", null);
                    ClearCashPayment();
                    return;
                }
                else
                {
                    if (_TrhDocumentHeader.MainTable.Rows.Count == 0)
                        ClearCashPayment();
                    else
                    {
                        cmdDeletePayment.Enabled = InheritableBoolean.True;
                        // The loaded ID is stored back as an Int32 before it is used for
                        // ShowDetail and OpenRP.
                        _TrhDocumentHeader.DocumentHeaderID.Value = Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value);
                        DataTable dt = _TrhDocumentHeader.ShowDetail(FData.SessionId, Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value));
                        CashGrid.stringGrid.DataSource = dt;

                        OpenRP(_TrhDocumentHeader.DocumentHeaderID.Value.ToInt(0));
                    }
                    // Columns are refreshed in both the empty and the filled case.
                    CashGrid.stringGrid.ShowColumn();
                }
            }
            else
            {
                ClearCashPayment();
            }
        }

        /// <summary>
        /// Sums count × price over CashGrid rows that are not deleted; a deleted DataRow throws
        /// when its values are read. For rows 3×2.5 and 2×10 the result is 7.5 + 20 = 27.5. Any
        /// exception, such as a DataSource that is not a DataTable, is shown and gives 0.
        /// </summary>
        private double GetSumGoodsValue()
        {
            try
            {
                return Convert.ToDouble((CashGrid.stringGrid.DataSource as DataTable).Rows.Cast<DataRow>().Where(row =>
                row.RowState != DataRowState.Deleted).ToList().Select(row => (double?)row[_Main.Detail.SaleGoodsCount.FieldName].ToInt()
                * row[_Main.Detail.SaleGoodsPrice.FieldName].ToDouble(0)).ToList().Sum());
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "محاسبه_مجموع_ارزش_کالا", false);
                return 0;
            }
        }

        /// <summary>
        /// IsCashChanged follows _CashEnter, so a value change counts only after Cash_Enter has run
        /// since the last reload or clear.
        /// </summary>
        private void Cash_ValueChanged(object sender, System.EventArgs e)
        {
            IsCashChanged = _CashEnter;
            if (_formStat != eFormStat.fsNone)
            {
                // Every unchanged row of _VariziDt is flagged Modified so the next save sends it
                // again with the new cash value. Added and modified rows are sent anyway, and they
                // and deleted rows cannot be set to Modified.
                foreach (DataRow dr in _VariziDt.AsEnumerable().Where(row => (row.RowState == DataRowState.Unchanged)))
                    dr.SetModified();
            }
        }

        /// <summary>
        /// Set when a cash field is entered; ClearTrhPayment and ReloadSaleTrhPayment reset it to
        /// false.
        /// </summary>
        private void Cash_Enter(object sender, System.EventArgs e)
        {
            _CashEnter = true;
        }



    }
}
