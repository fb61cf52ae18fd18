using System;
using System.Data;
using BaseOperationClass.Common;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The reminders of a record of a form (table AutoAlarm): the message, the record (header and
    /// detail) it is about, and the schedule (ComScheduleUsers) that reminds its receivers.
    /// </summary>
    public class AutoAlarm : TBaseOperation
    {
        public FieldInfo AlarmId, FormId, HeaderId, DetailId, Message, ScheduleId, ReceiverId, PersonId;

        public AutoAlarm(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoAlarm", 0, "AlarmId");
            AlarmId = AddField("AlarmId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            DetailId = AddField("DetailId", typeof(int));
            Message = AddField("Message", typeof(string));
            ScheduleId = AddField("ScheduleId", typeof(int));
            ReceiverId = AddField("ReceiverId", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
        }

        /// <summary>
        /// Stores the schedule Users (its fields as the caller set them, for user AUserId) and then
        /// the reminder with the current field values, for receiver AReceiverId about person
        /// APersonId; ScheduleId holds the schedule (the new row's when the caller named none). The new reminder's id, 0 on failure.
        /// </summary>
        public int MainInsert(long SessionId, ComScheduleUsers Users, object AReceiverId, object APersonId, int? AUserId)
        {
            if (AUserId.HasValue) Users.UserId.Value = AUserId.Value;
            int scheduleId = Users.MainInsert(SessionId);
            if (scheduleId == 0) { ErrorMessage = Users.ErrorMessage; return 0; }
            ScheduleId.Value = Users.ScheduleId.IsNull ? (object)scheduleId : Users.ScheduleId.Value;
            ReceiverId.Value = AReceiverId;
            PersonId.Value = APersonId;
            AlarmId.Value = null;
            return MainInsert(SessionId);
        }
    }
}
