/*
 * Manages editing of the document header form: it loads the document's Varizi rows into
 * VariziTable, resets the detail grid when a new document starts, enables the account level boxes
 * after a payment-way row is picked, and keeps the bank, Varizi and pay-order subtotals and their
 * total in step. VariziTable is the shared state. OpenRP refills it after a cancel or a save, and
 * SaveChange hands it to _ReceiveDoc.VariziDT before the base save runs. SaveChange also sets the
 * currency nullability and the IsTazminiWithoutDate flag before calling the base save, so both are
 * in place when the base save runs.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Types;
using System.Collections.Generic;
using System.Data;
using BaseOperationClass;
using Janus.Windows.GridEX.EditControls;
using BaseF2;
using CustomControls;
using System.Runtime.CompilerServices;
using System.Linq;

namespace LansaRia
{
    public partial class frmDocumentHeader : frmMasterDetail
    {
        #region NoInlining
        /// <summary>
        /// Rebuilds VariziTable from _Varizi.MainShow, filtered by the key field equal to
        /// DocumentHeaderId and passed two named parameters: the session's user id and true. Loaded
        /// rows are accepted so a later save does not insert them again. If nothing is loaded, one
        /// blank row is added after AcceptChanges, so that row stays in Added state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OpenRP(int DocumentHeaderId)
        {
            VariziTable.Rows.Clear();
            DataTable dt = _Varizi.MainShow(FData.SessionId,_ReceiveDoc.KeyFieldName + " = " + DocumentHeaderId.ToString(), 
                                                                    new List<string> {"DetailNotVariziUpdatable","RaasEfective" },
                                                                    new List<string> { FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString(),true.ToString() });
            if (dt != null)
            {
                // Only columns present in both tables are copied; indexing a column missing from
                // the result would throw. Other columns keep their defaults.
                List<DataColumn> columns = VariziTable.Columns.OfType<DataColumn>().Where(x => dt.Columns.Contains(x.ColumnName)).ToList();
                foreach (DataRow dsrow in dt.Rows)
                {
                    DataRow VoucherRow = VariziTable.NewRow();
                    foreach (DataColumn item in columns)
                    {
                        VoucherRow[item.ColumnName] = dsrow[item.ColumnName];
                    }
                    VariziTable.Rows.Add(VoucherRow);
                }
                VariziTable.AcceptChanges();
            }
            if (VariziTable.Rows.Count == 0)
            {
                 VariziTable.Rows.Add();
            }
        }

        /// <summary>
        /// On a successful cancel the Varizi rows are reloaded. With an empty top grid the id 0 is
        /// passed, so the filter becomes "key = 0" and DocumentHeaderID is never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCancel()
        {
            bool Succ = base.DoCancel();
            if (Succ)
                OpenRP(GridTop.GridMain.RowCount == 0 ? 0 : _ReceiveDoc.DocumentHeaderID.Value.ToInt());
            return Succ;
        }

        /// <summary>
        /// Detail editing is forced on before the base call and restored only if the base call
        /// fails. On success the grid keeps the forced values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            bool CurrentAllowChangeData = DetailGrid.AllowChangeData;
            DetailGrid.AllowChangeData = true;
            DetailGrid.AllowNewRecord = true;
            if (!base.SetNewMode(CanChangeTabOnEmpty, ClearDetail))
            {
                DetailGrid.AllowChangeData = CurrentAllowChangeData;
                return false;
            }
            // Only a cleared detail resets the columns, the default voucher nature (53) and
            // identity (1), and the Varizi binding. Passing null tables to CalcTotalPrice clears
            // all three subtotals.
            if (ClearDetail)
            {
                DetailGrid.stringGrid[_ReceiveDoc.Detail.MaturityDate.GridFieldName].Visable = true;
                DetailGrid.stringGrid[_ReceiveDoc.Detail.DocPrice.GridFieldName].ColumnType = ColumnInfo.eColumnType.Numeric;
                DetailGrid.stringGrid[_ReceiveDoc.Detail.DocPrice.GridFieldName].caption = "واحد پولی";
                DetailGrid.stringGrid[_ReceiveDoc.Detail.DocPriceRial.GridFieldName].Visable = false;
                gcCheckSelected.Visible = false;
                // The pay-order layout is reset with every flag false only while no payment way is
                // chosen.
                if(RPWayBox.KeyValue.ToInt() == 0)
                    SetForRecPayOrder(false, false, false, false, false, false);
                voucherNatureBox.KeyValue = 53;
                voucherIdentityBox.KeyValue = 1;
                VariziTable.Rows.Clear();
                VariziGrid.stringGrid.DataSource = VariziTable;
                VariziGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Previous);
                isChangefFieldValue = false;
                CalcTotalPrice(null, null, CalcTotalPriceType.ALL);
            }
            return true;
        }

        /// <summary>
        /// All four boxes are cleared before their Enabled state is set, so a box being disabled
        /// never keeps a value from an earlier account.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void EnableDisableLevels(bool TafVal, bool FifthVal, bool sixthVal, bool SeventhVal)
        {
            tafsiliBox.ClearAllField();
            FifthBox.ClearAllField();
            SixthBox.ClearAllField();
            SeventhBox.ClearAllField();

            tafsiliBox.Enabled = TafVal;
            FifthBox.Enabled = FifthVal;
            SixthBox.Enabled = sixthVal;
            SeventhBox.Enabled = SeventhVal;
        }

        /// <summary>
        /// Applies the first selected payment-way row: it enables the level boxes from its Has*
        /// flags and stores its AccountId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AccountId_SelectedRowEvent(object sender, SearchFormOutputData e)
        {
            if (!e.SelectAnyRow) return;

            if (e.SelectRow == null || e.SelectRow.Rows.Count == 0 || e.SelectRow.Rows == null) return;

            // A null flag counts as false. The tafsili box is also enabled when
            // HasCashMoeenTafsili(false) returns true, whatever the row's HasTafsili says.
            EnableDisableLevels(Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName] != null ? e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName] : false) || HasCashMoeenTafsili(false)
                                      , Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName] != null ? e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName] : false)
                                      , Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName] != null ? e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName] : false)
                                      , Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName] != null ? e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName] : false));

            if(e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName] != null)
            {
                // Replaces the field name that RPWayCode_GetData put in Tag with the selected
                // account id.
                RPWayBox.Tag = (int)e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName];
            }

            if (FormStat == eFormStat.fsBrowse || FormStat == eFormStat.fsEdit)
            {
                // In View or Edit mode every unchanged row already loaded is marked Modified so the
                // save rewrites it with the newly chosen account. Added and Deleted rows are skipped,
                // and Modified rows are rewritten already; SetModified would throw on them.
                foreach (DataRow item in VariziTable.AsEnumerable().Where(x=> x.RowState == DataRowState.Unchanged))
                {
                    item.SetModified();
                }
            }
        }

        /// <summary>
        /// Sets up the payment-way lookup: data method, grid layout, key field and two description
        /// fields. Tag starts as the AccountId field name until a row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RPWayCode_GetData(object sender)
        {
            RPWayBox.MethodGetData = ShowVoucherPlaceInfo;
            RPWayBox.SetDataGrid = _TrhRPWay.SetDataGrid1;
            RPWayBox.KeyFieldName = _TrhRPWay.KeyFieldName;
            RPWayBox.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            RPWayBox.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;
            RPWayBox.Tag = _TrhRPWay.AccountId.GridFieldName;
        }

        /// <summary>
        /// A chosen bank row sets the voucher identity from its "ID" column and clears the payment
        /// way. Bank column visibility is then refreshed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cboBankCode_SelectedRowEvent(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                voucherIdentityBox.KeyValue = e.SelectRow.Rows[0]["ID"];
                RPWayBox.ClearAllField();
                SetVisibleBankFields();
            }
        }

        /// <summary>
        /// Voucher nature 54 hides the four bank columns; any other value shows them. A DBNull
        /// nature leaves their visibility unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetVisibleBankFields()
        {
            if (voucherNatureBox.KeyValue != DBNull.Value)
            {
                int VoucherNature = Convert.ToInt32(voucherNatureBox.KeyValue);
                DetailGrid.stringGrid[_ReceiveDoc.Detail.AccountCode.GridFieldName].Visable = VoucherNature != 54;
                DetailGrid.stringGrid[_ReceiveDoc.Detail.BranchCode.GridFieldName].Visable = VoucherNature != 54;
                DetailGrid.stringGrid[_ReceiveDoc.Detail.BankBranch.GridFieldName].Visable = VoucherNature != 54;
                DetailGrid.stringGrid[_ReceiveDoc.Detail.BankDesc.GridFieldName].Visable = VoucherNature != 54;
            }
        }

        /// <summary>
        /// Each level box binds its own data method once it has initialized; the three handlers
        /// that follow do the same for the other boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tafsiliBox_AfterInitialize(object sender)
        {
            tafsiliBox.MethodGetData = ShowlblPerson;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FifthBox_AfterInitialize(object sender)
        {
            FifthBox.MethodGetData = ShowlblJoressAccount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SixthBox_AfterInitialize(object sender)
        {
            SixthBox.MethodGetData = ShowlblCreditAccount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SeventhBox_AfterInitialize(object sender)
        {
            SeventhBox.MethodGetData = ShowCashOrShenavarAccount;
        }

        /// <summary>
        /// Updates subtotals by type. BankOnly sums DocPrice over dBank, StoreOnly sums Price over
        /// dStore, PayProgramOnly copies txtSumAmountExc, and ALL does all three. The total is
        /// recomputed in every case. For example, bank 1000, Varizi 500 and pay order 200 give
        /// 1700. Errors are shown through MessageCenter rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalcTotalPrice(DataTable dBank, DataTable dStore, CalcTotalPriceType CalcPriceType)
        {
            try
            {
                if (CalcPriceType == CalcTotalPriceType.BankOnly || CalcPriceType == CalcTotalPriceType.ALL)
                {
                    if(dBank == null)
                    {
                        txtSumBank.Clear();
                    } else
                    {
                        txtSumBank.Text = dBank.Compute("Sum(" + _ReceiveDoc.Detail.DocPrice.GridFieldName + ")", "").ToString();
                    }
                }

                if (CalcPriceType == CalcTotalPriceType.StoreOnly || CalcPriceType == CalcTotalPriceType.ALL)
                {
                    if (dStore != null)
                    {
                        txtSumVarizi.Value = dStore.Compute("Sum(" + _Varizi.Price.GridFieldName + ")", "").ToString();
                    } else
                    {
                        txtSumVarizi.Clear();
                    }
                }

                if (CalcPriceType == CalcTotalPriceType.PayProgramOnly || CalcPriceType == CalcTotalPriceType.ALL)
                {
                    // Under ALL, the pay-order subtotal follows txtSumAmountExc only when dStore
                    // is given. Otherwise it is cleared, as on the header tab.
                    if(CalcPriceType == CalcTotalPriceType.PayProgramOnly || dStore != null)
                        txtSumPayOrder.Value = txtSumAmountExc.Value;
                    else
                        txtSumPayOrder.Clear();
                }
                // Each subtotal is converted with 0 as its default before the three are added.
                txtSumTotal.Value = ( 
                                Types.CustomExtensions.ToDecimalDBNULL(txtSumBank.Value, 0) +
                                Types.CustomExtensions.ToDecimalDBNULL(txtSumVarizi.Value, 0) +
                                Types.CustomExtensions.ToDecimalDBNULL(txtSumPayOrder.Value, 0) ).ToString();
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "Calculate Total Amount Error", false);
            }
        }

        /// <summary>
        /// The header tab sums the bank total over GridList's DataView table with no Varizi table.
        /// The other tabs use the detail grid's table and VariziTable, and are skipped while the
        /// detail grid is unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            if (TabMain.SelectedTab == tpHeaderDetail)
            {
                CalcTotalPrice((GridList.DataSource as DataView).Table, null, CalcTotalPriceType.ALL  );}
            else
            {
                if(DetailGrid.stringGrid.DataSource != null)
                {
                    CalcTotalPrice((DetailGrid.stringGrid.DataSource as DataTable), VariziTable, CalcTotalPriceType.ALL);
                }
            }
        }

        /// <summary>
        /// The selected identity's VoucherIdentityId decides, through SetRpWayCanBeNull, whether
        /// the payment way may be left empty. An empty selection changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cboBankName_SelectedRowEvent(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            int VoucherIdentityId = Convert.ToInt32(e.SelectRow.Rows[0][_VoucherIdentity.VoucherIdentityId.GridFieldName]);
            _ReceiveDoc.SetRpWayCanBeNull(VoucherIdentityId);
        }


        /// <summary>
        /// Nature 62 disables the amount and pay-program boxes and empties both the amount and
        /// VariziTable. Any other id re-enables them but restores no data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void VoucherNatureAct(int id)
        {
            txtSumAmountExc.Enabled = id != 62;
            PayProgramBox.Enabled = id != 62;
            if (id == 62)
            {
                txtSumAmountExc.Clear();
                VariziTable.Rows.Clear();
            }
        }

        /// <summary>
        /// The CommonId of the chosen nature drives VoucherNatureAct, and the without-date checkbox
        /// is shown only for 62.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TROrderReasonActId_SelectedRowEvent(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            int Id = Convert.ToInt32(e.SelectRow.Rows[0][_VoucherNature.CommonId.GridFieldName]);

            VoucherNatureAct(Id);
            if (Id == 62)
            {
                chkTazminiWithoutDate.Visible = true;
            } else
            {
                chkTazminiWithoutDate.Visible = false;
            }

        }

        /// <summary>
        /// A checked box hides the MaturityDate column; unchecking shows it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkTazminiWithoutDate_CheckedChanged(object sender, EventArgs e)
        {
            DetailGrid.stringGrid[_ReceiveDoc.Detail.MaturityDate.GridFieldName].Visable = !chkTazminiWithoutDate.Checked;
        }


        /// <summary>
        /// Returns true for a lone Added row, meaning a fresh blank detail. Otherwise it returns
        /// true if any non-deleted row has VariziSelected false with VariziFinished not 2, or has
        /// VariziFinished equal to 1. For example, (true, 0) gives false, while (false, 0) and
        /// (true, 1) give true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckCheckBoxChecked()
        {
            DataTable Table = DetailGrid.stringGrid.DataSource as DataTable;
            if (Table.Rows.Count == 1 && Table.Rows[0].RowState == DataRowState.Added)
                return true;
            return Table.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).Any(x => (!x.Field<bool>(_ReceiveDoc.Detail.VariziSelected.Name) && x.Field<int>
                    (_ReceiveDoc.Detail.VariziFinished.Name) != 2) || x.Field<int>(_ReceiveDoc.Detail.VariziFinished.Name) == 1);
        }
        /// <summary>
        /// After a successful copy, every Varizi row is accepted and then marked Added so the copy
        /// inserts them as new rows. SetAdded requires Unchanged rows, which is why AcceptChanges
        /// comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCopy()
        {
            bool Succ = base.DoCopy();
            if(Succ)
            {
                VariziTable.AcceptChanges();
                foreach (DataRow item in VariziTable.Rows)
                {
                    item.SetAdded();
                }
            }
            return Succ;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SaveChange(bool IsTempSave)
        {
            // CashierCurrencyID may be left empty only when every detail row has ForeignBankCode
            // 0; one row with a non-zero code makes the currency required (a new row's is empty, 0).
            _ReceiveDoc.CashierCurrencyID.AllowNull = !(DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(x=>x[_ReceiveDoc.Detail.ForeignBankCode.GridFieldName].ToInt()!=0).Any();

            // The Varizi rows are handed over before the base save so they are saved with the
            // header.
            _ReceiveDoc.VariziDT = VariziTable;
            // The flag is true only when the checkbox is visible, the nature is 62 and the box is
            // checked.
            if (chkTazminiWithoutDate.Visible)
                _ReceiveDoc.IsTazminiWithoutDate = Convert.ToInt32(voucherNatureBox.KeyValue) == 62 && chkTazminiWithoutDate.Checked;
            else
                _ReceiveDoc.IsTazminiWithoutDate = false;

            // The mode is read before saving, so the message below depends on the mode the save
            // began in.
            eFormStat PrevFormStat = FormStat;
            bool Succ = base.SaveChange(IsTempSave);
            if (Succ && PrevFormStat == eFormStat.fsNew && _ReceiveDoc.IsRecPayOrderPWInsert)
            {
                // Shown only after a new document is saved with IsRecPayOrderPWInsert set.
                FData.MiddleLayer.MessageCenter.ShowMessage("این سند براساس دستور پرداخت جدا شده و به صفحه صدور چک برای ثبت در روز بعد انتقال داده می شود.");
            }
            if (Succ)
            {
                // After a successful save, the Varizi rows are reloaded for the saved header id,
                // which leaves them in Unchanged state.
                OpenRP(_ReceiveDoc.DocumentHeaderID.Value.ToInt());
            }
            return Succ;
        }
        #endregion

        /// <summary>
        /// Refreshes the form for the current document. It sets checkbox visibility and state,
        /// totals, payment-way nullability and bank columns, then CalcRaasCheck with the voucher
        /// date, or an empty string when that date is null or DBNull. It finishes with the rial
        /// exchange and the pay-order layout, treating null Has* values as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucTazminiCheq_CheckedChanged(object sender, EventArgs e)
        {
            chkTazminiWithoutDate.Visible = _ReceiveDoc.VoucherNature.Value.ToInt() == 62;
            // The checkbox is set to the opposite of CheckCheckBoxChecked.
            chkTazminiWithoutDate.Checked = !CheckCheckBoxChecked();
            CalcTotalPrice(DetailGrid.stringGrid.DataSource as DataTable, VariziTable, CalcTotalPriceType.ALL);
            _ReceiveDoc.SetRpWayCanBeNull(((int?)_ReceiveDoc.VoucherIdentityId.Value).GetValueOrDefault());
            SetVisibleBankFields();
            CalcRaasCheck(DetailGrid.stringGrid.DataSource as DataTable, _ReceiveDoc.VoucherDate.Value == DBNull.Value ||
                _ReceiveDoc.VoucherDate.Value == null ?
                "" : _ReceiveDoc.VoucherDate.Value.ToString());
            RialExchangeForDoing(GridTop.GetCurrentRow(false));
            SetForRecPayOrder(_ReceiveDoc.RecPayOrderId.Value.ToInt() > 0, !_ReceiveDoc.IsChequeSelected.Value.ToBoolDBNULL(false)
                , _ReceiveDoc.HasTafsili.Value.ToBoolDBNULL(false) || HasCashMoeenTafsili(true),
                                            _ReceiveDoc.HasFifth.Value.ToBoolDBNULL(false),
                                            _ReceiveDoc.HasSixth.Value.ToBoolDBNULL(false),
                                            _ReceiveDoc.HasSeventh.Value.ToBoolDBNULL(false));
        }

        /// <summary>
        /// Creates the pay-task method info with one manual Equal filter whose field and value are
        /// empty strings, and binds the PayTask box's data method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GridMain_AfterInitialize(object sender)
        {
            payTaskMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            payTaskMethodInfo.Filters.AddManualFilters("", "", FilterInfo.eOperationType.Equal);
            PayTaskBox.MethodGetData = PayTaskBox_GetData;
        }

        /// <summary>
        /// Numbering is refused with a message while the voucher identity is 0 or negative; a null
        /// key converts to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ShowNumbering()
        {
            if (Convert.ToInt32(voucherIdentityBox.KeyValue) <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Voucher identity is not selected.", false);
                return;
            }
            base.ShowNumbering();
        }

        /// <summary>
        /// Returns the same identity value that ShowNumbering checks, so the result always has a
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Nullable<int> GetVoucherIdentityForNumbering()
        {
            return Convert.ToInt32(voucherIdentityBox.KeyValue);
        }

        /// <summary>
        /// Builds four label and value pairs from the voucher number, the voucher date, the
        /// SoftTafsiliID first description and the tafsili box's second description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected List<NameValue> GetNameValueForRpWayDesc()
        {
            return new List<NameValue>() {  new NameValue("شماره سند",txtVoucherNumber.Text),
                                            new NameValue("به تاریخ",dpVoucherDate.Text), 
                                            new NameValue("حساب تفصيلي 3",SoftTafsiliID.Desc1Value),
                                            new NameValue("حساب تفصيلي 4",tafsiliBox.Desc2Value)};
        }

        /// <summary>
        /// Sets the pay-task label and adds an F12 item to the Varizi grid menu that calls
        /// ShowChequeGardesh.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GridMain_InitializeLayout(object sender, EventArgs e)
        {
            fPayOnAccountTaskID.LabelText = "وظیفه پرداخت";
            CustomToolStripMenuItem t = new CustomToolStripMenuItem();
            t.Text = "نمایش گردش چک";
            t.ShortcutKeyDisplayString = "F12";
            t.ShortcutKeys = Keys.F12;
            t.Method = ShowChequeGardesh;

            VariziMenuStringGrid.Items.Add(t);
        }

        /// <summary>
        /// Opens the cheque form only when the current detail row has a positive ChequeID. It
        /// passes the doc number and maturity date as strings and sets the form's handle as parent
        /// before showing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowChequeGardesh(object sender)
        {
            DataRow RowDetail = DetailGrid.stringGrid.GetCurrentRow();
            if (RowDetail != null && RowDetail[_ReceiveDoc.Detail.ChequeID.GridFieldName].ToInt() > 0)
            {
                FrmCheckGardesh frm = new FrmCheckGardesh(FData, RowDetail[_ReceiveDoc.Detail.ChequeID.GridFieldName].ToInt(),
                    RowDetail[_ReceiveDoc.Detail.DocNum.GridFieldName].ToStringDBNULL(),
                    RowDetail[_ReceiveDoc.Detail.MaturityDate.GridFieldName].ToStringDBNULL());
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
        }

        /// <summary>
        /// Sets up searchBox2 as a lookup over _ComBank: data method, grid layout, key field and
        /// bank description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GridMainDetail_AfterInitialize(object sender)
        {
            searchBox2.MethodGetData = Banknik_GetData;
            searchBox2.SetDataGrid = _ComBank.SetDataGrid1;
            searchBox2.KeyFieldName = _ComBank.KeyFieldName;
            searchBox2.Desc1FieldName = _ComBank.BankDesc.GridFieldName;
        }
    }
}
