using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysCustomFields : TBaseOperation
    {
        public FieldInfo SysCustomFieldsId, FormId, HeaderId, TableId, FieldName, FieldValue;

        public SysCustomFields(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomFields", 0, "SysCustomFieldsId");
            SysCustomFieldsId = AddField("SysCustomFieldsId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            FieldValue = AddField("FieldValue", typeof(string));
        }

        /// <summary>The custom fields of form FormId with their values for record HeaderId of table TableId.</summary>
        public DataTable MainShowForDetail(long SessionId, int FormId, int HeaderId, int TableId)
        {
            return SelectRows(SessionId, null, "SysCustomFields.FormId = @x0 and SysCustomFields.HeaderId = @x1 and SysCustomFields.TableId = @x2", FormId, HeaderId, TableId);
        }
    }
}
