using System;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The periods in which a system's vouchers are controlled (table SysControlVoucherByDate): from and to a
    /// date, for a system and, where the system has them, one of its stocks or voucher identities.
    /// HasSubReferTo is the system whose sub-reference the row carries (2 a stock, 3 a voucher identity).
    /// </summary>
    public class SysControlVoucherByDate : TBaseOperation
    {
        public FieldInfo ControlVoucherByDateId, SystemId, SystemDesc, FromDate, ToDate, ControlDesc, InActive, StockId, StockCode, StockDesc,
            VoucherIdentityId, VoucherIdentityDesc, HasSubReferTo;

        public SysControlVoucherByDate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysControlVoucherByDate", 0, "ControlVoucherByDateId");
            FromClause = "SysControlVoucherByDate left join SysSystems on (SysSystems.SystemId = SysControlVoucherByDate.SystemId) "
                + "left join ComStock on (ComStock.StockID = SysControlVoucherByDate.StockId) "
                + "left join ComVoucherIdentity on (ComVoucherIdentity.VoucherIdentityId = SysControlVoucherByDate.VoucherIdentityId)";
            ControlVoucherByDateId = AddField("ControlVoucherByDateId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            SystemDesc = AddExpressionField("SystemDesc", "SysSystems.SystemDesc", typeof(string));
            FromDate = AddField("FromDate", typeof(string));
            ToDate = AddField("ToDate", typeof(string));
            ControlDesc = AddField("ControlDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            StockId = AddField("StockId", typeof(int));
            StockCode = AddExpressionField("StockCode", "ComStock.StockCode", typeof(string));
            StockDesc = AddExpressionField("StockDesc", "ComStock.StockDesc", typeof(string));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherIdentityDesc = AddExpressionField("VoucherIdentityDesc", "ComVoucherIdentity.VoucherIdentityDesc", typeof(string));
            HasSubReferTo = AddExpressionField("HasSubReferTo", "SysControlVoucherByDate.SystemId", typeof(int));
        }
    }
}
