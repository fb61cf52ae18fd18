using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    public class StfCommission : TBaseOperation
    {
        public FieldInfo StfCommissionId, FlowChartId;

        public StfCommission(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommission", 0, "StfCommissionId");
            StfCommissionId = AddField("StfCommissionId", typeof(int));
            FlowChartId = AddField("FlowChartId", typeof(int));
        }

        /// <summary>Deletes the print attachments of the flow charts FlowChartIds.</summary>
        public bool DelAttachPrint(long SessionId, List<int> FlowChartIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(FlowChartId, FlowChartIds, Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                if (!MainDelete(SessionId)) return false;
            }
            return true;
        }
    }
}
