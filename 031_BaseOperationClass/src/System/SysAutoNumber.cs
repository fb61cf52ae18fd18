using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysAutoNumber : TBaseOperation
    {
        public FieldInfo AutoNumberId, Condition, InActive, IsNullValue, IsResetPlace, IsResetYear, MaxLen, VoucherIdentityId, VoucherTypeId;

        public SysAutoNumber(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoNumber", 0, "AutoNumberId");
            AutoNumberId = AddField("AutoNumberId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            IsNullValue = AddField("IsNullValue", typeof(bool));
            IsResetPlace = AddField("IsResetPlace", typeof(bool));
            IsResetYear = AddField("IsResetYear", typeof(bool));
            MaxLen = AddField("MaxLen", typeof(int));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
        }
    }
}
