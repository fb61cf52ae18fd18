using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stf
{
    /// <summary>Whose days a day-work report lists: everyone the filter chooses, or one staff.</summary>
    public enum eForStaff { _ForAll, _ForOneStaff }

    /// <summary>
    /// The staff's day work (table StfStaffDayWork): a staff's day with its clock in and out times, as
    /// the attendance device's records are read in; its detail report (a row a day) and its summary
    /// (a row a staff over the dates).
    /// </summary>
    public class StfStaffDayWork : TBaseOperation
    {
        public FieldInfo StaffDayWorkId, StaffId, StaffCode, StaffFullName, WorkDate, In, Out;

        public StfStaffDayWork(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaffDayWork", 0, "StaffDayWorkId");
            StaffDayWorkId = AddField("StaffDayWorkId", typeof(int));
            StaffId = AddField("StaffId", typeof(int));
            StaffCode = AddExpressionField("staffCode", "(select S.StaffCode from StfStaff S where S.StaffID = StfStaffDayWork.StaffId)", typeof(string));
            StaffFullName = AddExpressionField("StaffFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from StfStaff S join PersonCompnay P on P.PersonId = S.PersonID where S.StaffID = StfStaffDayWork.StaffId)", typeof(string));
            WorkDate = AddField("WorkDate", typeof(string));
            In = AddField("InTime", typeof(string));
            In.GridFieldName = "In";
            Out = AddField("OutTime", typeof(string));
            Out.GridFieldName = "Out";
            OrderBy = "StfStaffDayWork.WorkDate";
        }

        /// <summary>The staff chosen: codes From to To (ForStaff 0), everyone (1), or the codes in Staff's first column (2).</summary>
        static string StaffCondition(int ForStaff, DataTable Staff, List<object> Values)
        {
            if (ForStaff == 0)
                return " and cast((select S.StaffCode from StfStaff S where S.StaffID = StfStaffDayWork.StaffId) as int) between @x2 and @x3";
            if (ForStaff == 2 && Staff != null)
            {
                foreach (DataRow r in Staff.Rows)
                    Values.Add(r[0]);
                return Staff.Rows.Count == 0 ? " and 1 = 0" : " and (select S.StaffCode from StfStaff S where S.StaffID = StfStaffDayWork.StaffId) in ("
                    + string.Join(", ", Staff.Rows.Cast<DataRow>().Select((r, i) => "@x" + (i + 4))) + ")";
            }
            return "";
        }

        /// <summary>The days from BeginDate to EndDate of the staff chosen (see StaffCondition), a row a day, with the dates asked for.</summary>
        public DataTable Report_AllDetail(long SessionId, int YearId, string BeginDate, string EndDate, eForStaff For, int ForStaff, int FromStaffCode, int ToStaffCode,
            DataTable Staff, string FilterSuffix, string HourShow, string CustomWhere, List<object> CustomValues, int Kind, int Mode, bool A, bool B, bool C, bool D)
        {
            var Values = new List<object> { BeginDate, EndDate, FromStaffCode, ToStaffCode };
            string Condition = "StfStaffDayWork.WorkDate between @x0 and @x1" + StaffCondition(For == eForStaff._ForOneStaff ? 0 : ForStaff, Staff, Values);
            DataTable t = SelectRows(SessionId, null, Condition, Values.ToArray());
            if (t != null)
            {
                t.Columns.Add("xBeginDate", typeof(string), "'" + BeginDate.Replace("'", "") + "'");
                t.Columns.Add("xEndDate", typeof(string), "'" + EndDate.Replace("'", "") + "'");
            }
            return t;
        }

        /// <summary>The staff chosen over the dates, a row a staff: its days, and the days it clocked in.</summary>
        public DataTable ShowSummary(long SessionId, string BeginDate, string EndDate, int ForStaff, int FromStaffCode, int ToStaffCode, DataTable Staff)
        {
            var Values = new List<object> { BeginDate, EndDate, FromStaffCode, ToStaffCode };
            string Condition = StaffCondition(ForStaff, Staff, Values);
            return OpenQuery(SessionId, ("select StfStaffDayWork.StaffId, min(" + StaffCode.Expression + ") as staffCode, min(" + StaffFullName.Expression + ") as StaffFullName, "
                + "count(*) as DayCount, sum(case when isnull(StfStaffDayWork.InTime, '') = '' then 0 else 1 end) as InCount, @x0 as xBeginDate, @x1 as xEndDate ").Replace("@x", "@p")
                + ("from StfStaffDayWork where StfStaffDayWork.WorkDate between @x0 and @x1" + Condition + " group by StfStaffDayWork.StaffId order by 2").Replace("@x", "@p"),
                Values.ToArray());
        }

        /// <summary>Saves (or, IsDelete, deletes) the day-work rows of Rows (their StaffId, WorkDate, In and Out); Count is how many were.</summary>
        public bool InsertDeleteStaffKarkard(long SessionId, int Year, DataTable Rows, bool IsDelete, ref int Count)
        {
            Count = 0;
            foreach (DataRow r in Rows.Rows)
            {
                if (OpenQuery(SessionId, "delete from StfStaffDayWork where StaffId = @p0 and WorkDate = @p1", r["StaffId"], r["WorkDate"]) == null)
                    return false;
                if (!IsDelete && OpenQuery(SessionId, "insert into StfStaffDayWork (StaffId, WorkDate, InTime, OutTime) values (@p0, @p1, @p2, @p3)", r["StaffId"], r["WorkDate"], r["In"], r["Out"]) == null)
                    return false;
                Count++;
            }
            return true;
        }
    }
}
