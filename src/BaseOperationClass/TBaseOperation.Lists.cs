using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass
{
    public partial class TBaseOperation
    {
        public partial class FieldInfo
        {
            /// <summary>The field that a search box shows as its first and second description.</summary>
            public bool IsDesc1, IsDesc2;

            /// <summary>A field that a new row may not leave empty.</summary>
            public bool IsRequired { get { return !AllowNullWhenNew; } }
        }

        /// <summary>Writes Field's value into the controls bound to it.</summary>
        public void SetControlValueFromField(FieldInfo Field)
        {
            WriteControls(Field);
        }

        public List<FieldInfo> GetFieldInfos()
        {
            return Fields;
        }

        /// <summary>The column that a refer search box keys its rows by.</summary>
        public string GetKeyFieldNameForRefer()
        {
            return KeyFieldName;
        }

        /// <summary>A new method info of this operation, with no filters yet.</summary>
        public TMethodInfo MI { get { return new TMethodInfo(FMiddleLayer); } }

        /// <summary>
        /// The rows that MethodInfo chooses, for a print of the sales, read without making them
        /// MainTable, so the form's current record stays.
        /// </summary>
        public DataTable MainShowPrintSale(long SessionId, ref TMethodInfo MethodInfo, int MethodType, int UserId)
        {
            using (var cmd = SelectCommand(MethodInfo, null, new object[0]))
                return OpenQuery(SessionId, cmd);
        }

        /// <summary>The rows of MethodInfo's page (PageIndex from 1, PageSize rows; all when PageSize is 0) of those it chooses, read as MainShowPrintSale reads them.</summary>
        public List<DataRow> MainView(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId)
        {
            DataTable dt = MainShowPrintSale(SessionId, ref MethodInfo, VoucherStat, UserId);
            if (dt == null) return null;
            IEnumerable<DataRow> rows = dt.AsEnumerable();
            return (MethodInfo.PageSize > 0 ? rows.Skip(Math.Max(MethodInfo.PageIndex - 1, 0) * MethodInfo.PageSize).Take(MethodInfo.PageSize) : rows).ToList();
        }

        /// <summary>MethodInfo with a filter of Field on Values added: Operation for one value, ListOperation for more.</summary>
        public TMethodInfo SetFilterInfoInt32(TMethodInfo MethodInfo, FieldInfo Field, List<int> Values, TMethodInfo.eOperationType Operation, BaseF2.Operationclass.OperationType ListOperation)
        {
            MethodInfo.Filters.AddManualFilters(Field, Values, Values.Count == 1 ? (FilterInfo.eOperationType)Operation : (FilterInfo.eOperationType)ListOperation);
            return MethodInfo;
        }

        /// <summary>
        /// The rows of header HeaderId (all when null) chosen by MethodInfo and ExtraFilter (SQL of the
        /// caller's own), of type VoucherTypeId when given, for a voucher of type DestVoucherTypeId to refer to.
        /// </summary>
        public DataTable MainShow(long SessionId, int? EntityId, int DestVoucherTypeId, int? VoucherTypeId, int? HeaderId, TMethodInfo MethodInfo, bool WithTolerance, string ExtraFilter, PlaceInfo PlaceInfo)
        {
            TMethodInfo mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            FieldInfo type = GetFieldInfo("VoucherTypeId");
            if (HeaderId.HasValue) mi.Filters.AddManualFilters(KeyField, HeaderId.Value, FilterInfo.eOperationType.Equal);
            if (VoucherTypeId.HasValue && type != null) mi.Filters.AddManualFilters(type, VoucherTypeId.Value, FilterInfo.eOperationType.Equal);
            DataTable dt = SelectRows(SessionId, mi, string.IsNullOrEmpty(ExtraFilter) ? null : ExtraFilter);
            if (HeaderId.HasValue) mi.Filters.DeleteManualFilter(KeyField);
            if (VoucherTypeId.HasValue && type != null) mi.Filters.DeleteManualFilter(type);
            return dt;
        }
    }
}
