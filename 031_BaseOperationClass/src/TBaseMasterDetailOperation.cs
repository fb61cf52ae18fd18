using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Types;
using WelreVel;

namespace BaseOperationClass
{
    /// <summary>
    /// A header table with its detail rows: the header is this operation's main table, the rows
    /// are FDetailOperation's, joined by the detail's DetailLinkField holding the header's key.
    /// </summary>
    public class TBaseMasterDetailOperation : TBaseOperation
    {
        public TBaseOperation FDetailOperation;
        /// <summary>The detail column that holds the header's key.</summary>
        public FieldInfo DetailLinkField;
        public DataTable ErrorListDatatable;
        public DataTable _emptydatatable;
        public string AutoMessage = "";
        /// <summary>The key of the header last saved, as text.</summary>
        public string Key;

        public TBaseMasterDetailOperation(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }

        /// <summary>The detail rows of header HeaderId.</summary>
        public DataTable ShowDetail(long SessionId, int HeaderId)
        {
            DataTable dt = FDetailOperation.SelectRows(SessionId, null, DetailLinkField.SelectExpression + " = " + HeaderId);
            if (dt != null) _emptydatatable = dt.Clone();
            return dt;
        }

        /// <summary>The header rows with their detail rows, one row a detail, chosen by the filters.</summary>
        public DataTable MainMDShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            using (var cmd = new SqlCommand())
            {
                string where = MethodInfo == null ? "" : MethodInfo.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)), FilterExpression);
                var names = new HashSet<string>(Fields.Select(f => f.GridFieldName), StringComparer.OrdinalIgnoreCase);
                string detailList = string.Join("", FDetailOperation.Fields.Where(f => !names.Contains(f.GridFieldName))
                    .Select(f => ", " + f.SelectExpression + " as [" + f.GridFieldName + "]"));
                cmd.CommandText = "select " + SelectList() + detailList + " from " + (FromClause ?? MainOpInfo.TableName)
                    + " left join " + FDetailOperation.MainOpInfo.TableName + " on (" + DetailLinkField.SelectExpression + " = " + KeyField.SelectExpression + ")"
                    + (FDetailOperation.FromClause ?? FDetailOperation.MainOpInfo.TableName).Substring(FDetailOperation.MainOpInfo.TableName.Length)
                    + (where.Length > 0 ? " where " + where : "");
                return OpenQuery(SessionId, cmd);
            }
        }

        protected override FieldInfo ColumnField(string Name)
        {
            return base.ColumnField(Name) ?? FDetailOperation.GetFieldInfo(Name);
        }

        public bool SetDataMDGrid(object Grid, InfoColumnValue[] SGI, ref string Msg, DataTable Table)
        {
            return SetDataGrid1(Grid, SGI, ref Msg, Table);
        }

        private void RowToDetail(DataRow Row, DataRowVersion Version)
        {
            foreach (FieldInfo f in FDetailOperation.Fields)
                f.Value = Row.Table.Columns.Contains(f.GridFieldName) ? Row[f.GridFieldName, Version] : null;
        }

        /// <summary>
        /// Saves the header (insert when IsNew, else update) and then the detail table's added,
        /// changed and deleted rows; then ExtraOperations. False with ErrorMessage at the first failure.
        /// </summary>
        public bool DoSaveChange(long SessionId, DataTable Details, bool IsNew, bool IsTemp = false, TOperations ExtraOperations = null)
        {
            if (IsNew ? MainInsert(SessionId) == 0 : !MainUpdate(SessionId)) return false;
            int headerId = GetKeyValue();
            Key = headerId.ToString();
            if (Details != null)
            {
                foreach (DataRow row in Details.Rows.Cast<DataRow>().ToList())
                {
                    bool ok = true;
                    if (row.RowState == DataRowState.Deleted)
                    {
                        RowToDetail(row, DataRowVersion.Original);
                        ok = FDetailOperation.GetKeyValue() == 0 || FDetailOperation.MainDelete(SessionId);
                    }
                    else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified || IsNew)
                    {
                        RowToDetail(row, DataRowVersion.Current);
                        DetailLinkField.Value = headerId;
                        if (IsNew || FDetailOperation.GetKeyValue() == 0)
                        {
                            int id = FDetailOperation.MainInsert(SessionId);
                            ok = id > 0;
                            if (ok && Details.Columns.Contains(FDetailOperation.KeyFieldName)) row[FDetailOperation.KeyFieldName] = id;
                        }
                        else
                            ok = FDetailOperation.MainUpdate(SessionId);
                    }
                    if (!ok)
                    {
                        ErrorMessage = FDetailOperation.ErrorMessage;
                        return false;
                    }
                }
                Details.AcceptChanges();
            }
            if (ExtraOperations != null)
                foreach (TOperation op in ExtraOperations)
                    if (!Execute(op)) return false;
            return true;
        }

        public bool DoSaveChange(long SessionId, object Transaction, DataTable Details, bool IsNew = true, bool IsTemp = false, TOperations ExtraOperations = null)
        {
            return DoSaveChange(SessionId, Details, IsNew, IsTemp, ExtraOperations);
        }

        /// <summary>Saves a draft: as DoSaveChange.</summary>
        public bool DoSaveChangeTemp(long SessionId, object Transaction, DataTable Details, bool IsNew, bool Unused)
        {
            return DoSaveChange(SessionId, Details, IsNew, true);
        }

        /// <summary>Marks the header deleted, keeping it and its rows.</summary>
        public bool DoDeleteTemp(long SessionId, bool a1, bool a2)
        {
            return MainDeleteTemp(SessionId);
        }

        /// <summary>Deletes the header's detail rows and then the header.</summary>
        public override bool MainDelete(long SessionId)
        {
            DataTable details = ShowDetail(SessionId, GetKeyValue());
            if (details == null) { ErrorMessage = FDetailOperation.ErrorMessage; return false; }
            foreach (DataRow row in details.Rows.Cast<DataRow>().ToList())
            {
                RowToDetail(row, DataRowVersion.Current);
                if (!FDetailOperation.MainDelete(SessionId)) { ErrorMessage = FDetailOperation.ErrorMessage; return false; }
            }
            return base.MainDelete(SessionId);
        }
    }
}
