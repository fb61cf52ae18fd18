using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComJobs : TBaseOperation
    {
        public ComJobs(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComJobs", 0, "ComJobsId");
        }
    }
}
