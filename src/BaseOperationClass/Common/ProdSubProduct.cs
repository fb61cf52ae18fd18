namespace BaseOperationClass.Common
{
    /// <summary>
    /// The sub-products of a product (frmProductAnalys makes one on the form's middle layer).
    /// </summary>
    public class ProdSubProduct : TBaseOperation
    {
        public ProdSubProduct(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
