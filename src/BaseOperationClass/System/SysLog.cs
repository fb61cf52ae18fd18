using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysLog : TBaseOperation
    {
        public FieldInfo LogId, LogCount, LogSize, LogDate, UserId, LogText;

        public SysLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Log", 0, "LogId");
            LogId = AddField("LogId", typeof(int));
            LogCount = ResultField("LogCount", typeof(int));
            LogSize = ResultField("LogSize", typeof(decimal));
            LogDate = AddField("LogDate", typeof(string));
            UserId = AddField("UserId", typeof(int));
            LogText = AddField("LogText", typeof(string));
        }

        /// <summary>Reads how many rows the log holds and how much room they take (MB) into LogCount and LogSize.</summary>
        public bool GetLogInformation(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*), sum(isnull(datalength(LogText), 0)) from Log");
            if (dt == null) return false;
            LogCount.Value = Convert.ToInt32(dt.Rows[0][0]);
            LogSize.Value = dt.Rows[0][1] == DBNull.Value ? 0m : Math.Round(Convert.ToDecimal(dt.Rows[0][1]) / 1048576m, 2);
            return true;
        }

        /// <summary>Page APage (from 1) of ARowsPerPage log rows, oldest first; all rows for 0 rows a page.</summary>
        public DataTable FetchLogs(long SessionId, int APage, int ARowsPerPage)
        {
            if (ARowsPerPage <= 0) return OpenQuery(SessionId, "select * from Log order by LogId");
            return OpenQuery(SessionId, "select * from Log order by LogId offset @p0 rows fetch next @p1 rows only", (APage - 1) * ARowsPerPage, ARowsPerPage);
        }

        /// <summary>The name of the file that keeps page ALine of ACount rows: Log_{number}[{first}-{last}].txt.</summary>
        public string GetLogFileName(long SessionId, int ALine, int ANumber, int ACount)
        {
            return "Log_" + ANumber + "[" + ((ALine - 1) * ACount + 1) + "-" + (ALine * ACount) + "].txt";
        }

        /// <summary>An empty table with the log's columns, to read saved files into.</summary>
        public DataTable RetriveTableCols(long SessionId)
        {
            return OpenQuery(SessionId, "select * from Log where 1 = 0");
        }

        /// <summary>Stores the rows of Rows (read back from saved files) in the log again.</summary>
        public bool SaveRetrivedData(long SessionId, DataTable Rows)
        {
            foreach (DataRow r in Rows.Rows)
            {
                foreach (FieldInfo f in Fields)
                    f.Value = Rows.Columns.Contains(f.GridFieldName) ? r[f.GridFieldName] : null;
                LogId.Value = null;
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
