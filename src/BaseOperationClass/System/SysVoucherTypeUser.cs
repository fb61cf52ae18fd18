using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherTypeUser : TBaseOperation
    {
        public FieldInfo sysVoucherTypeUser, GroupId, UserId, VoucherTypeDesc, VoucherTypeId, EntityId;

        public SysVoucherTypeUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherTypeUser", 0, "sysVoucherTypeUser");
            sysVoucherTypeUser = AddField("sysVoucherTypeUser", typeof(string));
            GroupId = AddField("GroupId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
        }

        /// <summary>The voucher types of entity AEntityId that user AUserId (group AGroupId when AUserId is 0) may use.</summary>
        public DataTable MainShow(long SessionId, int AUserId, int AGroupId, int AEntityId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "SysVoucherTypeUser.UserId = @x0 and SysVoucherTypeUser.EntityId = @x1", AUserId != 0 ? AUserId : AGroupId, AEntityId);
        }
    }
}
