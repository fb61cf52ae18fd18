using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The state of the server's agent jobs, as a stored procedure reports it.</summary>
    public class ReplInfo : TBaseOperation
    {
        public ReplInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }

        /// <summary>The rows that stored procedure SpName gives; null when it fails.</summary>
        public DataTable GetJobStatus(long SessionId, string SpName)
        {
            return RunSp(SessionId, SpName, null, null, null);
        }
    }
}
