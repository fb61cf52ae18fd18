using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoItem : TBaseOperation
    {
        public FieldInfo SysRalbetoItemId, MessageSendId, Phone, MessageText;

        public SysRalbetoItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoItem", 0, "SysRalbetoItemId");
            SysRalbetoItemId = AddField("SysRalbetoItemId", typeof(int));
            MessageSendId = AddField("MessageSendId", typeof(int));
            Phone = AddField("Phone", typeof(string));
            MessageText = AddField("MessageText", typeof(string));
        }

        /// <summary>The items (recipients and texts) of the sent messages MessageSendIds.</summary>
        public DataTable MainShow(long SessionId, List<int> MessageSendIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(MessageSendId, MessageSendIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi);
        }
    }
}
