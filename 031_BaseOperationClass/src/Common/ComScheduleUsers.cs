using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComScheduleUsers : TBaseOperation
    {
        public ComScheduleUsers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComScheduleUsers", 0, "ComScheduleUsersId");
        }
    }
}
