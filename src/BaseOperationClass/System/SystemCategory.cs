using System;

namespace BaseOperationClass.System
{
    /// <summary>The groups of each system (table SysSystemCategory), under which its forms stand.</summary>
    public class SystemCategory : TBaseOperation
    {
        public FieldInfo SystemCategoryId, SystemId, CategoryDesc;

        public SystemCategory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSystemCategory", 0, "SystemCategoryId");
            SystemCategoryId = AddField("SystemCategoryId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            CategoryDesc = AddField("CategoryDesc", typeof(string), "گروه سامانه");
        }
    }
}
