/*
 * Partial form logic for a transfer document that wires its search boxes and reacts to their
 * selections. The voucher type selector drives it: it decides which entity the other-side search
 * lists, whether the cheque search shows its panel, and which grid columns are visible.
 * Payment-way lookups filtered by the selected way append generated text to the header or detail
 * description. The cheque due-date summary, a cheque history form, and the payment and payment-way
 * forms all work from the detail grid's DataTable, the VariziTable and the cash amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using Janus.Windows.GridEX;
using Types;
using BaseOperationClass.Accounting;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using BaseOperationClass.Common;
using System.Xml.Serialization;

namespace LansaRia
{
    public partial class frmDocumentTrasfer : frmMasterDetail
    {
        protected override bool SaveChange(bool IsTempSave)
        {
            // VariziTable is attached to the document before the base save runs, so the save works
            // with the current contents of that table.
            _TransferDoc.VariziDT = VariziTable;
            var res = base.SaveChange(IsTempSave);
            if (res)
            {
                // Runs only after a successful save, so DocumentHeaderID holds the saved header's
                // id.
                OpenRP(_TransferDoc.DocumentHeaderID.Value.ToInt());
            }
            return res;
        }
        
        private void SetupTafsiliDestSearch(object sender)
        {
            // The cheque search's panel is shown only for voucher type 50. The voucher date text
            // is passed along each time this setup runs.
            sbCheque.ShowRasPanel = sbVoucherType.KeyValue.ToInt() == 50;
            sbCheque.RasSourceDate = dpVoucherDate.Text;
            sbCheque.MethodGetData = spbxTafsiliDest_MethodGetData;
        }

        private void SetupTafsiliSrcSearch(object sender)
        {
            // The saved-column key is the detail tafsili field name followed by the raw voucher
            // type key, so each voucher type keeps its own entry. For example, type 56 gives the
            // field name with "56" appended.
            sbOtherSide.TagSaveColumn = _TransferDoc.Detail.DetailTafsiliId.FieldName + sbVoucherType.KeyValue.ToString();
            int _cmbDocTyp = 0;
            // If the key does not parse as an integer, only the key above changes and the search
            // keeps its previous data source.
            if (int.TryParse(sbVoucherType.KeyValue.ToString(), out _cmbDocTyp) == true)
            {
                switch (_cmbDocTyp)
                {
                    case 50:
                    case 56:
                    case 86:
                    case 87:
                        // Each branch creates a new entity instance. It then points the search's
                        // data method, new-record class, grid setup, key field and two display
                        // fields at that entity. The last setup to run decides what the search
                        // lists.
                        _Tafsili = new AccTafsili(FData.MiddleLayer);
                        sbOtherSide.MethodGetData = spbxTafsiliSrc_MethodGetData;
                        sbOtherSide.NewRecordClass = _Tafsili;
                        sbOtherSide.SetDataGrid = _Tafsili.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _Tafsili.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _Tafsili.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _Tafsili.TafsiliDesc.GridFieldName;
                        break;
                    case 49:
                    case 57:
                    case 79:
                    case 80:
                    case 88:
                        _ToCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
                        sbOtherSide.MethodGetData = spbxCashierSrc_MethodGetData;
                        sbOtherSide.NewRecordClass = _ToCashierCurrency;
                        sbOtherSide.SetDataGrid = _ToCashierCurrency.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _ToCashierCurrency.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _ToCashierCurrency.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _ToCashierCurrency.CashierFullName.GridFieldName;
                        break;
                    case 81:
                    case 82:
                    case 89:
                        _TankhahDarCurrency = new TrhTankhahDarCurrency(FData.MiddleLayer);
                        sbOtherSide.MethodGetData = spbxTankhahSrc_MethodGetData;
                        sbOtherSide.NewRecordClass = _TankhahDarCurrency;
                        sbOtherSide.SetDataGrid = _TankhahDarCurrency.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _TankhahDarCurrency.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _TankhahDarCurrency.TafsiliCode.GridFieldName;
                        sbOtherSide.Desc2FieldName = _TankhahDarCurrency.FullName.GridFieldName;
                        break;
                    default:
                        // Any parsed type code not listed above falls back to bank accounts, with
                        // account number and full name as the displayed fields.
                        _BankAccountSrc = new ComBankAccount(FData.MiddleLayer);
                        sbOtherSide.MethodGetData = spbxBankAccountSrc_MethodGetData;
                        sbOtherSide.NewRecordClass = _BankAccountSrc;
                        sbOtherSide.SetDataGrid = _BankAccountSrc.SetDataGrid1;
                        sbOtherSide.KeyFieldName = _BankAccountSrc.KeyFieldName;
                        sbOtherSide.Desc1FieldName = _BankAccountSrc.AccountNumber.GridFieldName;
                        sbOtherSide.Desc2FieldName = _BankAccountSrc.FullName.GridFieldName;
                        break;
                }
            }
            
        }

        private void TafsiliSrc_AfterSelect(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // Keeps the TafsiliId of the first selected row in Tag. If nothing is selected,
                // Tag keeps its earlier value.
                sbOtherSide.Tag = e.SelectRow.Rows[0]["TafsiliId"];
            }
        }

        private void frmDocumentTransfer_OpenDetail(object sender, EventArgs e)
        {
            // Column visibility is set first, then Varizi descriptions are refreshed on every row,
            // then the cheque summary is recalculated. A missing voucher date is passed as an
            // empty string, so CalcRaasCheck returns without changing the summary boxes.
            FixTafsiliSrc();
            ReSetVarizDatatableValue(DetailGrid.stringGrid.DataSource as DataTable, VariziTable, eUpdateDataType.TafsiliDescUpdateAllRow);
            CalcRaasCheck(DetailGrid.stringGrid.DataSource as DataTable, _TransferDoc.VoucherDate.Value==DBNull.Value|| _TransferDoc.VoucherDate.Value == null ? "": _TransferDoc.VoucherDate.Value.ToString());
            // Pay-order mode is on when RecPayOrderId is positive. The second flag is the inverse
            // of IsChequeSelected, with a DBNull value read as false.
            SetForRecPayOrder(_TransferDoc.RecPayOrderId.Value.ToInt() > 0, !_TransferDoc.IsChequeSelected.Value.ToBoolDBNULL(false));
            BtnAddToTankhahEnabled(_TransferDoc.VoucherTypeID.Value.ToInt());
        }
        protected override int? GetVoucherIdentityForNumbering()
        {
            return 2; //Voucher Accounting Identity as TransferVoucher
        }

        private void FixTafsiliSrc()
        {
            if (sbVoucherType.KeyValue != DBNull.Value)
            {
                // Reads the selector's Tag, not its KeyValue. Convert.ToInt32 turns a null Tag
                // into 0, which leaves the three bank columns visible.
                int _vs = Convert.ToInt32(sbVoucherType.Tag);
                // The account code, bank branch and bank description columns are hidden only when
                // the Tag value is 2.
                DetailGrid.stringGrid[_TransferDoc.Detail.AccountCode.GridFieldName].Visable = (_vs != 2);
                DetailGrid.stringGrid[_TransferDoc.Detail.BankBranch.GridFieldName].Visable = (_vs != 2);
                DetailGrid.stringGrid[_TransferDoc.Detail.BankDesc.GridFieldName].Visable = (_vs != 2);
            }
        }

        private void SetupJobPostingSearch(object sender)
        {
            sbFifth.MethodGetData = spbxPrc_MethodGetData;
        }

        private void SetupPlaceSearch(object sender)
        {
            sbSixth.MethodGetData = SPbxPlace_MethodGetData;
        }
        
        private void SetupCrossSearch(object sender)
        {
            sbSeventh.MethodGetData = CrossTankhah_MethodGetData;
        }
        protected List<NameValue> GetNameValueForRpWayDesc()
        {
            // These name/value pairs are read from the current control text on each call. Both
            // payment-way description lookups pass them to GetRpWayDescription.
            return new List<NameValue>() { new NameValue("NumVoucher", txtVoucherNumber.Text)
                            , new NameValue("DateVoucher", dpVoucherDate.Text)
                            , new NameValue("DescJobPosting", sbCashier.Desc1Value)
                            , new NameValue("DescCrossTnkh", sbOtherSide.Desc2Value)
            };
        }

        private void frmDocumentTrasferLoad(object sender, EventArgs e)
        {
            txtVoucherDesc.LabelText = "شرح فارسی:";
            CustomControls.CustomToolStripMenuItem menuGardesh = new CustomControls.CustomToolStripMenuItem();
            menuGardesh.Text = "نمایش چک گردش";
            menuGardesh.ShortcutKeyDisplayString = "F12";
            menuGardesh.ShortcutKeys = Keys.F12;
            // Adds a cheque-history item to the detail context menu, reachable with F12.
            menuGardesh.Method = ShowChequeGardesh;
            contextMenuStrip1.Items.Add(menuGardesh);
        }

        protected void ShowChequeGardesh(object sender)
        {
            DataRow _dr = DetailGrid.stringGrid.GetCurrentRow();
            if (_dr==null)
            {
                // Does nothing when the grid has no current row.
                return;
            }
            // Opens the history form only for rows with a positive ChequeID, passing that id, the
            // document number and the maturity date.
            if (_dr[_TransferDoc.Detail.ChequeID.GridFieldName].ToInt() > 0)
            {
                FrmCheckGardesh _frmCheckGardesh = new FrmCheckGardesh(FData, _dr[_TransferDoc.Detail.ChequeID.GridFieldName].ToInt(), _dr[_TransferDoc.Detail.DocNum.GridFieldName].ToStringDBNULL(), _dr[_TransferDoc.Detail.MaturityDate.GridFieldName].ToStringDBNULL());
                // Reading Handle creates the window so it can be registered as a parent before
                // Show. The form is opened modeless.
                FData.SetParentForm((int)_frmCheckGardesh.Handle);
                _frmCheckGardesh.Show();
            }
        }
        
        private void SetupRpWayPlaceSearch(object sender)
        {
            TrhRPWay.TMethodInfo TMi = new TrhRPWay.TMethodInfo(FData.MiddleLayer);
            // The filter field text itself carries a fixed condition, RPLocationID = 9, joined to
            // RPWayId. The RPWayId value is the selected way, or 0 when none is selected. Only
            // enabled rows are kept.
            TMi.Filters.AddManualFilters("RPLocationID = 9 And RPWayId", (sbRPWay.KeyValue == null || sbRPWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRPWay.KeyValue));
            TMi.Filters.AddManualFilters("IsEnabled", true, FilterInfo.eOperationType.Equal);
            sbRpWayHeaderDesc.MethodGetData = TMi.TrhRPWay_GetData;
            // Rows are listed through the _RpWayDesc grid layout, with Code as the displayed
            // field.
            sbRpWayHeaderDesc.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbRpWayHeaderDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbRpWayHeaderDesc.Desc1FieldName = _RpWayDesc.Code.GridFieldName;
        }

        private void RpWayPlace_AfterSelect(object sender, SearchFormOutputData e)
        {
            // Nothing is appended when the search closes without a selection.
            if (e.SelectRowCount == 0)
                return;
            // The generated description is appended to the existing voucher description, so
            // repeated selections add up. The first selected row's RpWayDescId chooses the text.
            txtVoucherDesc.Text += _TrhRPWay.GetRpWayDescription(FData.SessionId
                                                                    ,true
                                                                    ,Convert.ToInt32(e.SelectRow.Rows[0][_RpWayDesc.RpWayDescId.GridFieldName])
                                                                    ,GetNameValueForRpWayDesc()
                                                                    ,false
                                                                    );
        }

        private void SetupRpWayCrossSearch(object sender)
        {
            TrhRPWay.TMethodInfo TMi = new TrhRPWay.TMethodInfo(FData.MiddleLayer);
            // Same as the header description search, but with location 8. This search displays
            // Description.FieldName instead of Code.GridFieldName.
            TMi.Filters.AddManualFilters("RPLocationID = 8 And RPWayId", (sbRPWay.KeyValue == null || sbRPWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRPWay.KeyValue));
            TMi.Filters.AddManualFilters("IsEnabled", true, FilterInfo.eOperationType.Equal);
            sbRpWayDetailDesc.MethodGetData = TMi.TrhRPWay_GetData;
            sbRpWayDetailDesc.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbRpWayDetailDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbRpWayDetailDesc.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        private void DetailGridCellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            // Only the detail description column's button opens the payment-way description
            // search.
            if (e.ColInfo.FieldName == _TransferDoc.Detail.DetailDesc.GridFieldName)
                {
                sbRpWayDetailDesc.Show();
                // KeyValue is read right after Show. If it is null or DBNull, the cell stays as it
                // is. Otherwise the generated text is appended to the cell, with a null cell
                // counting as empty.
                if (sbRpWayDetailDesc.KeyValue != null && sbRpWayDetailDesc.KeyValue != DBNull.Value)
                    DetailGrid.stringGrid.CurrentRow.Cells[_TransferDoc.Detail.DetailDesc.GridFieldName].Value = DetailGrid.stringGrid.CurrentRow.Cells[_TransferDoc.Detail.DetailDesc.GridFieldName].Value?.ToString() + _TrhRPWay.GetRpWayDescription( FData.SessionId
                                                                    , false
                                                                    , Convert.ToInt32(sbRpWayDetailDesc.KeyValue)
                                                                    , GetNameValueForRpWayDesc()
                                                                    , false
                                                                        ); 
            }
        }
        
        protected void CalcRaasCheck(DataTable inputdt, string inputdate)
        {
            // A null table, an empty table, or an empty or null date returns early. The
            // cheque-count and date boxes then keep whatever they showed before.
            if (inputdt == null)
                return;
            if (inputdt.Rows.Count == 0)
            {
                return;
            }

            if (inputdate == "" || inputdate == null)
            {
                return;
            }
            string _miladiDate = "";
            List<DataRow> _inputdt = new List<DataRow>();
            // Copies the rows into a list because CalcRaasDate takes a List of DataRow rather than
            // the table.
            foreach (DataRow item in inputdt.Rows)
            {
                _inputdt.Add(item);
            }
            // The Shamsi input date is converted to Miladi before the calculation. The resulting
            // date is converted back to Shamsi for display.
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, inputdate,out _miladiDate);
            try
            {
                var _testx = CommonTask.CalcRaasDate(Convert.ToDateTime(_miladiDate), _inputdt); 
                string _rasDateShamsi = "";
                FData.MiddleLayer.MiladiToShamsi(FData.SessionId, _testx[1].ToString(), false, ref _rasDateShamsi);
                txtRaasDate.Text = _rasDateShamsi;
                // Index 1 of the result holds the date and index 0 the cheque count.
                txtRaasChequeCount.Text = _testx[0].ToString();
            }
            catch (Exception)
            {
                // Any failure, including an unparsable converted date, clears both boxes instead
                // of leaving stale values.
                txtRaasDate.Text = "";
                txtRaasChequeCount.Text = "";
            }
            


        }

        private void SaveRpWayDescription(object sender, EventArgs e)
        {
            // Saving needs a payment way on the document and a non-empty voucher description.
            if (_TransferDoc.RPWayId.Value == DBNull.Value
                            || _TransferDoc.RPWayId.Value == null
                            || txtVoucherDesc.Text == "")
            {
                return;
            }
            // The user must confirm replacing the previously stored description, which is shown in
            // the prompt.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید آدرس قبلی ثبت شده \n\n  " + _TransferDoc.RPWayDesc.Value + "  \n\n با آدرس جدید جایگزین شود؟"))
            {
                return;
            }
            // Pending operations are cleared so the insert below runs only with the values set
            // here.
            this._RpWayDesc.Operations.Clear(); 
            this._RpWayDesc.RpWayId.Value = this._TransferDoc.RPWayId.Value;
            this._RpWayDesc.IsHeaderDesc.Value = true;
            this._RpWayDesc.Description.Value = txtVoucherDesc.Text;
            // Both description fields get the same voucher description text. The record is marked
            // as a header description and tied to the session's place.
            this._RpWayDesc.Description2.Value = txtVoucherDesc.Text;
            this._RpWayDesc.PlaceId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            // A return value of 0 from MainInsert is treated as failure and reported.
            if (_RpWayDesc.MainInsert(FData.SessionId) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ثبت انجام نگردید",null);
                return;
            }
            
        }
       

        private void CbOtherInfoCommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Each command is checked by its own if, so one handler serves the payment, save-as,
            // open and payment-way commands.
            if (e.Command == cmdPayment)
            {
                int _PayFuctionality = 2;
                // The payment form opens only when the document has a payment way.
                if (_TransferDoc.RPWayId.Value == DBNull.Value
                    || _TransferDoc.RPWayId.Value == null)
                {
                    return;
                }
                decimal? _mablagh;
                try
                {
                    // The total is the Varizi AMOUNT sum, plus detail Mablagh for rows whose
                    // DetailAccountAccHesabTafsilType is not 1, plus the cash amount. For example,
                    // Varizi 1000, detail rows of 500 (type 2) and 300 (type 1), and cash 200 give
                    // 1000 + 500 + 200 = 1700.
                    decimal _mablagh1 = VariziTable.Compute("SUM(AMOUNT)", "").ToDecimalDBNULL(0);
                    var _testx = DetailGrid.stringGrid.DataSource as DataTable;
                    _mablagh = (from n in _testx.Rows.Cast<DataRow>()
                                where n["DetailAccountAccHesabTafsilType"].ToInt() != 1
                                select n[_TransferDoc.Detail.Mablagh.FieldName].ToDecimalDBNULL(0)).ToList().Sum();
                    _mablagh = _mablagh + txtCashMab.Value.ToDecimalDBNULL(0);
                    _mablagh = Convert.ToDecimal(_mablagh) + _mablagh1;
                }
                catch (Exception ex)
                {
                    // Any error while totalling sends 0 to the payment form instead of stopping
                    // the command.
                    _mablagh = 0;
                }
                // The payment form gets 0, the header id, the tafsili id and description, the
                // total, functionality code 2 and the voucher date text.
                frmPayment _PaymentFrm = new frmPayment(FData, 0
                                                            , _TransferDoc.DocumentHeaderID.Value.ToInt()
                                                            , _TransferDoc.TafsiliId.Value.ToInt()
                                                            , (_TransferDoc.TafsiliDesc.Value).ToString()
                                                            , _mablagh
                                                            , _PayFuctionality
                                                            , (_TransferDoc.VoucherDate.Value).ToString());
                FData.SetParentForm((int)_PaymentFrm.Handle);
                _PaymentFrm.Show();
            }
            if (e.Command == SaveAs)
            {
                CreateDetailFile();
            }
            if (e.Command == cmdOpen)
            {
                ReceiveDetailFile();
            }
            if (e.Command == cmdPaymentWay)
            {
                // Blocked while the form is in browse state or has unsaved field changes. The
                // message asks the user to save the document first.
                if(_formStat == eFormStat.fsBrowse || _isChangefFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا سند مورد نظر را ابتدا ذخیره و سپس این عملیات را صورت دهید",false);
                    return;
                }
                // Only voucher type 50 may open the payment-way form.
                if(sbVoucherType.KeyValue.ToInt() != 50)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("نوع سند باید هزینه هزینه نقطه پرداخت و دریافت باشد", false);
                    return;
                }

                // The payment-way form gets the header id, the live detail DataTable, the voucher
                // type, the Varizi AMOUNT sum and the cash amount, so its figures match the
                // current grid.
                frmPaymentWay _frmPaymentWay = new frmPaymentWay(FData, frmPaymentWay.eDocStatShow.DocumentHeader,
                                                    Convert.ToInt32(_TransferDoc.DocumentHeaderID.Value),
                                                    (DetailGrid.stringGrid.DataSource as DataTable),
                                                    Convert.ToInt32(_TransferDoc.VoucherTypeID.Value),
                                                    0,
                                                    VariziTable.Compute("SUM(AMOUNT)", "").ToDecimalDBNULL(0),
                                                    txtCashMab.Value.ToDecimalDBNULL(0));
                FData.SetParentForm((int)_frmPaymentWay.Handle);
                _frmPaymentWay.Show();
            }
        }
      
    }
}
