using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComUnit : TBaseOperation
    {
        public FieldInfo ComUnitId, UnitID, UnitCode, UnitDesc, UnitDescL;

        public ComUnit(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComUnit", 0, "UnitID");
            ComUnitId = UnitID = AddField("UnitID", typeof(int));
            UnitCode = AddField("UnitCode", typeof(string));
            UnitDesc = AddField("UnitDesc", typeof(string));
            UnitDescL = AddField("UnitDescL", typeof(string));
        }

        /// <summary>The units that Where (a condition of the caller's own; all of them when null) chooses.</summary>
        public DataTable MainShow(long SessionId, string Where)
        {
            return SelectRows(SessionId, null, Where);
        }
    }
}
