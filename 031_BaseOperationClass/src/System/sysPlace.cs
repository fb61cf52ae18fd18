using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class sysPlace : TBaseOperation
    {
        public FieldInfo PlaceID, PlaceCode, PlaceDesc;

        public sysPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysPlace", 0, "PlaceID");
            PlaceID = AddField("PlaceID", typeof(int));
            PlaceCode = AddField("PlaceCode", typeof(string));
            PlaceDesc = AddField("PlaceDesc", typeof(string));
        }
    }
}
