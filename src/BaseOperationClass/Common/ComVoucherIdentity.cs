using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The voucher identities (table ComVoucherIdentity) that voucher types belong to (ComVoucherType.VoucherIdentityID),
    /// each of a system and a voucher type, by which the control periods' identity list (FrmContrlVoucherByDate) takes them.
    /// </summary>
    public class ComVoucherIdentity : TBaseOperation
    {
        public FieldInfo VoucherIdentityId, VoucherIdentityDesc;

        public ComVoucherIdentity(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherIdentity", 0, "VoucherIdentityId");
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherIdentityDesc = AddField("VoucherIdentityDesc", typeof(string));
            AddField("SystemId", typeof(int));
            AddField("VoucherTypeId", typeof(int));
        }

        /// <summary>The identities that have voucher types, to issue cheques under, narrowed by MethodInfo.</summary>
        public DataTable MainShowTrhCheckIssuance(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from ComVoucherType where ComVoucherType.VoucherIdentityID = ComVoucherIdentity.VoucherIdentityId)");
        }
    }
}
