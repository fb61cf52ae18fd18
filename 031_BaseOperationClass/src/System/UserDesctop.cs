using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class UserDesctop : TBaseOperation
    {
        public UserDesctop(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("UserDesctop", 0, "UserDesctopId");
        }
    }
}
