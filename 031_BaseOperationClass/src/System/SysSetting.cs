using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The program's settings (table SysSetting): each row a named value, "Group.Member", that
    /// GetCommonSetting reads into the groups the forms look at (CommonSystem, AutoSetting, ...).
    /// </summary>
    public class SysSetting : TBaseOperation
    {
        public class TCommonSystem
        {
            public bool IsPlaceFlowChart;
            public bool IsSearchBoxAccessEnable;
            public bool NotShowAutoMess;
            public bool IsLastRowAferSave;
            /// <summary>The places whose reports a form lists, comma separated; empty for all.</summary>
            public string Reports_PlaceIds = "";
            /// <summary>Whether a voucher's goods list is read again only when the user asks.</summary>
            public bool IsManualGoodsRefresh;
            /// <summary>Whether goods codes follow the special coding.</summary>
            public bool IsSpecialGoodscode;
        }

        public class TAutoSetting
        {
            /// <summary>The largest attachment of a letter, in kilobytes.</summary>
            public int SizeLetterAttachment = 10240;
            public bool FaxModemJustCanSendTif;
        }

        public class TInvSetting
        {
            public bool IsShowRemainMojoodi;
        }

        public class TPublicSetting
        {
            /// <summary>The select of a form's report-filter switch; the form's id is appended.</summary>
            public string SQL_ReportFilterEnable_Search = "select ReportFilterEnable from SysForms where FormId = ";
        }

        public FieldInfo SettingID, SystemID, SettingName, SettingDesc, SettingValue;

        public TCommonSystem CommonSystem = new TCommonSystem();
        public TAutoSetting AutoSetting = new TAutoSetting();
        public TInvSetting InvSetting = new TInvSetting();
        public TPublicSetting PublicSetting = new TPublicSetting();

        public SysSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSetting", 3, "SettingID");
            MainOpInfo.KeyIsIdentity = false;
            SettingID = AddField("SettingID", typeof(int));
            SystemID = AddField("SystemID", typeof(int));
            SettingName = AddField("SettingName", typeof(string));
            SettingDesc = AddField("SettingDesc", typeof(string));
            SettingValue = AddField("SettingValue", typeof(string));
        }

        /// <summary>Reads every setting row into its group's member; members without a row keep their value.</summary>
        public bool GetCommonSetting(long SessionId)
        {
            DataTable dt = SelectRows(SessionId, null);
            if (dt == null) return false;
            var groups = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "CommonSystem", CommonSystem }, { "AutoSetting", AutoSetting }, { "InvSetting", InvSetting }, { "PublicSetting", PublicSetting }
            };
            foreach (DataRow row in dt.Rows)
            {
                string[] name = Convert.ToString(row[SettingName.GridFieldName]).Split('.');
                object group;
                if (name.Length != 2 || !groups.TryGetValue(name[0], out group)) continue;
                global::System.Reflection.FieldInfo member = group.GetType().GetField(name[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (member == null) continue;
                object v = row[SettingValue.GridFieldName];
                if (v == DBNull.Value) continue;
                member.SetValue(group, member.FieldType == typeof(bool) ? (object)(v.ToString() == "1" || v.ToString().Equals("true", StringComparison.OrdinalIgnoreCase))
                    : Convert.ChangeType(v, member.FieldType));
            }
            return true;
        }
    }
}
