using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComCustomField : TBaseOperation
    {
        public FieldInfo CustomFieldId, ClassName, DllName, MethodName;

        public ComCustomField(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComCustomField", 0, "CustomFieldId");
            CustomFieldId = AddField("CustomFieldId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
        }
    }
}
