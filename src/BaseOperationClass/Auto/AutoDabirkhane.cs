using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The secretariats that register the letters (table AutoDabirkhane): code, names, phone and
    /// fax, the numbering scheme (BeginNumType, a value of CommonInfo type frmDabirkhaneBeginNum),
    /// the constants and the first indicator numbers of incoming, outgoing and inner letters, and
    /// the kinds of letter it registers (IndicatorTypeCode: 1 outgoing, 2 incoming, 3 inner, 4 to 7
    /// their pairs and all three).
    /// </summary>
    public class AutoDabirkhane : TBaseOperation
    {
        public FieldInfo DabirkhaneId, DabirkhaneCode, DabirkhaneDesc, DabirkhaneShortName, DabirkhaneTel, DabirkhaneFax, BeginNumType, BeginNumDesc,
            DabirkhaneConst, DabirkhaneConst_Import, DabirkhaneConst_Inter, DabirkhaneConst_Pre, ImportIndicatorBegin, ExportIndicatorBegin, InnerIndicatorBegin,
            ConstLeftToRight, IndicatorTypeCode;

        public AutoDabirkhane(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDabirkhane", 0, "DabirkhaneId");
            OrderBy = "AutoDabirkhane.DabirkhaneCode";
            DabirkhaneId = AddField("DabirkhaneId", typeof(int));
            DabirkhaneCode = AddField("DabirkhaneCode", typeof(string), "کد");
            DabirkhaneDesc = AddField("DabirkhaneDesc", typeof(string), "نام دبیرخانه");
            DabirkhaneShortName = AddField("DabirkhaneShortName", typeof(string), "نام اختصاری");
            DabirkhaneTel = AddField("DabirkhaneTel", typeof(string), "تلفن");
            DabirkhaneFax = AddField("DabirkhaneFax", typeof(string), "فکس");
            BeginNumType = AddField("BeginNumType", typeof(int));
            BeginNumDesc = AddExpressionField("BeginNumDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoDabirkhane.BeginNumType)", typeof(string), "تعريف شماره");
            DabirkhaneConst = AddField("DabirkhaneConst", typeof(string));
            DabirkhaneConst_Import = AddField("DabirkhaneConst_Import", typeof(string));
            DabirkhaneConst_Inter = AddField("DabirkhaneConst_Inter", typeof(string));
            DabirkhaneConst_Pre = AddField("DabirkhaneConst_Pre", typeof(string));
            ImportIndicatorBegin = AddField("ImportIndicatorBegin", typeof(string));
            ExportIndicatorBegin = AddField("ExportIndicatorBegin", typeof(string));
            InnerIndicatorBegin = AddField("InnerIndicatorBegin", typeof(string));
            ConstLeftToRight = AddField("ConstLeftToRight", typeof(bool));
            IndicatorTypeCode = AddField("IndicatorTypeCode", typeof(int));
        }

        /// <summary>The secretariats of the session's user (AutoDabirkhaneUser), each with its id also as CommonId.</summary>
        public DataTable GetDabrikhaneUser(long SessionId)
        {
            return OpenQuery(SessionId, "select " + SelectList() + ", AutoDabirkhane.DabirkhaneId as CommonId from AutoDabirkhane"
                + " where AutoDabirkhane.DabirkhaneId in (select u.DabirkhaneId from AutoDabirkhaneUser u where u.UserId = @p0) order by " + OrderBy,
                FMiddleLayer.GetSessionInfo(SessionId).UserId);
        }

        /// <summary>The secretariats of the session's user as kartables a letter is sent to (PersanId, PersanName), kept as MainTable.</summary>
        public DataTable ShowForUserAccess(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select AutoDabirkhane.DabirkhaneId as PersanId, AutoDabirkhane.DabirkhaneCode as DabirkhaneCode, AutoDabirkhane.DabirkhaneDesc as PersanName"
                + " from AutoDabirkhane where AutoDabirkhane.DabirkhaneId in (select u.DabirkhaneId from AutoDabirkhaneUser u where u.UserId = @p0) order by " + OrderBy,
                FMiddleLayer.GetSessionInfo(SessionId).UserId);
            if (dt != null) FMainTable = dt;
            return dt;
        }
    }

    /// <summary>The users of each secretariat (table AutoDabirkhaneUser).</summary>
    public class AutoDabirkhaneUser : TBaseOperation
    {
        public FieldInfo DabirkhaneUserId, DabirkhaneId, UserId;

        public AutoDabirkhaneUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDabirkhaneUser", 0, "DabirkhaneUserId");
            DabirkhaneUserId = AddField("DabirkhaneUserId", typeof(int));
            DabirkhaneId = AddField("DabirkhaneId", typeof(int));
            UserId = AddField("UserId", typeof(int));
        }
    }
}
