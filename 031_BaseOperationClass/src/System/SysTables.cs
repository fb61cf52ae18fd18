using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTables : TBaseOperation
    {
        public FieldInfo TableId, TableName, Caption, IsCtrl;

        public SysTables(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTables", 0, "TableId");
            MainOpInfo.KeyIsIdentity = false;
            TableId = AddField("TableId", typeof(int));
            TableName = AddField("TableName", typeof(string));
            Caption = AddField("Caption", typeof(string));
            IsCtrl = AddField("IsCtrl", typeof(bool));
        }

        /// <summary>Stores which tables are controlled: the IsCtrl column of each changed row of Table.</summary>
        public bool SaveForCtrl(long SessionId, DataTable Table)
        {
            DataTable changes = Table.GetChanges(DataRowState.Modified);
            if (changes == null) return true;
            foreach (DataRow r in changes.Rows)
            {
                TableId.Value = r[TableId.GridFieldName];
                IsCtrl.Value = r[IsCtrl.GridFieldName];
                if (!MainUpdate(SessionId, new List<FieldInfo> { IsCtrl })) return false;
            }
            Table.AcceptChanges();
            return true;
        }
    }
}
