using System;
using System.Collections.Generic;
using System.Data;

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
        /// Stores the budget payments of Details (columns by the fields' names) for the voucher
        /// given by the ids (check issuance, payment order, accounting voucher or buy); a row whose
        /// amount exceeds the item's remaining budget is refused into dtErrors and nothing is stored.
        /// </summary>
        public bool SaveChange(long SessionId, DataTable Details, int? ACheckIssuanceHeaderID, int? ARecPayOrderId, int? AAccVoucherId, int? ABuyHeaderId,
            bool AConfirm, bool Unused, bool FromControl, List<int> VoucherTypeIds)
        {
            dtErrors = new DataTable();
            dtErrors.Columns.Add("ItemId", typeof(int));
            dtErrors.Columns.Add("Error", typeof(string));
            foreach (DataRow r in Details.Rows)
            {
                if (r.RowState == DataRowState.Deleted || r[Mab.GridFieldName] == DBNull.Value || r[Mandeh.GridFieldName] == DBNull.Value) continue;
                if (Convert.ToDecimal(r[Mab.GridFieldName]) > Convert.ToDecimal(r[Mandeh.GridFieldName]))
                    dtErrors.Rows.Add(r[ItemId.GridFieldName], "مبلغ بیش از مانده بودجه است");
            }
            if (dtErrors.Rows.Count > 0) return false;
            foreach (DataRow r in Details.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                foreach (FieldInfo f in Fields)
                    f.Value = Details.Columns.Contains(f.GridFieldName) ? r[f.GridFieldName] : null;
                CheckIssuanceHeaderID.Value = ACheckIssuanceHeaderID; RecPayOrderId.Value = ARecPayOrderId; AccVoucherId.Value = AAccVoucherId;
                BuyHeaderId.Value = ABuyHeaderId; Confirm.Value = AConfirm;
                if (!InsertUpdate(SessionId)) return false;
            }
            dtErrors = null;
            return true;
        }
    }
}
