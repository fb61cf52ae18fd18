using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The shared production costs (frmProductSharingCost): the value of a work hour, the number
    /// of people and the kind of reference, of an inventory voucher's header or of one of its rows.
    /// </summary>
    public class InvProductSharingCost : TBaseOperation
    {
        public FieldInfo ProductSharingCostId, WorkValueHour, PersonCount, ReferType, IsDetail, ReferId;

        public InvProductSharingCost(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvProductSharingCost", 0, "ProductSharingCostId");
            ProductSharingCostId = AddField("ProductSharingCostId", typeof(int));
            WorkValueHour = AddField("WorkValueHour", typeof(decimal));
            WorkValueHour.AllowNullWhenNew = false;
            PersonCount = AddField("PersonCount", typeof(int));
            ReferType = AddField("ReferType", typeof(int));
            IsDetail = AddField("IsDetail", typeof(bool));
            ReferId = AddField("ReferId", typeof(int));
        }

        /// <summary>The costs of the header (HeaderOrDetail false) or of the row (true) whose id is Id.</summary>
        public DataTable MainShow(long SessionId, bool HeaderOrDetail, int Id)
        {
            return SelectRows(SessionId, null, "InvProductSharingCost.IsDetail = @x0 and InvProductSharingCost.ReferId = @x1", HeaderOrDetail, Id);
        }

        /// <summary>Inserts the current record for the header or the row whose id is the first of Ids (0 when none).</summary>
        public int MainInsert(long SessionId, bool HeaderOrDetail, List<object> Ids)
        {
            IsDetail.Value = HeaderOrDetail;
            ReferId.Value = Ids != null && Ids.Count > 0 && Ids[0] != null ? Convert.ToInt32(Ids[0]) : 0;
            return MainInsert(SessionId);
        }
    }
}
