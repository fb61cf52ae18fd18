using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccVoucher : TBaseMasterDetailOperation
    {
        public FieldInfo VoucherId, VoucherDate, VoucherTypeID, VoucherTypeText, YearId, SystemId;

        public AccVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucher", 0, "VoucherId");
            VoucherId = AddField("VoucherId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeText = AddField("VoucherTypeText", typeof(string));
            YearId = AddField("YearId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
        }

        private int FSystemId;

        /// <summary>Empties the voucher for a new one; false when the session has no year.</summary>
        public override bool Initialize(long SessionId)
        {
            foreach (FieldInfo f in Fields) f.Value = null;
            return FMiddleLayer.GetSessionInfo(SessionId).YearId != 0;
        }

        public bool Initialize(long SessionId, object Transaction)
        {
            return Initialize(SessionId);
        }

        /// <summary>The system the voucher is made for.</summary>
        public void SetSystemId(int SystemId)
        {
            FSystemId = SystemId;
            this.SystemId.Value = SystemId;
        }
    }
}
