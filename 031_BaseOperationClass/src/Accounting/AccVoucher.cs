using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccVoucher : TBaseOperation
    {
        public AccVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucher", 0, "AccVoucherId");
        }
    }
}
