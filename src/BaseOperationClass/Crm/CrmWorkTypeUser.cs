namespace BaseOperationClass.Crm
{
    /// <summary>The work types (CommonInfo of type CrmWorkType) that each user handles (table CrmWorkTypeUser).</summary>
    public class CrmWorkTypeUser : TBaseOperation
    {
        public FieldInfo WorkTypeUserId, UserId, UserFullName, WorkTypeId, WorkTypeDesc;

        public CrmWorkTypeUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CrmWorkTypeUser", 0, "WorkTypeUserId");
            OrderBy = "CrmWorkTypeUser.WorkTypeUserId";
            WorkTypeUserId = AddField("WorkTypeUserId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            UserFullName = AddExpressionField("UserFullName", "cast((select U.syUserName from SyUser U where U.SyUserId = CrmWorkTypeUser.UserId) as nvarchar(200))", typeof(string));
            WorkTypeId = AddField("WorkTypeId", typeof(int));
            WorkTypeDesc = AddExpressionField("WorkTypeDesc", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = CrmWorkTypeUser.WorkTypeId) as nvarchar(200))", typeof(string));
        }
    }
}
