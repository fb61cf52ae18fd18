/*
 * Builds the column layouts for the detail grid and the deposit (Varizi) grid, and sends the
 * selected header rows to the RALBETO progress dialog. CreateGridColumn defines the detail grid's
 * columns and then calls CreateRPGridColumn for the deposit grid. Several columns are searchable
 * text boxes whose RelatedColumn lists name the other columns tied to that search; most of those
 * other columns are hidden and read-only. doSendRALBETO reads the top grid, the contact list and
 * the detail grid, and builds a table for frmRalbetoProgress. CreateVariziDT gives an empty table
 * typed for deposit rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Types;
using Janus.Windows.GridEX;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using BaseF2;

namespace LansaRia
{
    public partial class frmDocumentHeader : frmMasterDetail
    {
        /// <summary>
        /// Builds one RALBETO row per selected header row, pairing it with a mobile number from the
        /// contact list by national code, then opens the RALBETO progress dialog with that table.
        /// </summary>
        private void doSendRALBETO(object sender, EventArgs e)
        {
            // The multi-selection is used first. If it is null or empty, the current row becomes a
            // one-item list, and if there is no current row either, the method returns without any
            // message.
            List<DataRow> Selected = GridTop.GetSelectedDataRow();
            if (Selected == null || Selected.Count == 0)
            {
                DataRow dr = GridTop.GetCurrentRow(false);
                if (dr == null)
                    return;
                if (Selected == null)
                    Selected = new List<DataRow>();
                Selected.Add(dr);
            }
            if (Selected.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا حداقل یک مورد از لیست بالا را بر روی گرید انتخاب نمایید", false);
                return;
            }
            // Only the first selected row's table is checked for the AmountShow column. All
            // selected rows come from the same grid, so one check covers them. If the column is
            // missing, the user is asked to search again and nothing is sent.
            if (Selected.Count > 0 && !Selected[0].Table.Columns.Contains("AmountShow"))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ستون مبلغ اصلی در اطلاعات موجود در گرید یافت نشد. لطفا جستجو را مجدداً انجام دهید", false);
                return;
            }
            // The contact list is created and loaded once, then kept in the _Contact field. Later
            // calls reuse its MainTable as it is, so contacts added after the first send are not
            // seen until the form is recreated.
            if(_Contact == null)
            {
                _Contact = new ComContact(this.FData.MiddleLayer);
                _Contact.ShowContactAll(this.FData.SessionId, null);
            }
            // Columns added with a name only have the string type, so Family, Mobile, DocTypeDesc,
            // DocNumber, MaturityDate and SumPrice hold text. RowNumber and MaturityDateCount are
            // int, and DocPrice is decimal.
            DataTable dtRalbeto = new DataTable();
            dtRalbeto.Columns.Add("Family");
            dtRalbeto.Columns.Add("Mobile");
            dtRalbeto.Columns.Add("RowNumber", typeof(int));
            dtRalbeto.Columns.Add("DocTypeDesc");
            dtRalbeto.Columns.Add("DocNumber");
            dtRalbeto.Columns.Add("DocPrice", typeof(decimal));
            dtRalbeto.Columns.Add("MaturityDate");
            dtRalbeto.Columns.Add("MaturityDateCount",typeof(int));
            dtRalbeto.Columns.Add("SumPrice");
            foreach (DataRow dr in Selected)
            {
                // The first contact whose national code, as text, equals the header's national
                // code gives the mobile number. string.Equals(object) matches only when the header
                // value is itself a string with the same characters. If no contact matches, mobile
                // is null and the Mobile cell is left null.
                DataRow mobile = _Contact.MainTable.AsEnumerable().FirstOrDefault(p =>
                    Types.CustomExtensions.ToString(p[_Contact.NationalCode.GridFieldName])
                        .Equals(dr[_ReceiveDoc.NationalCode.GridFieldName]));
                // The header is selected in the top grid before DetailGrid is read. The next lines
                // take DetailGrid's rows as this header's details, so reading them before this
                // call would pair the header with the previously shown details.
                GridTop.selectRow(_ReceiveDoc.DocumentHeaderID.GridFieldName,
                    dr[_ReceiveDoc.DocumentHeaderID.GridFieldName]);
                // The document number, price and maturity date come from the first row of this
                // header's details; this throws if the detail grid is empty or its data source is
                // not a DataTable.
                DataRow rl = (DetailGrid.stringGrid.DataSource as DataTable).Rows[0];
                // This header's detail row count is written into its RALBETO row as
                // MaturityDateCount.
                int rowCount = (DetailGrid.stringGrid.DataSource as DataTable).Rows.Count;
                // Column order must match the dtRalbeto columns defined above: Family, Mobile,
                // RowNumber, DocTypeDesc, DocNumber, DocPrice, MaturityDate, MaturityDateCount,
                // SumPrice.
                dtRalbeto.Rows.Add(
                    dr[_ReceiveDoc.TafsiliDesc.GridFieldName],
                    mobile != null ? mobile[_Contact.Mobile.GridFieldName] : null,
                    CustomExtensions.ToInt(dr["RowNumber"],0),
                    dr[_ReceiveDoc.TafsiliDesc.GridFieldName],
                    rl[_ReceiveDoc.Detail.DocNum.GridFieldName],
                    rl[_ReceiveDoc.Detail.DocPrice.GridFieldName],
                    rl[_ReceiveDoc.Detail.MaturityDate.GridFieldName],
                    rowCount,
                    dr[_ReceiveDoc.SumPrice.GridFieldName]);
            }
            // The dialog gets the built table, the form id and two fixed keys. It is shown modally
            // and disposed right after, because a form shown with ShowDialog is not disposed when
            // it closes.
            frmRalbetoProgress frmRalbeto = new frmRalbetoProgress(FData, FFormInfo.FormId, dtRalbeto, "VarizCheq", "Varizcheque");
            frmRalbeto.ShowDialog();
            frmRalbeto.Dispose();
        }
        /// <summary>
        /// Defines the detail grid columns and then the deposit grid columns, so both grids are
        /// configured by one call.
        /// </summary>
        protected override  void CreateGridColumn()
        {
            #region Details
            // The row-number column is keyed by FieldName rather than GridFieldName. It is
            // auto-numbered and read-only, so the user cannot edit it.
            ColumnInfo ciDetail = new ColumnInfo(_ReceiveDoc.Detail.RowNum.FieldName,
                                                 _ReceiveDoc.Detail.RowNum.Caption,
                                                 _ReceiveDoc.Detail.RowNum.Width) { Visable = true, ColumnType = ColumnInfo.eColumnType.Normal ,AutoNumber = true,ReadOnly = true};

            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The detail id is the key column and gets only a name: no caption or width.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.DocumentDetailID.GridFieldName) { IsKey = true };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.Serial.GridFieldName,
                                      _ReceiveDoc.Detail.Serial.Caption,
                                      _ReceiveDoc.Detail.Serial.Width);
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.DocNum.GridFieldName,
                                      _ReceiveDoc.Detail.DocNum.Caption,
                                      _ReceiveDoc.Detail.DocNum.Width);
               DetailGrid.stringGrid.ColInfo.Add(ciDetail);
            
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.MaturityDate.GridFieldName,
                                      _ReceiveDoc.Detail.MaturityDate.Caption,
                                      _ReceiveDoc.Detail.MaturityDate.Width)
                                      {ColumnType= ColumnInfo.eColumnType.Date}
                                      ;
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The branch code is the editable entry point for the cheque's bank data. Its search
            // box, branchCodeBox, is tied through RelatedColumn to the branch, account, bank and
            // location columns. The shown value comes from the cheque's BranchCode field name, not
            // from the receive-document name.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.BranchCode.GridFieldName,
                                      _ReceiveDoc.Detail.BranchCode.Caption,
                                      _ReceiveDoc.Detail.BranchCode.Width) { ReadOnly=false,
                                      ColumnType = ColumnInfo.eColumnType.SearchableTextBox,
                                      SearchBox = branchCodeBox,AlloEditSearchBox=true  };
            ciDetail.RelatedColumn.AddRange(new string[] { _ReceiveDoc.Detail.BankBranch.GridFieldName,
                                                        _ReceiveDoc.Detail.AccountCode.GridFieldName,
                                                        _ReceiveDoc.Detail.BankID.GridFieldName,
                                                        _ReceiveDoc.Detail.BankCode.GridFieldName,
                                                        _ReceiveDoc.Detail.BankDesc.GridFieldName,
                                                        _ReceiveDoc.Detail.LocationID.GridFieldName,
                                                        _ReceiveDoc.Detail.LocationCode.GridFieldName,
                                                        _ReceiveDoc.Detail.LocationDesc.GridFieldName});
            ciDetail.ShowField = _DocumentCheque.BranchCode.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The bank id is hidden and read-only, and its value is taken from the bank list's
            // BankID field. It is one of the columns tied to both the branch-code and
            // bank-description searches.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.BankID.GridFieldName,
                                    _ReceiveDoc.Detail.BankID.Caption,
                                    _ReceiveDoc.Detail.BankID.Width)
                                    {ReadOnly=true,ShowField = _ComBank.BankID.GridFieldName,
                                        Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The hidden bank code uses the literal field name "BankCode" as its ShowField.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.BankCode.GridFieldName,
                                      _ReceiveDoc.Detail.BankCode.Caption,
                                      _ReceiveDoc.Detail.BankCode.Width)
                                      {ReadOnly=true,ShowField="BankCode",
                                          Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);
            // The bank description is read-only but still has the bankBox search. Its
            // RelatedColumn ties the hidden BankID and BankCode columns to that search.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.BankDesc.GridFieldName,
                                      _ReceiveDoc.Detail.BankDesc.Caption,
                                      _ReceiveDoc.Detail.BankDesc.Width){ReadOnly=true,
                                                                               ColumnType = ColumnInfo.eColumnType.SearchableTextBox,
                                                                               SearchBox =  bankBox};
            ciDetail.RelatedColumn.AddRange(new string[] { _ReceiveDoc.Detail.BankID.GridFieldName,
                                                        _ReceiveDoc.Detail.BankCode.GridFieldName});
            // The ShowField is set after the initializer, to the literal "BankDesc".
            ciDetail.ShowField = "BankDesc";
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The bank branch stays editable. Its value is tied to the cheque's BankBranch field.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.BankBranch.GridFieldName,
                                      _ReceiveDoc.Detail.BankBranch.Caption,
                                      _ReceiveDoc.Detail.BankBranch.Width){ReadOnly=false,
                                      ShowField=_DocumentCheque.BankBranch.GridFieldName};
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The account code is a plain editable column whose value comes from the cheque's
            // AccountCode field. It is also tied to the branch-code search.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.AccountCode.GridFieldName,
                                      _ReceiveDoc.Detail.AccountCode.Caption,
                                      _ReceiveDoc.Detail.AccountCode.Width){ ColumnType = ColumnInfo.eColumnType.Normal,
                                       ShowField=_DocumentCheque.AccountCode.GridFieldName};
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The location id is hidden and read-only, and its value comes from the location
            // list's LocationID field.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.LocationID.GridFieldName,
                                      _ReceiveDoc.Detail.LocationID.Caption,
                                      _ReceiveDoc.Detail.LocationID.Width)
                                      { ReadOnly = true, ShowField = _ComLocation.LocationID.GridFieldName,
                                      Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The hidden location code takes its value from a field literally named "Code".
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.LocationCode.GridFieldName,
                                      _ReceiveDoc.Detail.LocationCode.Caption,
                                      _ReceiveDoc.Detail.LocationCode.Width)
                                      { ReadOnly = true, ShowField = "Code",
                                          Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);
            // The location description is read-only and has the locationBox search. Its
            // RelatedColumn ties the hidden location id and code columns to that search, and it
            // shows the "Name" field.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.LocationDesc.GridFieldName,
                                      _ReceiveDoc.Detail.LocationDesc.Caption,
                                      _ReceiveDoc.Detail.LocationDesc.Width)
                                      {ReadOnly=true, ColumnType = ColumnInfo.eColumnType.SearchableTextBox,
                                                      SearchBox = locationBox };
            ciDetail.RelatedColumn.AddRange(new string[] { _ReceiveDoc.Detail.LocationID.GridFieldName,
                                                        _ReceiveDoc.Detail.LocationCode.GridFieldName});
            ciDetail.ShowField = "Name";
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The cheque amount is an editable nullable currency number. doSendRALBETO copies this
            // column from the first detail row into its decimal DocPrice column.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.DocPrice.GridFieldName,
                                      _ReceiveDoc.Detail.DocPrice.Caption,
                                      _ReceiveDoc.Detail.DocPrice.Width){ColumnType=ColumnInfo.eColumnType.NullableNumericBox,
                                                    IsCurrency=true};
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The rial amount is hidden, read-only and formatted as currency, so it is carried in
            // the grid without the user editing it.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.DocPriceRial.GridFieldName,
                                      _ReceiveDoc.Detail.DocPriceRial.Caption,
                                      _ReceiveDoc.Detail.DocPriceRial.Width)
            {
                ColumnType = ColumnInfo.eColumnType.NullableNumericBox,
                IsCurrency = true,
                ReadOnly = true,
                Visable = false
            };
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            // The description is editable and shows a button in its cell.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.DetailDesc.GridFieldName,
                                      _ReceiveDoc.Detail.DetailDesc.Caption,
                                      _ReceiveDoc.Detail.DetailDesc.Width){ColumnType=ColumnInfo.eColumnType.Normal,
                                                   ShowButton=true
                                                   ,ReadOnly=false};
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);
            // The cheque status is shown read-only in the detail grid.
            ciDetail = new ColumnInfo(_ReceiveDoc.Detail.ChequeStat.GridFieldName,
                                      _ReceiveDoc.Detail.ChequeStat.Caption,
                                      _ReceiveDoc.Detail.ChequeStat.Width){ColumnType=ColumnInfo.eColumnType.Normal,ReadOnly=true};
            DetailGrid.stringGrid.ColInfo.Add(ciDetail);

            #endregion

            // The deposit grid columns are defined after the detail columns, so one
            // CreateGridColumn call configures both grids.
            CreateRPGridColumn();
        }
        /// <summary>
        /// Returns an empty deposit table: int ID, bank id and account id; string No, account
        /// description and slip number; and a decimal price. ID and No have no matching column in
        /// CreateRPGridColumn, and the grid's AccountNo column has no matching column in this
        /// table.
        /// </summary>
        protected DataTable CreateVariziDT()
        {
            return new DataTable { Columns = { { "ID", typeof(int) },
                                                { _Varizi.RPBankID.GridFieldName,typeof(int) },
                                                { _Varizi.BankAccountId.GridFieldName,typeof(int) },
                                                { "No" , typeof(string) },
                                                { _Varizi.BankAccountDesc.GridFieldName,typeof(string) },
                                                { _Varizi.Price.GridFieldName,typeof(decimal) },
                                                { _Varizi.FishNumber.GridFieldName  , typeof(string) }, 
                                                } };
        }

        /// <summary>
        /// Defines the deposit grid columns: row number, hidden keys, the account search, a
        /// read-only description, the price and the slip number.
        /// </summary>
        protected void CreateRPGridColumn()
        {
            #region RP

            ColumnInfo ci;

            // Like the detail grid, the row number uses FieldName and is auto-numbered and
            // read-only.
            ci = new ColumnInfo(_ReceiveDoc.Detail.RowNum.FieldName, _ReceiveDoc.Detail.RowNum.Caption, _ReceiveDoc.Detail.RowNum.Width) { Visable = true, ColumnType = ColumnInfo.eColumnType.Normal, AutoNumber = true,ReadOnly = true };
            VariziGrid.stringGrid.ColInfo.Add(ci);

            // The deposit's bank record id is the hidden key column.
            ci = new ColumnInfo(_Varizi.RPBankID.GridFieldName) { IsKey = true,Visable = false};
            VariziGrid.stringGrid.ColInfo.Add(ci);

            // The bank account id is hidden, and its value comes from the bank account list's
            // BankAccountID field.
            ci = new ColumnInfo(_Varizi.BankAccountId.GridFieldName) { ShowField = _BankAccount.BankAccountID.GridFieldName,Visable = false };
            VariziGrid.stringGrid.ColInfo.Add(ci);
            // AccountNo is the visible search column for bank accounts, using bankAccountBox. The
            // RelatedColumn initializer adds the description and the hidden account id to the
            // existing list, so both are tied to that search.
            ci = new ColumnInfo("AccountNo", _Varizi.BankAccountCode.Caption,
                _Varizi.BankAccountCode.Width)
            {
                Visable = true,
                SearchBox = bankAccountBox,
                ColumnType = ColumnInfo.eColumnType.SearchableTextBox, RelatedColumn  = { _Varizi.BankAccountDesc.GridFieldName, _Varizi.BankAccountId.GridFieldName } 
            };
            VariziGrid.stringGrid.ColInfo.Add(ci);
            // The account description is read-only and shows the account's FullName field.
            ci = new ColumnInfo(_Varizi.BankAccountDesc.GridFieldName, _Varizi.BankAccountDesc.Caption,
                                  _Varizi.BankAccountDesc.Width) { ColumnType = ColumnInfo.eColumnType.Normal,
                                      ReadOnly = true,ShowField = _BankAccount.FullName.GridFieldName
                                  };
            VariziGrid.stringGrid.ColInfo.Add(ci);

            // The deposit amount is an editable nullable currency number, matching the decimal
            // Price column in CreateVariziDT.
            ci = new ColumnInfo(_Varizi.Price.GridFieldName, _Varizi.Price.Caption,
                                  _Varizi.Price.Width) { ColumnType = ColumnInfo.eColumnType.NullableNumericBox, IsCurrency = true };
            VariziGrid.stringGrid.ColInfo.Add(ci);

            // The slip number is plain editable text, matching the string FishNumber column in
            // CreateVariziDT.
            ci = new ColumnInfo(_Varizi.FishNumber.GridFieldName, _Varizi.FishNumber.Caption,
                                  _Varizi.FishNumber.Width) { ColumnType = ColumnInfo.eColumnType.Normal };
            VariziGrid.stringGrid.ColInfo.Add(ci);

            #endregion
        }
    }
}
