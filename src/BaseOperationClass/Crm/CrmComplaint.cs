using System;
using System.Data;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The complaints and calls of customers (table CrmComplaint), each of a company (PersonCompnay)
    /// with its contact (ComContact), the caller, its type, work type, state, complexity, effect and
    /// severity (CommonInfo values), its times and days; a complaint's step is its last follow's status
    /// (CrmComplaintFollows.StatusId, 0 while it has none). IsSaveCustomer tells the saved customers'
    /// calls (frmSaveCustomer) from the complaints.
    /// </summary>
    public class CrmComplaint : TBaseOperation
    {
        public FieldInfo CrmComplaintId, CrmComplaintNo, VoucherDate, ComplaintTime, CompanyId, CompanyName, ContactID, PersonFName, PersonLName, Address,
            Phone, Fax, CallerName, CallerMobile, CompanyFollowerName, GeneralRequirementDesc, ComplaintTypeId, ComplaintTypeDesc, StateId, StateDesc,
            ComplexId, ComplexDesc, EffectiveId, EffectiveDesc, MattherId, MattherDesc, WorkTypeId, WorkTypeDesc, FirstMasolName, ActTypeDescs,
            OfferDay, StandardDay, DayCount, Grade, CustomerOffer, AppointmentId, IsSaveCustomer, CreateUserId, CreatorName, CustomerTafsiliId,
            HasWorkFollow, ComplaintStepId, ComplaintFollowId, IsFollowSucceed, LastFollowDate, LastFollowDescr;

        const string LastFollow = "(select F.{0} from CrmComplaintFollows F where F.ComplaintFollowId = (select max(L.ComplaintFollowId) from CrmComplaintFollows L where L.CrmComplaintId = CrmComplaint.CrmComplaintId))";

        FieldInfo Common(string Name, string IdName)
        {
            return AddExpressionField(Name, "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = CrmComplaint." + IdName + ") as nvarchar(200))", typeof(string));
        }

        FieldInfo Last(string Name, string Column, string Type)
        {
            return AddExpressionField(Name, "cast(" + string.Format(LastFollow, Column) + " as " + Type + ")", Type == "int" ? typeof(int) : Type == "bit" ? typeof(bool) : typeof(string));
        }

        public CrmComplaint(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CrmComplaint", 414, "CrmComplaintId");
            FromClause = "CrmComplaint left join PersonCompnay P on (P.PersonId = CrmComplaint.CompanyId) left join ComContact C on (C.ContactID = CrmComplaint.ContactID)";
            OrderBy = "CrmComplaint.CrmComplaintId";
            CrmComplaintId = AddField("CrmComplaintId", typeof(int));
            CrmComplaintNo = AddField("CrmComplaintNo", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            ComplaintTime = AddField("ComplaintTime", typeof(string));
            CompanyId = AddField("CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "cast(coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) as nvarchar(200))", typeof(string));
            ContactID = AddField("ContactID", typeof(int));
            PersonFName = AddExpressionField("PersonFName", "P.PersonFName", typeof(string));
            PersonLName = AddExpressionField("PersonLName", "P.PersonLName", typeof(string));
            Address = AddExpressionField("Address", "C.Address", typeof(string));
            Phone = AddExpressionField("Phone", "C.Phone", typeof(string));
            Fax = AddExpressionField("Fax", "C.Fax", typeof(string));
            CallerName = AddField("CallerName", typeof(string));
            CallerMobile = AddField("CallerMobile", typeof(string));
            CompanyFollowerName = AddField("CompanyFollowerName", typeof(string));
            GeneralRequirementDesc = AddField("GeneralRequirementDesc", typeof(string));
            ComplaintTypeId = AddField("ComplaintTypeId", typeof(int));
            ComplaintTypeDesc = Common("ComplaintTypeDesc", "ComplaintTypeId");
            StateId = AddField("StateId", typeof(int));
            StateDesc = Common("StateDesc", "StateId");
            ComplexId = AddField("ComplexId", typeof(int));
            ComplexDesc = Common("ComplexDesc", "ComplexId");
            EffectiveId = AddField("EffectiveId", typeof(int));
            EffectiveDesc = Common("EffectiveDesc", "EffectiveId");
            MattherId = AddField("MattherId", typeof(int));
            MattherDesc = Common("MattherDesc", "MattherId");
            WorkTypeId = AddField("WorkTypeId", typeof(int));
            WorkTypeDesc = Common("WorkTypeDesc", "WorkTypeId");
            FirstMasolName = AddField("FirstMasolName", typeof(string));
            ActTypeDescs = AddField("ActTypeDescs", typeof(string));
            OfferDay = AddField("OfferDay", typeof(int));
            StandardDay = AddField("StandardDay", typeof(int));
            DayCount = AddField("DayCount", typeof(int));
            Grade = AddField("Grade", typeof(int));
            CustomerOffer = AddField("CustomerOffer", typeof(bool));
            AppointmentId = AddField("AppointmentId", typeof(int));
            IsSaveCustomer = AddField("IsSaveCustomer", typeof(bool));
            CreateUserId = AddField("CreateUserId", typeof(int));
            CreatorName = AddExpressionField("CreatorName", "cast((select U.syUserName from SyUser U where U.SyUserId = CrmComplaint.CreateUserId) as nvarchar(200))", typeof(string));
            CustomerTafsiliId = AddExpressionField("CustomerTafsiliId", "cast((select min(S.TafsiliId) from SaleCustomer S where S.PersonID = CrmComplaint.CompanyId) as int)", typeof(int));
            HasWorkFollow = AddExpressionField("HasWorkFollow", "cast(case when exists (select 1 from AutoWorkFollow W where W.TableId = 414 and W.RecordId = CrmComplaint.CrmComplaintId) then 1 else 0 end as bit)", typeof(bool));
            ComplaintStepId = AddExpressionField("ComplaintStepId", "cast(isnull(" + string.Format(LastFollow, "StatusId") + ", 0) as int)", typeof(int));
            ComplaintFollowId = Last("ComplaintFollowId", "ComplaintFollowId", "int");
            IsFollowSucceed = Last("IsFollowSucceed", "IsFollowSucceed", "bit");
            LastFollowDate = Last("LastFollowDate", "FollowDate", "nvarchar(20)");
            LastFollowDescr = Last("LastFollowDescr", "FollowDescr", "nvarchar(400)");
        }

        /// <summary>
        /// The complaints (of the saved customers' form when IsSaveCustomer) that MethodInfo chooses, of
        /// step Status (0: all); ByCompany keeps each company's last one only. They become MainTable.
        /// </summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int Status, bool ByCompany, bool IsSaveCustomer)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(CrmComplaint.IsSaveCustomer, 0) = @x1 and (@x0 = 0 or " + ComplaintStepId.SelectExpression + " = @x0)"
                + (ByCompany ? " and CrmComplaint.CrmComplaintId = (select max(I.CrmComplaintId) from CrmComplaint I where I.CompanyId = CrmComplaint.CompanyId)" : ""), Status, IsSaveCustomer);
        }

        /// <summary>The last complaint of company PersonId; it becomes MainTable.</summary>
        public DataTable ShowLastInfo(long SessionId, TMethodInfo MethodInfo, int PersonId)
        {
            return SelectRows(SessionId, MethodInfo, "CrmComplaint.CrmComplaintId = (select max(I.CrmComplaintId) from CrmComplaint I where I.CompanyId = @x0)", PersonId);
        }

        /// <summary>
        /// Saves a new complaint of company ACompanyId (none: a new company of the names PersonFName
        /// and PersonLName) with contact AContactId (none: a new contact with the address, phone and
        /// fax set), made by the session's user (AStepId, the step the caller gives, is 0 for a new one). The new key, 0 when it fails.
        /// </summary>
        public int MainInsert(long SessionId, int? ACompanyId, object AContactId, int AStepId)
        {
            if (!new CrmInfo(FMiddleLayer).SaveCompanyAndContact(SessionId, ref ACompanyId, ref AContactId, PersonFName.Value, PersonLName.Value, Address.Value, Phone.Value, null, Fax.Value))
                return 0;
            CompanyId.Value = ACompanyId;
            ContactID.Value = AContactId;
            CreateUserId.Value = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            return MainInsert(SessionId);
        }

        /// <summary>Saves the complaint; with PersonChange, its contact AContactId takes the address, phone and fax set.</summary>
        public bool MainUpdate(long SessionId, object AContactId, bool PersonChange)
        {
            return (!PersonChange || new CrmInfo(FMiddleLayer).UpdateContact(SessionId, AContactId, Address.Value, Phone.Value, null, Fax.Value)) && MainUpdate(SessionId);
        }

        /// <summary>Puts complaint AId into MainTable as it is saved now.</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId)
        {
            if (FMainTable == null) return;
            DataTable saved = new CrmComplaint(FMiddleLayer).SelectRows(SessionId, null, "CrmComplaint.CrmComplaintId = @x0", AId);
            foreach (DataRow r in FMainTable.Select(KeyFieldName + " = " + AId))
                if (saved != null && saved.Rows.Count > 0)
                    foreach (DataColumn c in saved.Columns)
                        r[c.ColumnName] = saved.Rows[0][c];
            FMainTable.AcceptChanges();
        }
    }

    /// <summary>The category that the complaints' list is narrowed to: a complaint's work type (CrmWorkTypeUser's choice).</summary>
    public static class CrmComplaintCategory
    {
        public const string CrmComplaintCategoryName = "CrmComplaint.WorkTypeId";
    }
}
