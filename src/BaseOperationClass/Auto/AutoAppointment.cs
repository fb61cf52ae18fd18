using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// Appointments (table AutoAppointment): subject, text, start and end ("yyyy/MM/dd HH:mm" in
    /// the Persian calendar), category, room, the company person they are with, and their
    /// participants and informed persons (AutoAppointmentPerson); and the day's slots
    /// that the calendar forms show, each with the appointment that takes it.
    /// </summary>
    public class AutoAppointment : TBaseOperation
    {
        public FieldInfo AppointmentId, PersonId, StartTime, EndTime, Subject, Text, CategoryId, RoomId, HaveReminder, EstablishmentDetailId,
            InsertPersonName, UpdatePersonName, PersonFullName, PersonIds;
        /// <summary>The slots' columns: the slot's time, whether an appointment takes it, and who it is with, and the slot's order in the day.</summary>
        public FieldInfo Times, IsInEvent, EventPersons, Appointment;
        public new FieldInfo OrderBy;

        public AutoAppointment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoAppointment", 0, "AppointmentId");
            FromClause = "AutoAppointment left join PersonCompnay on (PersonCompnay.PersonId = AutoAppointment.PersonId)";
            base.OrderBy = "AutoAppointment.StartTime";
            AppointmentId = AddField("AppointmentId", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
            StartTime = AddField("StartTime", typeof(string));
            EndTime = AddField("EndTime", typeof(string));
            Subject = AddField("Subject", typeof(string));
            Text = AddField("Text", typeof(string));
            CategoryId = AddField("CategoryId", typeof(int));
            RoomId = AddField("RoomId", typeof(int));
            HaveReminder = AddField("HaveReminder", typeof(bool));
            EstablishmentDetailId = AddField("EstablishmentDetailId", typeof(int));
            InsertPersonName = AddField("InsertPersonName", typeof(string));
            UpdatePersonName = AddField("UpdatePersonName", typeof(string));
            PersonFullName = AddExpressionField("PersonFullName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            PersonIds = ResultField("PersonIds", typeof(string));
            Times = ResultField("Times", typeof(string));
            IsInEvent = ResultField("IsInEvent", typeof(int));
            EventPersons = ResultField("EventPersons", typeof(string));
            Appointment = ResultField("Appointment", typeof(string));
            OrderBy = ResultField("OrderBy", typeof(int));
        }

        private string UserName(long SessionId)
        {
            return FMiddleLayer.GetSessionInfo(SessionId).UserName;
        }

        /// <summary>Writes the participants APersons and the informed persons AInforms of appointment AId, in place of its earlier ones.</summary>
        private bool SetPersons(long SessionId, int AId, List<object> APersons, List<object> AInforms)
        {
            if (OpenQuery(SessionId, "delete from AutoAppointmentPerson where AppointmentId = @p0", AId) == null) return false;
            foreach (var p in APersons.Select(x => new { Id = x, Inform = 0 }).Concat(AInforms.Select(x => new { Id = x, Inform = 1 })))
                if (OpenQuery(SessionId, "insert into AutoAppointmentPerson (AppointmentId, PersonId, IsInform) values (@p0, @p1, @p2)", AId, p.Id, p.Inform) == null)
                    return false;
            return true;
        }

        /// <summary>Adds to the appointments' rows their participants' ids, comma separated (PersonIds).</summary>
        private DataTable WithPersonIds(long SessionId, DataTable Rows)
        {
            DataTable persons = Rows == null ? null : OpenQuery(SessionId, "select AppointmentId, PersonId from AutoAppointmentPerson where IsInform = 0 order by PersonId");
            if (persons == null) return null;
            if (!Rows.Columns.Contains(PersonIds.GridFieldName)) Rows.Columns.Add(PersonIds.GridFieldName, typeof(string));
            foreach (DataRow r in Rows.Rows)
                r[PersonIds.GridFieldName] = string.Join(",", persons.Rows.Cast<DataRow>().Where(p => Convert.ToString(p[0]) == Convert.ToString(r[AppointmentId.GridFieldName])).Select(p => p[1]));
            return Rows;
        }

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return WithPersonIds(SessionId, base.MainShow(SessionId, MethodInfo, PlaceInfo));
        }

        /// <summary>Stores a new appointment with the current field values and its persons; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, List<object> APersons, List<object> AInforms)
        {
            AppointmentId.Value = null;
            InsertPersonName.Value = UserName(SessionId);
            int id = MainInsert(SessionId);
            return id > 0 && SetPersons(SessionId, id, APersons, AInforms) ? id : 0;
        }

        /// <summary>Stores appointment AppointmentId again with the current field values and its persons.</summary>
        public bool MainUpdate(long SessionId, List<object> APersons, List<object> AInforms)
        {
            UpdatePersonName.Value = UserName(SessionId);
            return MainUpdate(SessionId) && SetPersons(SessionId, Convert.ToInt32(AppointmentId.Value), APersons, AInforms);
        }

        /// <summary>The appointments of the persons APersonIds (one id or a list of them; all when null or empty), newest last.</summary>
        public DataTable ShowPersonAppointments(long SessionId, object APersons)
        {
            List<int> APersonIds = APersons is global::System.Collections.IEnumerable list && !(APersons is string) ? list.Cast<object>().Select(Convert.ToInt32).ToList()
                : APersons == null || APersons == DBNull.Value ? null : new List<int> { Convert.ToInt32(APersons) };
            if (APersonIds == null || APersonIds.Count == 0) return WithPersonIds(SessionId, SelectRows(SessionId, null));
            return WithPersonIds(SessionId, SelectRows(SessionId, null, "exists (select 1 from AutoAppointmentPerson p where p.AppointmentId = AutoAppointment.AppointmentId and p.PersonId in ("
                + string.Join(", ", APersonIds.Select((x, i) => "@x" + i)) + "))", APersonIds.Cast<object>().ToArray()));
        }

        /// <summary>
        /// The slots of the day AShamsiDate, ADistance long ("15Minutes", "30Minutes", or hours as
        /// "0.5", "1", "2"; else an hour), from AFromTime ("HH:mm", when given), each with the
        /// appointment of room ARoomId (any when null) and of the persons APersonIds (one or a
        /// list; any when null or empty) that takes it: IsInEvent, AppointmentId, PersonIds,
        /// and EventPersons ("person (subject) : text"). Kept as MainTable. The slots carry their
        /// times whether or not the caller refills its time list from them (AWithTimes).
        /// </summary>
        public DataTable ShowAppointment(long SessionId, string AShamsiDate, string ADistance, bool AWithTimes, string AFromTime, int? ARoomId, object APersonIds)
        {
            string day = AddDays(AShamsiDate, 0);
            double hours;
            TimeSpan step = ADistance == "15Minutes" ? TimeSpan.FromMinutes(15) : ADistance == "30Minutes" ? TimeSpan.FromMinutes(30)
                : double.TryParse(ADistance, NumberStyles.Float, CultureInfo.InvariantCulture, out hours) && hours > 0 ? TimeSpan.FromHours(hours) : TimeSpan.FromHours(1);
            DataTable events = ShowPersonAppointments(SessionId, APersonIds);
            if (events == null || day == null) return null;
            var rows = events.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[StartTime.GridFieldName]).StartsWith(day)
                && (!ARoomId.HasValue || Convert.ToString(r[RoomId.GridFieldName]) == ARoomId.Value.ToString())).ToList();
            var slots = new DataTable("AutoAppointment");
            foreach (FieldInfo f in new[] { Times, EventPersons, Subject, Text, StartTime, EndTime, PersonFullName, PersonIds, Appointment })
                slots.Columns.Add(f.GridFieldName, typeof(string));
            slots.Columns.Add(IsInEvent.GridFieldName, typeof(int));
            slots.Columns.Add(OrderBy.GridFieldName, typeof(int));
            slots.Columns.Add(AppointmentId.GridFieldName, typeof(int));
            slots.Columns.Add(CategoryId.GridFieldName, typeof(int));
            slots.Columns.Add(HaveReminder.GridFieldName, typeof(bool));
            slots.Columns.Add(EstablishmentDetailId.GridFieldName, typeof(int));
            TimeSpan from;
            if (!TimeSpan.TryParseExact(AFromTime ?? "", @"hh\:mm", CultureInfo.InvariantCulture, out from)) from = TimeSpan.Zero;
            for (TimeSpan t = from; t < TimeSpan.FromDays(1); t += step)
            {
                DataRow slot = slots.NewRow();
                string time = day + " " + t.ToString(@"hh\:mm");
                slot[Times.GridFieldName] = t.ToString(@"hh\:mm");
                slot[OrderBy.GridFieldName] = slots.Rows.Count;
                DataRow e = rows.FirstOrDefault(r => string.CompareOrdinal(TimeOf(r[StartTime.GridFieldName]), time) <= 0 && string.CompareOrdinal(time, TimeOf(r[EndTime.GridFieldName])) < 0);
                slot[IsInEvent.GridFieldName] = e == null ? 0 : 1;
                slot[HaveReminder.GridFieldName] = false;
                if (e != null)
                {
                    foreach (DataColumn c in slots.Columns)
                        if (events.Columns.Contains(c.ColumnName) && c.ColumnName != Times.GridFieldName) slot[c] = e[c.ColumnName];
                    slot[EventPersons.GridFieldName] = e[PersonFullName.GridFieldName] + " (" + e[Subject.GridFieldName] + ") : " + e[Text.GridFieldName];
                }
                slots.Rows.Add(slot);
            }
            FMainTable = slots;
            return slots;
        }

        /// <summary>The slots of the day, as ShowAppointment, for the appointments of an establishment (all persons and rooms).</summary>
        public DataTable ShowAppointEstablishment(long SessionId, string AShamsiDate, string ADistance, bool AWithTimes, string AFromTime)
        {
            return ShowAppointment(SessionId, AShamsiDate, ADistance, AWithTimes, AFromTime, null, null);
        }

        /// <summary>A start or end as "yyyy/MM/dd HH:mm", its hour padded to two digits.</summary>
        private static string TimeOf(object Value)
        {
            string[] p = Convert.ToString(Value).Trim().Split(' ');
            if (p.Length < 2) return p[0];
            string[] hm = p[1].Split(':');
            return p[0] + " " + hm[0].PadLeft(2, '0') + ":" + (hm.Length > 1 ? hm[1].PadLeft(2, '0') : "00");
        }

        /// <summary>The Persian date ADays days after AShamsiDate (yyyy/MM/dd); null when it is not a date.</summary>
        private static string AddDays(string AShamsiDate, int ADays)
        {
            var pc = new PersianCalendar();
            string[] p = (AShamsiDate ?? "").Split('/');
            int y, m, d;
            if (p.Length != 3 || !int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out d)) return null;
            DateTime date = pc.ToDateTime(y, m, d, 0, 0, 0, 0).AddDays(ADays);
            return pc.GetYear(date).ToString("0000") + "/" + pc.GetMonth(date).ToString("00") + "/" + pc.GetDayOfMonth(date).ToString("00");
        }
    }
}
