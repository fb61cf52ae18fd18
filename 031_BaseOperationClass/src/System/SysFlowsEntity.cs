using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowsEntity : TBaseOperation
    {
        public FieldInfo EntityId, ClassName, DllName, EntityCaption, ShowCondition, SystemDesc, SystemId, EntityDesc, DirectVoucherDeclatation;

        public SysFlowsEntity(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowsEntity", 0, "EntityId");
            EntityId = AddField("EntityId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            EntityCaption = AddField("EntityCaption", typeof(string));
            ShowCondition = AddField("ShowCondition", typeof(string));
            SystemDesc = AddField("SystemDesc", typeof(string));
            SystemId = AddField("SystemId", typeof(int));
            EntityDesc = AddExpressionField("EntityDesc", "SysFlowsEntity.EntityCaption", typeof(string));
            DirectVoucherDeclatation = AddField("DirectVoucherDeclatation", typeof(bool));
        }

        /// <summary>
        /// The entities (kinds of voucher) of the systems in SystemIds that UserId may use,
        /// narrowed by MethodInfo; all systems when SystemIds is null.
        /// </summary>
        public DataTable ShowWithGroup(long SessionId, TMethodInfo MethodInfo, int UserId, PlaceInfo PlaceInfo, List<int> SystemIds, List<int> ProcessIds, int Kind, bool All, string ExePath)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            if (SystemIds != null) mi.Filters.AddManualFilters(SystemId, SystemIds.Cast<object>().ToList(), Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi, "exists (select 1 from SysEntityUser where SysEntityUser.EntityId = SysFlowsEntity.EntityId and SysEntityUser.UserId = @x0 and SysEntityUser.CanSee = 1)", UserId);
            if (SystemIds != null) mi.Filters.DeleteManualFilter(SystemId);
            return dt;
        }

        public DataTable ShowWithGroup(long SessionId, TMethodInfo MethodInfo, int UserId, PlaceInfo PlaceInfo, string ExePath)
        {
            return ShowWithGroup(SessionId, MethodInfo, UserId, PlaceInfo, null, null, 0, true, ExePath);
        }

        /// <summary>The entities of the systems SystemIds that UserId may use; only EntityId when given.</summary>
        public DataTable ShowEntityWithGroup(long SessionId, int UserId, List<int> SystemIds, int? AEntityId)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AEntityId.HasValue) mi.Filters.AddManualFilters(EntityId, AEntityId.Value, Types.FilterInfo.eOperationType.Equal);
            return ShowWithGroup(SessionId, mi, UserId, null, SystemIds, null, 0, false, null);
        }

        /// <summary>The entities that the session's user may use.</summary>
        public DataTable MainShowWithUserAccess(long SessionId)
        {
            return ShowWithGroup(SessionId, null, FMiddleLayer.GetSessionInfo(SessionId).UserId, null, null);
        }
    }
}
