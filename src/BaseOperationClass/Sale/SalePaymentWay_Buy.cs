namespace BaseOperationClass.Sale
{
    /// <summary>The ways of paying a purchase (table SalePaymentWay_Buy), with their days until payment.</summary>
    public class SalePaymentWay_Buy : TBaseOperation
    {
        public FieldInfo PaymentWayId, PaymentWayDesc, DurationPayDays;

        public SalePaymentWay_Buy(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SalePaymentWay_Buy", 0, "PaymentWayId");
            PaymentWayId = AddField("PaymentWayId", typeof(int));
            PaymentWayDesc = AddField("PaymentWayDesc", typeof(string));
            DurationPayDays = AddField("DurationPayDays", typeof(int));
        }
    }
}
