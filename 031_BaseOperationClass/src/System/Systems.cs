using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class Systems : TBaseOperation
    {
        public FieldInfo SystemID, SystemDescCondition;

        public Systems(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Systems", 0, "SystemID");
            SystemID = AddField("SystemID", typeof(int));
            SystemDescCondition = AddField("SystemDescCondition", typeof(string));
        }
    }
}
