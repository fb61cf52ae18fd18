namespace BaseOperationClass.Common
{
    /// <summary>
    /// The users' other accounts (table ComUserOtherInfo): a description and address of each, with
    /// its user code and password kept encrypted, under the user (UserId) it belongs to.
    /// </summary>
    public class ComUserOtherInfo : TBaseOperation
    {
        public FieldInfo UserOtherInfoId, UserId, UserName, InfoDesc, Address, UserCode, Password;

        public ComUserOtherInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComUserOtherInfo", 0, "UserOtherInfoId");
            UserOtherInfoId = AddField("UserOtherInfoId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            UserName = AddExpressionField("UserName", "cast((select U.syUserName from SyUser U where U.SyUserId = ComUserOtherInfo.UserId) as nvarchar(200))", typeof(string));
            InfoDesc = AddField("InfoDesc", typeof(string));
            Address = AddField("Address", typeof(string));
            UserCode = AddField("UserCode", typeof(string));
            Password = AddField("Password", typeof(string));
        }
    }
}
