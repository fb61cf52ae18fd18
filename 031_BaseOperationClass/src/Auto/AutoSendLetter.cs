using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class AutoSendLetter : TBaseOperation
    {
        public FieldInfo AutoSendLetterId;

        public AutoSendLetter(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSendLetter", 0, "AutoSendLetterId");
            AutoSendLetterId = AddField("AutoSendLetterId", typeof(int));
        }
    }
}
