using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccessExtraDetailId : TBaseOperation
    {
        public FieldInfo UserAccessExtraDetailId, TafLevel, TafLevelDesc, TafsiliDesc, TafsiliId, UserAccessExtraId;

        public SysUserAccessExtraDetailId(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccessExtraDetailId", 0, "UserAccessExtraDetailId");
            UserAccessExtraDetailId = AddField("UserAccessExtraDetailId", typeof(int));
            TafLevel = AddField("TafLevel", typeof(int));
            TafLevelDesc = AddField("TafLevelDesc", typeof(string));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            UserAccessExtraId = AddField("UserAccessExtraId", typeof(int));
        }
    }
}
