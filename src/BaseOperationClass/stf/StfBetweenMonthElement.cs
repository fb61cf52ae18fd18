namespace BaseOperationClass.stf
{
    /// <summary>The pay elements of a period between months (table StfBetweenMonthElement), by their title.</summary>
    public class StfBetweenMonthElement : TBaseOperation
    {
        public FieldInfo BetweenMonthElementId, BetweenMonthDesc;

        public StfBetweenMonthElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfBetweenMonthElement", 0, "BetweenMonthElementId");
            BetweenMonthElementId = AddField("BetweenMonthElementId", typeof(int));
            BetweenMonthDesc = AddField("BetweenMonthDesc", typeof(string), "دوره");
        }
    }
}
