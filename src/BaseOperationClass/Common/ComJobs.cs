using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComJobs : TBaseOperation
    {
        public FieldInfo JobId, ClassName, DllName, ExecClassName, ExecDllName, ExecMethodName, FormCaption, FormId, FormName, JobName, MethodName, OpenDllName;

        public ComJobs(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComJobs", 0, "JobId");
            JobId = AddField("JobId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            ExecClassName = AddField("ExecClassName", typeof(string));
            ExecDllName = AddField("ExecDllName", typeof(string));
            ExecMethodName = AddField("ExecMethodName", typeof(string));
            FormCaption = AddField("FormCaption", typeof(string));
            FormId = AddField("FormId", typeof(int));
            FormName = AddField("FormName", typeof(string));
            JobName = AddField("JobName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
            OpenDllName = AddField("OpenDllName", typeof(string));
        }
    }
}
