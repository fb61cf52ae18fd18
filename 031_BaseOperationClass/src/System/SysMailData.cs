using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysMailData : TBaseOperation
    {
        public FieldInfo MailDataId, BccDisplay, BccMail, CcDisplay, CcMail, EceKind, HasAttachment, IsRead, Size;

        public SysMailData(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysMailData", 0, "MailDataId");
            MailDataId = AddField("MailDataId", typeof(int));
            BccDisplay = AddField("BccDisplay", typeof(string));
            BccMail = AddField("BccMail", typeof(string));
            CcDisplay = AddField("CcDisplay", typeof(string));
            CcMail = AddField("CcMail", typeof(string));
            EceKind = AddField("EceKind", typeof(int));
            HasAttachment = AddField("HasAttachment", typeof(bool));
            IsRead = AddField("IsRead", typeof(bool));
            Size = AddField("Size", typeof(int));
        }
    }
}
