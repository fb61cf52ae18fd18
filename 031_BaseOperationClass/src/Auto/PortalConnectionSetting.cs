using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class PortalConnectionSetting : TBaseOperation
    {
        public FieldInfo PortalConnectionSettingId, AddressPort, Domain, IsActive, Password, ProxyAddress, UseDefaultCredential, UsePassword, UserName;

        public PortalConnectionSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PortalConnectionSetting", 0, "PortalConnectionSettingId");
            PortalConnectionSettingId = AddField("PortalConnectionSettingId", typeof(int));
            AddressPort = AddField("AddressPort", typeof(string));
            Domain = AddField("Domain", typeof(string));
            IsActive = AddField("IsActive", typeof(bool));
            Password = AddField("Password", typeof(string));
            ProxyAddress = AddField("ProxyAddress", typeof(string));
            UseDefaultCredential = AddField("UseDefaultCredential", typeof(bool));
            UsePassword = AddField("UsePassword", typeof(bool));
            UserName = AddField("UserName", typeof(string));
        }
    }
}
