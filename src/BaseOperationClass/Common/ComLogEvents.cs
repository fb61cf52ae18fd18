using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogEvents : TBaseOperation
    {
        public FieldInfo ComLogEventsId, TableId, TableName, TableDesc, RecordId, UserId, PersonFullName, EventDate, LogDate, EventDesc, OperationDesc, EventType,
            ComputerName, LoginDateTime, IsBackUp, Data1, Data2, Data3, Data4, Data5, Data6, Data7, Data8, Data9, Data10;

        /// <summary>The kinds of logged event (column EventType): entering, leaving, printing and previewing; AllLogs for any.</summary>
        public enum ShowLogFor { AllLogs, CameIn, Comeout, PrintLogs, PreviewLogs }

        /// <summary>The log's columns of the logged fields' values, captioned by LogField.</summary>
        public FieldInfo field_1 { get; private set; }
        public FieldInfo field_2 { get; private set; }
        public FieldInfo field_3 { get; private set; }
        public FieldInfo field_4 { get; private set; }
        public FieldInfo field_5 { get; private set; }
        public FieldInfo field_6 { get; private set; }
        public FieldInfo field_7 { get; private set; }
        public FieldInfo field_8 { get; private set; }
        public FieldInfo field_9 { get; private set; }
        public FieldInfo field_10 { get; private set; }

        public ComLogEvents(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLogEvents", 0, "ComLogEventsId");
            ComLogEventsId = AddField("ComLogEventsId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            TableName = AddField("TableName", typeof(string));
            TableDesc = AddField("TableDesc", typeof(string));
            RecordId = AddField("RecordId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "(select syUserName from SyUser where SyUser.SyUserId = ComLogEvents.UserId)", typeof(string));
            EventDate = LogDate = AddField("EventDate", typeof(string));
            EventDesc = OperationDesc = AddField("EventDesc", typeof(string));
            EventType = AddField("EventType", typeof(int));
            ComputerName = AddField("ComputerName", typeof(string));
            LoginDateTime = AddField("LoginDateTime", typeof(string));
            IsBackUp = AddField("IsBackUp", typeof(bool));
            Data1 = field_1 = AddField("field_1", typeof(string));
            Data2 = field_2 = AddField("field_2", typeof(string));
            Data3 = field_3 = AddField("field_3", typeof(string));
            Data4 = field_4 = AddField("field_4", typeof(string));
            Data5 = field_5 = AddField("field_5", typeof(string));
            Data6 = field_6 = AddField("field_6", typeof(string));
            Data7 = field_7 = AddField("field_7", typeof(string));
            Data8 = field_8 = AddField("field_8", typeof(string));
            Data9 = field_9 = AddField("field_9", typeof(string));
            Data10 = field_10 = AddField("field_10", typeof(string));
        }

        /// <summary>How many changes of the log have been moved to its backup.</summary>
        public int GetBackUpHistoryCount(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from ComLogEvents where IsBackUp = 1");
            return dt == null ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>The logged changes that MethodInfo chooses, without those moved to the backup unless WithBackUp.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, bool WithBackUp)
        {
            return SelectRows(SessionId, MethodInfo, WithBackUp ? "1 = 1" : "isnull(ComLogEvents.IsBackUp, 0) = 0");
        }

        /// <summary>The logged changes of the records FieldIds of table ATableId.</summary>
        public DataTable ShowforThisId_MultiTable(long SessionId, int ATableId, List<int> FieldIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(RecordId, FieldIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi, "ComLogEvents.TableId = @x0", ATableId);
        }

        /// <summary>
        /// The logged changes of table ATableId (of records FieldIds when given), without those moved to
        /// the backup unless WithBackUp, narrowed by ExtraFilter (SQL of the caller's own).
        /// </summary>
        public DataTable ShowforThisTableId(long SessionId, int ATableId, bool MasterDetail, bool WithBackUp, List<int> FieldIds, string ExtraFilter)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (FieldIds != null) mi.Filters.AddManualFilters(RecordId, FieldIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi, "ComLogEvents.TableId = @x0" + (WithBackUp ? "" : " and isnull(ComLogEvents.IsBackUp, 0) = 0")
                + (string.IsNullOrEmpty(ExtraFilter) ? "" : " and (" + ExtraFilter + ")"), ATableId);
        }

        /// <summary>
        /// Whether the log holds changes not yet moved to its backup; IsCompletedArchive tells
        /// whether a backup of the log has been made.
        /// </summary>
        public bool LogEventIsFull(long SessionId, ref bool IsCompletedArchive)
        {
            IsCompletedArchive = GetBackUpHistoryCount(SessionId) > 0;
            DataTable dt = OpenQuery(SessionId, "select count(*) from ComLogEvents where isnull(IsBackUp, 0) = 0");
            return dt != null && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        /// <summary>The logged events of kinds Input and Output (any kind where either is AllLogs), latest first.</summary>
        public DataTable ShowReportLogEvents(long SessionId, ShowLogFor Input, ShowLogFor Output)
        {
            OrderBy = "ComLogEvents.EventDate desc";
            return SelectRows(SessionId, null, "@x0 = 0 or @x1 = 0 or ComLogEvents.EventType in (@x0, @x1)", Input, Output);
        }
    }
}
