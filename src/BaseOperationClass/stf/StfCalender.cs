using System;

namespace BaseOperationClass.stf
{
    /// <summary>The working calendars (table StfCalender): a calendar's year and the hours and minutes of its working day.</summary>
    public class StfCalender : TBaseOperation
    {
        public FieldInfo CalenderId, YearId, CalenderDesc, HourCount, MinCount;

        public StfCalender(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCalender", 0, "CalenderId");
            CalenderId = AddField("CalenderId", typeof(int));
            YearId = AddField("YearId", typeof(int));
            CalenderDesc = AddField("CalenderDesc", typeof(string));
            HourCount = AddField("HourCount", typeof(int));
            MinCount = AddField("MinCount", typeof(int));
        }
    }
}
