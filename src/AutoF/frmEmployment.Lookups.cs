/*
 * Supplies the data for four lookups on the employment form. Three of them reset the manual
 * filters on the shared c_objMethodInfo to a single key and run it through
 * FOperationInfo.MainShowSelect, while the fourth returns GetCommonTypeDataTable directly.
 */
using BaseF2;
using Types;
using System.Data;
using BaseOperationClass.Common;
using BaseOperationClass;

namespace AutoF
{
    public partial class frmEmployment : frmBasicSimple
    { 
        private DataTable OnGetTable1Data(string SessionId)
        {
            // c_objMethodInfo is shared by these lookups, so its manual filters are cleared first
            // and the query carries only the filter added next.
            c_objMethodInfo.Filters.ClearManualFilter();
            c_objMethodInfo.Filters.AddManualFilters("TContract", _CommonTypeId);
            return FOperationInfo.MainShowSelect(FData.SessionId, c_objMethodInfo);
        }
        private DataTable OnGetTable2Data(string SessionId)
        {
            return GetCommonTypeDataTable();
        }

        private DataTable OnGetTable3Data(string SessionId)
        {
            c_objMethodInfo.Filters.ClearManualFilter();
            c_objMethodInfo.Filters.AddManualFilters("TCurrency", _CommonTypeId);
            return FOperationInfo.MainShowSelect(FData.SessionId, c_objMethodInfo);
        }

        private DataTable OnGetTable4Data(string SessionId)
        {
            c_objMethodInfo.Filters.ClearManualFilter();
            // Unlike the other lookups, this filter uses a fixed value instead of _CommonTypeId.
            c_objMethodInfo.Filters.AddManualFilters("TFee", 59);
            return FOperationInfo.MainShowSelect(FData.SessionId, c_objMethodInfo);
        }
    }
}
