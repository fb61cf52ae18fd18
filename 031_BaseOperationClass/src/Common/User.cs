using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The program's users (table SyUser, which logging in reads). Groups, places and levels
    /// are not columns of SyUser: those fields come back empty.
    /// </summary>
    public class User : TBaseOperation
    {
        public FieldInfo UserId, PersonFullName, UserName, UserType, AdminGroupId, FatherGroupId, Id, LevelTypeDesc, PlaceDesc;

        public User(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SyUser", 7, "SyUserId");
            OrderBy = "SyUser.syUserName";
            UserId = AddField("SyUserId", typeof(int));
            UserId.GridFieldName = "UserId";
            PersonFullName = AddField("syUserName", typeof(string));
            PersonFullName.GridFieldName = "PersonFullName";
            UserName = AddField("syUserUserName", typeof(string));
            UserName.GridFieldName = "UserName";
            UserType = AddField("SyUserUserType", typeof(int));
            UserType.GridFieldName = "UserType";
            Id = AddExpressionField("Id", "SyUser.SyUserId", typeof(int));
            AdminGroupId = AddExpressionField("AdminGroupId", "null", typeof(int));
            FatherGroupId = AddExpressionField("FatherGroupId", "null", typeof(int));
            LevelTypeDesc = AddExpressionField("LevelTypeDesc", "null", typeof(string));
            PlaceDesc = AddExpressionField("PlaceDesc", "null", typeof(string));
        }

        /// <summary>The users that are not deleted, narrowed by MethodInfo.</summary>
        public DataTable ComShowUserWithGroup(long SessionId, bool WithGroups, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "SyUser.syUserErase = 0");
        }

        /// <summary>The users that are not deleted, narrowed by MethodInfo.</summary>
        public DataTable ShowUserWitoutPortalUser_WithAccess(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return ComShowUserWithGroup(SessionId, false, MethodInfo);
        }

        /// <summary>The users whose name contains Filter (all for an empty one), for a search box.</summary>
        public DataTable GetWithFilter(string Filter)
        {
            return SelectRows(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, null, "SyUser.syUserErase = 0 and SyUser.syUserName like @x0", "%" + (Filter ?? "") + "%");
        }
    }
}
