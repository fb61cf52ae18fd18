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
        public FieldInfo ComputeYearID, YearID, ComputeYear, YearNum, YearDesc, MonthNumber, MonthNum, DescMonth, StartDate, EndDate;

        public StfComputeYears(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfComputeYears", 0, "ComputeYearID");
            ComputeYearID = YearID = AddField("ComputeYearID", typeof(int));
            ComputeYear = YearNum = AddField("ComputeYear", typeof(string));
            YearDesc = AddExpressionField("YearDesc", "cast(StfComputeYears.ComputeYear as nvarchar(10))", typeof(string));
            MonthNumber = MonthNum = AddField("MonthNumber", typeof(string));
            DescMonth = AddField("DescMonth", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            AddExpressionField("orderNo", "cast(StfComputeYears.ComputeYear as int) * 100 + cast(StfComputeYears.MonthNumber as int)", typeof(int));
            OrderBy = "StfComputeYears.ComputeYear, StfComputeYears.MonthNumber";
        }

        /// <summary>The months searched: the class itself, over the months that it last selected.</summary>
        public StfComputeYears SearchProject { get { return this; } }

        /// <summary>The months last selected, those of pay year AYear only when it is given.</summary>
        public DataTable Show(int? AYear)
        {
            if (MainTable == null || !AYear.HasValue) return MainTable;
            DataView v = new DataView(MainTable, "ComputeYear = '" + AYear.Value + "'", null, DataViewRowState.CurrentRows);
            return v.ToTable();
        }

        /// <summary>The months of the pay years that MethodInfo chooses, for staff StaffId.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int StaffId, int Kind, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>The months of pay year AYear, in their order.</summary>
        public DataTable GetMonthsForPaymentWay(long SessionId, int AYear)
        {
            return SelectRows(SessionId, null, "StfComputeYears.ComputeYear = @x0", AYear);
        }
    }
}
