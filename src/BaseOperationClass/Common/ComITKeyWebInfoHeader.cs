using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>The web information headers (table ComITKeyWebInfoHeader): a post's title, link and keywords, the software it is about and its customer (0 for the company's own posts).</summary>
    public class ComITKeyWebInfoHeader : TBaseOperation
    {
        public FieldInfo KeyWebInfoHeaderId, PostTitle, CustomerId, SoftwareId, PostLink, KeyWord;

        public ComITKeyWebInfoHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComITKeyWebInfoHeader", 0, "KeyWebInfoHeaderId");
            KeyWebInfoHeaderId = AddField("KeyWebInfoHeaderId", typeof(int));
            PostTitle = AddField("PostTitle", typeof(string));
            CustomerId = AddField("CustomerId", typeof(int));
            SoftwareId = AddField("SoftwareId", typeof(int));
            PostLink = AddField("PostLink", typeof(string));
            KeyWord = AddField("KeyWord", typeof(string));
        }

        /// <summary>
        /// The spatial keys that post issue WebPostIssueId chose, as one row: their words (Title) and
        /// their ids (Code), each joined by commas; no row when it chose none. The row becomes
        /// MainTable when KeepInMainTable; null when the query fails.
        /// </summary>
        public DataTable GetITKeyWebInfoHeaderDesc(long SessionId, int WebPostIssueId, bool KeepInMainTable)
        {
            DataTable issue = OpenQuery(SessionId, "select WebKeySpatialIds from ComITWebPostIssue where WebPostIssueId = @p0", WebPostIssueId);
            if (issue == null) return null;
            var result = new DataTable("ComITKeyWebInfoHeader");
            result.Columns.Add("Title", typeof(string));
            result.Columns.Add("Code", typeof(string));
            List<int> ids = issue.Rows.Count == 0 ? new List<int>() : Convert.ToString(issue.Rows[0][0]).Split(',')
                .Select(s => global::Types.CustomExtensions.ToInt(s.Trim(), 0)).Where(i => i > 0).ToList();
            if (ids.Count > 0)
            {
                DataTable keys = OpenQuery(SessionId, "select WebKeySpatialId, KeyValue from ComITWebKeySpatial where WebKeySpatialId in ("
                    + string.Join(", ", ids.Select((id, i) => "@p" + i)) + ") order by WebKeySpatialId", ids.Cast<object>().ToArray());
                if (keys == null) return null;
                if (keys.Rows.Count > 0)
                    result.Rows.Add(string.Join(", ", keys.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[1]))),
                        string.Join(",", keys.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]))));
            }
            if (KeepInMainTable) FMainTable = result;
            return result;
        }
    }
}
