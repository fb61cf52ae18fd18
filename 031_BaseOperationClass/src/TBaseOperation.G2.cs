using System.Collections.Generic;
using System.Data;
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
