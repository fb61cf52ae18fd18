using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The users' logins (table LogLogin, written by the session's login).</summary>
    public class ComLogLogin : TBaseOperation
    {
        public FieldInfo Id, UserIDS, PlaceIP, Logout;

        public ComLogLogin(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("LogLogin", 5, "Id");
            Id = AddField("Id", typeof(int));
            UserIDS = AddField("UserIDS", typeof(int));
            PlaceIP = AddField("PlaceIP", typeof(string));
            Logout = AddField("Logout", typeof(bool));
        }

        /// <summary>Marks login LogLoginId as logged out.</summary>
        public bool SaveLogoutUser(long SessionId, int LogLoginId)
        {
            Id.Value = LogLoginId;
            Logout.Value = true;
            return MainUpdate(SessionId, new List<FieldInfo> { Logout });
        }
    }
}
