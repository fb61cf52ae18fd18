using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The program's systems (table SysSystems), under which the forms are grouped.</summary>
    public class Systems : TBaseOperation
    {
        public FieldInfo SystemID, SystemDescCondition, ScopeId;

        public Systems(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSystems", 9, "SystemId");
            MainOpInfo.KeyIsIdentity = false;
            OrderBy = "SysSystems.SystemId";
            SystemID = AddField("SystemId", typeof(int));
            SystemID.GridFieldName = "SystemID";
            SystemDescCondition = AddField("SystemDesc", typeof(string));
            SystemDescCondition.GridFieldName = "SystemDescCondition";
            ScopeId = AddField("ScopeId", typeof(int));
        }
    }
}
