using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddSubElement : TBaseOperation
    {
        public ComAddSubElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddSubElement", 0, "ComAddSubElementId");
        }
    }
}
