using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The users' default values (table SysUserDefault): for each user and kind of default
    /// (SysUserDefaultKind, each of a system) the value the user chose, e.g. a customer type.
    /// </summary>
    public class SysUserDefault : TBaseOperation
    {
        public FieldInfo UserDefaultId, UserId, Kind, DefaultValue, KindDesc, SystemId;

        public SysUserDefault(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserDefault", 0, "UserDefaultId");
            FromClause = "SysUserDefault left join SysUserDefaultKind on (SysUserDefaultKind.Kind = SysUserDefault.Kind)";
            UserDefaultId = AddField("UserDefaultId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            Kind = AddField("Kind", typeof(int));
            DefaultValue = AddField("DefaultValue", typeof(string));
            KindDesc = AddExpressionField("KindDesc", "SysUserDefaultKind.KindDesc", typeof(string));
            SystemId = AddExpressionField("SystemId", "SysUserDefaultKind.SystemId", typeof(int));
        }

        /// <summary>The user of the session that the defaults were last read for.</summary>
        private int FUserId;

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            FUserId = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            return base.MainShow(SessionId, MethodInfo, PlaceInfo);
        }

        /// <summary>The value that the session's user chose for kind AKind among the defaults read by MainShow; DBNull when none.</summary>
        public object GetCurrentUserKindValue(int AKind)
        {
            if (MainTable != null)
                foreach (DataRow r in MainTable.Rows)
                    if (Convert.ToInt32(r[UserId.GridFieldName]) == FUserId && Convert.ToInt32(r[Kind.GridFieldName]) == AKind)
                        return r[DefaultValue.GridFieldName];
            return DBNull.Value;
        }

        /// <summary>The defaults that MethodInfo chooses of the kinds of system ASystemId.</summary>
        public DataTable MainShowWithSystem(long SessionId, TMethodInfo MethodInfo, int ASystemId)
        {
            return SelectRows(SessionId, MethodInfo, "SysUserDefaultKind.SystemId = @x0", ASystemId);
        }

        /// <summary>Makes AValue user AUserId's default of kind AKind, in place of an earlier one.</summary>
        public bool SaveUserDefault(long SessionId, int AUserId, int AKind, string AValue)
        {
            if (OpenQuery(SessionId, "delete from SysUserDefault where UserId = @p0 and Kind = @p1", AUserId, AKind) == null) return false;
            UserDefaultId.Value = null; UserId.Value = AUserId; Kind.Value = AKind; DefaultValue.Value = AValue;
            return MainInsert(SessionId) > 0;
        }
    }
}
