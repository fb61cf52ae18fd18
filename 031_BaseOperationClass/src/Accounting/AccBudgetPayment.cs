using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccBudgetPayment : TBaseOperation
    {
        public FieldInfo BudgetPaymentId, DetailDesc, FatherId, ItemCode, ItemDesc, ItemId, ItemLevel1Desc, Mab, Mandeh, PlaceDesc, RecPlaceId;

        public AccBudgetPayment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccBudgetPayment", 0, "BudgetPaymentId");
            BudgetPaymentId = AddField("BudgetPaymentId", typeof(int));
            DetailDesc = AddField("DetailDesc", typeof(string));
            FatherId = AddField("FatherId", typeof(int));
            ItemCode = AddField("ItemCode", typeof(string));
            ItemDesc = AddField("ItemDesc", typeof(string));
            ItemId = AddField("ItemId", typeof(int));
            ItemLevel1Desc = AddField("ItemLevel1Desc", typeof(string));
            Mab = AddField("Mab", typeof(decimal));
            Mandeh = AddField("Mandeh", typeof(decimal));
            PlaceDesc = AddField("PlaceDesc", typeof(string));
            RecPlaceId = AddField("RecPlaceId", typeof(int));
        }
    }
}
