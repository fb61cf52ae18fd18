using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// A schedule (table ComSchadule): how often a job runs (ScheduleType with its value and
    /// duration, the times a day), from StartDate and StartTime until EndDate, when enabled.
    /// </summary>
    public class ComSchadule : TBaseOperation
    {
        public FieldInfo ScheduleId, ScheduleDesc, ScheduleType, ScheduleValue, ScheduleDuration, DayDuration, DayDurationType, DayValue,
            StartDate, EndDate, StartTime, IsEnable;

        public ComSchadule(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSchadule", 0, "ScheduleId");
            ScheduleId = AddField("ScheduleId", typeof(int));
            ScheduleDesc = AddField("ScheduleDesc", typeof(string));
            ScheduleType = AddField("ScheduleType", typeof(int));
            ScheduleValue = AddField("ScheduleValue", typeof(string));
            ScheduleDuration = AddField("ScheduleDuration", typeof(int));
            DayDuration = AddField("DayDuration", typeof(int));
            DayDurationType = AddField("DayDurationType", typeof(int));
            DayValue = AddField("DayValue", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            StartTime = AddField("StartTime", typeof(string));
            IsEnable = AddField("IsEnable", typeof(bool));
        }
    }
}
