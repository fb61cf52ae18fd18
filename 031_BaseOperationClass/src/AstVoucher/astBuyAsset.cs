namespace BaseOperationClass.AstVoucher
{
    public class astBuyAsset : AstAssetVoucher
    {
        public astBuyAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }
}
