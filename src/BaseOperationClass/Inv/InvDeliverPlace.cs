using System;

namespace BaseOperationClass.Inv
{
    /// <summary>The places that goods are delivered to (table InvDeliverPlace), as a goods exit names them.</summary>
    public class InvDeliverPlace : TBaseOperation
    {
        public FieldInfo DeliverPlaceId, DeliverPlaceDesc;

        public InvDeliverPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvDeliverPlace", 0, "DeliverPlaceId");
            DeliverPlaceId = AddField("DeliverPlaceId", typeof(int));
            DeliverPlaceDesc = AddField("DeliverPlaceDesc", typeof(string));
        }
    }
}
