using System;

namespace BaseOperationClass.System
{
    /// <summary>The chat's default messages (table SysChatDefault): a title, its text and the short key that types it.</summary>
    public class SysChatDefault : TBaseOperation
    {
        public FieldInfo ChatDefaultId, Title, DText, ShortKey;

        public SysChatDefault(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysChatDefault", 0, "ChatDefaultId");
            ChatDefaultId = AddField("ChatDefaultId", typeof(int));
            Title = AddField("Title", typeof(string));
            DText = AddField("DText", typeof(string));
            ShortKey = AddField("ShortKey", typeof(string));
        }
    }
}
