using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The requests for an expert to go out to a company (table AutoRequestOutState): the staff
    /// sent (StfStaff), the request's kind (StaffTypeId), the company (PersonCompnay) and the
    /// date; a dispatch's result (AutoDispatchResult) names the request it answers.
    /// </summary>
    public class AutoRequestOutState : TBaseOperation
    {
        public FieldInfo RequestId, StaffId, PersonName, StaffTypeId, CompanyId, CompanyName, FromDate;

        public AutoRequestOutState(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoRequestOutState", 0, "RequestId");
            FromClause = "AutoRequestOutState left join StfStaff on (StfStaff.StaffID = AutoRequestOutState.StaffId)"
                + " left join PersonCompnay Staff on (Staff.PersonId = StfStaff.PersonID) left join PersonCompnay on (PersonCompnay.PersonId = AutoRequestOutState.CompanyId)";
            OrderBy = "AutoRequestOutState.RequestId";
            RequestId = AddField("RequestId", typeof(int), "کد درخواست");
            StaffId = AddField("StaffId", typeof(int));
            PersonName = AddExpressionField("PersonName", "cast(ltrim(isnull(Staff.PersonFName, '') + ' ' + isnull(Staff.PersonLName, '')) as nvarchar(200))", typeof(string), "کارشناس");
            StaffTypeId = AddField("StaffTypeId", typeof(int));
            CompanyId = AddField("CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(200))", typeof(string), "شرکت");
            FromDate = AddField("FromDate", typeof(string), "از تاریخ");
        }

        /// <summary>
        /// The requests that the filters choose, of staff AStaffId and company ACompanyId when given
        /// (0 is none); only those that no dispatch result answers yet when AOnlyOpen.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int? AStaffId, PlaceInfo PlaceInfo, bool? AOnlyOpen, int? ACompanyId)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 is null or AutoRequestOutState.StaffId = @x0) and (@x1 is null or AutoRequestOutState.CompanyId = @x1)"
                + " and (@x2 = 0 or not exists (select 1 from AutoDispatchResult r where r.RequestId = AutoRequestOutState.RequestId))",
                AStaffId, ACompanyId == 0 ? null : ACompanyId, AOnlyOpen == true);
        }
    }
}
