using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddElementValue : TBaseOperation
    {
        public ComAddElementValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddElementValue", 0, "ComAddElementValueId");
        }
    }
}
