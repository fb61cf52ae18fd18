using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The indicator numbers reserved in a secretariat (table AutoReservedIndicator): each number
    /// of a kind of indicator (IndicatorTypeCode, the code of its CommonInfo value) in the year,
    /// with the user who reserved it; Status when a letter of the secretariat already holds it.
    /// </summary>
    public class AutoReservedIndicator : TBaseOperation
    {
        public FieldInfo ReservedIndicatorId, ReservedIndicatorCode, DabirkhaneId, DabirkhaneDesc, IndicatorTypeCode, IndicatorTypeDesc, UserId, UserName, YearId, Status;

        public AutoReservedIndicator(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoReservedIndicator", 0, "ReservedIndicatorId");
            OrderBy = "AutoReservedIndicator.ReservedIndicatorId";
            ReservedIndicatorId = AddField("ReservedIndicatorId", typeof(int));
            ReservedIndicatorCode = AddField("ReservedIndicatorCode", typeof(int), "شماره نشانه");
            DabirkhaneId = AddField("DabirkhaneId", typeof(int));
            DabirkhaneDesc = AddExpressionField("DabirkhaneDesc", "(select d.DabirkhaneDesc from AutoDabirkhane d where d.DabirkhaneId = AutoReservedIndicator.DabirkhaneId)", typeof(string), "دبیرخانه");
            IndicatorTypeCode = AddField("IndicatorTypeCode", typeof(int));
            IndicatorTypeDesc = AddExpressionField("IndicatorTypeDesc", "(select c.CommonDesc from CommonInfo c where c.CommonTypeId = 44 and c.CommonCode = AutoReservedIndicator.IndicatorTypeCode)", typeof(string), "نوع نشانه");
            UserId = AddField("UserId", typeof(int));
            UserName = AddExpressionField("UserName", "(select u.syUserName from SyUser u where u.SyUserId = AutoReservedIndicator.UserId)", typeof(string), "نام کاربر");
            YearId = AddField("YearId", typeof(int));
            Status = AddExpressionField("Status", "case when exists (select 1 from AutoLetters l where l.DabirkhaneID = AutoReservedIndicator.DabirkhaneId and l.IndicatorNo = AutoReservedIndicator.ReservedIndicatorCode) then 1 else 0 end", typeof(bool));
        }

        /// <summary>
        /// The reservations of the session's year, kept as MainTable: of the secretariats of user
        /// AUserId for AScope 0, of every secretariat for 1, of the others' secretariats for 2.
        /// </summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int AUserId, object Unused1, object Unused2, object Unused3, object Unused4, int? AScope)
        {
            return SelectRows(SessionId, MethodInfo, "AutoReservedIndicator.YearId = @x0 and (@x2 = 1 or (case when AutoReservedIndicator.DabirkhaneId in (select u.DabirkhaneId from AutoDabirkhaneUser u where u.UserId = @x1) then 0 else 2 end) = @x2)",
                FMiddleLayer.GetSessionInfo(SessionId).YearId, AUserId, AScope ?? 0);
        }

        /// <summary>
        /// Reserves for the session's user every number from ACode to ABeginNum (either order) of
        /// indicator kind AIndicatorTypeCode in secretariat ADabirkhaneId; false, reserving none,
        /// when one of them is already reserved there in the year.
        /// </summary>
        public bool MainInsert(long SessionId, int ACode, int ABeginNum, int ADabirkhaneId, int AIndicatorTypeCode)
        {
            int year = FMiddleLayer.GetSessionInfo(SessionId).YearId, from = Math.Min(ACode, ABeginNum), to = Math.Max(ACode, ABeginNum);
            DataTable taken = OpenQuery(SessionId, "select count(*) from AutoReservedIndicator where YearId = @p0 and DabirkhaneId = @p1 and IndicatorTypeCode = @p2 and ReservedIndicatorCode between @p3 and @p4",
                year, ADabirkhaneId, AIndicatorTypeCode, from, to);
            if (taken == null || Convert.ToInt32(taken.Rows[0][0]) > 0) return false;
            for (int code = from; code <= to; code++)
                if (OpenQuery(SessionId, "insert into AutoReservedIndicator (ReservedIndicatorCode, DabirkhaneId, IndicatorTypeCode, UserId, YearId) values (@p0, @p1, @p2, @p3, @p4)",
                    code, ADabirkhaneId, AIndicatorTypeCode, FMiddleLayer.GetSessionInfo(SessionId).UserId, year) == null) return false;
            return true;
        }
    }
}
