using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The contact details (table ComContact) of a person or company (PersonID) or of one of
    /// its dependents (DependentID): phones, faxes, addresses, mail and web, in a contact group
    /// (ContactGroupTitleID).
    /// </summary>
    public class ComContact : TBaseOperation
    {
        public FieldInfo ContactID, RowID, PersonID, PersonCode, PersonFullName, DependentID, DependentName, Contac_FullName, ContactGroupTitleID,
            Phone, Phone2, PhoneWork, PhoneHome, OtherPhones, Mobile, Mobile2, Fax, WorkFax, HomeFax, Pager, Car, Address, WorkAddress, HomeAddress,
            CodePosti, BoxPosti, Email, Email1, Email2, WebSite, Description;
        /// <summary>The contact's person's national code, by which the receipt documents' messages find a payer's mobile.</summary>
        public FieldInfo NationalCode;

        public ComContact(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContact", 0, "ContactID");
            FromClause = "ComContact left join PersonCompnay on (PersonCompnay.PersonId = ComContact.PersonID) left join ComPersonDependent on (ComPersonDependent.DependentID = ComContact.DependentID)";
            ContactID = AddField("ContactID", typeof(int));
            RowID = AddExpressionField("RowID", "ComContact.ContactID", typeof(int));
            PersonID = AddField("PersonID", typeof(int));
            PersonCode = AddExpressionField("PersonCode", "PersonCompnay.PersonCode", typeof(string));
            NationalCode = AddExpressionField("NationalCode", "PersonCompnay.NationalCode", typeof(string));
            PersonFullName = AddExpressionField("PersonFullName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            DependentID = AddField("DependentID", typeof(int));
            DependentName = AddExpressionField("DependentName", "ComPersonDependent.PersonName", typeof(string));
            Contac_FullName = AddExpressionField("Contac_FullName", "coalesce(ComPersonDependent.PersonName, PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            ContactGroupTitleID = AddField("ContactGroupTitleID", typeof(int));
            Phone = AddField("Phone", typeof(string));
            Phone2 = AddField("Phone2", typeof(string));
            PhoneWork = AddField("PhoneWork", typeof(string));
            PhoneHome = AddField("PhoneHome", typeof(string));
            OtherPhones = AddField("OtherPhones", typeof(string));
            Mobile = AddField("Mobile", typeof(string));
            Mobile2 = AddField("Mobile2", typeof(string));
            Fax = AddField("Fax", typeof(string));
            WorkFax = AddField("WorkFax", typeof(string));
            HomeFax = AddField("HomeFax", typeof(string));
            Pager = AddField("Pager", typeof(string));
            Car = AddField("Car", typeof(string));
            Address = AddField("Address", typeof(string));
            WorkAddress = AddField("WorkAddress", typeof(string));
            HomeAddress = AddField("HomeAddress", typeof(string));
            CodePosti = AddField("CodePosti", typeof(string));
            BoxPosti = AddField("BoxPosti", typeof(string));
            Email = AddField("Email", typeof(string));
            Email1 = AddField("Email1", typeof(string));
            Email2 = AddField("Email2", typeof(string));
            WebSite = AddField("WebSite", typeof(string));
            Description = AddField("Description", typeof(string));
        }

        /// <summary>Every contact, of persons and of dependents, narrowed by MethodInfo.</summary>
        public DataTable ShowContactAll(long SessionId, TMethodInfo MethodInfo = null)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>
        /// The persons' own contacts (no dependent): those of contact group GroupId when given,
        /// or only contact ContactId when given.
        /// </summary>
        public DataTable ShowPersonContact(long SessionId, int? GroupId, object ContactId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "ComContact.DependentID is null and (@x0 is null or ComContact.ContactGroupTitleID = @x0) and (@x1 is null or ComContact.ContactID = @x1)", GroupId, ContactId);
        }

        /// <summary>The dependents' contacts, or only contact ContactId when given.</summary>
        public DataTable ShowPersonDependContact(long SessionId, object ContactId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "ComContact.DependentID is not null and (@x0 is null or ComContact.ContactID = @x0)", ContactId);
        }

        /// <summary>
        /// The contacts one of whose phone numbers is TelNumber (ends with it when WithEnd, so
        /// a number dialled without its area code is found), with their person (Tafsili,
        /// ComPersonId; TafsiliPersonId when the contact is the person's own; the person's names and
        /// kind) and dependent, and all the contact's numbers and address, as the caller's window shows them.
        /// </summary>
        public DataTable SearchTelNumber(long SessionId, string TelNumber, bool WithEnd, PlaceInfo PlaceInfo)
        {
            return OpenQuery(SessionId, "select C.ContactID, C.PersonID as Tafsili, C.PersonID as ComPersonId,"
                + " case when C.DependentID is null then C.PersonID end as TafsiliPersonId, C.DependentID as DependentId,"
                + " coalesce(D.PersonName, P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) as DependentFullName,"
                + " D.Mobile as DependentMobile, C.Phone, C.PhoneHome, C.PhoneWork, C.Mobile,"
                + " C.PersonID, P.PersonFName, P.PersonLName, P.PersonTitle as PersonFullName, P.PersonTypeId as TafsiliTypeId, D.DependentDesc,"
                + " C.Address, C.Phone2, C.Mobile2, C.Fax, C.HomeFax, C.WorkFax, C.OtherPhones"
                + " from ComContact C left join PersonCompnay P on (P.PersonId = C.PersonID) left join ComPersonDependent D on (D.DependentID = C.DependentID)"
                + " where C.Phone like @p0 or C.Phone2 like @p0 or C.PhoneWork like @p0 or C.PhoneHome like @p0 or C.Mobile like @p0 or C.Mobile2 like @p0 or C.OtherPhones like @p0",
                WithEnd ? "%" + TelNumber : TelNumber);
        }

        /// <summary>
        /// Inserts Person and, when given, Dependent of it, then this contact of theirs. The
        /// contact's new key; 0 when one of them fails.
        /// </summary>
        public int MainInsert(long SessionId, PersonCompnay Person, ComPersonDependent Dependent = null)
        {
            int person = Person.MainInsert(SessionId);
            if (person == 0) { ErrorMessage = Person.ErrorMessage; return 0; }
            PersonID.Value = person;
            if (Dependent != null)
            {
                Dependent.PersonID.Value = person;
                int dependent = Dependent.MainInsert(SessionId);
                if (dependent == 0) { ErrorMessage = Dependent.ErrorMessage; return 0; }
                DependentID.Value = dependent;
            }
            return MainInsert(SessionId);
        }

        /// <summary>Writes the values set on Person, then those set on this contact.</summary>
        public bool MainUpdate(long SessionId, PersonCompnay Person)
        {
            if (!Person.MainUpdate(SessionId, Person.Fields.Where(f => f.IsMainField && !f.IsNull).ToList())) { ErrorMessage = Person.ErrorMessage; return false; }
            return MainUpdate(SessionId, Fields.Where(f => f.IsMainField && !f.IsNull).ToList());
        }

        /// <summary>Writes the names of contact group title Title, then inserts this contact as the title's. The contact's new key; 0 when one of them fails.</summary>
        public int MainInsert(long SessionId, ComContactGroupTitle Title)
        {
            if (!Title.MainUpdate(SessionId, new List<FieldInfo> { Title.ContactGroupTitleID, Title.ContactGroupTitleName, Title.ContactGroupTitleFName })) { ErrorMessage = Title.ErrorMessage; return 0; }
            ContactGroupTitleID.Value = Title.ContactGroupTitleID.Value;
            return MainInsert(SessionId);
        }

        /// <summary>Writes the names of contact group title Title, then this contact of it.</summary>
        public bool MainUpdate(long SessionId, ComContactGroupTitle Title)
        {
            if (!Title.MainUpdate(SessionId, new List<FieldInfo> { Title.ContactGroupTitleID, Title.ContactGroupTitleName, Title.ContactGroupTitleFName })) { ErrorMessage = Title.ErrorMessage; return false; }
            ContactGroupTitleID.Value = Title.ContactGroupTitleID.Value;
            return MainUpdate(SessionId);
        }
    }
}
