using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    public class StfOffice : TBaseOperation
    {
        public FieldInfo StfOfficeId;

        public StfOffice(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfOffice", 0, "StfOfficeId");
            StfOfficeId = AddField("StfOfficeId", typeof(int));
        }
    }
}
