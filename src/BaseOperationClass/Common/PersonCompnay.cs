using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The persons and companies (table PersonCompnay): a person's name, or a company's title,
    /// its types, its place of birth and registration, and the phone and address of its own
    /// contact (ComContact without a dependent). Its lookups filter under prs: whether the person
    /// is a general one (IsGeneral) and whether a staff record (StfStaff) makes the person an
    /// employee of our organization (frmSessions).
    /// </summary>
    public class PersonCompnay : TBaseOperation
    {
        public FieldInfo PersonId, PersonCode, PersonFName, PersonLName, PersonTitle, PersonFullName, FatherName, NationalCode,
            NationalIdentity, IdentityNumber, BirthDate, BirthLocationId, BirthDesc, RegisterLocationId, RegDesc, CountryLocationId,
            CountryDesc, PersonTypeId, PersonTypeDesc, PersonTypes, TafsiliKindId, IsPerson, IsExemption5, InActive, NotVisible,
            CustomerClassId, CustomerClassDesc, ProviderClassId, ProviderClassDesc, PersonNumber, ContactId, Phone, Mobile, Address,
            PostCode, UserName, AliasName;

        /// <summary>Whether the last save also wrote a related record.</summary>
        public bool IsRelatedInsertUpdate;

        public PersonCompnay() : this(null)
        {
        }

        public PersonCompnay(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PersonCompnay", 0, "PersonId");
            FromClause = "PersonCompnay left join ComContact PC on (PC.ContactID = (select min(C.ContactID) from ComContact C where C.PersonID = PersonCompnay.PersonId and C.DependentID is null))"
                + " left join (select P.PersonId as GeneralPersonId, P.IsGeneral, case when exists (select 1 from StfStaff S where S.PersonID = P.PersonId) then 1 else 0 end as IsEmployeeOurOrganization from PersonCompnay P) prs on prs.GeneralPersonId = PersonCompnay.PersonId";
            OrderBy = "PersonCompnay.PersonCode";
            PersonId = AddField("PersonId", typeof(int));
            PersonCode = AddField("PersonCode", typeof(string));
            PersonFName = AddField("PersonFName", typeof(string));
            PersonLName = AddField("PersonLName", typeof(string));
            PersonTitle = AddField("PersonTitle", typeof(string));
            PersonFullName = AddExpressionField("PersonFullName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            FatherName = AddField("FatherName", typeof(string));
            NationalCode = AddField("NationalCode", typeof(string));
            NationalIdentity = AddField("NationalIdentity", typeof(string));
            IdentityNumber = AddField("IdentityNumber", typeof(string));
            BirthDate = AddField("BirthDate", typeof(string));
            BirthLocationId = AddField("BirthLocationId", typeof(int));
            BirthDesc = AddExpressionField("BirthDesc", "(select LocationDesc from ComLocation where ComLocation.LocationID = PersonCompnay.BirthLocationId)", typeof(string));
            RegisterLocationId = AddField("RegisterLocationId", typeof(int));
            RegDesc = AddExpressionField("RegDesc", "(select LocationDesc from ComLocation where ComLocation.LocationID = PersonCompnay.RegisterLocationId)", typeof(string));
            CountryLocationId = AddField("CountryLocationId", typeof(int));
            CountryDesc = AddExpressionField("CountryDesc", "(select LocationDesc from ComLocation where ComLocation.LocationID = PersonCompnay.CountryLocationId)", typeof(string));
            PersonTypeId = AddField("PersonTypeId", typeof(int));
            PersonTypeDesc = AddExpressionField("PersonTypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = PersonCompnay.PersonTypeId)", typeof(string));
            PersonTypes = AddField("PersonTypes", typeof(string));
            TafsiliKindId = AddField("TafsiliKindId", typeof(int));
            IsPerson = AddField("IsPerson", typeof(bool));
            IsExemption5 = AddField("IsExemption5", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            NotVisible = AddField("NotVisible", typeof(bool));
            CustomerClassId = AddField("CustomerClassId", typeof(int));
            CustomerClassDesc = AddExpressionField("CustomerClassDesc", "(select CustomerClassDesc from SaleCustomerClass where SaleCustomerClass.CustomerClassID = PersonCompnay.CustomerClassId)", typeof(string));
            ProviderClassId = AddField("ProviderClassId", typeof(int));
            ProviderClassDesc = AddExpressionField("ProviderClassDesc", "(select CustomerClassDesc from SaleCustomerClass where SaleCustomerClass.CustomerClassID = PersonCompnay.ProviderClassId)", typeof(string));
            PersonNumber = AddField("PersonNumber", typeof(string));
            AliasName = AddField("AliasName", typeof(string));
            ContactId = AddExpressionField("ContactId", "PC.ContactID", typeof(int));
            Phone = AddExpressionField("Phone", "PC.Phone", typeof(string));
            Mobile = AddExpressionField("Mobile", "PC.Mobile", typeof(string));
            Address = AddExpressionField("Address", "PC.Address", typeof(string));
            PostCode = AddExpressionField("PostCode", "PC.CodePosti", typeof(string));
            UserName = AddExpressionField("UserName", "(select min(syUserUserName) from SyUser where SyUser.PersonId = PersonCompnay.PersonId)", typeof(string));
        }

        /// <summary>The stock numbering's person list filters on the person's type under the name Nature.</summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "Nature" ? PersonTypeId.SelectExpression : base.FilterExpression(Name);
        }

        /// <summary>The active persons and companies, narrowed by MethodInfo, for a lookup.</summary>
        public DataTable MainShowLimitColumn(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(PersonCompnay.InActive, 0) = 0");
        }

        /// <summary>All persons and companies.</summary>
        public DataTable ShowPersonCompany(long SessionId)
        {
            return SelectRows(SessionId, null);
        }

        /// <summary>All persons and companies, active or not, narrowed by MethodInfo.</summary>
        public DataTable ShowAllPersonCompany(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>The active persons of type PersonTypeId.</summary>
        public DataTable ShowForSpecialPersonType(long SessionId, int PersonTypeId)
        {
            return SelectRows(SessionId, null, "PersonCompnay.PersonTypeId = @x0 and isnull(PersonCompnay.InActive, 0) = 0", PersonTypeId);
        }

        /// <summary>The active persons of type PersonTypeId, to make sellers or visitors of.</summary>
        public DataTable ShowPersonForSellerVisitor(long SessionId, int PersonTypeId)
        {
            return ShowForSpecialPersonType(SessionId, PersonTypeId);
        }

        /// <summary>The active persons (not companies), to place in the sellers' chart.</summary>
        public DataTable ShowPersonForSellerVisitor_Seller(long SessionId)
        {
            return SelectRows(SessionId, null, "isnull(PersonCompnay.InActive, 0) = 0 and PersonCompnay.PersonTitle is null");
        }

        /// <summary>The active persons that no user of the program stands for yet.</summary>
        public DataTable ShowUserForGetUser(long SessionId)
        {
            return SelectRows(SessionId, null, "isnull(PersonCompnay.InActive, 0) = 0 and not exists (select 1 from SyUser where SyUser.PersonId = PersonCompnay.PersonId)");
        }

        /// <summary>The other persons (not PersonId) with national code NationalCode and, when given, father name FatherName.</summary>
        public DataTable CheckPersonExists(long SessionId, string NationalCode, string FatherName, object PersonId)
        {
            return OpenQuery(SessionId, "select PersonId, PersonCode, PersonFName, PersonLName, FatherName, NationalCode from PersonCompnay"
                + " where NationalCode = @p0 and (@p1 = '' or FatherName = @p1) and PersonId <> isnull(@p2, 0)", NationalCode, FatherName ?? "", PersonId);
        }

        /// <summary>
        /// Inserts the current person, then Contact and Staff (a staff record: its PersonId
        /// field) for the new person. False when one of them fails.
        /// </summary>
        public bool InsertPersonContactStaff(long SessionId, ComContact Contact, TBaseOperation Staff)
        {
            int id = MainInsert(SessionId);
            if (id == 0) return false;
            Contact.PersonID.Value = id;
            if (Contact.MainInsert(SessionId) == 0) { ErrorMessage = Contact.ErrorMessage; return false; }
            if (Staff == null) return true;
            Staff.GetFieldInfo("PersonId").Value = id;
            if (Staff.MainInsert(SessionId) == 0) { ErrorMessage = Staff.ErrorMessage; return false; }
            return true;
        }
    }
}
