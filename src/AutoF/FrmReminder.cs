using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using BaseOperationClass.System;

namespace AutoF
{
    /// <summary>
    /// A reminder of a record (an appointment, a session, a customer's follow-up): its date, time
    /// and text, stored for each receiver as an alarm (AutoAlarm) with the schedule
    /// (ComScheduleUsers) that runs its job when the time comes.
    /// </summary>
    public class FrmReminder : BaseF2.frmBase
    {
        private readonly int _TableId;
        private readonly int? _HeaderId, _DetailId;
        private readonly int _ScheduleType;
        private readonly int[] _JobIds;
        private readonly object[] _Receivers;
        private TextBox txtDate, txtTime, txtMessage;
        private Label lblReceivers;

        /// <summary>The text that follows the message: the record's date and time, as its opener gives it.</summary>
        public string ExtraData { get; set; }

        /// <summary>
        /// A reminder of record HeaderId (DetailId) of table TableId, of schedule type ScheduleType,
        /// that runs JobIds' first job, for Receivers: their ids (one or a list) and their names.
        /// </summary>
        public FrmReminder(DataApp.TData AData, int TableId, int? HeaderId, int? DetailId, int ScheduleType, int[] JobIds,
            bool ByMessage, bool ByTelegram, bool BySms, object[] Receivers, string Message) : base(AData)
        {
            _TableId = TableId;
            _HeaderId = HeaderId;
            _DetailId = DetailId;
            _ScheduleType = ScheduleType;
            _JobIds = JobIds;
            _Receivers = Receivers;
            Text = "یادآوری";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(360, 200);
            var sv = new SysValue(FData.MiddleLayer);
            txtDate = Box("txtDate", "تاریخ", 10, sv.GetServerDate(FData.SessionId));
            txtTime = Box("txtTime", "ساعت", 40, sv.GetServerMilitaryTime(FData.SessionId));
            txtMessage = Box("txtMessage", "متن", 70, Message);
            lblReceivers = new Label { Name = "lblReceivers", Left = 10, Top = 100, Width = 340, Text = "گیرندگان: " + Convert.ToString(Receivers?.ElementAtOrDefault(1)) };
            var ok = new Button { Name = "btnOk", Text = "ثبت", Left = 190, Top = 150 };
            var cancel = new Button { Name = "btnCancel", Text = "انصراف", Left = 90, Top = 150, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { if (Save()) { DialogResult = DialogResult.OK; Close(); } };
            Controls.AddRange(new Control[] { lblReceivers, ok, cancel });
        }

        private TextBox Box(string Name, string Caption, int Top, string Value)
        {
            var box = new TextBox { Name = Name, Left = 10, Top = Top, Width = 260, Text = Value };
            Controls.Add(box);
            Controls.Add(new Label { Text = Caption, Left = 280, Top = Top, Width = 70 });
            return box;
        }

        /// <summary>The receivers' ids: a list of them, or one.</summary>
        private object[] ReceiverIds()
        {
            object ids = _Receivers?.ElementAtOrDefault(0);
            if (ids is IEnumerable list && !(ids is string)) return list.Cast<object>().ToArray();
            return ids == null || ids == DBNull.Value ? new object[0] : new[] { ids };
        }

        /// <summary>Stores an alarm and its schedule for each receiver; false, with a message, when the time is not a date and time or nothing is stored.</summary>
        private bool Save()
        {
            string[] d = txtDate.Text.Trim().Split('/');
            int y, m, day;
            DateTime time;
            if (d.Length != 3 || !int.TryParse(d[0], out y) || !int.TryParse(d[1], out m) || !int.TryParse(d[2], out day)
                || !DateTime.TryParseExact(txtTime.Text.Trim(), "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("تاریخ و ساعت یادآوری را درست وارد کنید");
                return false;
            }
            object[] receivers = ReceiverIds();
            if (receivers.Length == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("گیرنده ای برای یادآوری نیست");
                return false;
            }
            DateTime runTime = new PersianCalendar().ToDateTime(y, m, day, time.Hour, time.Minute, 0, 0);
            var alarm = new AutoAlarm(FData.MiddleLayer);
            foreach (object receiver in receivers)
            {
                var users = new ComScheduleUsers(FData.MiddleLayer);
                users.ScheduleType.Value = _ScheduleType;
                users.JobId.Value = _JobIds?.FirstOrDefault();
                users.RunTime.Value = runTime;
                users.StartDate.Value = txtDate.Text.Trim();
                users.StartTime.Value = txtTime.Text.Trim();
                users.ScheduleDesc.Value = (txtMessage.Text + " " + ExtraData).Trim();
                users.IsEnable.Value = true;
                users.TableId.Value = _TableId;
                alarm.FormId.Value = _TableId;
                alarm.HeaderId.Value = _HeaderId;
                alarm.DetailId.Value = _DetailId;
                alarm.Message.Value = users.ScheduleDesc.Value;
                // The schedule is the receiving person's user's, who sees the reminder when it runs.
                var user = new User(FData.MiddleLayer).SelectRows(FData.SessionId, null, "SyUser.PersonId = @x0", receiver);
                int? userId = user != null && user.Rows.Count > 0 ? (int?)Convert.ToInt32(user.Rows[0]["UserId"]) : null;
                if (alarm.MainInsert(FData.SessionId, users, receiver, receiver, userId) == 0)
                {
                    FData.ShowMessageError();
                    return false;
                }
            }
            return true;
        }
    }
}
