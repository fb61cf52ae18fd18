using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComCustomField : TBaseOperation
    {
        public ComCustomField(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComCustomField", 0, "ComCustomFieldId");
        }
    }
}
