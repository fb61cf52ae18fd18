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

        /// <summary>Shows the tables in Grid (a CustomGrid) through a BindingSource over their view, as frmLockTable reads its changes back.</summary>
        public new bool SetDataGrid1(object CustomDataGrid, Types.InfoColumnValue[] SGI, ref string Msg, object Table = null)
        {
            ((CustomControls.CustomGrid)CustomDataGrid).DataSource = new global::System.Windows.Forms.BindingSource(MainTable.DefaultView, null);
            return base.SetDataGrid1(CustomDataGrid, SGI, ref Msg, Table);
        }

        /// <summary>Stores which tables are controlled: the IsCtrl column of each row of Table, the grid's changed rows (CommonTask.GetChengeOfDataTable).</summary>
        public bool SaveForCtrl(long SessionId, DataTable Table)
        {
            foreach (DataRow r in Table.Rows)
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
