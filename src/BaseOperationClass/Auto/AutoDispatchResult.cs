using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The results of sending an expert to a company (table AutoDispatchResult): the request it
    /// answers (AutoRequestOutState), the expert (StfStaff), the day and hours, what was done and
    /// is left for the next visit, the travel cost, and its cost lines (AutoDispatchResultCost).
    /// </summary>
    public class AutoDispatchResult : TBaseOperation
    {
        public FieldInfo DispatchResultId, RequestId, FromDate, CompanyId, CompanyName, StaffId, KarshenasName, DispatchDate, InTime, OutTime, ResultDesc,
            NextSessionWork, TransferCost, EstablishmentHeaderId, UserId, UsersName, HasAttach, NoEqualCost;
        /// <summary>The establishment whose results the form shows and saves (none: all).</summary>
        public int? _EstablishmentHeaderId;

        public AutoDispatchResult(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDispatchResult", 0, "DispatchResultId");
            FromClause = "AutoDispatchResult left join AutoRequestOutState on (AutoRequestOutState.RequestId = AutoDispatchResult.RequestId)"
                + " left join PersonCompnay on (PersonCompnay.PersonId = AutoRequestOutState.CompanyId) left join StfStaff on (StfStaff.StaffID = AutoDispatchResult.StaffId)"
                + " left join PersonCompnay Staff on (Staff.PersonId = StfStaff.PersonID) left join SyUser on (SyUser.SyUserId = AutoDispatchResult.UserId)";
            OrderBy = "AutoDispatchResult.DispatchResultId";
            DispatchResultId = AddField("DispatchResultId", typeof(int), "کد");
            RequestId = AddField("RequestId", typeof(int), "کد درخواست");
            FromDate = AddExpressionField("FromDate", "AutoRequestOutState.FromDate", typeof(string), "از تاریخ");
            CompanyId = AddExpressionField("CompanyId", "AutoRequestOutState.CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(200))", typeof(string), "شرکت");
            StaffId = AddField("StaffId", typeof(int));
            KarshenasName = AddExpressionField("KarshenasName", "cast(ltrim(isnull(Staff.PersonFName, '') + ' ' + isnull(Staff.PersonLName, '')) as nvarchar(200))", typeof(string), "کارشناس");
            DispatchDate = AddField("DispatchDate", typeof(string), "تاریخ انجام");
            InTime = AddField("InTime", typeof(string), "ساعت ورود");
            OutTime = AddField("OutTime", typeof(string), "ساعت خروج");
            ResultDesc = AddField("ResultDesc", typeof(string), "شرح نتیجه");
            NextSessionWork = AddField("NextSessionWork", typeof(string), "ملاحظات");
            TransferCost = AddField("TransferCost", typeof(decimal), "هزینه رفت و برگشت");
            EstablishmentHeaderId = AddField("EstablishmentHeaderId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            UsersName = AddExpressionField("UsersName", "SyUser.syUserName", typeof(string), "کاربر");
            HasAttach = AddExpressionField("HasAttach", "case when exists (select 1 from AutoAttachment a where a.TableId = 0 and a.HeaderId = AutoDispatchResult.DispatchResultId) then 1 else 0 end", typeof(bool));
            NoEqualCost = AddExpressionField("NoEqualCost", "case when isnull(AutoDispatchResult.TransferCost, 0) <> (select isnull(sum(c.InsureCost), 0) from AutoDispatchResultCost c where c.DispatchResultId = AutoDispatchResult.DispatchResultId) then 1 else 0 end", typeof(bool));
            StaffId.AllowNullWhenNew = DispatchDate.AllowNullWhenNew = false;
        }

        /// <summary>
        /// The results that the filters choose: of the session's user unless AAllUsers, of
        /// establishment AEstablishmentHeaderId when given, only those with a cost when AOnlyCosts.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, bool? AAllUsers, int? AEstablishmentHeaderId, bool AOnlyCosts)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 1 or AutoDispatchResult.UserId = @x1) and (@x2 is null or AutoDispatchResult.EstablishmentHeaderId = @x2)"
                + " and (@x3 = 0 or isnull(AutoDispatchResult.TransferCost, 0) <> 0)",
                AAllUsers == true, FMiddleLayer.GetSessionInfo(SessionId).UserId, AEstablishmentHeaderId, AOnlyCosts);
        }

        /// <summary>Stores a new result of the session's user with the current field values and its cost lines Costs; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, DataTable Costs)
        {
            DispatchResultId.Value = null;
            UserId.Value = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            int id = MainInsert(SessionId);
            return id > 0 && SetCosts(SessionId, id, Costs) ? id : 0;
        }

        /// <summary>Stores the result again with the current field values; its cost lines become Costs when given.</summary>
        public bool MainUpdate(long SessionId, DataTable Costs)
        {
            return MainUpdate(SessionId) && SetCosts(SessionId, GetKeyValue(), Costs);
        }

        /// <summary>Deletes the result with its cost lines.</summary>
        public override bool MainDelete(long SessionId)
        {
            return OpenQuery(SessionId, "delete from AutoDispatchResultCost where DispatchResultId = @p0", GetKeyValue()) != null && base.MainDelete(SessionId);
        }

        /// <summary>Replaces the cost lines of result ADispatchResultId by the rows of Costs that are not deleted (none given: they stay).</summary>
        private bool SetCosts(long SessionId, int ADispatchResultId, DataTable Costs)
        {
            if (Costs == null) return true;
            if (OpenQuery(SessionId, "delete from AutoDispatchResultCost where DispatchResultId = @p0", ADispatchResultId) == null) return false;
            foreach (DataRow r in Costs.Rows)
                if (r.RowState != DataRowState.Deleted
                    && OpenQuery(SessionId, "insert into AutoDispatchResultCost (DispatchResultId, CostDesc, InsureCost) values (@p0, @p1, @p2)", ADispatchResultId, r["CostDesc"], r["InsureCost"]) == null)
                    return false;
            return true;
        }
    }
}
