using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The program's changes (table SysWork): what was changed, in which version and system, what
    /// it needs and depends on, who made it and when, and who tested it, when, how, and whether it passed.
    /// </summary>
    public class SysWork : TBaseOperation
    {
        public FieldInfo SysWorkId, WorkDesc, Version, WorkInfo, WorkRelated, CreateDate, PersonId, PersonFullName, SystemId, SystemDesc,
            TesterId, TesterFullName, DoDate, DoDesc, IsOk;

        public SysWork(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysWork", 0, "SysWorkId");
            FromClause = "SysWork left join SyUser p on (p.SyUserId = SysWork.PersonId) left join SyUser t on (t.SyUserId = SysWork.TesterId)"
                + " left join SysSystems on (SysSystems.SystemId = SysWork.SystemId)";
            SysWorkId = AddField("SysWorkId", typeof(int));
            WorkDesc = AddField("WorkDesc", typeof(string));
            Version = AddField("Version", typeof(string));
            WorkInfo = AddField("WorkInfo", typeof(string));
            WorkRelated = AddField("WorkRelated", typeof(string));
            CreateDate = AddField("CreateDate", typeof(string));
            PersonId = AddField("PersonId", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "p.syUserName", typeof(string));
            SystemId = AddField("SystemId", typeof(int));
            SystemDesc = AddExpressionField("SystemDesc", "SysSystems.SystemDesc", typeof(string));
            TesterId = AddField("TesterId", typeof(int));
            TesterFullName = AddExpressionField("TesterFullName", "t.syUserName", typeof(string));
            DoDate = AddField("DoDate", typeof(string));
            DoDesc = AddField("DoDesc", typeof(string));
            IsOk = AddField("IsOk", typeof(bool));
        }

        /// <summary>Change AWorkId (narrowed by MethodInfo), as report AType lists it; it becomes the current record.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int AType, int AWorkId)
        {
            return SelectRows(SessionId, MethodInfo, "SysWork.SysWorkId = @x0", AWorkId);
        }
    }
}
