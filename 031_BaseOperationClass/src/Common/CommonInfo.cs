using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class CommonInfo : TBaseOperation
    {
        public FieldInfo CommonId, CommonDesc;

        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonId");
            CommonId = AddField("CommonId", typeof(int));
            CommonDesc = AddField("CommonDesc", typeof(string));
        }
    }
}
