namespace BaseOperationClass.Common
{
    /// <summary>The accounting vouchers' descriptions (table AccVoucherDesc), each of a voucher type, a salary element where it is the payroll's.</summary>
    public class ComAccVoucherDesc : TBaseOperation
    {
        /// <summary>The system whose vouchers' descriptions are shown: debit, stock output, buy, stuff, payroll, stock request.</summary>
        public enum TSystemVoucherDesc { _Debit, _StockOutPut, _Buy, _Stuff, _Payroll, _StockRequest }

        public FieldInfo AccVoucherDescId, VoucherTypeId, SalaryElementId;

        public ComAccVoucherDesc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucherDesc", 0, "AccVoucherDescId");
            AccVoucherDescId = AddField("AccVoucherDescId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            SalaryElementId = AddField("SalaryElementId", typeof(int));
        }

        /// <summary>Whether way RPWayId pays the staff: its voucher type's description is of a salary element.</summary>
        public bool IsTrhPayment_Stf(long SessionId, int RPWayId)
        {
            var dt = OpenQuery(SessionId, "select count(*) from AccVoucherDesc D inner join TrhRPWay W on (W.VoucherTypeId = D.VoucherTypeId) where W.RPWayId = @p0 and D.SalaryElementId is not null", RPWayId);
            return dt != null && global::System.Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
