namespace BaseOperationClass.Common
{
    /// <summary>The values of the goods' properties, which the goods card only creates.</summary>
    public class ComServiceGoodsPropertyValue : TBaseOperation
    {
        public ComServiceGoodsPropertyValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
