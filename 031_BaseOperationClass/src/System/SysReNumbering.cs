using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysReNumbering : TBaseOperation
    {
        public FieldInfo ReNumberingId, ClassName, DllName, EntityCaption, YearId;

        public SysReNumbering(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysReNumbering", 0, "ReNumberingId");
            ReNumberingId = AddField("ReNumberingId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            EntityCaption = AddField("EntityCaption", typeof(string));
            YearId = AddField("YearId", typeof(int));
        }
    }
}
