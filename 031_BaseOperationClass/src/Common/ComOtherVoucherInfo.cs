using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComOtherVoucherInfo : TBaseOperation
    {
        public FieldInfo ComOtherVoucherInfoId, VoucherDate, VoucherDesc, VoucherNumber;

        public ComOtherVoucherInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComOtherVoucherInfo", 0, "ComOtherVoucherInfoId");
            ComOtherVoucherInfoId = AddField("ComOtherVoucherInfoId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
        }
    }
}
