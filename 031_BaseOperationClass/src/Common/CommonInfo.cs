using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class CommonInfo : TBaseOperation
    {
        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonInfoId");
        }
    }
}
