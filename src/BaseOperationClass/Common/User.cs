using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The program's users (table SyUser, which logging in reads), each standing for a person
    /// (PersonId). Groups are not columns of SyUser: those fields come back empty.
    /// </summary>
    public class User : TBaseOperation
    {
        public FieldInfo UserId, PersonFullName, UserDesc, UserName, UserCode, PassWord, UserType, LevelType, AdminGroupId, FatherGroupId, Id, LevelTypeDesc, PlaceDesc,
            PersonId, PositionDesc, UserPlaceID, LoginType, InActive, IsCSaleReport, UpdateAccess, UserStatus, Ignored;

        public User(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SyUser", 7, "SyUserId");
            OrderBy = "SyUser.syUserName";
            UserId = AddField("SyUserId", typeof(int));
            UserId.GridFieldName = "UserId";
            PersonFullName = UserDesc = AddField("syUserName", typeof(string));
            PersonFullName.GridFieldName = "PersonFullName";
            UserName = UserCode = AddField("syUserUserName", typeof(string));
            UserName.GridFieldName = "UserName";
            PassWord = AddField("syUserPass", typeof(string));
            PassWord.GridFieldName = "PassWord";
            UserType = LevelType = AddField("SyUserUserType", typeof(int));
            UserType.GridFieldName = "UserType";
            PersonId = AddField("PersonId", typeof(int));
            PositionDesc = AddField("PositionDesc", typeof(string));
            UserPlaceID = AddField("UserPlaceID", typeof(int));
            LoginType = AddField("LoginType", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            IsCSaleReport = AddField("IsCSaleReport", typeof(bool));
            UpdateAccess = AddField("UpdateAccess", typeof(bool));
            UserStatus = AddExpressionField("UserStatus", "cast(0 as bit)", typeof(bool));
            Id = AddExpressionField("Id", "SyUser.SyUserId", typeof(int));
            AdminGroupId = AddExpressionField("AdminGroupId", "null", typeof(int));
            FatherGroupId = AddExpressionField("FatherGroupId", "null", typeof(int));
            LevelTypeDesc = AddExpressionField("LevelTypeDesc", "null", typeof(string));
            // The list of users of frmUserAccessForm filters "Ignored > 10000000" to take every user.
            Ignored = AddExpressionField("Ignored", "2147483647", typeof(int));
            PlaceDesc = AddExpressionField("PlaceDesc", "(select LocationDesc from ComLocation where ComLocation.LocationID = SyUser.UserPlaceID)", typeof(string));
        }

        /// <summary>
        /// The receivers' list of a process's moves (frmProccessFlow) takes the users of contract 411 whose Flag is not 0:
        /// the program's users stand under its one contract, and each row of SyUser is a user.
        /// </summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "ContractId" ? "411" : Name == "Flag" ? "1" : base.FilterExpression(Name);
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

        /// <summary>The active users, to refer a work to.</summary>
        public DataTable ComShowUserForWorkRefer(long SessionId, bool WithGroups)
        {
            return SelectRows(SessionId, null, "SyUser.syUserErase = 0 and isnull(SyUser.InActive, 0) = 0");
        }

        /// <summary>Every user that is not deleted, active or not, narrowed by MethodInfo.</summary>
        public DataTable MainShow_AllUser(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return ComShowUserWithGroup(SessionId, false, MethodInfo);
        }

        /// <summary>The active users other than the session's, to stand in for it.</summary>
        public DataTable ShowForSuccessor(long SessionId)
        {
            return SelectRows(SessionId, null, "SyUser.syUserErase = 0 and isnull(SyUser.InActive, 0) = 0 and SyUser.SyUserId <> @x0", FMiddleLayer.GetSessionInfo(SessionId).UserId);
        }

        /// <summary>Lets user AUserId change the program's updates (or not).</summary>
        public bool UpdateAccessUpdate(long SessionId, int AUserId, bool Value)
        {
            UserId.Value = AUserId;
            UpdateAccess.Value = Value;
            return MainUpdate(SessionId, new List<FieldInfo> { UpdateAccess });
        }

        /// <summary>Gives user AUserId the sales report (or takes it away).</summary>
        public bool UpdateCSaleReport(long SessionId, int AUserId, bool Value)
        {
            UserId.Value = AUserId;
            IsCSaleReport.Value = Value;
            return MainUpdate(SessionId, new List<FieldInfo> { IsCSaleReport });
        }
    }
}
