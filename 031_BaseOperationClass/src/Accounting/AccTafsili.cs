using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccTafsili : TBaseOperation
    {
        public FieldInfo TafsiliId, TafsiliDesc;

        public AccTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsili", 0, "TafsiliId");
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
        }
    }
}
