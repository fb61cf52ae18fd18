namespace BaseOperationClass.Inv
{
    /// <summary>The vehicle of a goods exit (table InvGoodsExitInfo): its plate and chassis numbers, by the voucher's SerialNo.</summary>
    public class InvGoodsExitInfo : TBaseOperation
    {
        public FieldInfo GoodsExitInfoId, SerialNo, PlaqueNo, ChassiNo;

        public InvGoodsExitInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvGoodsExitInfo", 0, "GoodsExitInfoId");
            GoodsExitInfoId = AddField("GoodsExitInfoId", typeof(int));
            SerialNo = AddField("SerialNo", typeof(int));
            PlaqueNo = AddField("PlaqueNo", typeof(string));
            ChassiNo = AddField("ChassiNo", typeof(string));
        }
    }
}
