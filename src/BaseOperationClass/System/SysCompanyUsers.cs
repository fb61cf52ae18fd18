namespace BaseOperationClass.System
{
    /// <summary>The users of a client company (table SysCompanyUsers): the company's person and the user's name.</summary>
    public class SysCompanyUsers : TBaseOperation
    {
        public FieldInfo CompanyUserId, PersonId, UserName;

        public SysCompanyUsers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCompanyUsers", 0, "CompanyUserId");
            CompanyUserId = AddField("CompanyUserId", typeof(int), "کد");
            PersonId = AddField("PersonId", typeof(int));
            UserName = AddField("UserName", typeof(string), "کاربر");
        }
    }
}
