// Stands in for the few Janus Schedule, CalendarCombo and MaskedEdit types the project uses, written from its callers.
// CalendarCombo, MaskedEdit, UI.Dialogs and UI.Layout are only named in using directives: each holds one internal marker so the namespace exists.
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
namespace Janus.Windows.CalendarCombo { internal static class NamespaceMarker { } }
namespace Janus.Windows.MaskedEdit { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.Dialogs { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.Layout { internal static class NamespaceMarker { } }
