using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComUnit : TBaseOperation
    {
        public FieldInfo ComUnitId;

        public ComUnit(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComUnit", 0, "ComUnitId");
            ComUnitId = AddField("ComUnitId", typeof(int));
        }
    }
}
