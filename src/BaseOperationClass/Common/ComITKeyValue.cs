using System.Data;
using System.Text;

namespace BaseOperationClass.Common
{
    /// <summary>The key values of the IT part (table ITKeyValue), which the objects' parameters (objectparameter) use by ITKeyValueId.</summary>
    public class ComITKeyValue : TBaseOperation
    {
        public FieldInfo ITKeyValueId, KeyValue;

        public ComITKeyValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ITKeyValue", 0, "ITKeyValueId");
            ITKeyValueId = AddField("ITKeyValueId", typeof(int));
            KeyValue = AddField("KeyValue", typeof(string));
        }

        /// <summary>Runs Sql (the caller's own statement) and then lists the key values left; null when the statement fails.</summary>
        public DataTable MainShow(long SessionId, StringBuilder Sql)
        {
            return OpenQuery(SessionId, Sql.ToString()) == null ? null : MainShow(SessionId);
        }
    }
}
