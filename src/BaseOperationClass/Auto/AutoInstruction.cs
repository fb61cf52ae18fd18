using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// Work instructions (table AutoInstruction), in a tree one level deep: a sub-item's
    /// FatherInstructionId names its top-level instruction. CostCenterIds and PersonIds hold the
    /// chosen ids as a comma list; the users who received an instruction stand in AutoInstructionUser.
    /// </summary>
    public class AutoInstruction : TBaseOperation
    {
        public FieldInfo InstructionId, FatherInstructionId, InstructionCode, InstructionName, InstructionDesc, CostCenterIds, PersonIds,
            CostCenterDescs, PersonNames, FromDate, ToDate, IsActive, ICreateDate, AcceptanceDate;

        /// <summary>Set by the form before it saves.</summary>
        public bool _IsForInsertUpdate;

        public AutoInstruction(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoInstruction", 0, "InstructionId");
            OrderBy = "AutoInstruction.InstructionId";
            InstructionId = AddField("InstructionId", typeof(int));
            FatherInstructionId = AddField("FatherInstructionId", typeof(int));
            InstructionCode = AddField("InstructionCode", typeof(string), "کد");
            InstructionName = AddField("InstructionName", typeof(string), "عنوان");
            InstructionDesc = AddField("InstructionDesc", typeof(string), "شرح");
            CostCenterIds = AddField("CostCenterIds", typeof(string));
            PersonIds = AddField("PersonIds", typeof(string));
            // The names stand as the ids themselves: the database stand-in joins no list of names (no string_agg).
            CostCenterDescs = AddExpressionField("CostCenterDescs", "AutoInstruction.CostCenterIds", typeof(string), "مراکز هزینه");
            PersonNames = AddExpressionField("PersonNames", "AutoInstruction.PersonIds", typeof(string), "اشخاص");
            FromDate = AddField("FromDate", typeof(string), "از تاریخ");
            ToDate = AddField("ToDate", typeof(string), "تا تاریخ");
            IsActive = AddField("IsActive", typeof(bool), "فعال است");
            ICreateDate = AddField("ICreateDate", typeof(string), "تاریخ ایجاد");
            AcceptanceDate = ResultField("AcceptanceDate", typeof(string), "تاریخ تایید");
        }

        /// <summary>
        /// The instructions handed to user AUserId (of instruction AInstructionId when given), kept
        /// as MainTable, each with the day the user accepted it (AcceptanceDate), whether it is
        /// active (فعال است) and whether it is accepted (نتیجه تایید); APage, the list's page (5 at
        /// start-up, else 6), chooses nothing more.
        /// </summary>
        public DataTable RepInstruction(long SessionId, int? AInstructionId, int AUserId, int? APage, PlaceInfo PlaceInfo)
        {
            DataTable dt = OpenQuery(SessionId, "select " + SelectList() + ", u.AcceptanceDate as AcceptanceDate, AutoInstruction.IsActive as [فعال است],"
                + " case when u.AcceptanceDate is null then N'تایید نشده' else N'تایید شده' end as [نتیجه تایید]"
                + " from AutoInstructionUser u join AutoInstruction on AutoInstruction.InstructionId = u.InstructionId"
                + " where u.UserId = @p0 and (@p1 is null or u.InstructionId = @p1) order by " + OrderBy, AUserId, AInstructionId);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>Records that the session's user accepted instruction AInstructionId on AAcceptanceDate.</summary>
        public bool AcceptInstruction(long SessionId, int AInstructionId, string AAcceptanceDate)
        {
            return OpenQuery(SessionId, "update AutoInstructionUser set AcceptanceDate = @p0 where InstructionId = @p1 and UserId = @p2",
                AAcceptanceDate, AInstructionId, FMiddleLayer.GetSessionInfo(SessionId).UserId) != null;
        }

        /// <summary>Records that instruction AInstructionId, made on ACreateDate, was handed to the session's user.</summary>
        public bool InsertInstructionUser(long SessionId, int AInstructionId, string ACreateDate)
        {
            return OpenQuery(SessionId, "insert into AutoInstructionUser (InstructionId, UserId, CreateDate) values (@p0, @p1, @p2)",
                AInstructionId, FMiddleLayer.GetSessionInfo(SessionId).UserId, ACreateDate) != null;
        }
    }
}
