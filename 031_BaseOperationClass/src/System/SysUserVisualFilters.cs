using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserVisualFilters : TBaseOperation
    {
        public FieldInfo SysUserVisualFiltersId;

        public SysUserVisualFilters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserVisualFilters", 0, "SysUserVisualFiltersId");
            SysUserVisualFiltersId = AddField("SysUserVisualFiltersId", typeof(int));
        }
    }
}
