using System;

namespace BaseOperationClass.Common
{
    /// <summary>The licence keys that a web information header lists (table ComITKeyWebInfoDetail).</summary>
    public class ComITKeyWebInfoDetail : TBaseOperation
    {
        public FieldInfo KeyWebInfoDetailId, KeyWebInfoHeaderId, KeySoftwareId;

        public ComITKeyWebInfoDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComITKeyWebInfoDetail", 0, "KeyWebInfoDetailId");
            KeyWebInfoDetailId = AddField("KeyWebInfoDetailId", typeof(int));
            KeyWebInfoHeaderId = AddField("KeyWebInfoHeaderId", typeof(int));
            KeySoftwareId = AddField("KeySoftwareId", typeof(int));
        }
    }
}
