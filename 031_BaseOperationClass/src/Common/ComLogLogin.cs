using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogLogin : TBaseOperation
    {
        public FieldInfo ComLogLoginId;

        public ComLogLogin(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLogLogin", 0, "ComLogLoginId");
            ComLogLoginId = AddField("ComLogLoginId", typeof(int));
        }
    }
}
