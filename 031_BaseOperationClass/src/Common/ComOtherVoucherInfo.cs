using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComOtherVoucherInfo : TBaseOperation
    {
        public ComOtherVoucherInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComOtherVoucherInfo", 0, "ComOtherVoucherInfoId");
        }
    }
}
