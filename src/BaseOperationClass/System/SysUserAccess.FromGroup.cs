using System;
using System.Data;

namespace BaseOperationClass.System
{
    public partial class SysUserAccess
    {
        /// <summary>
        /// Gives every user of group AGroupId (as the users' list names it) the group's rights; false
        /// when there is no group or a write fails.
        /// </summary>
        public bool InsertUserAccessFromGroup(long SessionId, int AGroupId, bool GroupScope)
        {
            if (AGroupId <= 0) return false;
            DataTable rights = SelectRows(SessionId, null, "SysUserAccess.UserId = @x0", AGroupId);
            Common.User users = new Common.User(FMiddleLayer);
            DataTable members = users.ComShowUserWithGroup(SessionId, false, null);
            if (rights == null || members == null) return false;
            foreach (DataRow member in members.Rows)
            {
                if (member[users.AdminGroupId.GridFieldName] == DBNull.Value || Convert.ToInt32(member[users.AdminGroupId.GridFieldName]) != AGroupId) continue;
                if (!MainInsert(SessionId, Convert.ToInt32(member[users.UserId.GridFieldName]), AGroupId, GroupScope, rights)) return false;
            }
            return true;
        }
    }
}
