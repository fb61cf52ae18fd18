using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BaseOperationClass.System
{
    public class SysCfNewComp : TBaseOperation
    {
        public FieldInfo SysCfNewCompId;

        public SysCfNewComp(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCfNewComp", 0, "SysCfNewCompId");
            SysCfNewCompId = AddField("SysCfNewCompId", typeof(int));
        }

        /// <summary>
        /// Saves a control's customisation: the procedure of the same name takes the rows of the
        /// table types cfFieldInfo, cfTableInfo, cfFormInfo and cfFormInfoName, in that order.
        /// </summary>
        public bool InsertUpdateCustomizeForm(long SessionId, DataTable FieldInfos, DataTable TableInfos, DataTable FormInfos, DataTable FormInfoNames)
        {
            using (var cmd = new SqlCommand("InsertUpdateCustomizeForm") { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.Add("@FieldInfo", SqlDbType.Structured).Value = FieldInfos;
                cmd.Parameters.Add("@TableInfo", SqlDbType.Structured).Value = TableInfos;
                cmd.Parameters.Add("@FormInfo", SqlDbType.Structured).Value = FormInfos;
                cmd.Parameters.Add("@FormInfoName", SqlDbType.Structured).Value = FormInfoNames;
                return OpenQuery(SessionId, cmd) != null;
            }
        }
    }
}
