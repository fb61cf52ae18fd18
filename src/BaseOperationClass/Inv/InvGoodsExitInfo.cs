namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The vehicle of a goods exit (table InvGoodsExitInfo): its plate and chassis numbers, by the
    /// voucher's SerialNo; and the exit's bill of lading as frmGoodsExitInfo keeps it for an
    /// inventory, sale or buy voucher or one of its lines: the driver, weights, receiver and
    /// delivery place.
    /// </summary>
    public class InvGoodsExitInfo : TBaseOperation
    {
        public FieldInfo GoodsExitInfoId, SerialNo, PlaqueNo, ChassiNo;
        public FieldInfo ArriveTime, BarDate, BarName, BarNumber, CantinerNumber, CarNumber, DeliverPerson, DocumentNumber, DriverName,
            EmptyWeigth, ExitDate, ExitNumber, ExitTime, FinanceNumber, Fullweight, PureWeight, ReciverName, ReciverUnit, SendingAddress,
            DetailDesc, DeliverPlaceId, DeliverPlaceDesc, InvHeaderId, InvDetailId, SaleHeaderId, SaleDetailId, BuyHeaderId, BuyDetailId;
        private readonly FieldInfo FBaseHeaderId;

        public InvGoodsExitInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvGoodsExitInfo", 0, "GoodsExitInfoId");
            GoodsExitInfoId = AddField("GoodsExitInfoId", typeof(int));
            SerialNo = AddField("SerialNo", typeof(int));
            PlaqueNo = AddField("PlaqueNo", typeof(string));
            ChassiNo = AddField("ChassiNo", typeof(string));
            ArriveTime = AddField("ArriveTime", typeof(string));
            BarDate = AddField("BarDate", typeof(string));
            BarName = AddField("BarName", typeof(string));
            BarNumber = AddField("BarNumber", typeof(int));
            CantinerNumber = AddField("CantinerNumber", typeof(string));
            CarNumber = AddField("CarNumber", typeof(string));
            DeliverPerson = AddField("DeliverPerson", typeof(string));
            DocumentNumber = AddField("DocumentNumber", typeof(int));
            DriverName = AddField("DriverName", typeof(string));
            EmptyWeigth = AddField("EmptyWeigth", typeof(int));
            ExitDate = AddField("ExitDate", typeof(string));
            ExitNumber = AddField("ExitNumber", typeof(int));
            ExitTime = AddField("ExitTime", typeof(string));
            FinanceNumber = AddField("FinanceNumber", typeof(int));
            Fullweight = AddField("Fullweight", typeof(int));
            PureWeight = AddField("PureWeight", typeof(int));
            ReciverName = AddField("ReciverName", typeof(string));
            ReciverUnit = AddField("ReciverUnit", typeof(string));
            SendingAddress = AddField("SendingAddress", typeof(string));
            DetailDesc = AddField("DetailDesc", typeof(string));
            DeliverPlaceId = AddField("DeliverPlaceId", typeof(int));
            DeliverPlaceDesc = AddExpressionField("DeliverPlaceDesc", "(select DeliverPlaceDesc from InvDeliverPlace where InvDeliverPlace.DeliverPlaceId = InvGoodsExitInfo.DeliverPlaceId)", typeof(string));
            InvHeaderId = AddField("InvHeaderId", typeof(int));
            InvDetailId = AddField("InvDetailId", typeof(int));
            SaleHeaderId = AddField("SaleHeaderId", typeof(int));
            SaleDetailId = AddField("SaleDetailId", typeof(int));
            BuyHeaderId = AddField("BuyHeaderId", typeof(int));
            BuyDetailId = AddField("BuyDetailId", typeof(int));
            FBaseHeaderId = AddField("BaseHeaderId", typeof(int));
        }

        /// <summary>The main voucher header that the exit is saved under.</summary>
        public int BaseHeaderId
        {
            get { return FBaseHeaderId.IsNull ? 0 : global::System.Convert.ToInt32(FBaseHeaderId.Value); }
            set { FBaseHeaderId.Value = value; }
        }

        /// <summary>Inserts the current exit (Setting: the program's settings); its new key, 0 when it fails.</summary>
        public int MainInsert(long SessionId, System.SysSetting Setting)
        {
            return MainInsert(SessionId);
        }

        public bool MainUpdate(long SessionId, System.SysSetting Setting)
        {
            return MainUpdate(SessionId);
        }
    }
}
