using System;
using System.Data;
using BaseOperationClass.Common;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The customer relations records (table CrmInfo): a company (PersonCompnay) with its contact
    /// (ComContact: address, phones, fax), the date and description, how the company came to know
    /// of us, the caller, guild and current software. A record's status is its last follow's
    /// (CrmFollows.StatusId; active, 1, while it has none).
    /// </summary>
    public class CrmInfo : TBaseOperation
    {
        public FieldInfo CrmInfoId, VoucherDate, VoucherDesc, GeneralRequirementDesc, CompanyId, CompanyName, ContactID, AcquaintanceMethodId,
            AcquaintanceMethodDesc, CallerName, Guild, CurrentSoftware, WorkTypeId, AppointmentId, Address, Phone, Mobile, Fax, PersonFName,
            PersonLName, CustomerId, CustomerTafsiliId, HasWorkFollow, LastFollowDate, LastFollowDescr, StatusId;

        /// <summary>The library, name and caption of the dialog that a follow's confirm opens; no file holds that form, so none is named.</summary>
        public string TableName = "", FieldNameTitle = "", FieldName = "";

        const string LastFollow = "(select F.{0} from CrmFollows F where F.FollowId = (select max(L.FollowId) from CrmFollows L where L.CrmInfoId = CrmInfo.CrmInfoId))";

        public CrmInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CrmInfo", 411, "CrmInfoId");
            FromClause = "CrmInfo left join PersonCompnay P on (P.PersonId = CrmInfo.CompanyId) left join ComContact C on (C.ContactID = CrmInfo.ContactID)";
            OrderBy = "CrmInfo.CrmInfoId";
            CrmInfoId = AddField("CrmInfoId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            GeneralRequirementDesc = AddField("GeneralRequirementDesc", typeof(string));
            CompanyId = AddField("CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "cast(coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) as nvarchar(200))", typeof(string));
            ContactID = AddField("ContactID", typeof(int));
            AcquaintanceMethodId = AddField("AcquaintanceMethodId", typeof(int));
            AcquaintanceMethodDesc = AddExpressionField("AcquaintanceMethodDesc", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = CrmInfo.AcquaintanceMethodId) as nvarchar(200))", typeof(string));
            CallerName = AddField("CallerName", typeof(string));
            Guild = AddField("Guild", typeof(string));
            CurrentSoftware = AddField("CurrentSoftware", typeof(string));
            WorkTypeId = AddField("WorkTypeId", typeof(int));
            AppointmentId = AddField("AppointmentId", typeof(int));
            Address = AddExpressionField("Address", "C.Address", typeof(string));
            Phone = AddExpressionField("Phone", "C.Phone", typeof(string));
            Mobile = AddExpressionField("Mobile", "C.Mobile", typeof(string));
            Fax = AddExpressionField("Fax", "C.Fax", typeof(string));
            PersonFName = AddExpressionField("PersonFName", "P.PersonFName", typeof(string));
            PersonLName = AddExpressionField("PersonLName", "P.PersonLName", typeof(string));
            CustomerId = AddExpressionField("CustomerId", "cast((select min(S.CustomerID) from SaleCustomer S where S.PersonID = CrmInfo.CompanyId) as int)", typeof(int));
            CustomerTafsiliId = AddExpressionField("CustomerTafsiliId", "cast((select min(S.TafsiliId) from SaleCustomer S where S.PersonID = CrmInfo.CompanyId) as int)", typeof(int));
            HasWorkFollow = AddExpressionField("HasWorkFollow", "cast(case when exists (select 1 from AutoWorkFollow W where W.TableId = 411 and W.RecordId = CrmInfo.CrmInfoId) then 1 else 0 end as bit)", typeof(bool));
            LastFollowDate = AddExpressionField("LastFollowDate", "cast(" + string.Format(LastFollow, "FollowDate") + " as nvarchar(20))", typeof(string));
            LastFollowDescr = AddExpressionField("LastFollowDescr", "cast(" + string.Format(LastFollow, "FollowDescr") + " as nvarchar(400))", typeof(string));
            StatusId = AddExpressionField("StatusId", "cast(isnull(" + string.Format(LastFollow, "StatusId") + ", 1) as int)", typeof(int));
        }

        /// <summary>
        /// The records of status Status (0: all); ByCompany keeps each company's last record only.
        /// They become MainTable.
        /// </summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int Status, bool ByCompany)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 0 or " + StatusId.SelectExpression + " = @x0)"
                + (ByCompany ? " and CrmInfo.CrmInfoId = (select max(I.CrmInfoId) from CrmInfo I where I.CompanyId = CrmInfo.CompanyId)" : ""), Status);
        }

        /// <summary>The last record of company PersonId; it becomes MainTable.</summary>
        public DataTable ShowLastInfo(long SessionId, TMethodInfo MethodInfo, int PersonId)
        {
            return SelectRows(SessionId, MethodInfo, "CrmInfo.CrmInfoId = (select max(I.CrmInfoId) from CrmInfo I where I.CompanyId = @x0)", PersonId);
        }

        /// <summary>
        /// Saves a new record of company ACompanyId (none: a new company of the names PersonFName and
        /// PersonLName) with contact AContactId (none: a new contact of the company with the address,
        /// phone, mobile and fax set) and work type AWorkTypeId; the new key, 0 when it fails.
        /// </summary>
        public int MainInsert(long SessionId, int? ACompanyId, object AContactId, object AWorkTypeId)
        {
            if (!SaveCompanyAndContact(SessionId, ref ACompanyId, ref AContactId, PersonFName.Value, PersonLName.Value, Address.Value, Phone.Value, Mobile.Value, Fax.Value))
                return 0;
            CompanyId.Value = ACompanyId;
            ContactID.Value = AContactId;
            WorkTypeId.Value = AWorkTypeId;
            return MainInsert(SessionId);
        }

        /// <summary>
        /// For a new record: with no ACompanyId, a new company of the names FName and LName; with no
        /// AContactId, a new contact of the company with the address, phones and fax given.
        /// </summary>
        public bool SaveCompanyAndContact(long SessionId, ref int? ACompanyId, ref object AContactId, object FName, object LName, object AAddress, object APhone, object AMobile, object AFax)
        {
            if (!ACompanyId.HasValue)
            {
                DataTable p = OpenQuery(SessionId, "insert into PersonCompnay (PersonFName, PersonLName, IsPerson, InActive) values (@p0, @p1, 0, 0); select cast(scope_identity() as int)", FName, LName);
                if (p == null) return false;
                ACompanyId = Convert.ToInt32(p.Rows[0][0]);
            }
            if (Convert.ToInt32(AContactId ?? 0) == 0)
            {
                DataTable c = OpenQuery(SessionId, "insert into ComContact (PersonID, Address, Phone, Mobile, Fax) values (@p0, @p1, @p2, @p3, @p4); select cast(scope_identity() as int)",
                    ACompanyId, AAddress, APhone, AMobile, AFax);
                if (c == null) return false;
                AContactId = c.Rows[0][0];
            }
            return true;
        }

        /// <summary>Saves the record; with PersonChange, its contact AContactId takes the address, phone, mobile and fax set.</summary>
        public bool MainUpdate(long SessionId, object AContactId, bool PersonChange)
        {
            return (!PersonChange || UpdateContact(SessionId, AContactId, Address.Value, Phone.Value, Mobile.Value, Fax.Value)) && MainUpdate(SessionId);
        }

        /// <summary>Contact AContactId takes the address, phones and fax given (a phone left null keeps its value).</summary>
        public bool UpdateContact(long SessionId, object AContactId, object AAddress, object APhone, object AMobile, object AFax)
        {
            return OpenQuery(SessionId, "update ComContact set Address = @p1, Phone = @p2, Mobile = isnull(@p3, Mobile), Fax = @p4 where ContactID = @p0",
                AContactId, AAddress, APhone, AMobile, AFax) != null;
        }

        /// <summary>After a record's delete: its follows and referrals, and its contact and company when no other record or customer uses them.</summary>
        public bool DeleteOthers(long SessionId, object AContactId, object ACompanyId, object ACustomerId)
        {
            return OpenQuery(SessionId, "delete from CrmFollows where CrmInfoId not in (select CrmInfoId from CrmInfo);"
                + " delete from CrmInfoRefer where CrmInfoId not in (select CrmInfoId from CrmInfo);"
                + " delete from ComContact where ContactID = @p0 and not exists (select 1 from CrmInfo where ContactID = @p0);"
                + " delete from PersonCompnay where @p2 is null and PersonId = @p1 and not exists (select 1 from CrmInfo where CompanyId = @p1) and not exists (select 1 from SaleCustomer where PersonID = @p1)",
                AContactId, ACompanyId, ACustomerId == DBNull.Value ? null : ACustomerId) != null;
        }

        /// <summary>Puts record AId into MainTable as it is saved now (taken out when deleted).</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId, object Transaction)
        {
            if (FMainTable == null) return;
            DataTable saved = Type == WelreVel.TOperation.TOperationType.otDelete ? null : new CrmInfo(FMiddleLayer).SelectRows(SessionId, null, "CrmInfo.CrmInfoId = @x0", AId);
            foreach (DataRow r in FMainTable.Select(KeyFieldName + " = " + AId))
                if (saved != null && saved.Rows.Count > 0)
                    foreach (DataColumn c in saved.Columns)
                        r[c.ColumnName] = saved.Rows[0][c];
                else FMainTable.Rows.Remove(r);
            FMainTable.AcceptChanges();
        }
    }
}
