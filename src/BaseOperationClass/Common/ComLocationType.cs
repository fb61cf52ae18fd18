using System;

namespace BaseOperationClass.Common
{
    /// <summary>The places' types (ComLocation.LocationTypeID): common values (CommonInfo), as ComLocation reads their description.</summary>
    public class ComLocationType : TBaseOperation
    {
        public FieldInfo LocationTypeID, LocationTypeDesc;

        public ComLocationType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonId");
            LocationTypeID = AddField("CommonId", typeof(int));
            LocationTypeDesc = AddField("CommonDesc", typeof(string));
        }
    }
}
