using System;

namespace BaseOperationClass.Common
{
    /// <summary>The spatial keys of the web information headers (table ComITWebKeySpatial): a key word and the address that it links to.</summary>
    public class ComITWebKeySpatial : TBaseOperation
    {
        public FieldInfo WebKeySpatialId, KeyWebInfoHeaderId, KeyValue, LinkAddress;

        public ComITWebKeySpatial(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComITWebKeySpatial", 0, "WebKeySpatialId");
            WebKeySpatialId = AddField("WebKeySpatialId", typeof(int));
            KeyWebInfoHeaderId = AddField("KeyWebInfoHeaderId", typeof(int));
            KeyValue = AddField("KeyValue", typeof(string));
            LinkAddress = AddField("LinkAddress", typeof(string));
        }
    }
}
