using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The letters that follow other letters (table AutoLetterRelated: a letter and the letter it
    /// follows), shown as the tree of one chain: each letter (LETTER_ID) under the one it follows
    /// (PARENT_LETTER_ID).
    /// </summary>
    public class AutoLetterRelated : TBaseOperation
    {
        public FieldInfo LetterRelatedId, LetterID, RelatedLetterId, IndicatorNo, LetterSubject, LetterDate;

        public AutoLetterRelated(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetterRelated", 0, "LetterRelatedId");
            LetterRelatedId = AddField("LetterRelatedId", typeof(int));
            LetterID = AddField("LetterID", typeof(int));
            RelatedLetterId = AddField("RelatedLetterId", typeof(int));
            IndicatorNo = ResultField("IndicatorNo", typeof(string), "اندیکاتور");
            LetterSubject = ResultField("LetterSubject", typeof(string), "موضوع");
            LetterDate = ResultField("LetterDate", typeof(string), "تاریخ");
        }

        /// <summary>
        /// The chain of letter ALetterId, kept as MainTable: from the first letter it follows back
        /// to, every letter that follows it, each with the letter it follows; null when it can't be read.
        /// </summary>
        public DataTable ShowLetterRelatedTree(long SessionId, int ALetterId)
        {
            DataTable relations = OpenQuery(SessionId, "select LetterID, RelatedLetterId from AutoLetterRelated");
            DataTable letters = relations == null ? null : OpenQuery(SessionId, "select LetterId, IndicatorDesc, LetterSubject, LetterDate from AutoLetters");
            if (letters == null) return null;
            var parent = relations.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r[0])).ToDictionary(g => g.Key, g => Convert.ToInt32(g.First()[1]));
            int root = ALetterId;
            var seen = new HashSet<int> { root };
            while (parent.ContainsKey(root) && seen.Add(parent[root])) root = parent[root];

            var tree = new DataTable("AutoLetterRelated");
            tree.Columns.Add("LETTER_ID", typeof(int));
            tree.Columns.Add("PARENT_LETTER_ID", typeof(int));
            tree.Columns.Add(LetterID.GridFieldName, typeof(int));
            foreach (FieldInfo f in new[] { IndicatorNo, LetterSubject, LetterDate }) tree.Columns.Add(f.GridFieldName, typeof(string));
            var next = new Queue<int>(new[] { root });
            var added = new HashSet<int>();
            while (next.Count > 0)
            {
                int id = next.Dequeue();
                if (!added.Add(id)) continue;
                DataRow letter = letters.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r[0]) == id);
                tree.Rows.Add(id, id == root ? (object)DBNull.Value : parent[id], id, letter?[1], letter?[2], letter?[3]);
                foreach (var child in parent.Where(p => p.Value == id)) next.Enqueue(child.Key);
            }
            FMainTable = tree;
            return tree;
        }
    }
}
