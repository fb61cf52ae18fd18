using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComSGGroup : TBaseOperation
    {
        public ComSGGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSGGroup", 0, "ComSGGroupId");
        }
    }
}
