using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoSetting : TBaseOperation
    {
        /// <summary>The kinds of message providers (SenderType).</summary>
        public enum eSenderType { Modem, Web, Web2 }

        /// <summary>Whether the provider is accepted (its state), and whether it is the one offered first.</summary>
        public FieldInfo IsActive, IsDefault;
        public FieldInfo Caption, SysRalbetoSettingID, BoundRate, Domain, OrginalPhones, SendTimeOut, SenderType, pwd, usr;

        public SysRalbetoSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoSetting", 0, "SysRalbetoSettingID");
            SysRalbetoSettingID = AddField("SysRalbetoSettingID", typeof(int));
            BoundRate = AddField("BoundRate", typeof(int));
            Domain = AddField("Domain", typeof(string));
            OrginalPhones = AddField("OrginalPhones", typeof(string));
            SendTimeOut = AddField("SendTimeOut", typeof(int));
            SenderType = AddField("SenderType", typeof(int));
            pwd = AddField("pwd", typeof(string));
            usr = AddField("usr", typeof(string));
            Caption = AddField("Caption", typeof(string));
            IsActive = AddField("IsActive", typeof(int));
            IsDefault = AddField("IsDefault", typeof(bool));
        }

        /// <summary>The settings row ASettingId; the providers are the company's, for every place.</summary>
        public DataTable MainShow(long SessionId, int ASettingId, PlaceInfo APlaceInfo = null)
        {
            return SelectRows(SessionId, null, "SysRalbetoSetting.SysRalbetoSettingID = @x0", ASettingId);
        }
    }
}
