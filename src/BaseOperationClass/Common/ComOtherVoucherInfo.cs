using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComOtherVoucherInfo : TBaseOperation
    {
        public FieldInfo ComOtherVoucherInfoId, VoucherDate, VoucherDesc, VoucherNumber, SaleHeaderId, BuyHeaderId, InvHeaderId;

        public ComOtherVoucherInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComOtherVoucherInfo", 0, "ComOtherVoucherInfoId");
            ComOtherVoucherInfoId = AddField("ComOtherVoucherInfoId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
            SaleHeaderId = AddField("SaleHeaderId", typeof(int));
            BuyHeaderId = AddField("BuyHeaderId", typeof(int));
            InvHeaderId = AddField("InvHeaderId", typeof(int));
        }

        /// <summary>The voucher (sale, buy or inventory) whose other information this record holds.</summary>
        public void SetHeader(int? ASaleHeaderId, int? ABuyHeaderId, int? AInvHeaderId)
        {
            SaleHeaderId.Value = ASaleHeaderId;
            BuyHeaderId.Value = ABuyHeaderId;
            InvHeaderId.Value = AInvHeaderId;
        }
    }
}
