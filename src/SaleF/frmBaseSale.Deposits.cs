/*
 * Refills the form's _VariziDt table with rows read through _TrhVarizi for one document header,
 * and defines that table's columns. OpenRP copies the result by column name into the table from
 * CreateVariziDT, so both must use the same field names. Dispose releases the form's components.
 */
using System.Data;
using Telerik.WinControls.UI;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Types;
using System.Linq;
using BaseOperationClass;
using System.Windows.Forms;
using BaseF2;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        protected void OpenRP(int DocumentHeaderId)
        {
            _VariziDt.Rows.Clear();
            // The two lists pair field names with values by position; the table name is built by
            // appending the header id.
            DataTable dt = _TrhVarizi.MainShow(base.FData.SessionId,
                                DBTableName.Trh_Rp_Bank + DocumentHeaderId.ToString(),
                                new System.Collections.Generic.List<string>() { _TrhVarizi.DocumentHeaderId.GridFieldName, _TrhVarizi.SystemStart.GridFieldName },
                                new System.Collections.Generic.List<string>() { FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString(), true.ToString() }
                                );
            if (dt != null)
            {
                // Auto-increment columns are skipped so _VariziDt assigns its own keys; every
                // other column must also exist in dt, or the indexer throws.
                List<DataColumn> list = _VariziDt.Columns.OfType<DataColumn>().Where(v => !v.AutoIncrement).ToList();
                foreach (DataRow row in dt.Rows)
                {
                    DataRow rows = _VariziDt.NewRow();
                    foreach (DataColumn column in list)
                    {
                        rows[column.ColumnName] = row[column.ColumnName];
                    }
                    _VariziDt.Rows.Add(rows);
                }
                // Loaded rows become Unchanged, so later change tracking reports only user edits.
                _VariziDt.AcceptChanges();
            }
            // Leaves one blank row when dt is null or returns no rows.
            if (_VariziDt.Rows.Count == 0)
                _VariziDt.Rows.Add();

        }
        protected DataTable CreateVariziDT()
        {
            return new DataTable()
            {
                Columns =
{
{ _TrhVarizi.TrhRPBankId.GridFieldName,typeof(int)},
{_TrhVarizi.RPBankID.GridFieldName,typeof(int)},
{ _TrhVarizi.BankAccountId.GridFieldName,typeof(int)},
{ _TrhVarizi.BankAccountName.GridFieldName,typeof(string)},
{ _TrhVarizi.BankAccountDesc.GridFieldName,typeof(string)},
{ _TrhVarizi.Price.GridFieldName,typeof(decimal)},
{ _TrhVarizi.FishNumber.GridFieldName,typeof(string)}
}
            };
        }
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
