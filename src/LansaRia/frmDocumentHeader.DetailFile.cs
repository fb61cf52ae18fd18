/*
 * Handles part of the document header form: description lookups, payment-related commands, and
 * moving detail rows out to and back in from XML files. ucCommandDevelope_Commands dispatches
 * toolbar commands, either opening payment windows with amounts taken from the detail grid,
 * txtCashMab and VariziTable, or calling CreateDetailFile and ReceiveDetailFile. CreateDetailFile
 * writes detail rows as RECORD elements under a RECORDS root, and ReceiveDetailFile reads those
 * same twelve element names back into the detail grid's DataTable. The description handlers append
 * text from _TrhRPWay.GetRpWayDescription, and SetProperty_Search_Desc rebuilds the filters that
 * rpWayDescBox searches with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using Janus.Windows.UI.CommandBars;
using Types;
using System.Windows.Forms;

namespace LansaRia
{
    public partial class frmDocumentHeader : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Runs when a row is picked in the description search. An empty selection does nothing.
        /// Only the first selected row's id is used, and its description is appended to
        /// txtVoucherDesc rather than replacing the text.
        /// </summary>
        private void _ucDetailDescId_onSelectRow(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            txtVoucherDesc.Text += _TrhRPWay.GetRpWayDescription(this.FData.SessionId, true, Convert.ToInt32(e.SelectRow.Rows[0][_RpWayDesc.RpWayDescId.GridFieldName]), GetNameValueForRpWayDesc(), false);
        }

        /// <summary>
        /// Reacts only to the button in the DetailDesc column. After rpWayDescBox closes with a
        /// key, the description is appended to the current cell. A null cell value becomes an empty
        /// string through ?., so the cell ends up holding just the description.
        /// </summary>
        private void _ucGridSearchDesc_CellButtonClick(object sender, CustomControls.CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == _ReceiveDoc.Detail.DetailDesc.GridFieldName)
            {
                rpWayDescBox.Show();
                if (rpWayDescBox.KeyValue != null)
                {
                    Janus.Windows.GridEX.GridEXCell gexCell = DetailGrid.stringGrid.CurrentRow.Cells[_ReceiveDoc.Detail.DetailDesc.GridFieldName];
                    gexCell.Value =
                    gexCell.Value?.ToString() + _TrhRPWay.
                        GetRpWayDescription(this.FData.SessionId, false, (int)rpWayDescBox.KeyValue, GetNameValueForRpWayDesc(), false);
                }
            }
        }

        /// <summary>
        /// Builds a new TMethodInfo on each call, so filters from an earlier RPWayBox choice do not
        /// carry over. It has to run before rpWayDescBox is shown for the filters to match the
        /// current RPWayBox value.
        /// </summary>
        private void SetProperty_Search_Desc(object sender)
        {
            rpWayDescBox._MethodInfo = new TMethodInfo(FData.MiddleLayer);
            // Limits the search to descriptions of the currently selected RPWayBox value, using
            // 0 when nothing is chosen, and to detail-level entries only.
            rpWayDescBox._MethodInfo.Filters.AddManualFilters("lansaRia1", (RPWayBox.KeyValue == null || RPWayBox.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(RPWayBox.KeyValue), Types.FilterInfo.eOperationType.EqualSign);
            // Matches lansaRia3 against TstrESDataMember.IsHeaderDescFalse with an equality
            // filter.
            rpWayDescBox._MethodInfo.Filters.AddManualFilters("lansaRia3", TstrESDataMember.IsHeaderDescFalse, Types.FilterInfo.eOperationType.EqualSign);
            // The lambda reads rpWayDescBox._MethodInfo when the box fetches data, not when it is
            // assigned, so it picks up the filters built above.
            rpWayDescBox.MethodGetData = s => _RpWayDesc.MainShow(FData.SessionId, rpWayDescBox._MethodInfo);
            rpWayDescBox.SetDataGrid = _RpWayDesc.SetDataGrid1;
            rpWayDescBox.KeyFieldName = _RpWayDesc.KeyFieldName;
            rpWayDescBox.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        /// <summary>
        /// Passes the view's underlying Table to CalcTotalPrice, and that table holds every row,
        /// not only those that pass the filter. Assumes GridList.DataSource is a DataView.
        /// </summary>
        protected void GridList_FilterApplied(object sender, EventArgs e)
        {
            CalcTotalPrice((GridList.DataSource as DataView).Table, null, CalcTotalPriceType.ALL);
        }

        /// <summary>
        /// Returns without touching txtRasDate or txtRasDay when the table is null or empty or the
        /// date is null or empty.
        /// </summary>
        protected void CalcRaasCheck(DataTable inputdt, string inputdate)
        {
            if (inputdt == null || inputdt.Rows.Count == 0 || inputdate == "" || inputdate == null)
                return;
            string _dateTime = "";
            // Copies the rows into a List<DataRow> because that is the type CalcRaasDate takes.
            List<DataRow> _dre = new List<DataRow>();
            foreach (DataRow _d in inputdt.Rows)
            {
                _dre.Add(_d);
            }
            // The "SM" conversion runs outside the try, and its output lands in _dateTime for
            // Convert.ToDateTime below.
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, inputdate, "SM", out _dateTime);
            try
            {
                // cout[0] is shown as the day count and cout[1] is converted back through
                // MiladiToShamsi for txtRasDate. Any exception in this block, such as an
                // unparsable _dateTime, clears both boxes.
                List<object> cout = CommonTask.CalcRaasDate(Convert.ToDateTime(_dateTime), _dre);
                string msh = "";
                FData.MiddleLayer.MiladiToShamsi(FData.SessionId, cout[1].ToString(), false, ref msh);
                txtRasDate.Text = msh;
                txtRasDay.Text = cout[0].ToString();
            }
            catch
            {
                txtRasDate.Text = "";
                txtRasDay.Text = "";
            }
        }

        /// <summary>
        /// TextChanged fires on every edit, so the confirmation can be asked once per change.
        /// Nothing happens when no RPWayId is set or the text box is empty.
        /// </summary>
        private void _ucESDescriptionRPWayDesc_TextChanged(object sender, EventArgs e)
        {
            if (_ReceiveDoc.RPWayId.Value == DBNull.Value
                || _ReceiveDoc.RPWayId.Value == null
                 || txtVoucherDesc.Text == "")
                return;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(global::BaseOperationClass.Trh.renameTrh10001.RightInfo + _ReceiveDoc.RPWayDesc.Value.ToString()
                    + global::BaseOperationClass.Trh.renameTrh10002.RightInfo))
            {
                return;
            }
            // Clears pending operations on _RpWayDesc so that MainInsert sends only the values set
            // below.
            _RpWayDesc.Operations.Clear();

            // Stores the header text as a header-level description of the current RPWayId, with
            // both description fields set to the same text and the place taken from the session.
            _RpWayDesc.RpWayId.Value = _ReceiveDoc.RPWayId.Value;
            _RpWayDesc.IsHeaderDesc.Value = true;
            _RpWayDesc.Description.Value = txtVoucherDesc.Text;
            _RpWayDesc.Description2.Value = txtVoucherDesc.Text;
            _RpWayDesc.PlaceId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            // A return of 0 from MainInsert counts as failure. An error is shown, and nothing else
            // in this method is undone.
            if (_RpWayDesc.MainInsert(FData.SessionId) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در ثبت شرحها، فایل شما ذخیره نخواهد شد، عملیات متوقف می گردد. لطفا با سرپرست سیستم تماس حاصل فرمایید", null);

            }
        }

        private void ucCommandDevelope_Commands(object sender, CommandEventArgs e)
        {
            // Every command except cmdReceiveDetailFile needs a loaded _ReceiveDoc with at least
            // one row. ReceiveDetailFile can therefore run on an empty form.
            if (e.Command != cmdReceiveDetailFile)
            {
                if (_ReceiveDoc == null || _ReceiveDoc.MainTable.Rows.Count == 0)
                {
                    return;
                }
            }




            if (e.Command == cmdPayment)
            {
                // Unsaved field changes or an unloaded form (fsNone) stop the payment window and
                // ask for a save first.
                if (this._isChangefFieldValue || this.FormStat == eFormStat.fsNone)
                {
                    FData.MiddleLayer.ShowFormatedMess_SaveBeforeOp();

                    return;
                }
                // _type is fixed at 1 for frmPayment.
                int _type = 1;
                if (_ReceiveDoc.RPWayId.Value == DBNull.Value
                || _ReceiveDoc.RPWayId.Value == null)
                {
                    return;
                }
                decimal _sums;
                try
                {
                    // Only detail rows whose TafsiliId is above 0 add their Price. Missing or
                    // DBNull prices count as 0.
                    var _tableDetail = (DetailGrid.stringGrid.DataSource as DataTable).Rows.Cast<DataRow>().Where(x => x[_ReceiveDoc.Detail.TafsiliId.GridFieldName].ToInt(0) > 0).Select(
                        (x => x[_ReceiveDoc.Detail.Price.GridFieldName].ToDecimalDBNULL(0))
                        ).ToList();

                    // The amount passed to the payment window is detail prices plus the txtCashMab
                    // value plus the sum of the Price column in VariziTable. For example 100 + 20 +
                    // 30 gives 150. Any failure while summing sends 0 instead.
                    _sums = _tableDetail.Sum() +
                            txtCashMab.Value.ToDecimalDBNULL(0) +
                            VariziTable.Compute("SUM(" + _ReceiveDoc.Price.GridFieldName + ")", "").ToDecimalDBNULL(0);
                }
                catch
                {
                    _sums = 0;
                }
                var _frmPayment = new frmPayment(FData, 0, Convert.ToInt32(_ReceiveDoc.DocumentHeaderID.Value),
                                            _ReceiveDoc.TafsiliId.Value.ToInt(0),
                                             _ReceiveDoc.TafsiliDesc.Value.ToString(), _sums, _type, _ReceiveDoc.VoucherDate.Value.ToString());
                // Hands over the current txtRasDate text, so the payment window sees whatever
                // CalcRaasCheck last produced, or an empty string.
                _frmPayment.CheckRasDate = txtRasDate.Text;
                // Reading Handle creates the window handle before Show, so the parent can be set
                // first.
                FData.SetParentForm((int)_frmPayment.Handle);
                _frmPayment.Show();
            }
            else if (e.Command == cmdPaymentWay)
            {
                // Same state guard as CreateDetailFile: the record must be loaded and saved.
                if (_formStat == eFormStat.fsNone || this._isChangefFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای استفاده از این عملیات داده در حالت ویرایش باشد و داده ها ذخیره ویرایشی باشد", false);
                    return;
                }
                // Unlike cmdPayment, this passes the whole detail DataTable and gives the
                // VariziTable Price sum and txtCashMab as separate arguments instead of one total.
                frmPaymentWay _frmPaymentWay = new frmPaymentWay(FData, frmPaymentWay.eDocStatShow.DocumentHeader,
                    Convert.ToInt32(_ReceiveDoc.DocumentHeaderID.Value), DetailGrid.stringGrid.DataSource as DataTable,
                    Convert.ToInt32(_ReceiveDoc.VoucherTypeID.Value), 0,
                    VariziTable.Compute("SUM(" + _ReceiveDoc.Price.GridFieldName + ")", "").ToDecimalDBNULL(0),
                    txtCashMab.Value.ToDecimalDBNULL(0));
                FData.SetParentForm((int)_frmPaymentWay.Handle);
                _frmPaymentWay.Show();

            }
            else if (e.Command == cmdShowPaymentVoucher)
            {
                DataRow _dataRow = this.GridTop.GetCurrentRow(false);
                // RALBETO report needs a selected header row and a finished load.
                if (_dataRow == null || this.FormStat == eFormStat.fsNone)
                    return;
                // Takes the header id from GridTop's current row, not from _ReceiveDoc.
                var _frmPaymentWay = new BaseF2.FrmShowPaymentVoucher(FData, BaseF2.FrmShowPaymentVoucher.VoucherMode.DocumentHeaderRALBETO, _dataRow[_ReceiveDoc.DocumentHeaderID.GridFieldName]);
                FData.SetParentForm(_frmPaymentWay.Handle.ToInt32());
                _frmPaymentWay.Show();
            }
            else if (e.Command == cmdCreateDetailFile)
            {
                CreateDetailFile();
            }
            else if (e.Command == cmdReceiveDetailFile)
            {
                ReceiveDetailFile();
            }
        }

        /// <summary>
        /// Exports the detail grid rows to an XML file chosen by the user, as long as the record is
        /// loaded with no unsaved changes.
        /// </summary>
        protected void CreateDetailFile()
        {
            if (_formStat == eFormStat.fsNone || this._isChangefFieldValue)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برای استفاده از این عملیات داده در حالت ویرایش باشد و داده ها ذخیره ویرایشی باشد", false);
                return;
            }
            DataTable DetailTable = DetailGrid.stringGrid.DataSource as DataTable;
            // A missing or empty detail table stops the export with a message.
            if (DetailTable == null || DetailTable.Rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ سند تفصیلی جهت ارسال وجود ندارد", false);
                return;
            }
            // The confirmation text includes the number of detail rows to be exported.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید تعداد  " + DetailTable.Rows.Count.ToString() + " دستگاه چک از این سند ایجاد گردد "))
            {
                return;
            }

            if (saveDetailFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            System.Xml.Linq.XElement _xml = new System.Xml.Linq.XElement("RECORDS");
            // If the file exists and the user answers yes, its XML is parsed and the new records
            // are appended to it. A "no", or a missing file, keeps the empty RECORDS root, so the
            // file is overwritten. A malformed existing file makes Parse throw.
            if (System.IO.File.Exists(saveDetailFileDialog.FileName) && FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("فایل از قبل وجود دارد\nاگر می خواهید داده های جدید به فایل اضافه گردد بگویید بلی تا فایل رونویسی نشود"))
            {
                _xml = System.Xml.Linq.XElement.Parse(System.IO.File.ReadAllText(saveDetailFileDialog.FileName));

            }
            foreach (DataRow Drow in DetailTable.Rows)
            {
                // Each row becomes one RECORD with twelve string elements, DBNull turned into text
                // by ToStringDBNULL. These element names must match what ReceiveDetailFile reads
                // back.
                var ele_Rec = new System.Xml.Linq.XElement("RECORD",
                                                        new System.Xml.Linq.XElement("ChequeID", Drow[_ReceiveDoc.Detail.ChequeID.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("Serial", Drow[_ReceiveDoc.Detail.Serial.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("DocNum", Drow[_ReceiveDoc.Detail.DocNum.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("MaturityDate", Drow[_ReceiveDoc.Detail.MaturityDate.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("BranchCode", Drow[_ReceiveDoc.Detail.BranchCode.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("BankID", Drow[_ReceiveDoc.Detail.BankID.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("BankDesc", Drow[_ReceiveDoc.Detail.BankDesc.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("BankBranch", Drow[_ReceiveDoc.Detail.BankBranch.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("AccountCode", Drow[_ReceiveDoc.Detail.AccountCode.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("LocationID", Drow[_ReceiveDoc.Detail.LocationID.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("LocationDesc", Drow[_ReceiveDoc.Detail.LocationDesc.GridFieldName].ToStringDBNULL()),
                                                        new System.Xml.Linq.XElement("DocPrice", Drow[_ReceiveDoc.Detail.DocPrice.GridFieldName].ToStringDBNULL())

                    );
                _xml.Add(ele_Rec);
            }

            // Writes the whole tree, including any appended earlier records, to the chosen file.
            _xml.Save(saveDetailFileDialog.FileName);
            _xml = null;
            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات ساخت فایل چک با موفقیت به پایان رسید");
        }

        /// <summary>
        /// Imports RECORD elements from an XML file into the detail grid's DataTable. No form-state
        /// check is made here.
        /// </summary>
        protected void ReceiveDetailFile()
        {

            DataTable DetailTable = DetailGrid.stringGrid.DataSource as DataTable;
            if (openDetailFileDialog.ShowDialog() == DialogResult.Cancel)
                return;
            System.Xml.Linq.XElement _xml = System.Xml.Linq.XElement.Parse(System.IO.File.ReadAllText(openDetailFileDialog.FileName));

            // The count shown in the prompt is the number of child elements of the root, whatever
            // their names.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید تعداد  " + _xml.Elements().Count().ToStringDBNULL() + " دستگاه چک از این فایل ورود در این سیستم شود"))
            {
                _xml = null;
                return;
            }
            foreach (var _xelement in _xml.Elements())
            {
                DataRow _dr;
                // The last row is reused only if it is blank: TafsiliId not above 0 and the six
                // checked text columns empty. Otherwise a new row is added. For example, a grid
                // with one blank row gets the first record in that row, and the next record adds a
                // row because ChequeID is now filled, unless every checked value in that record
                // was empty.
                var _dlast = DetailTable.Rows.Count > 0 ? DetailTable.Rows[DetailTable.Rows.Count - 1] : null;
                if (_dlast == null || _dlast["TafsiliId"].ToInt(0) > 0 || _dlast["BranchCode"].ToStringDBNULL() != "" ||
                    _dlast["Serial"].ToStringDBNULL() != "" || _dlast["DocNum"].ToStringDBNULL() != "" ||
                    _dlast["DocPrice"].ToStringDBNULL() != "" || _dlast["MaturityDate"].ToStringDBNULL() != "" ||
                    _dlast["ChequeID"].ToStringDBNULL() != "")
                {
                    _dr = DetailTable.Rows.Add();
                }
                else
                    _dr = _dlast;

                // Element(...) returns null for a missing child, so each record needs all twelve
                // elements or .Value throws. The column names here are literal strings and must
                // equal the GridFieldName values CreateDetailFile uses. TafsiliId is never set
                // from the file, so imported rows are skipped by the cmdPayment price sum until a
                // TafsiliId above 0 is entered.
                _dr["ChequeID"] = _xelement.Element("ChequeID").Value;
                _dr["Serial"] = _xelement.Element("Serial").Value;
                _dr["DocNum"] = _xelement.Element("DocNum").Value;
                _dr["MaturityDate"] = _xelement.Element("MaturityDate").Value;
                _dr["BranchCode"] = _xelement.Element("BranchCode").Value;
                _dr["BankID"] = _xelement.Element("BankID").Value;
                _dr["BankDesc"] = _xelement.Element("BankDesc").Value;
                _dr["BankBranch"] = _xelement.Element("BankBranch").Value;
                _dr["AccountCode"] = _xelement.Element("AccountCode").Value;
                _dr["LocationID"] = _xelement.Element("LocationID").Value;
                _dr["LocationDesc"] = _xelement.Element("LocationDesc").Value;
                _dr["DocPrice"] = _xelement.Element("DocPrice").Value;
            }
            _xml = null;
            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات دریافت فایل چک با موفقیت به پایان رسید");
        }
    }
}
