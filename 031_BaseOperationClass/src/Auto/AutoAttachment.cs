using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class AutoAttachment : TBaseOperation
    {
        public FieldInfo AttachmentId, AttachmentExtension, AttachmentFile, AttachmentName, AttachmentType, CreateDate, CreatorName, HeaderId;

        public AutoAttachment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoAttachment", 0, "AttachmentId");
            AttachmentId = AddField("AttachmentId", typeof(int));
            AttachmentExtension = AddField("AttachmentExtension", typeof(string));
            AttachmentFile = AddField("AttachmentFile", typeof(string));
            AttachmentName = AddField("AttachmentName", typeof(string));
            AttachmentType = AddField("AttachmentType", typeof(string));
            CreateDate = AddField("CreateDate", typeof(string));
            CreatorName = AddField("CreatorName", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
        }
    }
}
