using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The fields of each table that its change log keeps (table LogField), in the order of the log's columns field_1, field_2, ...</summary>
    public class LogField : TBaseOperation
    {
        public FieldInfo LogFieldId, TableId, FieldName, Caption, FieldOrder;

        public LogField(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("LogField", 0, "LogFieldId");
            OrderBy = "LogField.FieldOrder";
            LogFieldId = AddField("LogFieldId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            Caption = AddField("Caption", typeof(string));
            FieldOrder = AddField("FieldOrder", typeof(int));
        }

        /// <summary>The logged fields of the table of Operation, in log column order.</summary>
        public DataTable GetLogField(long SessionId, TBaseOperation Operation)
        {
            return SelectRows(SessionId, null, "LogField.TableId = @x0", Operation.MainOpInfo.TableId);
        }
    }
}
