using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The payment ways of sales and purchases (table SalePaymentWay): in how many days a voucher is paid.</summary>
    public class SalePaymentWay : TBaseOperation
    {
        public FieldInfo PaymentWayID, PaymentWayCode, PaymentWayDesc, PaymentWayOtherDesc, DurationPayDays, IsBuy, InActive;

        public SalePaymentWay(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SalePaymentWay", 0, "PaymentWayID");
            PaymentWayID = AddField("PaymentWayID", typeof(int));
            PaymentWayCode = AddField("PaymentWayCode", typeof(string));
            PaymentWayDesc = AddField("PaymentWayDesc", typeof(string));
            PaymentWayOtherDesc = AddField("PaymentWayOtherDesc", typeof(string));
            DurationPayDays = AddField("DurationPayDays", typeof(int));
            IsBuy = AddField("IsBuy", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }
    }
}
