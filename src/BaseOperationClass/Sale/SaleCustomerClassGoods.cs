namespace BaseOperationClass.Sale
{
    /// <summary>The goods of each customer or provider class (table SaleCustomerClassGoods).</summary>
    public class SaleCustomerClassGoods : TBaseOperation
    {
        public FieldInfo CustomerClassGoodsId, CustomerClassId, ServiceGoodsId;

        public SaleCustomerClassGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCustomerClassGoods", 0, "CustomerClassGoodsId");
            CustomerClassGoodsId = AddField("CustomerClassGoodsId", typeof(int));
            CustomerClassId = AddField("CustomerClassId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
        }
    }
}
