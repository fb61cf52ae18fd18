namespace BaseOperationClass.Sale
{
    /// <summary>The sale commission (porsant) calculation, which its form creates and calls nothing on; the work is SaleVoucher's.</summary>
    public class SaleCalcPorsant : TBaseOperation
    {
        public SaleCalcPorsant(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
