using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.InvVoucher
{
    public class InvVoucherHeader : TBaseOperation
    {
        public FieldInfo InvVoucherHeaderId, GoodsId, GroupCode1, GroupDesc1;

        public InvVoucherHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvVoucherHeader", 0, "InvVoucherHeaderId");
            InvVoucherHeaderId = AddField("InvVoucherHeaderId", typeof(int));
            GoodsId = AddField("GoodsId", typeof(int));
            GroupCode1 = AddField("GroupCode1", typeof(string));
            GroupDesc1 = AddField("GroupDesc1", typeof(string));
        }
    }
}
