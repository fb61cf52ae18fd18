using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    public class StfCommission : TBaseOperation
    {
        public FieldInfo StfCommissionId;

        public StfCommission(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommission", 0, "StfCommissionId");
            StfCommissionId = AddField("StfCommissionId", typeof(int));
        }
    }
}
