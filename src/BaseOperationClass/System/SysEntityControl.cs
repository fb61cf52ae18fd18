using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityControl : TBaseOperation
    {
        public FieldInfo EntityControlId, Active, EntityId, VoucherTypeId, VoucherStatId;

        public SysEntityControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityControl", 0, "EntityControlId");
            EntityControlId = AddField("EntityControlId", typeof(int));
            Active = AddField("Active", typeof(bool));
            EntityId = AddField("EntityId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
        }

        /// <summary>The controls of entity AEntityId, of voucher type AVoucherTypeId and state AVoucherStatId when given.</summary>
        public DataTable MainShow(long SessionId, int AEntityId, int? AVoucherTypeId, int? AVoucherStatId)
        {
            return SelectRows(SessionId, null, "SysEntityControl.EntityId = @x0 and (@x1 = 0 or SysEntityControl.VoucherTypeId = @x1) and (@x2 = 0 or SysEntityControl.VoucherStatId = @x2)",
                AEntityId, AVoucherTypeId ?? 0, AVoucherStatId ?? 0);
        }
    }
}
