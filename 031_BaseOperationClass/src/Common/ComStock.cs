using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComStock : TBaseOperation
    {
        public FieldInfo StockID;

        public ComStock(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComStock", 0, "StockID");
            StockID = AddField("StockID", typeof(int));
        }
    }
}
