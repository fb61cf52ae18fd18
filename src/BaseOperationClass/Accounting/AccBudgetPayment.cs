using System;
using System.Collections.Generic;
using System.Data;
using Types;

namespace BaseOperationClass.Accounting
{
    public class AccBudgetPayment : TBaseOperation
    {
        public FieldInfo BudgetPaymentId, DetailDesc, FatherId, ItemCode, ItemDesc, ItemId, ItemLevel1Desc, Mab, Mandeh, PlaceDesc, RecPlaceId, CheckIssuanceHeaderID, RecPayOrderId, AccVoucherId, BuyHeaderId, Confirm;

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
            CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            AccVoucherId = AddField("AccVoucherId", typeof(int));
            BuyHeaderId = AddField("BuyHeaderId", typeof(int));
            Confirm = AddField("Confirm", typeof(bool));
        }

        /// <summary>The rows that the last SaveChange refused, with the reason (columns ItemId, Error).</summary>
        public DataTable dtErrors;

        /// <summary>
        /// Stores the budget payments of Details (as frmBudgetPayment hands them: MainId, RecPlaceId, WayId the item, Mab,
        /// Desc, rowstat 1 new, 2 changed, 3 deleted) for the voucher given by the ids (check issuance, payment order,
        /// accounting voucher or buy); a row whose amount exceeds its item's remaining budget (AccBudgetItem.Mandeh) is
        /// refused into dtErrors and nothing is stored.
        /// </summary>
        public bool SaveChange(long SessionId, DataTable Details, int? ACheckIssuanceHeaderID, int? ARecPayOrderId, int? AAccVoucherId, int? ABuyHeaderId,
            bool AConfirm, bool Unused, bool FromControl, List<int> VoucherTypeIds)
        {
            dtErrors = new DataTable();
            dtErrors.Columns.Add("ErrorCode", typeof(int));
            dtErrors.Columns.Add("ErrorDesc", typeof(string));
            var items = new List<DataRow>();
            foreach (DataRow r in Details.Rows)
            {
                DataTable item = OpenQuery(SessionId, "select ItemId, ItemCode, ItemDesc, FatherId, Mandeh from AccBudgetItem where ItemId = @p0", r["WayId"]);
                if (Convert.ToInt32(r["rowstat"]) != 3 && (item == null || item.Rows.Count == 0 || Convert.ToDecimal(r["Mab"]) > Convert.ToDecimal(item.Rows[0]["Mandeh"])))
                    dtErrors.Rows.Add(r["WayId"], "مبلغ بیش از مانده بودجه است");
                items.Add(item?.Rows.Count > 0 ? item.Rows[0] : null);
            }
            if (dtErrors.Rows.Count > 0) return false;
            foreach (DataRow r in Details.Rows)
            {
                if (Convert.ToInt32(r["rowstat"]) == 3) { BudgetPaymentId.Value = r["MainId"]; if (!MainDelete(SessionId)) return false; continue; }
                DataRow item = items[Details.Rows.IndexOf(r)];
                foreach (FieldInfo f in Fields) f.Value = null;
                if (r["MainId"].ToInt(0) > 0) BudgetPaymentId.Value = r["MainId"];
                ItemId.Value = r["WayId"]; ItemCode.Value = item["ItemCode"]; ItemDesc.Value = item["ItemDesc"]; FatherId.Value = item["FatherId"]; Mandeh.Value = item["Mandeh"];
                Mab.Value = r["Mab"]; DetailDesc.Value = r["Desc"]; RecPlaceId.Value = r["RecPlaceId"].ToInt(0) > 0 ? r["RecPlaceId"] : null;
                CheckIssuanceHeaderID.Value = ACheckIssuanceHeaderID; RecPayOrderId.Value = ARecPayOrderId; AccVoucherId.Value = AAccVoucherId;
                BuyHeaderId.Value = ABuyHeaderId; Confirm.Value = AConfirm;
                if (!InsertUpdate(SessionId)) return false;
            }
            dtErrors = null;
            return true;
        }
    }
}
