using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysAutoVoucher : TBaseOperation
    {
        public FieldInfo AutoVoucherId;

        public SysAutoVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoVoucher", 0, "AutoVoucherId");
            AutoVoucherId = AddField("AutoVoucherId", typeof(int));
        }
    }
}
