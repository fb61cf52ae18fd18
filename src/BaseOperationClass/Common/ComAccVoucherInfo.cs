namespace BaseOperationClass.Common
{
    /// <summary>The cost centres and stocks of an accounting voucher description (table AccVoucherInfo, AccId the description's key).</summary>
    public class ComAccVoucherInfo : TBaseOperation
    {
        public FieldInfo AccVoucherInfoId, AccId, StockId, CostCenterID;

        public ComAccVoucherInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucherInfo", 0, "AccVoucherInfoId");
            AccVoucherInfoId = AddField("AccVoucherInfoId", typeof(int));
            AccId = AddField("AccId", typeof(int));
            StockId = AddField("StockId", typeof(int));
            CostCenterID = AddField("CostCenterID", typeof(int));
        }
    }
}
