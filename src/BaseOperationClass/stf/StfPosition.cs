namespace BaseOperationClass.stf
{
    /// <summary>The organisation's positions (table StfPosition).</summary>
    public class StfPosition : TBaseOperation
    {
        public FieldInfo PositionId, PositionDesc;

        public StfPosition(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfPosition", 0, "PositionId");
            PositionId = AddField("PositionId", typeof(int), "کد");
            PositionDesc = AddField("PositionDesc", typeof(string), "سمت");
        }
    }
}
