using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogEvents : TBaseOperation
    {
        public FieldInfo ComLogEventsId;

        public ComLogEvents(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLogEvents", 0, "ComLogEventsId");
            ComLogEventsId = AddField("ComLogEventsId", typeof(int));
        }
    }
}
