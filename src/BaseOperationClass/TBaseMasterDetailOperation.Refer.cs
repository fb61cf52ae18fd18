using System.Collections.Generic;
using System.Data;
using Types;

namespace BaseOperationClass
{
    public partial class TBaseMasterDetailOperation
    {
        /// <summary>The current header's id (null while it has none), as the shop invoice's payments read it after their save.</summary>
        public int? HeaderId
        {
            get { int key = GetKeyValue(); return key > 0 ? key : (int?)null; }
        }

        /// <summary>The value of column ColumnName in the listed row RowId (null when there is no such row or column).</summary>
        public object GetColumnValue(int RowId, string ColumnName)
        {
            if (FMainTable == null || RowId < 0 || RowId >= FMainTable.Rows.Count || !FMainTable.Columns.Contains(ColumnName))
                return null;
            return FMainTable.Rows[RowId][ColumnName];
        }

        /// <summary>The mail of the listed row RowId: to its customer's address when the rows carry one.</summary>
        public CustomControls.MailInfo GetrowForRALBETO(TMethodInfo MethodInfo, int RowId)
        {
            var mail = new CustomControls.MailInfo();
            if (FMainTable != null && RowId >= 0 && RowId < FMainTable.Rows.Count && FMainTable.Columns.Contains("CustomerEmail"))
                mail.To = FMainTable.Rows[RowId]["CustomerEmail"].ToString();
            return mail;
        }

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
