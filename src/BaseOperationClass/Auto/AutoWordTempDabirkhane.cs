using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Auto
{
    /// <summary>The Word templates that each secretariat may use (table AutoWordTempDabirkhane).</summary>
    public class AutoWordTempDabirkhane : TBaseOperation
    {
        public FieldInfo WordTempDabirkhaneId, DabirkhaneId, WordTempId;

        /// <summary>One template's link to a secretariat.</summary>
        public class WordTempTodabirkhaneData
        {
            public int WordTempDabirkhaneID;
            public int WordTempID;
        }

        public AutoWordTempDabirkhane(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWordTempDabirkhane", 0, "WordTempDabirkhaneId");
            WordTempDabirkhaneId = AddField("WordTempDabirkhaneId", typeof(int));
            DabirkhaneId = AddField("DabirkhaneId", typeof(int));
            WordTempId = AddField("WordTempId", typeof(int));
        }

        /// <summary>Links the template AWordTempId to the secretariat ADabirkhaneId; the link's id, 0 on failure.</summary>
        public int MainInsert(long SessionId, int ADabirkhaneId, int AWordTempId)
        {
            DabirkhaneId.Value = ADabirkhaneId;
            WordTempId.Value = AWordTempId;
            return MainInsert(SessionId);
        }

        /// <summary>The templates linked to the secretariat ADabirkhaneId; null when they can't be read.</summary>
        public List<WordTempTodabirkhaneData> GetWordTempTodabirkhaneData(long SessionId, int ADabirkhaneId)
        {
            DataTable dt = OpenQuery(SessionId, "select WordTempDabirkhaneId, WordTempId from AutoWordTempDabirkhane where DabirkhaneId = @p0", ADabirkhaneId);
            return dt?.Rows.Cast<DataRow>().Select(r => new WordTempTodabirkhaneData { WordTempDabirkhaneID = r[0].ToInt(), WordTempID = r[1].ToInt() }).ToList();
        }
    }
}
