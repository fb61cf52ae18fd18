// Stands in for the Janus Schedule type the project uses, written from its callers.
using System;
namespace Janus.Windows.Schedule
{
    public class ScheduleAppointment
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public object Owner { get; set; }
    }
}
