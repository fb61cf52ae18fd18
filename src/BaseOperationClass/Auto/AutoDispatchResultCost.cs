namespace BaseOperationClass.Auto
{
    /// <summary>The cost lines of a dispatch's result (table AutoDispatchResultCost): what was spent and how much.</summary>
    public class AutoDispatchResultCost : TBaseOperation
    {
        public FieldInfo DispatchResultCostId, DispatchResultId, CostDesc, Cost, PlaceId;

        public AutoDispatchResultCost(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDispatchResultCost", 0, "DispatchResultCostId");
            OrderBy = "AutoDispatchResultCost.DispatchResultCostId";
            DispatchResultCostId = AddField("DispatchResultCostId", typeof(int));
            DispatchResultId = AddField("DispatchResultId", typeof(int));
            CostDesc = AddField("CostDesc", typeof(string), "شرح هزینه");
            Cost = AddField("InsureCost", typeof(decimal), "مبلغ");
            PlaceId = AddField("PlaceId", typeof(int));
        }
    }
}
