using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityUser : TBaseOperation
    {
        public FieldInfo EntityUserId, CanDelete, CanEdit, CanSee, FullName, UserId;

        public SysEntityUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityUser", 0, "EntityUserId");
            EntityUserId = AddField("EntityUserId", typeof(int));
            CanDelete = AddField("CanDelete", typeof(bool));
            CanEdit = AddField("CanEdit", typeof(bool));
            CanSee = AddField("CanSee", typeof(bool));
            FullName = AddField("FullName", typeof(string));
            UserId = AddField("UserId", typeof(int));
        }
    }
}
