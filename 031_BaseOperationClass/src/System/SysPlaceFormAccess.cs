using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPlaceFormAccess : TBaseOperation
    {
        public FieldInfo PlaceFormAccessId, AccessType, ControlName, FormId, PlaceIds, State1, State2;

        public SysPlaceFormAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysPlaceFormAccess", 0, "PlaceFormAccessId");
            PlaceFormAccessId = AddField("PlaceFormAccessId", typeof(int));
            AccessType = AddField("AccessType", typeof(int));
            ControlName = AddField("ControlName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            PlaceIds = AddField("PlaceIds", typeof(string));
            State1 = AddField("State1", typeof(string));
            State2 = AddField("State2", typeof(string));
        }
    }
}
