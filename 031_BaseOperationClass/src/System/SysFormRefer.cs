using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRefer : TBaseOperation
    {
        public FieldInfo FormReferId, ComponentName, FormId, PropertyName, ReferVoucherTypeId;

        public SysFormRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRefer", 0, "FormReferId");
            FormReferId = AddField("FormReferId", typeof(int));
            ComponentName = AddField("ComponentName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            PropertyName = AddField("PropertyName", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
        }
    }
}
