using BaseF2;
using Types;
using System.Data;
using BaseOperationClass.Common;
using BaseOperationClass;

namespace AutoF
{
    public partial class frmEmployment : frmBasicSimple
    { 
        /// <summary>
        /// Contracts and currencies are filtered by the current record type; each fetch reuses one
        /// shared query object, so its manual filters are cleared first to drop the previous list's
        /// filter.
        /// </summary>
        private DataTable OnGetTable1Data(string SessionId)
        {
            qKvUZZM89F.Filters.ClearManualFilter();
            qKvUZZM89F.Filters.AddManualFilters("TContract", _CommonTypeId);
            // Queries use FData.SessionId, not the SessionId argument.
            return AELUx17nnH.MainShowSelect(FData.SessionId, qKvUZZM89F);
        }
        private DataTable OnGetTable2Data(string SessionId)
        {
            return UJbUaT78TT();
        }

        private DataTable OnGetTable3Data(string SessionId)
        {
            qKvUZZM89F.Filters.ClearManualFilter();
            qKvUZZM89F.Filters.AddManualFilters("TCurrency", _CommonTypeId);
            return AELUx17nnH.MainShowSelect(FData.SessionId, qKvUZZM89F);
        }

        private DataTable OnGetTable4Data(string SessionId)
        {
            qKvUZZM89F.Filters.ClearManualFilter();
            // Fee list is pinned to category 59, whatever the record type.
            qKvUZZM89F.Filters.AddManualFilters("TFee", 59);
            return AELUx17nnH.MainShowSelect(FData.SessionId, qKvUZZM89F);
        }
    }
}
