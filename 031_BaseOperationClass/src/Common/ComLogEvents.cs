using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComLogEvents : TBaseOperation
    {
        public FieldInfo ComLogEventsId, TableId, RecordId, UserId, EventDate, EventDesc, IsBackUp;

        public ComLogEvents(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLogEvents", 0, "ComLogEventsId");
            ComLogEventsId = AddField("ComLogEventsId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            RecordId = AddField("RecordId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            EventDate = AddField("EventDate", typeof(string));
            EventDesc = AddField("EventDesc", typeof(string));
            IsBackUp = AddField("IsBackUp", typeof(bool));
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
