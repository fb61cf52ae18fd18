using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComVoucherType : TBaseOperation
    {
        public ComVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherType", 0, "ComVoucherTypeId");
        }
    }
}
