using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stf
{
    /// <summary>The working values that a staff's pay of a month takes (table StfPaymentWorkingValue): a value of a pay element by its calendar.</summary>
    public class StfPaymentWorkingValue : TBaseOperation
    {
        public StfPaymentWorkingValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfPaymentWorkingValue", 0, "PaymentWorkingValueId");
            AddField("PaymentWorkingValueId", typeof(int));
        }

        /// <summary>
        /// Saves each row of Values (its TypeId and Value1 to Value3: time, days and both) for each staff of StaffIds on the calendars
        /// CalenderIds and the month ComputeYearId, in place of the values saved before.
        /// </summary>
        public bool MainInsertUpdate(long SessionId, DataTable Values, int Kind, int[] CalenderIds, int[] StaffIds, int? ComputeYearId, bool IsTemp, int Mode)
        {
            foreach (int calender in CalenderIds)
                foreach (int staff in StaffIds)
                    foreach (DataRow r in Values.Rows)
                    {
                        if (OpenQuery(SessionId, "delete from StfPaymentWorkingValue where CalenderId = @p0 and StaffId = @p1 and ComputeYearId = @p2 and TypeId = @p3", calender, staff, ComputeYearId, r["TypeId"]) == null
                            || OpenQuery(SessionId, "insert into StfPaymentWorkingValue (CalenderId, StaffId, ComputeYearId, TypeId, Value1, Value2, Value3) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                                calender, staff, ComputeYearId, r["TypeId"], r["Value1"], r["Value2"], r["Value3"]) == null)
                            return false;
                    }
            return true;
        }
    }
}
