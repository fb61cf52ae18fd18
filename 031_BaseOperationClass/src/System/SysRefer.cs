using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefer : TBaseOperation
    {
        public FieldInfo ReferId, EntityCaption, VoucherTypeId;

        public SysRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefer", 0, "ReferId");
            ReferId = AddField("ReferId", typeof(int));
            EntityCaption = AddField("EntityCaption", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
        }
    }
}
