using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysCustomFormBasic : TBaseOperation
    {
        public FieldInfo SysCustomFormBasicId;

        public SysCustomFormBasic(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomFormBasic", 0, "SysCustomFormBasicId");
            SysCustomFormBasicId = AddField("SysCustomFormBasicId", typeof(int));
        }

        /// <summary>The entity whose records the form shows.</summary>
        public void SetEntityId(int AEntityId)
        {
            EntityId = AEntityId;
        }
    }
}
