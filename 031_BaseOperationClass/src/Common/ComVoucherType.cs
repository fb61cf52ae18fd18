using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComVoucherType : TBaseOperation
    {
        public FieldInfo VoucherTypeID, CustomText, StateID, SystemId, VoucherTypeDesc, EntityId, VoucherIdentityId;
        /// <summary>The accounting mode of the vouchers' rows (1 cost centres, 2 projects, 3 detail accounts) and whether they name a consumption centre.</summary>
        public FieldInfo AccMode, IsConsumeCenter;

        public ComVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherType", 0, "VoucherTypeID");
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            CustomText = AddField("CustomText", typeof(string));
            StateID = AddField("StateID", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            EntityId = AddField("EntityId", typeof(int));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            AccMode = AddField("AccMode", typeof(decimal));
            IsConsumeCenter = AddField("IsConsumeCenter", typeof(bool));
        }

        /// <summary>The voucher types of entity AEntityId.</summary>
        public DataTable ShowWithEntityId(long SessionId, int AEntityId)
        {
            return SelectRows(SessionId, null, "ComVoucherType.EntityId = @x0", AEntityId);
        }

        /// <summary>The voucher types of system ASystemId (any for 0) numbered by identity AVoucherIdentityId, narrowed by MethodInfo.</summary>
        public DataTable ShowWithVoucherIdentity(long SessionId, int ASystemId, int AVoucherIdentityId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 0 or ComVoucherType.SystemId = @x0) and ComVoucherType.VoucherIdentityId = @x1", ASystemId, AVoucherIdentityId);
        }
    }
}
