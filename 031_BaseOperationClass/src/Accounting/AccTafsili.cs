using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccTafsili : TBaseOperation
    {
        public AccTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsili", 0, "AccTafsiliId");
        }
    }
}
