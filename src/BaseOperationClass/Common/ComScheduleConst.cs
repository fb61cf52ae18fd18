using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The fixed values that schedules choose from (table ComScheduleConst), by their type.</summary>
    public class ComScheduleConst : TBaseOperation
    {
        public FieldInfo ScheduleConstId, ConstType, ConstDesc;

        public ComScheduleConst(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComScheduleConst", 0, "ScheduleConstId");
            ScheduleConstId = AddField("ScheduleConstId", typeof(int));
            ConstType = AddField("ConstType", typeof(int));
            ConstDesc = AddField("ConstDesc", typeof(string));
        }

        /// <summary>The values of type AType.</summary>
        public DataTable MainShow(long SessionId, int AType)
        {
            return SelectRows(SessionId, null, "ComScheduleConst.ConstType = @x0", AType);
        }
    }
}
