using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    public class SaleVoucher : TBaseOperation
    {
        public FieldInfo SaleVoucherId;

        public SaleVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleVoucher", 0, "SaleVoucherId");
            SaleVoucherId = AddField("SaleVoucherId", typeof(int));
        }
    }
}
