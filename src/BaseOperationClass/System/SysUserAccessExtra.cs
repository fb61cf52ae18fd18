using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccessExtra : TBaseOperation
    {
        public FieldInfo UserAccessExtraId, AccountDesc, AccountId, SecUserFullName, SecUserId, UserFullName, UserId;

        public SysUserAccessExtra(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccessExtra", 0, "UserAccessExtraId");
            UserAccessExtraId = AddField("UserAccessExtraId", typeof(int));
            AccountDesc = AddField("AccountDesc", typeof(string));
            AccountId = AddField("AccountId", typeof(int));
            SecUserFullName = AddField("SecUserFullName", typeof(string));
            SecUserId = AddField("SecUserId", typeof(int));
            UserFullName = AddField("UserFullName", typeof(string));
            UserId = AddField("UserId", typeof(int));
        }
    }
}
