using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionColumns : TBaseOperation
    {
        public FieldInfo FormRestrictionId, AccessType, CompCaption, CompName, FormId;

        public SysFormRestrictionColumns(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionColumns", 0, "FormRestrictionId");
            FormRestrictionId = AddField("FormRestrictionId", typeof(int));
            AccessType = AddField("AccessType", typeof(int));
            CompCaption = AddField("CompCaption", typeof(string));
            CompName = AddField("CompName", typeof(string));
            FormId = AddField("FormId", typeof(int));
        }

        /// <summary>Restricts the columns Columns (rows with CompName and CompCaption) of the restriction Values' form; the last new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, DataTable Values, List<DataRow> Columns)
        {
            int id = 0;
            DataRow v = Values != null && Values.Rows.Count > 0 ? Values.Rows[0] : null;
            foreach (DataRow c in Columns)
            {
                FormRestrictionId.Value = null;
                FormId.Value = v != null && v.Table.Columns.Contains("FormId") ? v["FormId"] : null;
                CompName.Value = c.Table.Columns.Contains("CompName") ? c["CompName"] : null;
                CompCaption.Value = c.Table.Columns.Contains("CompCaption") ? c["CompCaption"] : null;
                id = MainInsert(SessionId);
                if (id == 0) return 0;
            }
            return id;
        }
    }
}
