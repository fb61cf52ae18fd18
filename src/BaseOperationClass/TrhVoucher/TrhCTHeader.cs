using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The treasury transfers (table TrhCTHeader) with their rows (TrhCTDetail) and their sum.</summary>
    public class TrhCTHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a transfer (table TrhCTDetail), as a treasury document's rows.</summary>
        public class TrhCTDetail : TBaseOperation
        {
            public FieldInfo CTDetailID, CTHeaderID, RowNum, RPWayId, ChequeID, ChequeStat, DocNum, Serial, MaturityDate, Price, DocPrice, DocPriceRial,
                BankID, BankCode, BankDesc, BranchCode, BankBranch, LocationID, LocationCode, LocationDesc, AccountId, AccountCode, AccountDesc,
                AccountFullCode, HasTafsili, HasFifth, HasSixth, HasSeventh, TafsiliId, TafsiliCode, TafsiliDesc, FifthId, FifthCode, FifthDesc, SixthId,
                SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc, BankAccountID, CashierCurrencyID, TankhahDarCurrencyId, RecPayOrderId,
                RecPayOrderNumber, PaymentNumber, DetailDesc, VoucherDate, VoucherDesc, VoucherTypeID, VoucherTypeDesc;

            public TrhCTDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhCTDetail", 0, "CTDetailID");
                CTDetailID = AddField("CTDetailID", typeof(int));
                CTHeaderID = AddField("CTHeaderID", typeof(int));
                RowNum = AddField("RowNum", typeof(string));
                RPWayId = AddField("RPWayId", typeof(int));
                ChequeID = AddField("ChequeID", typeof(int));
                ChequeStat = AddField("ChequeStat", typeof(int));
                DocNum = AddField("DocNum", typeof(string));
                Serial = AddField("Serial", typeof(string));
                MaturityDate = AddField("MaturityDate", typeof(string));
                Price = AddField("Price", typeof(decimal));
                DocPrice = AddField("DocPrice", typeof(decimal));
                DocPriceRial = AddField("DocPriceRial", typeof(decimal));
                BankID = AddField("BankID", typeof(int));
                BankCode = AddExpressionField("BankCode", "(select R.BankCode from ComBank R where R.BankID = TrhCTDetail.BankID)", typeof(string));
                BankDesc = AddExpressionField("BankDesc", "(select R.BankDesc from ComBank R where R.BankID = TrhCTDetail.BankID)", typeof(string));
                BranchCode = AddField("BranchCode", typeof(string));
                BankBranch = AddField("BankBranch", typeof(string));
                LocationID = AddField("LocationID", typeof(int));
                LocationCode = AddExpressionField("LocationCode", "(select R.LocationCode from ComLocation R where R.LocationID = TrhCTDetail.LocationID)", typeof(string));
                LocationDesc = AddExpressionField("LocationDesc", "(select R.LocationDesc from ComLocation R where R.LocationID = TrhCTDetail.LocationID)", typeof(string));
                AccountId = AddField("AccountId", typeof(int));
                AccountCode = AddExpressionField("AccountCode", "(select R.AccountCode from AccAccount R where R.AccountID = TrhCTDetail.AccountId)", typeof(string));
                AccountDesc = AddExpressionField("AccountDesc", "(select R.AccountDesc from AccAccount R where R.AccountID = TrhCTDetail.AccountId)", typeof(string));
                AccountFullCode = AddExpressionField("AccountFullCode", "(select R.AccountFullCode from AccAccount R where R.AccountID = TrhCTDetail.AccountId)", typeof(string));
                HasTafsili = AddExpressionField("HasTafsili", "(select R.HasTafsili from AccAccount R where R.AccountID = TrhCTDetail.AccountID)", typeof(bool));
                HasFifth = AddExpressionField("HasFifth", "(select R.HasFifth from AccAccount R where R.AccountID = TrhCTDetail.AccountID)", typeof(bool));
                HasSixth = AddExpressionField("HasSixth", "(select R.HasSixth from AccAccount R where R.AccountID = TrhCTDetail.AccountID)", typeof(bool));
                HasSeventh = AddExpressionField("HasSeventh", "(select R.HasSeventh from AccAccount R where R.AccountID = TrhCTDetail.AccountID)", typeof(bool));
                TafsiliId = AddField("TafsiliId", typeof(int));
                TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhCTDetail.TafsiliId)", typeof(string));
                TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCTDetail.TafsiliId)", typeof(string));
                FifthId = AddField("FifthId", typeof(int));
                FifthCode = AddExpressionField("FifthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhCTDetail.FifthId)", typeof(string));
                FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCTDetail.FifthId)", typeof(string));
                SixthId = AddField("SixthId", typeof(int));
                SixthCode = AddExpressionField("SixthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhCTDetail.SixthId)", typeof(string));
                SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCTDetail.SixthId)", typeof(string));
                SeventhId = AddField("SeventhId", typeof(int));
                SeventhCode = AddExpressionField("SeventhCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhCTDetail.SeventhId)", typeof(string));
                SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCTDetail.SeventhId)", typeof(string));
                BankAccountID = AddField("BankAccountID", typeof(int));
                CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
                TankhahDarCurrencyId = AddField("TankhahDarCurrencyId", typeof(int));
                RecPayOrderId = AddField("RecPayOrderId", typeof(int));
                RecPayOrderNumber = AddField("RecPayOrderNumber", typeof(string));
                PaymentNumber = AddField("PaymentNumber", typeof(string));
                DetailDesc = AddField("DetailDesc", typeof(string));
                VoucherDate = AddExpressionField("VoucherDate", "(select H.VoucherDate from TrhCTHeader H where H.CTHeaderID = TrhCTDetail.CTHeaderID)", typeof(string));
                VoucherDesc = AddExpressionField("VoucherDesc", "(select H.VoucherDesc from TrhCTHeader H where H.CTHeaderID = TrhCTDetail.CTHeaderID)", typeof(string));
                VoucherTypeID = AddExpressionField("VoucherTypeID", "(select H.VoucherTypeID from TrhCTHeader H where H.CTHeaderID = TrhCTDetail.CTHeaderID)", typeof(int));
                VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R inner join TrhCTHeader H on (H.VoucherTypeID = R.VoucherTypeID) where H.CTHeaderID = TrhCTDetail.CTHeaderID)", typeof(string));
            }
        }
        public FieldInfo CTHeaderID, VoucherNumber, VoucherDate, VoucherTypeID, SecondNumber, ReferNumber, ReferDate, CurrencyId, AccVoucherNum,
            VoucherDesc, SumPrice;
        public TrhCTDetail Detail;

        public TrhCTHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCTHeader", 0, "CTHeaderID");
            CTHeaderID = AddField("CTHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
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
