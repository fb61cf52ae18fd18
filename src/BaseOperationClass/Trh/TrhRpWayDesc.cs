namespace BaseOperationClass.Trh
{
    /// <summary>The descriptions kept for a receipt or payment way, for its header or its rows (table TrhRpWayDesc).</summary>
    public class TrhRpWayDesc : TBaseOperation
    {
        public FieldInfo RpWayDescId, RpWayId, IsHeaderDesc, Code, Description, Description2, PlaceId;

        /// <summary>The descriptions that Condition (a filter's condition text) chooses.</summary>
        public global::System.Data.DataTable GetListString1(long SessionId, string Condition)
        {
            return SelectRows(SessionId, null, Condition);
        }

        public TrhRpWayDesc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRpWayDesc", 0, "RpWayDescId");
            RpWayDescId = AddField("RpWayDescId", typeof(int));
            RpWayId = AddField("RpWayId", typeof(int));
            IsHeaderDesc = AddField("IsHeaderDesc", typeof(bool));
            Code = AddField("Code", typeof(string));
            Description = AddField("Description", typeof(string));
            Description.AllowNullWhenNew = false;
            Description2 = AddField("Description2", typeof(string));
            PlaceId = AddField("PlaceId", typeof(int));
        }
    }
}
