namespace BaseOperationClass.Inv
{
    /// <summary>The goods' stock by detection item, which the goods card only creates.</summary>
    public class InvDetectionGoodsStock : TBaseOperation
    {
        public InvDetectionGoodsStock(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
