using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The projects and, under them (ProjectFatherId), their parts (table ComProject). A row's
    /// Father fields name its project: its father for a part, itself for a project;
    /// FatherRelated is the father, empty for a project.
    /// </summary>
    public class ComProject : TBaseOperation
    {
        public FieldInfo ProjectId, ProjectCode, ProjectDesc, ProjectXDesc, ProjectFatherId, InActive, TafsiliCode, FatherId, FatherDesc, FatherRelated;

        public ComProject(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComProject", 0, "ProjectId");
            FromClause = "ComProject left join ComProject Father on (Father.ProjectId = ComProject.ProjectFatherId)";
            OrderBy = "ComProject.ProjectCode";
            ProjectId = AddField("ProjectId", typeof(int));
            ProjectCode = AddField("ProjectCode", typeof(string));
            ProjectDesc = AddField("ProjectDesc", typeof(string));
            ProjectXDesc = AddField("ProjectXDesc", typeof(string));
            ProjectFatherId = AddField("ProjectFatherId", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            FatherId = AddExpressionField("FatherId", "coalesce(Father.ProjectId, ComProject.ProjectId)", typeof(int));
            FatherDesc = AddExpressionField("FatherDesc", "coalesce(Father.ProjectDesc, ComProject.ProjectDesc)", typeof(string));
            FatherRelated = AddExpressionField("FatherRelated", "Father.ProjectId", typeof(int));
        }

        /// <summary>The active projects with their parts, narrowed by MethodInfo.</summary>
        public DataTable GetProject(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ComProject.InActive, 0) = 0");
        }
    }
}
