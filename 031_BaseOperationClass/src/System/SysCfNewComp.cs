using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysCfNewComp : TBaseOperation
    {
        public FieldInfo SysCfNewCompId;

        public SysCfNewComp(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCfNewComp", 0, "SysCfNewCompId");
            SysCfNewCompId = AddField("SysCfNewCompId", typeof(int));
        }
    }
}
