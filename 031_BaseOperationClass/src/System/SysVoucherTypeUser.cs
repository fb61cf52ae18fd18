using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherTypeUser : TBaseOperation
    {
        public FieldInfo sysVoucherTypeUser, GroupId, UserId, VoucherTypeDesc, VoucherTypeId;

        public SysVoucherTypeUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherTypeUser", 0, "sysVoucherTypeUser");
            sysVoucherTypeUser = AddField("sysVoucherTypeUser", typeof(string));
            GroupId = AddField("GroupId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
        }
    }
}
