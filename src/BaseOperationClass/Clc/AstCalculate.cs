namespace BaseOperationClass.Clc
{
    /// <summary>
    /// The assets' depreciation by month (table AstDepreciation), as AstAsset.CalculateDepriciation
    /// writes it: the asset, the month (StfComputeYears), its share, and the percent and method it
    /// was computed by. The depreciation form shows its log.
    /// </summary>
    public class AstCalculate : TBaseOperation
    {
        public FieldInfo DepreciationId, AssetId, ComputeYearId, Amount, DepPercent, DepId;

        public AstCalculate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstDepreciation", 0, "DepreciationId");
            DepreciationId = AddField("DepreciationId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            ComputeYearId = AddField("ComputeYearId", typeof(int));
            Amount = AddField("Amount", typeof(decimal));
            DepPercent = AddField("DepPercent", typeof(decimal));
            DepId = AddField("DepId", typeof(int));
        }
    }
}
