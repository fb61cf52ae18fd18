using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class sysPlace : TBaseOperation
    {
        public FieldInfo PlaceID, PlaceCode, PlaceDesc, InActive;

        public sysPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysPlace", 0, "PlaceID");
            PlaceID = AddField("PlaceID", typeof(int));
            PlaceCode = AddField("PlaceCode", typeof(string));
            PlaceDesc = AddField("PlaceDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The places that are in use, narrowed by MethodInfo.</summary>
        public DataTable ShowActivePlace(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(sysPlace.InActive, 0) = 0");
        }
    }
}
