using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoTemplate : TBaseOperation
    {
        public SysRalbetoTemplate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoTemplate", 0, "SysRalbetoTemplateId");
        }
    }
}
