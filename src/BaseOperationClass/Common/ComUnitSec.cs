using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The second units of measure (table ComUnitSec): how many of unit UnitId one of them is (ChangeValue).</summary>
    public class ComUnitSec : TBaseOperation
    {
        public FieldInfo UnitSecID, UnitId, SecUnitDesc, ChangeValue, ShowInFactor;

        public ComUnitSec(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComUnitSec", 0, "UnitSecID");
            UnitSecID = AddField("UnitSecID", typeof(int));
            UnitId = AddField("UnitId", typeof(int));
            SecUnitDesc = AddField("SecUnitDesc", typeof(string));
            ChangeValue = AddField("ChangeValue", typeof(decimal));
            ShowInFactor = AddField("ShowInFactor", typeof(bool));
        }
    }
}
