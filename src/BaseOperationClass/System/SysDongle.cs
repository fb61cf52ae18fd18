using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The values of the hardware key that the program reports (table SysDongle).</summary>
    public class SysDongle : TBaseOperation
    {
        public FieldInfo SysDongleId, Value1, Value2;

        public SysDongle(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysDongle", 0, "SysDongleId");
            SysDongleId = AddField("SysDongleId", typeof(int));
            Value1 = AddField("Value1", typeof(string));
            Value2 = AddField("Value2", typeof(string));
        }
    }
}
