namespace BaseOperationClass.Inv
{
    /// <summary>The full names of a goods exit's voucher keys (InvGoodsExitInfo), as a filter names them.</summary>
    public static class DetailFullNames
    {
        public const string InvHeaderTDetailId = "InvGoodsExitInfo.InvHeaderId", InvDetailTDetailId = "InvGoodsExitInfo.InvDetailId",
            SaleHeaderTDetailId = "InvGoodsExitInfo.SaleHeaderId", SaleDetailTDetailId = "InvGoodsExitInfo.SaleDetailId",
            BuyHeaderTDetailId = "InvGoodsExitInfo.BuyHeaderId", BuyDetailTDetailId = "InvGoodsExitInfo.BuyDetailId";
    }
}
