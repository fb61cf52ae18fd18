using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The works done about a record of a table (table AutoWorkFollow): the description, its state and who made it.</summary>
    public class AutoWorkFollow : TBaseOperation
    {
        public FieldInfo WorkFollowId, WorkDesc, State, CreateUserId, TableId, RecordId;

        public AutoWorkFollow(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWorkFollow", 0, "WorkFollowId");
            OrderBy = "AutoWorkFollow.WorkFollowId";
            WorkFollowId = AddField("WorkFollowId", typeof(int));
            WorkDesc = AddField("WorkDesc", typeof(string));
            State = AddField("State", typeof(int));
            CreateUserId = AddField("CreateUserId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            RecordId = AddField("RecordId", typeof(int));
        }

        /// <summary>The works of record ARecordId of table ATableId (each when given) in state AState (0: any); they become MainTable.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int AState, int? AUserId, string AFromDate, string AToDate, int? ATableId, int? ARecordId)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 0 or AutoWorkFollow.State = @x0) and (@x1 is null or AutoWorkFollow.TableId = @x1) and (@x2 is null or AutoWorkFollow.RecordId = @x2)", AState, ATableId, ARecordId);
        }
    }
}
