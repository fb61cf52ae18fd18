/*
 * Drives a receive/pay order form from the selected voucher type and payment way, together with
 * its cheque grid. setpaymentType turns the voucher type and two type codes into visibility and
 * enable rules for the search boxes and the cheque panel. It clears every box it hides or
 * disables, then refills the receiver box and nature combo. Several search boxes get data
 * delegates that build stored-procedure text when they fetch, reading the current sbRPWay key at
 * that moment. Grid handlers sum reference amounts, append payment-way descriptions and import
 * document rows into the grid's DataTable, which the payment-way command also reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Trh;
using BaseF2;
using Janus.Windows.GridEX;
using Types;
using CustomControls;
using System.Drawing.Printing;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Data;
using Janus.Windows.UI.CommandBars;

namespace LansaRia
{
    public partial class frmRecPayOrder : BaseF2.frmBasicSimple
    {
        #region refresh
        /// <summary>
        /// Supplies the selected voucher type key, converted with ToInt, as the voucher type for
        /// refer lookups.
        /// </summary>
        protected override int GetVoucherTypeIdForRefer()
        {
            return sbVoucherType.KeyValue.ToInt();
        }

        #endregion

        /// <summary>
        /// Each dependent box follows the same pattern: set Visible or Enabled from the voucher
        /// type and the two type codes, then call ClearAllField when hidden or disabled, so no
        /// stale value survives a type change. For example, with type 58 and type2 2, the cheque
        /// checkbox is shown and sbCheckPlacement is shown. The panel stays closed unless the
        /// checkbox is checked, because 58 is in the exclusion list.
        /// </summary>
        private void setpaymentType(short vouchertTypeId, short type2, short type1)
        {
            this.chbIsChequeSelected.Visible = vouchertTypeId.ToInt().ExistIN(48, 49, 50, 53, 54, 56, 57, 58, 59, 60, 61, 63, 64, 65, 66, 67, 86, 87);         
            // The cheque panel opens to 110 in two cases: type2 is 2 or 6 and the voucher type is
            // outside the long exclusion list, or the cheque checkbox is both visible and checked.
            // In every other case its height is 0.
            this.pnlChecqe.Height = ((type2 == 2 || type2 == 6) && !vouchertTypeId.ToInt().ExistIN(48, 49, 50, 51, 53, 54, 56, 57, 58, 59, 60, 61, 63, 64, 65, 66, 67, 69, 86, 87, 90)) || (this.chbIsChequeSelected.Checked && this.chbIsChequeSelected.Visible) ? 110 : 0;

            // Shown when the type is in _FirstNatureList, and also for types 53 and 54.
            sbCashierCurrency.Visible = _FirstNatureList.IndexOf(vouchertTypeId) > -1||vouchertTypeId==53  || vouchertTypeId == 54;
            if (!sbCashierCurrency.Visible)
                sbCashierCurrency.ClearAllField();

            // Enabled only for type1 1, with type 88 excluded.
            sbToCashierCurrency.Enabled = type1 == 1 && !(vouchertTypeId == 88);
            if (!sbToCashierCurrency.Enabled)
                sbToCashierCurrency.ClearAllField();

            sbTankhahDarCurr.Visible = _SecondNatureList.IndexOf(vouchertTypeId) > -1;
            if (!sbTankhahDarCurr.Visible)
                sbTankhahDarCurr.ClearAllField();

            sbToTankhahDarCurr.Enabled = type1 == 2 && !(vouchertTypeId == 89);
            if (!sbToTankhahDarCurr.Enabled)
                sbToTankhahDarCurr.ClearAllField();

            // Types 73 and 74 always enable the receiver. Otherwise type2 must not be 6, the type
            // must be outside the listed ids, and type1 must be 0 or the type must be 88 or 89.
            // Example: type 88 with type2 0 is enabled.
            sbReciever.Enabled = vouchertTypeId == 73 || vouchertTypeId == 74 || (type2 != 6 && !vouchertTypeId.ToInt().ExistIN(48, 49, 57, 63, 86,87,71) &&
                (type1 == 0 || vouchertTypeId == 88 || vouchertTypeId == 89));
            if (!sbReciever.Enabled)
                sbReciever.ClearAllField();

            sbVoucherNature.Enabled = type2 == 2 || vouchertTypeId == 53 || vouchertTypeId == 54 || vouchertTypeId == 61;
            if (!sbVoucherNature.Enabled)
                sbVoucherNature.ClearAllField();

            // The range covers types 58 through 61 inclusive.
            sbCheckPlacement.Visible = vouchertTypeId >= 58 && vouchertTypeId < 62;
            if (!sbCheckPlacement.Visible)
                sbCheckPlacement.ClearAllField();


            sbBankAccount.Visible = _ThirdNatureList.IndexOf(vouchertTypeId) > -1;
            if (!sbBankAccount.Visible)
                sbBankAccount.ClearAllField();
            // Enabled for type 71 or type1 3, but never for 64 or 65, even when type1 is 3.
            sbToBankAccount.Enabled = (vouchertTypeId == 71 || type1 == 3) &&
                (vouchertTypeId != 64 && vouchertTypeId != 65);
            if (!sbToBankAccount.Enabled)
                sbToBankAccount.ClearAllField();

            sbBankAccount.LabelText = (vouchertTypeId == 71) ? "ุญุณุงุจ ุจุงฺูฉ ูุจุฏุง :" : "ุญุณุงุจ ุจุงฺูฉ :";
            sbToBankAccount.LabelText = (vouchertTypeId == 71) ? "ุญุณุงุจ ุจุงฺูฉ ููุตุฏ :" : "ุญุณุงุจ ุจุงฺูฉ ููุตุฏ :";
            // The combos are recalculated last, so they see the enable states set above.
            calcRecieveFromCombo(vouchertTypeId, type1);
            calcNatureCombo(type2, vouchertTypeId);
        }

        /// <summary>
        /// A null voucher type returns at once, and the follow-up combo refresh is skipped. Type 88
        /// fills the receiver from the cashier currency fields, and type 89 fills it from the
        /// tankhahdar currency fields. Every other type takes the key from the operation object's
        /// TafsiliId and both descriptions from vTrhTEmp.
        /// </summary>
        private void calcRecieveFromCombo(short? VouchertTypeId, short? Type1)
        {
            if (!VouchertTypeId.HasValue)
                return;
            if (VouchertTypeId.ToInt() == 88)
            {
                sbReciever.KeyValue = Convert.ToString(vTrhTEmp.CashierCurrencyID.Value);
                sbReciever.Desc1Value = Convert.ToString(vTrhTEmp.CashierDesc.Value);
            }
            else if (VouchertTypeId.ToInt() == 89)
            {
                sbReciever.KeyValue = Convert.ToString(vTrhTEmp.TankhahDarCurrencyID.Value);
                sbReciever.Desc1Value = Convert.ToString(vTrhTEmp.TankhahDarCurrDesc.Value);
            }
            else
            {
                sbReciever.KeyValue = (FOperationClass as TrhRecPayOrder).TafsiliId.Value;
                sbReciever.Desc1Value = Convert.ToString(vTrhTEmp.TafsiliCode.Value);
                sbReciever.Desc2Value = Convert.ToString(vTrhTEmp.TafsiliDesc.Value);
            }
            // Runs after the receiver has been filled, so the refresh sees the new receiver
            // values.
            _OnrefreshSomeComboOnsbVoucheTypeSelectedEx(VouchertTypeId, Type1);
        }


        private void BtnDeleteRow_Click(object sender, EventArgs e)
        {
            
                this.stringGrid1.stringGrid.SelectDelete();
            

        }

        private void btnAddNewRow_Click(object sender, EventArgs e)
        {
            this.stringGrid1.AddNewRow();
        }

        /// <summary>
        /// Rows whose IsUsed cell converts to true get the JGridexError style. Any conversion
        /// exception is swallowed, so such a row loads with its default style.
        /// </summary>
        private void stringGrid_RowLoaded(object sender, RowLoadEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(e.Row.Cells[vTrhTEmp.IsUsed.GridFieldName].Value))
                    e.Row.RowStyle = JGridexError;
            }
            catch { }
        }




        private void sbTankhahDarCurr_Selected(object sender, SearchFormOutputData e)
        {
            
        }

        private void sbCashierCurrency_Selected(object sender, SearchFormOutputData e)
        {
            // Only a single selection under voucher type 71 copies the selected row's TafsiliId
            // into the operation object, which calcRecieveFromCombo later reads for the receiver.
            if (e.SelectRowCount == 1 && Convert.ToInt32(sbVoucherType.KeyValue) == 71)
                (FOperationClass as TrhRecPayOrder).TafsiliId.Value = e.SelectRow.Rows[0][(FOperationClass as TrhRecPayOrder).TafsiliId.GridFieldName];
        }
        private void _OnInitializeToCasheirCurrency(object sender)
        {
            // The delegate ignores the typed filter text. The exec string is rebuilt at every
            // fetch from the cashier entity id and a literal 1.
            sbToCashierCurrency.MethodGetData = filterStr => FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, ToCashierCurrencies(null, FData.SessionId, null, null, null), out _); string ToCashierCurrencies(object i, long sId, object bo, object q, object o) => ("exec [dbo].[pTrhRecPayOrder_PRC_getCashierCurrency] " + FData.HesabdariSystemCashierEntityID+ ",1," + (Type)q);
        }


        #region grid
        #endregion Grid

        #region chbIsChequeSelected
        /// <summary>
        /// Returns a SQL expression as text. System 23 uses the tafsili description function on
        /// DetailID, and every other system looks up the BuyId through SourceFieldID.
        /// </summary>
        protected string GetReferDetDesc1FieldName(TBaseOperation bo, int SystemId, int EntityId)
        {
            if (SystemId == 23)
                return "return dbo.fduHesabdariTafsiliDesc_View(@SessionID, DetailID,1)";
            return "return dbo.fduBUY_generalDesc_view((select BuyId from dbo.view_BUY_BuyReferPayPart where ViewDetailId=a.SourceFieldID), 2,@SessionID)";
        }
        /// <summary>
        /// A single row sets the price to its ExtraPartValue. Several rows are summed, with DBNull
        /// counted as zero: rows of 100, DBNull and 250 give 350. Refer number, date and
        /// description always come from the first row, and ServiceDesc takes precedence over
        /// TicketRemark when both columns exist.
        /// </summary>
        protected override void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
            {
                if (e.SelectRowCount == 1)
                    this.txtPrice.Value = e.SelectRow.Rows[0]["ExtraPartValue"].ToGeneral(decimal.Zero).ToString();
                else
                {
                    decimal resault = 0;
                    foreach (System.Data.DataRow dr in e.SelectRow.Rows)
                        resault += dr["ExtraPartValue"].ToDecimalDBNULL(decimal.Zero);
                    this.txtPrice.Value = resault.ToString();
                }
                // The count label appears only for multi-row selections, although its text is set
                // every time.
                this.lblReferCount.Visible = e.SelectRowCount > 1;
                this.lblReferCount.Text = e.SelectRowCount.ToString() + "  ูุฑุฌุน";
                this.txtReferNumber.Text = e.SelectRow.Rows[0]["ReferNumber"].ToStringDBNULL();
                this.txtReferDate.Text = e.SelectRow.Rows[0]["ReferDate"].ToStringDBNULL();
                if (e.SelectRow.Columns.Contains("ServiceDesc"))
                    this.txtVoucherDesc.Text = e.SelectRow.Rows[0]["ServiceDesc"].ToStringDBNULL();
                else if (e.SelectRow.Columns.Contains("TicketRemark"))
                    this.txtVoucherDesc.Text = e.SelectRow.Rows[0]["TicketRemark"].ToStringDBNULL();

            }
        }
        /// <summary>
        /// Looks only at Checked, not at the voucher-type rules setpaymentType applies to the panel
        /// height.
        /// </summary>
        private void chbIsChequeSelected_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlChecqe.Height = (this.chbIsChequeSelected.Checked) ? 110 : 0;
        }




        #endregion chbIsChequeSelected

        #region sbFifth

        private void OninitializeFifth(object sender)
        {
            // The Fifth, Sixth and Seventh boxes call the same procedure and differ only in the
            // quoted literal and the entity id. The sbRPWay key is read at fetch time, so the
            // current payment way is used.
            sbFifth.MethodGetData = filterStr => FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Fifths(null, FData.SessionId, null, null, null), out _); string Fifths(object i, long sId, object bo, object q, object o) => ("exec [dbo].[pTrhRecPayOrder_RCP_getBuyPersonCustomerInfo] '" + 87 + "', " + FData.HesabdariTafsiliPersonEntityID + ", " + System.Convert.ToInt32(sbRPWay.KeyValue)+", " + Types.CustomExtensions.ToInt(sbRPWay.KeyValue));
        }

        #endregion sbFifth

        #region sbSixth


        private void OninitializeSixth(object sender)
        {
            // Uses the agent entity id, where the Fifth and Seventh boxes use the person entity
            // id.
            sbSixth.MethodGetData = filterStr => FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Sixths(null, FData.SessionId, null, null, null), out _); string Sixths(object i, long sId, object bo, object q, object o) => ("exec [dbo].[pTrhRecPayOrder_RCP_getBuyPersonCustomerInfo] '" + 86 + "', " + FData.HesabdariTafsiliAgentEntityID + ", " + System.Convert.ToInt32(sbRPWay.KeyValue)+", "+ Types.CustomExtensions.ToInt(sbRPWay.KeyValue));
        }
        #endregion sbSevnerh
        #region sbSeventh


        private void OninitializeSeventh(object sender)
        {
            sbSeventh.MethodGetData = filterStr => FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Sevenths(null, FData.SessionId, null, null, null), out _); string Sevenths(object i, long sId, object bo, object q, object o) => ("exec [dbo].[pTrhRecPayOrder_RCP_getBuyPersonCustomerInfo] '" + 49 + "', " + FData.HesabdariTafsiliPersonEntityID + ", " + System.Convert.ToInt32(sbRPWay.KeyValue) + ", " + Types.CustomExtensions.ToInt(sbRPWay.KeyValue));
        }
        #endregion sbSeventh

        #region sbDetailDesc


        /// <summary>
        /// Reacts only to buttons in the DetailXDesc column. When the description box yields a key,
        /// the generated payment-way description is appended to the cell's existing text, and a
        /// null cell counts as empty.
        /// </summary>
        private void grStringGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == OpDetailItem.DetailXDesc.GridFieldName)
            {
                sbDetailDesc.Show();
                if (sbDetailDesc.KeyValue != null)
                {
                    GridEXCell gc = this.stringGrid1.stringGrid.CurrentRow.Cells[OpDetailItem.DetailXDesc.GridFieldName];
                    gc.Value = gc.Value?.ToString() + this._TrhRPWay.GetRpWayDescription(this.FData.SessionId, false, (int)sbDetailDesc.KeyValue,
                        GetNameValueForRpWayDesc(), false);
                }
            }
        }

        /// <summary>
        /// The RpWayID filter value is captured when this runs, with 0 when the payment way is null
        /// or DBNull. A payment-way change after initialization is not reflected until the box is
        /// initialized again. Only rows with IsUsed equal to 1 are listed.
        /// </summary>
        private void sbDetailDesc_Initialize(object sender)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("RpWayID", (sbRPWay.KeyValue == null|| sbRPWay.KeyValue==System.DBNull.Value)?0:System.Convert.ToInt32(sbRPWay.KeyValue), Types.FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters("IsUsed", "1", Types.FilterInfo.eOperationType.Equal);
            // The typed filter text is passed along but not used; the stored filter conditions
            // alone restrict the list.
            sbDetailDesc.MethodGetData = new SearchBox.OnMethodGetData(filterStr => RpWayDescs(null, FData.SessionId, null, null, filterStr)); DataTable RpWayDescs(object row, long sessionId, object bo, object item, object filter) => _RpWayDesc.GetListString1(sessionId, mi.Filters.GetConditionString());
            sbDetailDesc.SetDataGrid = new SearchBox.OnSetDataGrid(_RpWayDesc.SetDataGrid1);
            sbDetailDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbDetailDesc.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }
        #endregion sbDetailDesc

        /// <summary>
        /// PartDesc comes from the first enabled box, checked in this order: receiver Desc2,
        /// destination bank account Desc2, destination cashier Desc1, destination tankhahdar Desc1.
        /// When none is enabled, it is an empty string.
        /// </summary>
        protected List<NameValue> GetNameValueForRpWayDesc()
        {
            return new List<NameValue>()
            {
                new NameValue("VoucherNumber", txtVoucherNumber.Text),
                new NameValue("VoucherDate", txtVoucherDate.Text),
                new NameValue("CheckNumber", sbCheckPlacement.Desc2Value),
                new NameValue("PartDesc",sbReciever.Enabled?sbReciever.Desc2Value:
                        (sbToBankAccount.Enabled? sbToBankAccount.Desc2Value:
                            (sbToCashierCurrency.Enabled? sbToCashierCurrency.Desc1Value:
                                (sbToTankhahDarCurr.Enabled? sbToTankhahDarCurr.Desc1Value:""))))
            };
        }




        /// <summary>
        /// Does nothing without a selection. Otherwise, if the grid has no current column, the
        /// column bound to DocNum becomes current; the loop keeps the last match. The JKeEOSawbj
        /// description is saved first and written back afterward, so it ends unchanged.
        /// </summary>
        private void stringGrid_SearchButtonClick(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            string desc1 = JKeEOSawbj.Desc1Value;
            GridEXColumn col = null;
            foreach (GridEXColumn gc in stringGrid1.stringGrid.RootTable.Columns)
            {
                if (gc.DataMember == OpDetailItem.DocNum.GridFieldName)
                    col = gc;
            }
            if (stringGrid1.stringGrid.CurrentColumn == null)
                stringGrid1.stringGrid.CurrentColumn = col;
            JKeEOSawbj.Desc1Value = desc1;
        }

        /// <summary>
        /// Same sequence as the other search-button handler, but it preserves the
        /// VoucherNumberTafsili5 description instead.
        /// </summary>
        private void stringGrid_SearchReferButtonClick(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            string desc1 = VoucherNumberTafsili5.Desc1Value;
            GridEXColumn col = null;
            foreach (GridEXColumn gc in stringGrid1.stringGrid.RootTable.Columns)
            {
                if (gc.DataMember == OpDetailItem.DocNum.GridFieldName)
                    col = gc;
            }
            if (stringGrid1.stringGrid.CurrentColumn == null)
                stringGrid1.stringGrid.CurrentColumn = col;
            VoucherNumberTafsili5.Desc1Value = desc1;
        }

       
        private void sbUserAgentAdvances_Selected(object sender, SearchFormOutputData e)
        {
            
           
            
        }





        #region show
        /// <summary>
        /// The base handler runs first. A button that is now checked supplies its Tag as the
        /// voucher status filter and triggers a reload. Events from a button that is now unchecked
        /// change nothing further.
        /// </summary>
        protected override void rbAllVoucher_Click(object sender, EventArgs e)
        {
            base.rbAllVoucher_Click(sender, e);
            if ((sender as Janus.Windows.EditControls.UIRadioButton).Checked)
            {
                _VoucherStatId = ((sender as Janus.Windows.EditControls.UIRadioButton).Tag).ToInt();
                RefreshData();
            }

        }

        #endregion show

        #region commanBar
        /// <summary>
        /// The payment-way view opens only for a saved record with no pending changes and a voucher
        /// type of 53, 54, 69, 70 or 61. Each failed check shows a message and returns.
        /// </summary>
        private void CommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.miBrowseVoucherFile)
            {
                if (this.FormStat == TFormStat.New || this.IsChangedFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ุจุฑุง ูุดุงูุฏู ูุญูู ูพุฑุฏุงุฎุช, ูุงุจุฏ ูุจูุง ุชุบุฑ ุฏุงุฏู ุซุจุช ุดููุฏ", false);
                    return;
                }
                if (!this.vTrhTEmp.VoucherTypeId.Value.ToInt().ExistIN(53, 54, 69, 70, 61))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ุจุฑุง ูุดุงูุฏู ูุญูู ูพุฑุฏุงุฎุช, ูุนุงูู ุจุงุฏ ุงุฒ ููุน ูพุฑุฏุฎุช ุง ุฏุฑุงูุช ุชูุงูู ุจุงุดุฏ", false);
                    return;
                }
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn("ExtraPartValue", typeof(decimal));
                dc.AllowDBNull = true;
                dt.Columns.Add(dc);
                // In cheque mode, every grid row contributes its ExtraPartValue. Otherwise a
                // single row carries the header price, with DBNull becoming zero.
                if (this.chbIsChequeSelected.Visible && this.chbIsChequeSelected.Checked)
                {
                    foreach (DataRow dr in (this.stringGrid1.stringGrid.DataSource as DataTable).Rows)
                        dt.Rows.Add(new object[] { dr["ExtraPartValue"] });
                }
                else
                    dt.Rows.Add(new object[] { this.vTrhTEmp.Price.Value.ToDecimalDBNULL(decimal.Zero) });

                frmPaymentWay frp = new frmPaymentWay(FData, frmPaymentWay.eDocStatShow.RecPayOrder,
                    Convert.ToInt32(vTrhTEmp.RecPayOrderId.Value), dt, Convert.ToInt32(vTrhTEmp.VoucherTypeId.Value), sbRPWay.KeyValue.ToInt());
                dt.Clear(); dt.Dispose(); dt = null;
                // The form is parented through its window handle and shown modeless, so this form
                // stays usable.
                this.FData.SetParentForm((int)frp.Handle);
                frp.Show();
            }
        }
        #endregion commanBar

        #region sbReferDet

       /// <summary>
       /// Any selection clears all of the box's fields.
       /// </summary>
       private void sbReferDet_Selected_(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                sbReferDet.ClearAllField();
        }

        #endregion sbReferDet

        #region chkWithOutDate

        /// <summary>
        /// The no-date checkbox is enabled only for voucher type 61 with nature 49. It is reset to
        /// unchecked, and the handler is called directly so the ReferDateWithOut column follows.
        /// The ReferDate column is hidden in exactly that same case.
        /// </summary>
        private void sbReferDet_Selected__(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
            {
                this.chkWithoutDate.Enabled = sbVoucherType.KeyValue.ToInt() == 61 && sbVoucherNature.KeyValue.ToInt() == 49;
                this.chkWithoutDate.Checked = false;
                chkWithOutDate_CheckedChanged(null, null);

                this.stringGrid1.stringGrid["ReferDate"].Visable =!(sbVoucherType.KeyValue.ToInt() == 61 && sbVoucherNature.KeyValue.ToInt() == 49);
            }
        }

        private void chkWithOutDate_CheckedChanged(object sender, EventArgs e)
        {
            // ReferDateWithOut is hidden only when the checkbox is both enabled and checked.
            this.stringGrid1.stringGrid["ReferDateWithOut"].Visable = !this.chkWithoutDate.Enabled || !this.chkWithoutDate.Checked;
        }

        #endregion chkWithOutDate
        #region GetTafsiliCodes


        /// <summary>
        /// Imports documents only in cheque mode, and only for types 53 and 54 or when the
        /// BankAccountDocRef column is visible. DocNo goes into ExtraPartCode when that column is
        /// visible, otherwise into BankAccountDocRef. DocPrice goes into ExtraPartValue.
        /// </summary>
        public void GetDataFromRas(DataTable dt)
        {
            if (!chbIsChequeSelected.Checked)
                return;

            if (sbVoucherType.KeyValue.ToInt().ExistIN(53, 54) || this.stringGrid1.stringGrid["BankAccountDocRef"].Visable)
            {
                this.stringGrid1.stringGrid.MoveLast();
                string dnfield = this.stringGrid1.stringGrid["ExtraPartCode"].Visable ? "ExtraPartCode" : "BankAccountDocRef";

                // The last grid row is reused when its target field is empty; otherwise a fresh
                // row is created. For example, three documents and an empty last row fill that row
                // and then add two new rows.
                DataRow dr = this.stringGrid1.stringGrid.GetCurrentRow();
                if (dr == null || dr[dnfield].ToStringDBNULL() != "")
                    dr = (this.stringGrid1.stringGrid.DataSource as DataTable).NewRow();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr1 = dt.Rows[i];
                    dr["ExtraPartValue"] = dr1["DocPrice"];
                    dr[dnfield] = dr1["DocNo"];
                    // The IndexOf check keeps a reused row from being added to the table twice.
                    if ((this.stringGrid1.stringGrid.DataSource as DataTable).Rows.IndexOf(dr) < 0)
                        (this.stringGrid1.stringGrid.DataSource as DataTable).Rows.Add(dr);
                    // A new row is prepared only between documents, so no empty trailing row is
                    // created. An empty dt adds nothing, and a newly created row is discarded.
                    if (i < dt.Rows.Count - 1)
                        dr = (this.stringGrid1.stringGrid.DataSource as DataTable).NewRow();
                }
            }
        }

        #endregion GetTafsiliCodes

        /// <summary>
        /// Disposes the designer's component container before the base disposal, and only on an
        /// explicit dispose.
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
