using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The titles (people) kept in a contact group (table ComContactGroupTitle), each with its names and mobile;
    /// a contact (ComContact.ContactGroupTitleID) holds a title's numbers. The grid names are those the contact
    /// groups' window reads its rows by.
    /// </summary>
    public class ComContactGroupTitle : TBaseOperation
    {
        public FieldInfo ContactGroupTitleID, ContactGroupID, ContactGroupTitleName, ContactGroupTitleFName, Mobile;

        public ComContactGroupTitle(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContactGroupTitle", 0, "ContactGroupTitleID");
            ContactGroupTitleID = AddField("ContactGroupTitleID", typeof(int));
            ContactGroupTitleID.GridFieldName = "grdContactGroupTitleID";
            ContactGroupID = AddField("ContactGroupID", typeof(int));
            ContactGroupTitleName = AddField("ContactGroupTitleName", typeof(string));
            ContactGroupTitleName.GridFieldName = "grdTitleGrouptitle";
            ContactGroupTitleFName = AddField("ContactGroupTitleFName", typeof(string));
            Mobile = AddField("Mobile", typeof(string));
        }

        /// <summary>Adds to group GroupId a title for each of Titles (its name and mobile); Message tells of the first that fails.</summary>
        public bool SaveGroupTitleContact(long SessionId, int GroupId, List<object[]> Titles, ref string Message)
        {
            foreach (object[] t in Titles)
            {
                ContactGroupTitleID.Value = null;
                ContactGroupID.Value = GroupId;
                ContactGroupTitleName.Value = t[0];
                ContactGroupTitleFName.Value = null;
                Mobile.Value = t[1];
                if (MainInsert(SessionId) == 0) { Message = ErrorMessage; return false; }
            }
            return true;
        }

        /// <summary>The titles of group GroupId, or only title TitleId when given.</summary>
        public DataTable ShowForGroup(long SessionId, int GroupId, object TitleId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "ComContactGroupTitle.ContactGroupID = @x0 and (@x1 is null or ComContactGroupTitle.ContactGroupTitleID = @x1)", GroupId, TitleId);
        }
    }
}
