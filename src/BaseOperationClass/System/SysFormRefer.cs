using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>A form's refer: FormId and ReferVoucherTypeId hold lists of keys, joined by commas (frmFillSysRefer).</summary>
    public class SysFormRefer : TBaseOperation
    {
        public FieldInfo FormReferId, ComponentName, FormId, PropertyName, ReferVoucherTypeId, FieldName;

        public SysFormRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRefer", 0, "FormReferId");
            FormReferId = AddField("FormReferId", typeof(int));
            ComponentName = AddField("ComponentName", typeof(string));
            FormId = AddField("FormId", typeof(string));
            PropertyName = AddField("PropertyName", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(string));
            FieldName = AddField("FieldName", typeof(string));
        }
    }
}
