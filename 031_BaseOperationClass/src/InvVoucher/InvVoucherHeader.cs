using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.InvVoucher
{
    public class InvVoucherHeader : TBaseOperation
    {
        public InvVoucherHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvVoucherHeader", 0, "InvVoucherHeaderId");
        }
    }
}
