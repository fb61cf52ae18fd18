using System;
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

        /// <summary>The titles of group GroupId, or only title TitleId when given.</summary>
        public DataTable ShowForGroup(long SessionId, int GroupId, object TitleId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "ComContactGroupTitle.ContactGroupID = @x0 and (@x1 is null or ComContactGroupTitle.ContactGroupTitleID = @x1)", GroupId, TitleId);
        }
    }
}
