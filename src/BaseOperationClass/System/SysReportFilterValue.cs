using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysReportFilterValue : TBaseOperation
    {
        public FieldInfo SysReportFilterValueId, Type1, Type2, CustomFieldID, KeyID;

        public SysReportFilterValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysReportFilterValue", 0, "SysReportFilterValueId");
            SysReportFilterValueId = AddField("SysReportFilterValueId", typeof(int));
            Type1 = AddField("Type1", typeof(int));
            Type2 = AddField("Type2", typeof(int));
            CustomFieldID = AddField("CustomFieldID", typeof(int));
            KeyID = AddField("KeyID", typeof(int));
        }

        /// <summary>The values chosen for the report filter of kinds AType1 and AType2.</summary>
        public DataTable ShowReportFilterValue(long SessionId, int? AType1, int? AType2)
        {
            return SelectRows(SessionId, null, "SysReportFilterValue.Type1 = @x0 and SysReportFilterValue.Type2 = @x1", AType1 ?? 0, AType2 ?? 0);
        }

        /// <summary>Adds (or with Delete removes) value AKeyID of custom field ACustomFieldID to the report filter of kinds AType1 and AType2.</summary>
        public bool InsertDeleteValue(long SessionId, int? AType1, int? AType2, int ACustomFieldID, int AKeyID, bool Delete)
        {
            DataTable dt = SelectRows(SessionId, null, "SysReportFilterValue.Type1 = @x0 and SysReportFilterValue.Type2 = @x1 and SysReportFilterValue.CustomFieldID = @x2 and SysReportFilterValue.KeyID = @x3",
                AType1 ?? 0, AType2 ?? 0, ACustomFieldID, AKeyID);
            if (dt == null) return false;
            if (Delete) return dt.Rows.Count == 0 || MainDelete(SessionId);
            if (dt.Rows.Count > 0) return true;
            SysReportFilterValueId.Value = null;
            Type1.Value = AType1 ?? 0; Type2.Value = AType2 ?? 0; CustomFieldID.Value = ACustomFieldID; KeyID.Value = AKeyID;
            return MainInsert(SessionId) > 0;
        }
    }
}
