using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccBudgetItem : TBaseOperation
    {
        public FieldInfo ItemId, FatherDesc, FatherId, ItemCode, ItemDesc, ItemLevel, Mandeh, RecPlaceId;

        public AccBudgetItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccBudgetItem", 0, "ItemId");
            ItemId = AddField("ItemId", typeof(int));
            FatherDesc = AddField("FatherDesc", typeof(string));
            FatherId = AddField("FatherId", typeof(int));
            ItemCode = AddField("ItemCode", typeof(string));
            ItemDesc = AddField("ItemDesc", typeof(string));
            ItemLevel = AddField("ItemLevel", typeof(int));
            Mandeh = AddField("Mandeh", typeof(decimal));
            RecPlaceId = AddField("RecPlaceId", typeof(int));
        }
    }
}
