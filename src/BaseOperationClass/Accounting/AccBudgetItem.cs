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

        /// <summary>
        /// The budget items of level ALevel (any for -1) of place APlaceId (any when null),
        /// narrowed by MethodInfo and by Leaf (SQL of the caller's own, e.g. leaves only).
        /// </summary>
        public DataTable MainShowLevel(long SessionId, TMethodInfo MethodInfo, int ALevel, PlaceInfo PlaceInfo, List<int> VoucherTypeIds, int? APlaceId, global::System.Text.StringBuilder Leaf)
        {
            string leaf = Leaf == null ? "" : Leaf.ToString().Trim();
            return SelectRows(SessionId, MethodInfo, "(@x0 = -1 or AccBudgetItem.ItemLevel = @x0) and (@x1 = 0 or AccBudgetItem.RecPlaceId = @x1)" + (leaf.Length > 0 ? " and (" + leaf + ")" : ""),
                ALevel, APlaceId ?? 0);
        }
    }
}
