using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.stf
{
    /// <summary>The months of the staff's pay years (table StfComputeYears): each month of a year with its dates, and its place in time (orderNo).</summary>
    public class StfComputeYears : TBaseOperation
    {
        public FieldInfo ComputeYearID, ComputeYear, YearDesc, MonthNumber, DescMonth, StartDate, EndDate;

        public StfComputeYears(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfComputeYears", 0, "ComputeYearID");
            ComputeYearID = AddField("ComputeYearID", typeof(int));
            ComputeYear = AddField("ComputeYear", typeof(string));
            YearDesc = AddExpressionField("YearDesc", "cast(StfComputeYears.ComputeYear as nvarchar(10))", typeof(string));
            MonthNumber = AddField("MonthNumber", typeof(string));
            DescMonth = AddField("DescMonth", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            AddExpressionField("orderNo", "cast(StfComputeYears.ComputeYear as int) * 100 + cast(StfComputeYears.MonthNumber as int)", typeof(int));
            OrderBy = "StfComputeYears.ComputeYear, StfComputeYears.MonthNumber";
        }

        /// <summary>The months of pay year AYear, in their order.</summary>
        public DataTable GetMonthsForPaymentWay(long SessionId, int AYear)
        {
            return SelectRows(SessionId, null, "StfComputeYears.ComputeYear = @x0", AYear);
        }
    }
}
