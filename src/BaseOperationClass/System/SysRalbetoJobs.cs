using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The message (SMS) sending jobs (FrmRalbetoJob): each job's text, which its templates carry as
    /// their Stat, its template code, and whether it is on.
    /// </summary>
    public class SysRalbetoJobs : TBaseOperation
    {
        public FieldInfo RalbetoJobId, RalbetoText, IsEnable;

        public SysRalbetoJobs(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoJobs", 0, "RALBETO_JOB_CODE");
            RalbetoJobId = AddField("RALBETO_JOB_CODE", typeof(int));
            AddField("RALBETO_TEMPLATE_CODE", typeof(int));
            RalbetoText = AddField("RalbetoText", typeof(string));
            IsEnable = AddField("Is_Enable", typeof(bool));
        }
    }
}
