namespace BaseOperationClass.Trh
{
    /// <summary>The promissory notes placed (table TrhSaftehPlaceMent): their price, as cheque issuance's grid shows it.</summary>
    public class TrhSaftehPlaceMent : TBaseOperation
    {
        public FieldInfo SaftehPlaceMentId, TPrice;

        public TrhSaftehPlaceMent(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhSaftehPlaceMent", 0, "SaftehPlaceMentId");
            SaftehPlaceMentId = AddField("SaftehPlaceMentId", typeof(int));
            TPrice = AddField("TPrice", typeof(decimal));
        }
    }
}
