using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComSGGroup : TBaseOperation
    {
        public FieldInfo SGGroupId, SGGroupCode, SGGroupDesc;

        public ComSGGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSGGroup", 0, "SGGroupId");
            SGGroupId = AddField("SGGroupId", typeof(int));
            SGGroupCode = AddField("SGGroupCode", typeof(string));
            SGGroupDesc = AddField("SGGroupDesc", typeof(string));
        }
    }
}
