using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class User : TBaseOperation
    {
        public User(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("User", 0, "UserId");
        }
    }
}
