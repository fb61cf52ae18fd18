using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComVoucherType : TBaseOperation
    {
        public FieldInfo VoucherTypeID, CustomText, StateID, SystemId, VoucherTypeDesc;

        public ComVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherType", 0, "VoucherTypeID");
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            CustomText = AddField("CustomText", typeof(string));
            StateID = AddField("StateID", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
        }
    }
}
