using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogEvents : TBaseOperation
    {
        public FieldInfo ComLogEventsId, TableId, TableName, RecordId, UserId, EventDate, EventDesc, IsBackUp;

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
            RecordId = AddField("RecordId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            EventDate = AddField("EventDate", typeof(string));
            EventDesc = AddField("EventDesc", typeof(string));
            IsBackUp = AddField("IsBackUp", typeof(bool));
            field_1 = AddField("field_1", typeof(string));
            field_2 = AddField("field_2", typeof(string));
            field_3 = AddField("field_3", typeof(string));
            field_4 = AddField("field_4", typeof(string));
            field_5 = AddField("field_5", typeof(string));
            field_6 = AddField("field_6", typeof(string));
            field_7 = AddField("field_7", typeof(string));
            field_8 = AddField("field_8", typeof(string));
            field_9 = AddField("field_9", typeof(string));
            field_10 = AddField("field_10", typeof(string));
        }

        /// <summary>How many changes of the log have been moved to its backup.</summary>
        public int GetBackUpHistoryCount(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from ComLogEvents where IsBackUp = 1");
            return dt == null ? 0 : Convert.ToInt32(dt.Rows[0][0]);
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
    }
}
