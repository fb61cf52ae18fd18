using System;

namespace BaseOperationClass.Common
{
    /// <summary>The titles of the contacts' groups (table ComContactGroupTitle, ComContact.ContactGroupTitleID): a title's name and its first name.</summary>
    public class ComContactGroupTitle : TBaseOperation
    {
        public FieldInfo ContactGroupTitleID, ContactGroupTitleName, ContactGroupTitleFName;

        public ComContactGroupTitle(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContactGroupTitle", 0, "ContactGroupTitleID");
            ContactGroupTitleID = AddField("ContactGroupTitleID", typeof(int));
            ContactGroupTitleName = AddField("ContactGroupTitleName", typeof(string));
            ContactGroupTitleFName = AddField("ContactGroupTitleFName", typeof(string));
        }
    }
}
