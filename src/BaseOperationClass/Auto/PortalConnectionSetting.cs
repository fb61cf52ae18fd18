using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class PortalConnectionSetting : TBaseOperation
    {
        public FieldInfo ConnectionSettingId, AddressPort, Domain, IsActive, Password, ProxyAddress, UseDefaultCredential, UsePassword, UserName, UserId;

        public PortalConnectionSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PortalConnectionSetting", 0, "ConnectionSettingId");
            ConnectionSettingId = AddField("ConnectionSettingId", typeof(int));
            AddressPort = AddField("AddressPort", typeof(string));
            Domain = AddField("Domain", typeof(string));
            IsActive = AddField("IsActive", typeof(bool));
            Password = AddField("Password", typeof(string));
            ProxyAddress = AddField("ProxyAddress", typeof(string));
            UseDefaultCredential = AddField("UseDefaultCredential", typeof(bool));
            UsePassword = AddField("UsePassword", typeof(bool));
            UserName = AddField("UserName", typeof(string));
            UserId = AddField("UserId", typeof(int));
        }

        /// <summary>The portal connection settings of UserId.</summary>
        public DataTable ShowForUser(long SessionId, int UserId)
        {
            return SelectRows(SessionId, null, "PortalConnectionSetting.UserId = @x0", UserId);
        }
    }
}
