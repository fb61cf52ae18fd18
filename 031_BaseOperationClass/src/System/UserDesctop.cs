using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class UserDesctop : TBaseOperation
    {
        public FieldInfo UserDesktopID, CategoryDesc, FormCaption, FormId, SystemDesc, SystemId, UserId;

        public UserDesctop(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("UserDesctop", 0, "UserDesktopID");
            UserDesktopID = AddField("UserDesktopID", typeof(int));
            CategoryDesc = AddField("CategoryDesc", typeof(string));
            FormCaption = AddField("FormCaption", typeof(string));
            FormId = AddField("FormId", typeof(int));
            SystemDesc = AddField("SystemDesc", typeof(string));
            SystemId = AddField("SystemId", typeof(int));
            UserId = AddField("UserId", typeof(int));
        }
    }
}
