using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ServiceGoods : TBaseOperation
    {
        public FieldInfo ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, SGGroupId;

        public ServiceGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ServiceGoods", 0, "ServiceGoodsId");
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
            SGGroupId = AddField("SGGroupId", typeof(int));
        }

        /// <summary>
        /// The goods to price on ADate: those of the goods groups in Groups (column
        /// CustomFieldValueKey; all goods when it has no rows), less the goods SelectedIds.
        /// </summary>
        public DataTable ShowForPriceList(long SessionId, string ADate, DataTable Groups, List<int> SelectedIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (Groups != null && Groups.Rows.Count > 0)
                mi.Filters.AddManualFilters(SGGroupId, Groups.Rows.Cast<DataRow>().Select(r => r["CustomFieldValueKey"]).ToList(), Types.FilterInfo.eOperationType.In);
            if (SelectedIds != null && SelectedIds.Count > 0)
                mi.Filters.AddManualFilters(ServiceGoodsId, SelectedIds, Types.FilterInfo.eOperationType.NotIn);
            return SelectRows(SessionId, mi);
        }
    }
}
