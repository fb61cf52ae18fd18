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
        /// The vouchers of MethodInfo's year (the control form's filters) per entity and state (EntityId,
        /// VoucherStatId, EntityCount), counted in each entity's class as the control form lists them, of
        /// the entities that UserId may see; only EntityIds and VoucherStatIds when given.
        /// </summary>
        public DataTable ShowWithGroup(long SessionId, TMethodInfo MethodInfo, int UserId, PlaceInfo PlaceInfo, List<int> EntityIds, List<int> VoucherStatIds, int Kind, bool All, string ExePath)
        {
            var counts = new DataTable();
            counts.Columns.Add("EntityId", typeof(int));
            counts.Columns.Add("VoucherStatId", typeof(int));
            counts.Columns.Add("EntityCount", typeof(int));
            DataTable entities = ShowEntities(SessionId, null, UserId, null);
            if (entities == null) return null;
            foreach (DataRow entity in entities.Rows)
            {
                int id = Convert.ToInt32(entity["EntityId"]);
                if (EntityIds != null && !EntityIds.Contains(id)) continue;
                Type type = typeof(TBaseOperation).Assembly.GetType(entity["ClassName"].ToString(), true);
                using (var vouchers = (TBaseOperation)Activator.CreateInstance(type, FMiddleLayer))
                {
                    string condition = entity["ShowCondition"].ToString();
                    DataTable dt = vouchers.ControlStatRows(SessionId, 0, MethodInfo, condition == "" ? "" : " and (" + condition + ") ");
                    if (dt == null) return null;
                    foreach (var stat in dt.AsEnumerable().GroupBy(r => r.Field<int?>("VoucherStatId") ?? 0))
                        if (VoucherStatIds == null || VoucherStatIds.Contains(stat.Key))
                            counts.Rows.Add(id, stat.Key, stat.Count());
                }
            }
            return counts;
        }

        public DataTable ShowWithGroup(long SessionId, TMethodInfo MethodInfo, int UserId, PlaceInfo PlaceInfo, string ExePath)
        {
            return ShowWithGroup(SessionId, MethodInfo, UserId, PlaceInfo, null, null, 0, true, ExePath);
        }

        /// <summary>
        /// The entities (kinds of voucher) of the systems in SystemIds that UserId may use,
        /// narrowed by MethodInfo; all systems when SystemIds is null.
        /// </summary>
        private DataTable ShowEntities(long SessionId, TMethodInfo MethodInfo, int UserId, List<int> SystemIds)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            if (SystemIds != null) mi.Filters.AddManualFilters(SystemId, SystemIds.Cast<object>().ToList(), Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi, "exists (select 1 from SysEntityUser where SysEntityUser.EntityId = SysFlowsEntity.EntityId and SysEntityUser.UserId = @x0 and SysEntityUser.CanSee = 1)", UserId);
        }

        /// <summary>The entities of the systems SystemIds that UserId may use; only EntityId when given.</summary>
        public DataTable ShowEntityWithGroup(long SessionId, int UserId, List<int> SystemIds, int? AEntityId)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AEntityId.HasValue) mi.Filters.AddManualFilters(EntityId, AEntityId.Value, Types.FilterInfo.eOperationType.Equal);
            return ShowEntities(SessionId, mi, UserId, SystemIds);
        }

        /// <summary>The entities that the session's user may use.</summary>
        public DataTable MainShowWithUserAccess(long SessionId)
        {
            return ShowEntities(SessionId, null, FMiddleLayer.GetSessionInfo(SessionId).UserId, null);
        }
    }
}
