using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComYear : TBaseOperation
    {
        public ComYear(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComYear", 0, "ComYearId");
        }
    }
}
