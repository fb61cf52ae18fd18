using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>The letters that follow another letter, as its answer or sequel (table AutoLetterRelated: LetterId follows RelatedLetterId).</summary>
    public class AutoLetterRelated : TBaseOperation
    {
        public FieldInfo LetterRelatedId, LetterID, RelatedLetterId, IndicatorNo, LetterSubject, LetterDate;

        public AutoLetterRelated(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetterRelated", 0, "LetterRelatedId");
            LetterRelatedId = AddField("LetterRelatedId", typeof(int));
            LetterID = AddField("LetterId", typeof(int));
            RelatedLetterId = AddField("RelatedLetterId", typeof(int));
            IndicatorNo = ResultField("IndicatorNo", typeof(string), "شماره اندیکاتور");
            LetterSubject = ResultField("LetterSubject", typeof(string), "موضوع");
            LetterDate = ResultField("LetterDate", typeof(string), "تاریخ نامه");
        }

        /// <summary>
        /// Letter ALetterId and the letters that follow it, at any depth (each once): each row's LETTER_ID under
        /// its PARENT_LETTER_ID (none for the first), with its indicator, subject and date; kept as
        /// MainTable.
        /// </summary>
        public DataTable ShowLetterRelatedTree(long SessionId, int ALetterId)
        {
            DataTable related = OpenQuery(SessionId, "select LetterId, RelatedLetterId from AutoLetterRelated");
            DataTable letters = OpenQuery(SessionId, "select LetterId, IndicatorDesc as IndicatorNo, LetterSubject, LetterDate from AutoLetters");
            if (related == null || letters == null) return null;
            DataTable dt = letters.Clone();
            dt.Columns.Add("LETTER_ID", typeof(int)).SetOrdinal(0);
            dt.Columns.Add("PARENT_LETTER_ID", typeof(int)).SetOrdinal(1);
            var shown = new HashSet<int>();
            var next = new Queue<KeyValuePair<int, object>>();
            next.Enqueue(new KeyValuePair<int, object>(ALetterId, DBNull.Value));
            while (next.Count > 0)
            {
                var item = next.Dequeue();
                DataRow letter = letters.Select("LetterId = " + item.Key).FirstOrDefault();
                if (letter == null || !shown.Add(item.Key)) continue;
                DataRow row = dt.Rows.Add(item.Key, item.Value);
                foreach (DataColumn c in letters.Columns) row[c.ColumnName] = letter[c];
                foreach (DataRow r in related.Select("RelatedLetterId = " + item.Key))
                    next.Enqueue(new KeyValuePair<int, object>(Convert.ToInt32(r["LetterId"]), item.Key));
            }
            FMainTable = dt;
            return dt;
        }
    }
}
