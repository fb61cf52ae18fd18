using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The program's systems (table SysSystems), under which the forms are grouped.</summary>
    public class Systems : TBaseOperation
    {
        public FieldInfo SystemID, SystemDescCondition, ScopeId;
        /// <summary>The system's name, and the tab (scope) it stands under.</summary>
        public FieldInfo SystemDesc, SystemName, SystemScopeDesc;

        public Systems(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSystems", 9, "SystemId");
            MainOpInfo.KeyIsIdentity = false;
            OrderBy = "SysSystems.SystemId";
            FromClause = "SysSystems left join SysScope on (SysScope.ScopeId = SysSystems.ScopeId)";
            SystemID = AddField("SystemId", typeof(int));
            SystemID.GridFieldName = "SystemID";
            SystemDescCondition = AddField("SystemDesc", typeof(string));
            SystemDescCondition.GridFieldName = "SystemDescCondition";
            ScopeId = AddField("ScopeId", typeof(int));
            SystemDesc = AddExpressionField("SystemDesc", "SysSystems.SystemDesc", typeof(string));
            SystemName = AddExpressionField("SystemName", "SysSystems.SystemDesc", typeof(string));
            SystemScopeDesc = AddField("ScopeDesc", typeof(string), null, "SysScope");
            SystemScopeDesc.GridFieldName = "SystemScopeDesc";
        }

        /// <summary>The dispatch request's systems list (frmDispatchRequest) takes the systems by their ids under the name پشتیبانی_نیازمندی.</summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "پشتیبانی_نیازمندی" ? SystemID.SelectExpression : base.FilterExpression(Name);
        }
    }
}
