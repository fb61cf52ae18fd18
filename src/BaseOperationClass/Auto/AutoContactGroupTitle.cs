using System;

namespace BaseOperationClass.Auto
{
    /// <summary>The titles that contacts are grouped under (ComContact.ContactGroupTitleID), as the contact forms create it.</summary>
    public class AutoContactGroupTitle : TBaseOperation
    {
        public FieldInfo ContactGroupTitleID;

        public AutoContactGroupTitle(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContactGroupTitle", 0, "ContactGroupTitleID");
            ContactGroupTitleID = AddField("ContactGroupTitleID", typeof(int));
        }
    }
}
