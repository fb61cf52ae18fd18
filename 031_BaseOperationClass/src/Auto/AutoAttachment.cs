using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class AutoAttachment : TBaseOperation
    {
        public AutoAttachment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoAttachment", 0, "AutoAttachmentId");
        }
    }
}
