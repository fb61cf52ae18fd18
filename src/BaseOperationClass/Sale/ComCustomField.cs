using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public partial class ComCustomField : TBaseOperation
    {
        public FieldInfo CustomFieldId, ClassName, DllName, MethodName, FormId, FieldName;

        public ComCustomField(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComCustomField", 0, "CustomFieldId");
            CustomFieldId = AddField("CustomFieldId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            Caption = AddField("Caption", typeof(string));
        }

        /// <summary>The custom fields of form AFormId, narrowed by MethodInfo.</summary>
        public DataTable ShowForForms(long SessionId, TMethodInfo MethodInfo, int AFormId)
        {
            return SelectRows(SessionId, MethodInfo, "ComCustomField.FormId = @x0", AFormId);
        }
    }
}
