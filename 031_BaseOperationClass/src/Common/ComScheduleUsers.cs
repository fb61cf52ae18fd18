using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComScheduleUsers : TBaseOperation
    {
        public FieldInfo ScheduleUserId, ScheduleId;

        public ComScheduleUsers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComScheduleUsers", 0, "ScheduleUserId");
            ScheduleUserId = AddField("ScheduleUserId", typeof(int));
            ScheduleId = AddField("ScheduleId", typeof(int));
        }
    }
}
