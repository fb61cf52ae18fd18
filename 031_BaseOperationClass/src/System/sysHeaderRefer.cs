using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class sysHeaderRefer : TBaseOperation
    {
        public FieldInfo Id, FatherId, VoucherNumber, VoucherTypeDesc;

        public sysHeaderRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysHeaderRefer", 0, "Id");
            Id = AddField("Id", typeof(int));
            FatherId = AddField("FatherId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
        }
    }
}
