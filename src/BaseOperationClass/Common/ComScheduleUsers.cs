using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComScheduleUsers : TBaseOperation
    {
        public FieldInfo ScheduleUserId, ScheduleId, UserId, JobId, RunTime, Done, ScheduleDesc, ScheduleType, ScheduleInsType, ScheduleDuration,
            DayDuration, DayDurationType, DayValue, StartDate, StartTime, IsEnable, JobShowType, TableId, Tag;

        public ComScheduleUsers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComScheduleUsers", 0, "ScheduleUserId");
            ScheduleUserId = AddField("ScheduleUserId", typeof(int));
            ScheduleId = AddField("ScheduleId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            JobId = AddField("JobId", typeof(int));
            RunTime = AddField("RunTime", typeof(DateTime));
            Done = AddField("Done", typeof(bool));
            ScheduleDesc = AddField("ScheduleDesc", typeof(string));
            ScheduleType = AddField("ScheduleType", typeof(int));
            ScheduleInsType = AddField("ScheduleInsType", typeof(int));
            ScheduleDuration = AddField("ScheduleDuration", typeof(int));
            DayDuration = AddField("DayDuration", typeof(int));
            DayDurationType = AddField("DayDurationType", typeof(int));
            DayValue = AddField("DayValue", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            StartTime = AddField("StartTime", typeof(string));
            IsEnable = AddField("IsEnable", typeof(bool));
            JobShowType = AddField("JobShowType", typeof(int));
            TableId = AddField("TableId", typeof(int));
            Tag = AddField("Tag", typeof(int));
        }

        /// <summary>
        /// The session user's schedules that are due (RunTime passed, not yet run), with their
        /// jobs; they are marked as run. The first run of a session also takes those missed
        /// before it started, later runs only those of the last minutes.
        /// </summary>
        public DataTable RunSchedule(long SessionId, bool FirstRun, bool AllUsers)
        {
            int user = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            DataTable dt = OpenQuery(SessionId, "select ComScheduleUsers.ScheduleUserId, ComScheduleUsers.ScheduleId, ComScheduleUsers.RunTime, ComJobs.*"
                + " from ComScheduleUsers inner join ComJobs on (ComJobs.JobId = ComScheduleUsers.JobId)"
                + " where ComScheduleUsers.Done = 0 and ComScheduleUsers.RunTime <= GETDATE() and (@p0 = 1 or ComScheduleUsers.UserId = @p1)"
                + (FirstRun ? "" : " and ComScheduleUsers.RunTime >= DATEADD(minute, -10, GETDATE())"), AllUsers, user);
            if (dt == null) return null;
            foreach (DataRow r in dt.Rows)
            {
                ScheduleUserId.Value = r[ScheduleUserId.GridFieldName];
                Done.Value = true;
                MainUpdate(SessionId, new List<FieldInfo> { Done });
            }
            return dt;
        }
    }
}
