using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTempSave : TBaseOperation
    {
        public FieldInfo TempSaveId;

        public SysTempSave(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTempSave", 0, "TempSaveId");
            TempSaveId = AddField("TempSaveId", typeof(int));
        }
    }
}
