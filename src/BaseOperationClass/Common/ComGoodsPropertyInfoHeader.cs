namespace BaseOperationClass.Common
{
    /// <summary>The headers of the goods' property information, which the goods card only creates.</summary>
    public class ComGoodsPropertyInfoHeader : TBaseOperation
    {
        public ComGoodsPropertyInfoHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
