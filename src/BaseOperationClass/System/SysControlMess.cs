using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The messages sent about records under control (table SysControlMess): who to whom, about which record and state.</summary>
    public class SysControlMess : TBaseOperation
    {
        public FieldInfo ControlMessId, Caption, CurrVoucherStatId, NextVoucherStatId, EntityId, HeaderId, IsVisited, Mess, MessMode, ReceiverId, SenderId;

        public SysControlMess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysControlMess", 0, "ControlMessId");
            ControlMessId = AddField("ControlMessId", typeof(int));
            Caption = AddField("Caption", typeof(string));
            CurrVoucherStatId = AddField("CurrVoucherStatId", typeof(int));
            NextVoucherStatId = AddField("NextVoucherStatId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            IsVisited = AddField("IsVisited", typeof(bool));
            Mess = AddField("Mess", typeof(string));
            MessMode = AddField("MessMode", typeof(int));
            ReceiverId = AddField("ReceiverId", typeof(int));
            SenderId = AddField("SenderId", typeof(int));
        }
    }
}
