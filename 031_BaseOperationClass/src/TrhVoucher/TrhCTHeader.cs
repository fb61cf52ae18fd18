using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The treasury transfers (table TrhCTHeader) with their rows (TrhCTDetail) and their sum.</summary>
    public class TrhCTHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a transfer: a tafsili and an amount.</summary>
        public class TrhCTDetail : TBaseOperation
        {
            public FieldInfo CTDetailID, CTHeaderID, RowNum, TafsiliId, Price, DetailDesc;

            public TrhCTDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhCTDetail", 0, "CTDetailID");
                CTDetailID = AddField("CTDetailID", typeof(int));
                CTHeaderID = AddField("CTHeaderID", typeof(int));
                RowNum = AddField("RowNum", typeof(string));
                TafsiliId = AddField("TafsiliId", typeof(int));
                Price = AddField("Price", typeof(decimal));
                DetailDesc = AddField("DetailDesc", typeof(string));
            }
        }
        public FieldInfo CTHeaderID, VoucherNumber, VoucherDate, SecondNumber, ReferNumber, ReferDate, CurrencyId, AccVoucherNum, VoucherDesc,
            SumPrice;
        public TrhCTDetail Detail;

        public TrhCTHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCTHeader", 0, "CTHeaderID");
            CTHeaderID = AddField("CTHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            SecondNumber = AddField("SecondNumber", typeof(int));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            CurrencyId = AddField("CurrencyId", typeof(int));
            AccVoucherNum = AddField("AccVoucherNum", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            SumPrice = AddExpressionField("SumPrice", "isnull((select sum(D.Price) from TrhCTDetail D where D.CTHeaderID = TrhCTHeader.CTHeaderID), 0)", typeof(decimal));
            VoucherNumber.IsAutoNumber = true;
            FDetailOperation = Detail = new TrhCTDetail(MiddleLayer);
            DetailLinkField = Detail.CTHeaderID;
        }
    }
}
