using System.Collections.Generic;
using System.Data;
using Types;

namespace BaseOperationClass
{
    public partial class TBaseMasterDetailOperation
    {
        /// <summary>
        /// The rows (with their headers) of the headers HeaderIds (all when null), chosen by MethodInfo
        /// and ExtraFilter, for a voucher of type DestVoucherTypeId to refer to; each of ParamName
        /// narrows the rows to its ParamValue where a field of that name exists.
        /// </summary>
        public DataTable MainMDShow(long SessionId, int? EntityId, int DestVoucherTypeId, int? VoucherTypeId, List<int> HeaderIds, TMethodInfo MethodInfo, bool WithTolerance, List<string> ParamName, List<string> ParamValue, List<NameValue> TVP, PlaceInfo ShowVoucherPlaceInfo, string ExtraFilter)
        {
            TMethodInfo mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            var added = new List<FieldInfo>();
            if (HeaderIds != null && HeaderIds.Count > 0)
            {
                mi.Filters.AddManualFilters(KeyField, HeaderIds, FilterInfo.eOperationType.In);
                added.Add(KeyField);
            }
            for (int i = 0; ParamName != null && ParamValue != null && i < ParamName.Count && i < ParamValue.Count; i++)
            {
                FieldInfo field = GetFieldInfo(ParamName[i]);
                if (field == null) continue;
                mi.Filters.AddManualFilters(field, ParamValue[i], FilterInfo.eOperationType.Equal);
                added.Add(field);
            }
            DataTable dt = MainMDShow(SessionId, EntityId, DestVoucherTypeId, VoucherTypeId, mi, WithTolerance, ExtraFilter, ShowVoucherPlaceInfo);
            foreach (FieldInfo field in added) mi.Filters.DeleteManualFilter(field);
            return dt;
        }
    }
}
