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
    public partial class TBaseMasterDetailOperation : TBaseOperation
    {
        public TBaseOperation FDetailOperation;
        /// <summary>The detail column that holds the header's key.</summary>
        public FieldInfo DetailLinkField;
        public DataTable ErrorListDatatable;
        public DataTable _emptydatatable;
        /// <summary>The detail rows' columns (_emptydatatable), null until Initialize takes them.</summary>
        public DataTable _detailtypetable { get { return _emptydatatable; } }
        /// <summary>The key of the header last saved, as text.</summary>
        public string Key;

        public TBaseMasterDetailOperation(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }

        /// <summary>Empties the header for a new one, as TBaseOperation does, and takes the detail rows' columns into _emptydatatable.</summary>
        public override bool Initialize(long SessionId)
        {
            return base.Initialize(SessionId) && ShowDetail(SessionId, 0) != null;
        }

        /// <summary>The detail rows of header HeaderId.</summary>
        public DataTable ShowDetail(long SessionId, int HeaderId)
        {
            DataTable dt = FDetailOperation.SelectRows(SessionId, null, DetailLinkField.SelectExpression + " = " + HeaderId);
            if (dt != null) FDetailOperation.RowsSelected(_emptydatatable = dt.Clone());
            return dt;
        }

        /// <summary>The rows (with their headers) of the headers HeaderIds that a voucher of type DestVoucherTypeId copies from.</summary>
        public DataTable MainMDShow(long SessionId, int? EntityId, int DestVoucherTypeId, int? VoucherTypeId, List<int> HeaderIds, bool WithTolerance = false, string ExtraFilter = null, PlaceInfo ShowVoucherPlaceInfo = null)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(KeyField, HeaderIds, FilterInfo.eOperationType.In);
            return MainMDShow(SessionId, EntityId, DestVoucherTypeId, VoucherTypeId, mi, WithTolerance, ExtraFilter, ShowVoucherPlaceInfo);
        }

        /// <summary>
        /// The rows (with their headers) that MethodInfo and ExtraFilter (SQL of the caller's own)
        /// choose, of headers of type VoucherTypeId when given, for a voucher of type DestVoucherTypeId to copy;
        /// a header with no row has nothing to copy, and null means that none has (frmMasterDetail's refer says so).
        /// </summary>
        public DataTable MainMDShow(long SessionId, int? EntityId, int DestVoucherTypeId, int? VoucherTypeId, TMethodInfo MethodInfo, bool WithTolerance = false, string ExtraFilter = null, PlaceInfo ShowVoucherPlaceInfo = null)
        {
            FieldInfo type = GetFieldInfo("VoucherTypeId");
            if (VoucherTypeId.HasValue && type != null) MethodInfo.Filters.AddManualFilters(type, VoucherTypeId.Value, FilterInfo.eOperationType.Equal);
            DataTable dt = SelectMD(SessionId, MethodInfo, ExtraFilter);
            if (VoucherTypeId.HasValue && type != null) MethodInfo.Filters.DeleteManualFilter(type);
            foreach (DataRow row in dt == null ? new DataRow[0] : dt.Select("[" + FDetailOperation.KeyField.GridFieldName + "] is null"))
                dt.Rows.Remove(row);
            return dt == null || dt.Rows.Count == 0 ? null : dt;
        }

        /// <summary>The header rows with their detail rows, one row a detail, chosen by the filters.</summary>
        public DataTable MainMDShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectMD(SessionId, MethodInfo, null);
        }

        /// <summary>The header rows with their detail rows chosen by the filters and ExtraFilter (SQL of the caller's own).</summary>
        private DataTable SelectMD(long SessionId, TMethodInfo MethodInfo, string ExtraFilter)
        {
            using (var cmd = new SqlCommand())
            {
                string where = MethodInfo == null ? "" : MethodInfo.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)), FilterExpression);
                if (!string.IsNullOrEmpty(ExtraFilter))
                    where = where.Length > 0 ? where + " and (" + ExtraFilter + ")" : ExtraFilter;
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

        /// <summary>
        /// The headers chosen by MethodInfo in state VoucherStat (1 normal, 2 deleted, 3 saved as
        /// draft, any other all), the Count newest when Count is above 0; kept as MainTable.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId, int Count, PlaceInfo PlaceInfo)
        {
            string table = MainOpInfo.TableName;
            string cond = VoucherStat == 1 ? "isnull(" + table + ".IsDeleted, 0) = 0 and isnull(" + table + ".IsTemp, 0) = 0"
                : VoucherStat == 2 ? table + ".IsDeleted = 1"
                : VoucherStat == 3 ? table + ".IsTemp = 1" : null;
            if (Count > 0)
                cond = (cond == null ? "" : cond + " and ") + KeyField.SelectExpression + " in (select top (@x0) " + MainOpInfo.KeyName + " from " + table + " order by " + MainOpInfo.KeyName + " desc)";
            return SelectRows(SessionId, MethodInfo, cond, Count);
        }

        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId, PlaceInfo PlaceInfo = null)
        {
            return MainShow(SessionId, MethodInfo, VoucherStat, UserId, 0, PlaceInfo);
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
            // The rows are saved from Details itself, which the detail grid shows: the detail
            // operation does not put them into its own table as well.
            bool updateGrid = FDetailOperation.IsUpdateGrid;
            FDetailOperation.IsUpdateGrid = false;
            try
            {
                if (!SaveDetails(SessionId, Details, IsNew, headerId)) return false;
            }
            finally
            {
                FDetailOperation.IsUpdateGrid = updateGrid;
            }
            if (ExtraOperations != null)
                foreach (TOperation op in ExtraOperations)
                {
                    // The extra operations are the voucher's own (its elements): a new voucher's key is their header id.
                    op.ChangeInfo("parHeaderId", headerId.ToString(), out string unused);
                    if (!Execute(op)) return false;
                }
            return true;
        }

        private bool SaveDetails(long SessionId, DataTable Details, bool IsNew, int headerId)
        {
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

        /// <summary>Deletes the header and its rows, as MainDelete, for Sender with the reason Desc.</summary>
        public bool MainDelete(long SessionId, object Transaction, string Desc, WelreVel.TOperation.TSenderType Sender)
        {
            return MainDelete(SessionId);
        }
    }
}
