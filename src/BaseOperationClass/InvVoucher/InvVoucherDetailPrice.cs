using System.Data;

namespace BaseOperationClass.InvVoucher
{
    /// <summary>
    /// The prices given to an inventory voucher row (frmModifyShow): each with its date,
    /// description, quantity, price and amount (Mab).
    /// </summary>
    public class InvVoucherDetailPrice : TBaseOperation
    {
        public FieldInfo VoucherDetailPriceId, VoucherDetailId, VoucherDate, VoucherDesc, Quantity, Price, Mab;

        public InvVoucherDetailPrice(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvVoucherDetailPrice", 0, "VoucherDetailPriceId");
            VoucherDetailPriceId = AddField("VoucherDetailPriceId", typeof(int));
            VoucherDetailId = AddField("VoucherDetailId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            Quantity = AddField("Quantity", typeof(decimal));
            Price = AddField("Price", typeof(decimal));
            Mab = AddField("Mab", typeof(decimal));
        }

        /// <summary>
        /// Saves the changed prices of row VoucherDetailId: each row of Changes, whose columns are
        /// named as the fields, is inserted when it has no key and updated when it has one.
        /// </summary>
        public bool SaveChange(long SessionId, int VoucherDetailId, DataTable Changes)
        {
            foreach (DataRow r in Changes.Rows)
            {
                foreach (FieldInfo f in Fields)
                    f.Value = Changes.Columns.Contains(f.FieldName) ? r[f.FieldName] : null;
                this.VoucherDetailId.Value = VoucherDetailId;
                if (!InsertUpdate(SessionId)) return false;
            }
            return true;
        }
    }
}
