/*
 * Manages the repayment side of the sale loan form, where payments appear on three tabs: cash
 * payments in grdRepaymentFilter, bank payments in grdRepaymentExtra, and one linked document in
 * the floating grid. Toolbar commands on those tabs store input defaults, edit, delete or reset
 * the inputs, and grid events copy the selected row into the inputs or open the related form. The
 * current loan is identified by _saleLoan.LoanId.Value, which is used to reload payments after
 * each change. _Payment_DocumentHeaderId is set by LoadTrhPayment_DocumentHeader and cleared by
 * ClearDocumentHeader. The delete command on the document tab acts on it, and several input-change
 * flags are kept by small event handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace SaleF
{
    public partial class frmSaleLoan : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Loads the loan's payment document from the given rows. Only rows of document type 1
        /// count: none clears the tab, two or more is an error, and exactly one loads the header
        /// and its detail rows into the floating grid. Delete is enabled only when exactly one
        /// header has loaded with rows, and _Payment_DocumentHeaderId is stored only in that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void LoadTrhPayment_DocumentHeader(EnumerableRowCollection<DataRow> dte)
        {
            // Delete starts off disabled and is turned on only at the end of the success path, so
            // every early return leaves it disabled.
            cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // Each matching row is projected to its header id through ToInt. The query is lazy, so
            // each Count() and First() below runs it over dte again.
            var rowDHeader = dte.Where(p => p.Field<byte>(_TrhDocumentHeader.DocumentTypeID.GridFieldName) == 1).Select(p => new { DocumentHeaderId = Types.CustomExtensions.ToInt(p[_TrhDocumentHeader.DocumentHeaderID.FieldName]) });
            // Two or more matches is an error; three matches shows the message with "3" appended.
            // The grid and the stored id are left as they were, not cleared.
            if (rowDHeader != null && rowDHeader.Count() > 1)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45404) + rowDHeader.Count().ToString());
                return;
            }
            // With exactly one match, a filter equal to that id is built and the header is loaded
            // into _TrhDocumentHeader. With zero matches, the else branch clears the tab.
            if (rowDHeader != null && rowDHeader.Count() == 1)
            {
                var dHeader = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                dHeader.Filters.AddManualFilters(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45528), rowDHeader.First().DocumentHeaderId, Types.FilterInfo.eOperationType.Equal);
                var dHdr = _TrhDocumentHeader.MainShow(FData.SessionId, dHeader, -5, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
                // A null result counts as a failed load. Clearing keeps the grid and the stored id
                // from still pointing at an earlier document.
                if (dHdr == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45538));
                    ClearDocumentHeader();
                    return;
                }

                // The load can succeed yet return no rows; that case is handled like having no
                // match.
                if (_TrhDocumentHeader.MainTable.Rows.Count == 0)
                    ClearDocumentHeader();
                else
                {
                    cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                    // The delete command passes this stored id when the document tab is selected,
                    // and it checks there that the id is above 0.
                    _Payment_DocumentHeaderId = Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value);

                    // The detail rows come from a second call keyed by the same header id and
                    // replace the grid's data source.
                    DataTable dt = _TrhDocumentHeader.ShowDetail(FData.SessionId, Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value));
                    gridFloating.stringGrid.DataSource = dt;
                }
                // This runs for both the empty case and the loaded case, after the data source has
                // been set.
                gridFloating.stringGrid.ShowColumn();
            }
            else
                ClearDocumentHeader();
        }
        /// <summary>
        /// Resets the bank-payment inputs for a fresh entry. The voucher description is emptied,
        /// _Variz's binding is reset, the bank-payment state goes back to Add, and the amount and
        /// two selectors return to their saved defaults. The save command calls it on the bank tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ClearRpBankPayment()
        {
            txtExtraFromAmount.Clear();
            _Variz.ResetBinding();
            _RPBankStat = TFormStat.Add;
            SetFormDefault(new List<Control>() { txtExtraAmount, sbExtraRepaymentType, sbExtraRepaymentStatus });
        }

        /// <summary>
        /// Empties the document tab. The grid is bound to _TrhDocumentHeader's shared empty table
        /// after its rows are removed, so the columns stay defined but no rows show. The null id
        /// makes the delete command stop with a message on that tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ClearDocumentHeader()
        {
            _Payment_DocumentHeaderId = null;
            // The rows are removed from the shared table object itself, so anything else bound to
            // _emptydatatable also sees it empty.
            _TrhDocumentHeader._emptydatatable.Rows.Clear();
            DataTable dte = _TrhDocumentHeader._emptydatatable;
            gridFloating.stringGrid.DataSource = dte;
            gridFloating.stringGrid.ShowColumn();
            SetFormDefault(new List<Control>() { sbLoanStatus });
        }

        /// <summary>
        /// This assigns rather than ORs, so IsCashChanged copies _CashEnter at each text change. A
        /// change made before any cash input has set _CashEnter records false, even if the flag was
        /// true before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FilterControl_TextChanged(object sender, EventArgs e)
            => IsCashChanged = _CashEnter;
        /// <summary>
        /// Marks that the user has entered a cash input; until then FilterControl_TextChanged
        /// writes false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetZeroCtrl(object sender, EventArgs e)
            => _CashEnter = true;
        /// <summary>
        /// The bank inputs use the same scheme, keyed on _RPBankEnter, which ExtraControl_Enter
        /// sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExtraControl_TextChanged(object sender, EventArgs e)
            => IsRPBankChanged = _RPBankEnter;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExtraControl_Enter(object sender, EventArgs e)
            => _RPBankEnter = true;
        /// <summary>
        /// A search-box selection marks a bank-payment change at once, without needing an earlier
        /// Enter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void sbExtra_Selected(object sender, CustomControls.SearchFormOutputData e)
            => IsRPBankChanged = true;

        /// <summary>
        /// Defines the floating grid's columns for document detail rows by adding ColumnInfo
        /// entries one at a time. Each entry sets visibility, type, read-only state, and for
        /// lookups the search box and related columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CreateChequeColumn()
        {
            // The row-number column is auto-numbered and read-only.
            CustomControls.ColumnInfo colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.RowNum.FieldName,
                                                                              _TrhDocumentHeader.Detail.RowNum.Caption,
                                                                              _TrhDocumentHeader.Detail.RowNum.Width)
            {
                Visable = true,
                ColumnType = CustomControls.ColumnInfo.eColumnType.Text,
                AutoNumber = true,
                ReadOnly = true
            };
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            // The detail id is added with IsKey set to false and without a caption or width.
            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocumentDetailID.GridFieldName)
            { IsKey = false };
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.Serial.GridFieldName,
                                                    _TrhDocumentHeader.Detail.Serial.Caption,
                                                    _TrhDocumentHeader.Detail.Serial.Width);
            // Serial is defined but hidden.
            colInfo.Visable = false;

            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocNum.GridFieldName,
                                                    _TrhDocumentHeader.Detail.DocNum.Caption,
                                                    _TrhDocumentHeader.Detail.DocNum.Width);
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.MaturityDate.GridFieldName,
                                                    _TrhDocumentHeader.Detail.MaturityDate.Caption,
                                                     _TrhDocumentHeader.Detail.MaturityDate.Width);
            colInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            // Bank id and bank code are hidden, read-only columns. The visible bank description
            // column below names both as its RelatedColumn entries.
            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankID.GridFieldName,
                                         _TrhDocumentHeader.Detail.BankID.Caption,
                                         _TrhDocumentHeader.Detail.BankID.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = _ComBank.BankID.GridFieldName;
            colInfo.Visable = false;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankCode.GridFieldName,
                                         _TrhDocumentHeader.Detail.BankCode.Caption,
                                         _TrhDocumentHeader.Detail.BankCode.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45672);
            colInfo.Visable = false;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankDesc.GridFieldName,
                                        _TrhDocumentHeader.Detail.BankDesc.Caption,
                                        _TrhDocumentHeader.Detail.BankDesc.Width);
            colInfo.ReadOnly = true;
            // Bank description is the visible search-box column for the bank. It is backed by
            // sbFloatingHidden, with the id and code columns listed as related.
            colInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            colInfo.SearchBox = sbFloatingHidden;
            colInfo.RelatedColumn.AddRange(new string[] { _TrhDocumentHeader.Detail.BankID.GridFieldName, _TrhDocumentHeader.Detail.BankCode.GridFieldName });
            colInfo.ShowField = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45692);
            gridFloating.stringGrid.ColInfo.Add(colInfo);
            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankBranch.GridFieldName,
                                   _TrhDocumentHeader.Detail.BankBranch.Caption,
                                   _TrhDocumentHeader.Detail.BankBranch.Width);
            // Branch is editable and shares sbFloatingHidden, but its ColumnType is not set to
            // SearchBox.
            colInfo.ReadOnly = false;
            colInfo.SearchBox = sbFloatingHidden;

            gridFloating.stringGrid.ColInfo.Add(colInfo);


            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.AccountCode.GridFieldName,
                                                          _TrhDocumentHeader.Detail.AccountCode.Caption,
                                                          _TrhDocumentHeader.Detail.AccountCode.Width);
            colInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            gridFloating.stringGrid.ColInfo.Add(colInfo);


            // Location follows the bank pattern: a hidden id and code, and a visible read-only
            // description column that uses sbUsagePlace and lists the id and code as related.
            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationID.GridFieldName,
                                                    _TrhDocumentHeader.Detail.LocationID.Caption,
                                                    _TrhDocumentHeader.Detail.LocationID.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = _TrhDocumentHeader.Detail.LocationID.GridFieldName;
            colInfo.Visable = false;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationCode.GridFieldName,
                                                     _TrhDocumentHeader.Detail.LocationCode.Caption,
                                                     _TrhDocumentHeader.Detail.LocationCode.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45712);
            colInfo.Visable = false;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationDesc.GridFieldName,
                                                      _TrhDocumentHeader.Detail.LocationDesc.Caption,
                                                      _TrhDocumentHeader.Detail.LocationDesc.Width);
            colInfo.ReadOnly = true;
            colInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            colInfo.SearchBox = sbUsagePlace;
            colInfo.RelatedColumn.AddRange(new string[] { _TrhDocumentHeader.Detail.LocationID.GridFieldName, _TrhDocumentHeader.Detail.LocationCode.GridFieldName });
            colInfo.ShowField = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45740);
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocPrice.GridFieldName,
                                    _TrhDocumentHeader.Detail.DocPrice.Caption,
                                    _TrhDocumentHeader.Detail.DocPrice.Width);
            // The document amount is numeric and marked as currency.
            colInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            colInfo.IsCurrency = true;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

            colInfo = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DetailDesc.GridFieldName,
                                                     _TrhDocumentHeader.Detail.DetailDesc.Caption,
                                                     _TrhDocumentHeader.Detail.DetailDesc.Width);
            // Detail description and branch are the only two columns set editable explicitly.
            colInfo.ReadOnly = false;
            gridFloating.stringGrid.ColInfo.Add(colInfo);

        }

        /// <summary>
        /// Reads the loan id from _saleLoan.LoanId.Value, not from the row passed in; the row only
        /// guards against null. A missing id becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainGrid_CurrentRowChanged(DataRow row)
        {
            if (row == null)
                return;
            LoadLoanPayments(Types.CustomExtensions.ToInt(_saleLoan.LoanId.Value, 0));
        }

        /// <summary>
        /// Handles the repayment toolbar by command, and each branch returns. Print stores the
        /// selected tab's input values as defaults, Edit hands off to DoInsertUpdatePayment, Delete
        /// removes the selected payment and reloads, and Save resets the selected tab's inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cmdBarRepayment_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdPrint)
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45768)))
                    return;
                // The key joins a fixed prefix with the tab's Tag and is stored against this
                // form's id, so tabs with different tags keep separate defaults.
                SaveFormDefault(tabRepayment.SelectedTab, aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45894) + tabRepayment.SelectedTab.Tag.ToStringDBNULL(), FFormInfo.FormId);
                FData.MiddleLayer.MessageCenter.ShowMessage(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45924));
                return;
            }
            if (e.Command == cmdEdit)
            {
                DoInsertUpdatePayment();
                return;
            }
            if (e.Command == cmdDelete)
            {
                // Nothing is deleted while the form is in Add state.
                if (FormStat == TFormStat.Add)
                    return;
                // Each tab has its own precondition: a current row on the cash or bank grid, or a
                // stored header id above 0 on the document tab. If it fails, a message is shown
                // and the method stops before asking for confirmation.
                if (tabRepayment.SelectedTab == tabPageRepaymentFilter)
                {
                    DataRow crR = grdRepaymentFilter.GetCurrentRow();
                    if (crR == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(45984), false);
                        return;
                    }
                }
                if (tabRepayment.SelectedTab == tabPageRepaymentExtra)
                {
                    DataRow crR = grdRepaymentExtra.GetCurrentRow();
                    if (crR == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46062), false);
                        return;
                    }
                }

                if (tabRepayment.SelectedTab == tabPageFloatingExtra)
                {
                    if (Types.CustomExtensions.ToInt(_Payment_DocumentHeaderId, 0) <= 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46152), false);
                        return;
                    }
                }
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46246)))
                    return;

                // Only the id for the selected tab is filled. The others stay null, so the delete
                // call targets only that kind of payment. On the document tab, both stay null and
                // _Payment_DocumentHeaderId, passed on that tab alone, carries the target.
                int? _CTHID = null;
                if (tabRepayment.SelectedTab == tabPageRepaymentFilter)
                {
                    _CTHID = Types.CustomExtensions.ToInt(grdRepaymentFilter.GetCurrentRow()[_Cash.CTHeaderID.GridFieldName], 0);
                }
                int? _RpBank = null;
                if (tabRepayment.SelectedTab == tabPageRepaymentExtra)
                {
                    _RpBank = Types.CustomExtensions.ToInt(grdRepaymentExtra.GetCurrentRow()[_Variz.RPBankID.GridFieldName], 0);
                }

                // On the bank tab with a current row whose RPBankID is 57, the call gets the loan
                // id, null for cash, 57 for bank and null for the header. A DBNull id becomes 0
                // through ToInt, not null. A false result shows an error and skips the reload.
                if (!_SaleTrhPayment.DeletePaymentForSale(FData.SessionId, null, Types.CustomExtensions.ToInt(_saleLoan.LoanId.Value, 0), _CTHID, null, _RpBank, tabRepayment.SelectedTab == tabPageFloatingExtra ? _Payment_DocumentHeaderId : null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46338));
                    return;
                }
                // After a successful delete, the payment tabs are reloaded and the loan's row in
                // the main grid is refreshed as an update.
                LoadLoanPayments(Types.CustomExtensions.ToInt(_saleLoan.LoanId.Value, 0));
                _saleLoan.UpdateGridRows(Types.CustomExtensions.ToInt(_saleLoan.LoanId.Value, 0), WelreVel.TOperation.TOperationType.otUpdate, FData.SessionId);
                return;
            }
            // Save stores nothing here. It resets the cash or bank inputs for a new entry, and on
            // the document tab it only shows a message.
            if (e.Command == cmdSave)
            {
                if (tabRepayment.SelectedTab == tabPageRepaymentFilter)
                {
                    ClearCashPayment();
                }
                if (tabRepayment.SelectedTab == tabPageRepaymentExtra)
                {
                    ClearRpBankPayment();
                }
                if (tabRepayment.SelectedTab == tabPageFloatingExtra)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46424), false);
                }
                return;
            }



        }
        /// <summary>
        /// Payments load when the repayment tab is opened. In Add state 0 is passed, otherwise the
        /// current loan id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabMain_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (tabMain.SelectedTab == tabPageRepayment)
            {
                if (FFormStat == TFormStat.Add)
                {
                    LoadLoanPayments(0);
                }
                else
                {
                    LoadLoanPayments(Types.CustomExtensions.ToInt(_saleLoan.LoanId.Value, 0));
                }
            }
        }
        /// <summary>
        /// Sets _IsFilterSelected only when a row was chosen; nothing here sets it back to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void sbFilter_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                _IsFilterSelected = true;
        }
        /// <summary>
        /// Returns pnlBaseControl to the base class as the panel this override is asked for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Control GetPanelForAssignEventToControls() => pnlBaseControl;
        /// <summary>
        /// Selecting a cash payment row switches CashStat to Edit and copies the row into the cash
        /// inputs. A null row leaves both the inputs and the state unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void grdRepaymentFilter_CurrentRowChanged(DataRow _CurrRow)
        {
            if (_CurrRow == null)
                return;

            CashStat = TFormStat.Edit;

            // The user selector gets the cashier currency id as its key and a named column as its
            // description.
            sbFilterUser.KeyValue = _CurrRow[_Cash.CashierCurrencyID.GridFieldName];
            sbFilterUser.Desc1Value = _CurrRow[aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46518)].ToStringDBNULL();

            txtFilterAmount.Value = _CurrRow[_Cash.Detail.Price.GridFieldName].ToStringDBNULL();
            txtFilterToDate.Text = _CurrRow[aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(46538)].ToStringDBNULL();
            txtFilterRepaymentNo.Value = _CurrRow[_Cash.Detail.PaymentNumber.GridFieldName].ToStringDBNULL();

            sbFilterAccount.Desc1Value = _CurrRow[_Cash.Detail.RPWayDesc.GridFieldName].ToStringDBNULL();
            sbFilterAccount.KeyValue = _CurrRow[_Cash.Detail.RPWayId.GridFieldName].ToStringDBNULL();

            // The voucher description goes into txtFilterFromAmount, in the same way the bank tab
            // fills txtExtraFromAmount.
            txtFilterFromAmount.Text = _CurrRow[_Cash.DetVoucherDesc.GridFieldName].ToStringDBNULL();
        }
        /// <summary>
        /// Opens the cash document through FData.CreateForm, keyed by its CTHeaderID; a missing id
        /// is passed as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void grdRepaymentFilter_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow cRow = grdRepaymentFilter.GetCurrentRow();
            if (cRow == null)
                return;
            FData.CreateForm("", "", "", 190, false, null, Types.CustomExtensions.ToInt(cRow[_Cash.CTHeaderID.GridFieldName], 0), null, true, false, null);
        }

        /// <summary>
        /// Only the voucher description is copied from a bank payment row; unlike the cash grid, no
        /// state changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void grdRepaymentExtra_CurrentRowChanged(DataRow _CurrRow)
        {
            if (_CurrRow == null)
                return;

            txtExtraFromAmount.Text = _CurrRow[_Variz.VoucherDesc.GridFieldName].ToStringDBNULL();
        }
        /// <summary>
        /// Opens the bank payment by its RPBankID in the same way as the cash grid's double-click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void grdRepaymentExtra_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow cRow = grdRepaymentExtra.GetCurrentRow();
            if (cRow == null)
                return;
            FData.CreateForm("", "", "", 184, false, null, Types.CustomExtensions.ToInt(cRow[_Variz.RPBankID.GridFieldName], 0), null, true, false, null);
          
        }

        /// <summary>
        /// The journal command needs a current main-grid row and a state other than Add. The
        /// voucher form opens in loan mode with the id taken from that row, not from
        /// _saleLoan.LoanId.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdJournal)
            {
                DataRow cRow = MainGrid.GetCurrentRow(false);
                if (cRow == null || FormStat == TFormStat.Add)
                    return;
                var frmVoucher = new BaseF2.FrmShowPaymentVoucher(FData, BaseF2.FrmShowPaymentVoucher.VoucherMode.Loan, cRow[_saleLoan.LoanId.GridFieldName]);
                // Reading Handle creates the window handle, so the form is registered with FData
                // before Show is called.
                FData.SetParentForm(frmVoucher.Handle.ToInt32());
                frmVoucher.Show();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose, not from the finalizer path. The
            // base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
