using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The secretariats' kartables that each letter is in (table AutoKartableReceiver).</summary>
    public class AutoKartableReceiver : TBaseOperation
    {
        public FieldInfo KartableReceiverId, LetterId, PersanId, PersanName;

        public AutoKartableReceiver(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoKartableReceiver", 0, "KartableReceiverId");
            FromClause = "AutoKartableReceiver left join AutoDabirkhane on (AutoDabirkhane.DabirkhaneId = AutoKartableReceiver.DabirkhaneId)";
            OrderBy = "AutoKartableReceiver.KartableReceiverId";
            KartableReceiverId = AddField("KartableReceiverId", typeof(int));
            LetterId = AddField("LetterId", typeof(int));
            PersanId = AddExpressionField("PersanId", "AutoKartableReceiver.DabirkhaneId", typeof(int));
            PersanName = AddExpressionField("PersanName", "AutoDabirkhane.DabirkhaneDesc", typeof(string), "دبیرخانه");
        }

        /// <summary>The kartables that letter ALetterId is in (PersanId, PersanName), kept as MainTable.</summary>
        public DataTable GetLetterKartable(long SessionId, int ALetterId)
        {
            return SelectRows(SessionId, null, "AutoKartableReceiver.LetterId = @x0", ALetterId);
        }

        /// <summary>
        /// Puts letter ALetterId into the kartables of AIds (each row a secretariat's id and its
        /// TableOpType) or takes it out of them; null on failure.
        /// </summary>
        public DataTable InsertDeleteDabirkhane(long SessionId, int ALetterId, DataTable AIds)
        {
            DataTable done = new DataTable();
            foreach (DataRow r in AIds.Rows)
            {
                done = Convert.ToInt32(r[1]) == (int)TableOpType.Add
                    ? OpenQuery(SessionId, "insert into AutoKartableReceiver (LetterId, DabirkhaneId) values (@p0, @p1)", ALetterId, r[0])
                    : OpenQuery(SessionId, "delete from AutoKartableReceiver where LetterId = @p0 and DabirkhaneId = @p1", ALetterId, r[0]);
                if (done == null) return null;
            }
            return done;
        }
    }

    /// <summary>What is done with a row of a list of ids handed to an operation.</summary>
    public enum TableOpType { Add = 1, Del = 2 }

    /// <summary>The numbers of the messages that the letter forms show.</summary>
    public enum IconCodes { Info = 1, Error = 2, PleaseSelectarow = 3 }
}
