using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTempSave : TBaseOperation
    {
        public FieldInfo TempSaveId, FormId, UserId, PelvarenTmpData;

        public SysTempSave(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTempSave", 0, "TempSaveId");
            TempSaveId = AddField("TempSaveId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            PelvarenTmpData = AddField("PelvarenTmpData", typeof(byte[]));
        }
    }
}
