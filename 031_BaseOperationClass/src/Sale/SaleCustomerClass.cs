using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class SaleCustomerClass : TBaseOperation
    {
        public FieldInfo SaleCustomerClassId;

        public SaleCustomerClass(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCustomerClass", 0, "SaleCustomerClassId");
            SaleCustomerClassId = AddField("SaleCustomerClassId", typeof(int));
        }
    }
}
