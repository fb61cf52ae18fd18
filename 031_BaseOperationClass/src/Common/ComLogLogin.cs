using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogLogin : TBaseOperation
    {
        public ComLogLogin(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLogLogin", 0, "ComLogLoginId");
        }
    }
}
