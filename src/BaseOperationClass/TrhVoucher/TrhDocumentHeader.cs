using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The treasury documents (table TrhDocumentHeader) of receipts and payments, of a tafsili, a
    /// cashier and a way, with their rows (TrhDocumentDetail); ReferHeaderId is the sale voucher paid.
    /// </summary>
    public class TrhDocumentHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a treasury document (table TrhDocumentDetail): a way of receipt or payment, a cheque's bank and number, an amount and its accounts.</summary>
        public class TrhDocumentDetail : TBaseOperation
        {
            public FieldInfo DocumentDetailID, DocumentHeaderID, RowNum, RPWayId, ChequeID, ChequeStat, DocNum, Serial, MaturityDate, Price, DocPrice,
                DocPriceRial, BankID, BankCode, BankDesc, BranchCode, BankBranch, LocationID, LocationCode, LocationDesc, AccountId, AccountCode,
                AccountDesc, AccountFullCode, HasTafsili, HasFifth, HasSixth, HasSeventh, TafsiliId, TafsiliCode, TafsiliDesc, FifthId, FifthCode,
                FifthDesc, SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc, BankAccountID, CashierCurrencyID, TankhahDarCurrencyId,
                RecPayOrderId, RecPayOrderNumber, PaymentNumber, CTDetailID, DetailDesc, VoucherDate, VoucherDesc, VoucherTypeID, VoucherTypeDesc;
            /// <summary>A row's deposit flags (no column holds them) and its foreign currency (its cashier's currency but the rial, 10000006), as the receipt form reads them.</summary>
            public FieldInfo VariziSelected, VariziFinished, ForeignBankCode;
            /// <summary>A row of a saved document (neither a draft nor deleted), as the shop invoice sums its settled cheques.</summary>
            public FieldInfo Finished;
            /// <summary>A row's amount and tafsili under the names the transfer form reads them.</summary>
            public FieldInfo Mablagh, DetailTafsiliId;

            public TrhDocumentDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhDocumentDetail", 0, "DocumentDetailID");
                DocumentDetailID = AddField("DocumentDetailID", typeof(int));
            DocumentHeaderID = AddField("DocumentHeaderID", typeof(int));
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
                BankCode = AddExpressionField("BankCode", "(select R.BankCode from ComBank R where R.BankID = TrhDocumentDetail.BankID)", typeof(string));
                BankDesc = AddExpressionField("BankDesc", "(select R.BankDesc from ComBank R where R.BankID = TrhDocumentDetail.BankID)", typeof(string));
                BranchCode = AddField("BranchCode", typeof(string));
                BankBranch = AddField("BankBranch", typeof(string));
                LocationID = AddField("LocationID", typeof(int));
                LocationCode = AddExpressionField("LocationCode", "(select R.LocationCode from ComLocation R where R.LocationID = TrhDocumentDetail.LocationID)", typeof(string));
                LocationDesc = AddExpressionField("LocationDesc", "(select R.LocationDesc from ComLocation R where R.LocationID = TrhDocumentDetail.LocationID)", typeof(string));
                AccountId = AddField("AccountId", typeof(int));
                AccountCode = AddExpressionField("AccountCode", "(select R.AccountCode from AccAccount R where R.AccountID = TrhDocumentDetail.AccountId)", typeof(string));
                AccountDesc = AddExpressionField("AccountDesc", "(select R.AccountDesc from AccAccount R where R.AccountID = TrhDocumentDetail.AccountId)", typeof(string));
                AccountFullCode = AddExpressionField("AccountFullCode", "(select R.AccountFullCode from AccAccount R where R.AccountID = TrhDocumentDetail.AccountId)", typeof(string));
                HasTafsili = AddExpressionField("HasTafsili", "(select R.HasTafsili from AccAccount R where R.AccountID = TrhDocumentDetail.AccountID)", typeof(bool));
                HasFifth = AddExpressionField("HasFifth", "(select R.HasFifth from AccAccount R where R.AccountID = TrhDocumentDetail.AccountID)", typeof(bool));
                HasSixth = AddExpressionField("HasSixth", "(select R.HasSixth from AccAccount R where R.AccountID = TrhDocumentDetail.AccountID)", typeof(bool));
                HasSeventh = AddExpressionField("HasSeventh", "(select R.HasSeventh from AccAccount R where R.AccountID = TrhDocumentDetail.AccountID)", typeof(bool));
                TafsiliId = AddField("TafsiliId", typeof(int));
                TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentDetail.TafsiliId)", typeof(string));
                TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentDetail.TafsiliId)", typeof(string));
                FifthId = AddField("FifthId", typeof(int));
                FifthCode = AddExpressionField("FifthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentDetail.FifthId)", typeof(string));
                FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentDetail.FifthId)", typeof(string));
                SixthId = AddField("SixthId", typeof(int));
                SixthCode = AddExpressionField("SixthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentDetail.SixthId)", typeof(string));
                SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentDetail.SixthId)", typeof(string));
                SeventhId = AddField("SeventhId", typeof(int));
                SeventhCode = AddExpressionField("SeventhCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentDetail.SeventhId)", typeof(string));
                SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentDetail.SeventhId)", typeof(string));
                BankAccountID = AddField("BankAccountID", typeof(int));
                CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
                TankhahDarCurrencyId = AddField("TankhahDarCurrencyId", typeof(int));
                RecPayOrderId = AddField("RecPayOrderId", typeof(int));
                RecPayOrderNumber = AddField("RecPayOrderNumber", typeof(string));
                PaymentNumber = AddField("PaymentNumber", typeof(string));
                CTDetailID = AddField("CTDetailID", typeof(int));
                DetailDesc = AddField("DetailDesc", typeof(string));
                VoucherDate = AddExpressionField("VoucherDate", "(select H.VoucherDate from TrhDocumentHeader H where H.DocumentHeaderID = TrhDocumentDetail.DocumentHeaderID)", typeof(string));
                VoucherDesc = AddExpressionField("VoucherDesc", "(select H.VoucherDesc from TrhDocumentHeader H where H.DocumentHeaderID = TrhDocumentDetail.DocumentHeaderID)", typeof(string));
                VoucherTypeID = AddExpressionField("VoucherTypeID", "(select H.VoucherTypeID from TrhDocumentHeader H where H.DocumentHeaderID = TrhDocumentDetail.DocumentHeaderID)", typeof(int));
                VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R inner join TrhDocumentHeader H on (H.VoucherTypeID = R.VoucherTypeID) where H.DocumentHeaderID = TrhDocumentDetail.DocumentHeaderID)", typeof(string));
                VariziSelected = ResultField("VariziSelected", typeof(bool));
                VariziFinished = ResultField("VariziFinished", typeof(int));
                Finished = AddExpressionField("Finished", "(select case when isnull(H.IsTemp, 0) = 0 and isnull(H.IsDeleted, 0) = 0 then 1 else 0 end from TrhDocumentHeader H where H.DocumentHeaderID = TrhDocumentDetail.DocumentHeaderID)", typeof(bool));
                Mablagh = Price;
                DetailTafsiliId = TafsiliId;
                ForeignBankCode = AddExpressionField("ForeignBankCode", "isnull((select C.CurrencyID from TrhCashierCurrency C where C.CashierCurrencyID = TrhDocumentDetail.CashierCurrencyID and C.CurrencyID <> 10000006), 0)", typeof(int));
            }
        }
        public FieldInfo DocumentHeaderID, VoucherNumber, VoucherDate, VoucherTypeID, VoucherTypeDesc, VoucherType_Type2, DocumentTypeID, YearId,
            TafsiliId, OtherSideCode, OtherSideDesc, FifthId, FifthCode, FifthDesc, SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode,
            SeventhDesc, CashierCurrencyID, CashierFullName, ToCashierCurrencyID, BankAccountID, RPWayId, ReferNumber, ReferDate, ReferHeaderId,
            RecPayOrderId, RecPayOrderNumber, RecPayOrderDate, IsChequeSelected, VoucherIdentityId, VoucherNature, PlaceId, CashMab, AccVoucherNum,
            VoucherDesc;
        public FieldInfo RPWayDesc, RPWayCode;
        /// <summary>The location whose bank branches a document's cheques are drawn on, as the sales invoice's cash panel chooses it; no column holds it.</summary>
        public FieldInfo LocationID;
        /// <summary>The petty-cash holder's currency a transfer document's other side is, as the transfer form binds it; no column holds it.</summary>
        public FieldInfo TankhahDarCurrencyID;
        /// <summary>The columns of a document's cash moeen and tafsili, as rows of any document name them.</summary>
        public static readonly FieldInfo CashMoeenID = new FieldInfo(null, "TrhDocumentHeader", "CashMoeenID", typeof(int)),
            CashTafsiliID = new FieldInfo(null, "TrhDocumentHeader", "CashTafsiliID", typeof(int)),
            HasCashTafsili = new FieldInfo(null, "TrhDocumentHeader", "HasCashTafsili", typeof(bool));
        public TrhDocumentDetail Detail;
        /// <summary>The bank deposits (TrhVarizi rows) a receipt document is saved with.</summary>
        public DataTable VariziDT;

        public TrhDocumentHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhDocumentHeader", 0, "DocumentHeaderID");
            LocationID = ResultField("LocationID", typeof(int));
            TankhahDarCurrencyID = ResultField("TankhahDarCurrencyID", typeof(int));
            DocumentHeaderID = AddField("DocumentHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = TrhDocumentHeader.VoucherTypeID)", typeof(string));
            VoucherType_Type2 = AddField("VoucherType_Type2", typeof(string));
            DocumentTypeID = AddField("DocumentTypeID", typeof(int));
            YearId = AddField("YearId", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            OtherSideCode = AddExpressionField("OtherSideCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentHeader.TafsiliId)", typeof(string));
            OtherSideDesc = AddExpressionField("OtherSideDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentHeader.TafsiliId)", typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            FifthCode = AddExpressionField("FifthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentHeader.FifthId)", typeof(string));
            FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentHeader.FifthId)", typeof(string));
            SixthId = AddField("SixthId", typeof(int));
            SixthCode = AddExpressionField("SixthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentHeader.SixthId)", typeof(string));
            SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentHeader.SixthId)", typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SeventhCode = AddExpressionField("SeventhCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentHeader.SeventhId)", typeof(string));
            SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentHeader.SeventhId)", typeof(string));
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CashierFullName = AddExpressionField("CashierFullName", "(select R.TafsiliDesc from TrhCashierCurrency C inner join AccTafsili R on (R.TafsiliId = C.TafsiliId) where C.CashierCurrencyID = TrhDocumentHeader.CashierCurrencyID)", typeof(string));
            ToCashierCurrencyID = AddField("ToCashierCurrencyID", typeof(int));
            BankAccountID = AddField("BankAccountID", typeof(int));
            RPWayId = AddField("RPWayId", typeof(int));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            ReferHeaderId = AddField("ReferHeaderId", typeof(int));
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            RecPayOrderNumber = AddField("RecPayOrderNumber", typeof(string));
            RecPayOrderDate = AddField("RecPayOrderDate", typeof(string));
            IsChequeSelected = AddField("IsChequeSelected", typeof(bool));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherNature = AddField("VoucherNature", typeof(int));
            PlaceId = AddField("PlaceId", typeof(int));
            CashMab = AddField("CashMab", typeof(decimal));
            AccVoucherNum = AddField("AccVoucherNum", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber.IsAutoNumber = true;
            RPWayDesc = ResultField("RPWayDesc", typeof(string));
            RPWayCode = ResultField("RPWayCode", typeof(string));
            foreach (FieldInfo f in new[] { CashMoeenID, CashTafsiliID, HasCashTafsili })
                AddField(f.FieldName, f.DataType);
            FDetailOperation = Detail = new TrhDocumentDetail(MiddleLayer);
            DetailLinkField = Detail.DocumentHeaderID;
        }

        /// <summary>
        /// Queues the current document as a new one (its key taken when it is saved) and each row of Rows under it,
        /// as TRhCashVouchers.MainInsertTempWithRow does its row; the last insert, for its hooks.
        /// </summary>
        public WelreVel.TOperation MainInsertTempWithRows(long SessionId, DataTable Rows)
        {
            DocumentHeaderID.Value = null;
            MainInsertTemp(SessionId);
            WelreVel.TOperation header = Operations[Operations.Count - 1];
            header.OnAfterExec += (object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess) =>
            {
                ErrMess = "";
                DocumentHeaderID.Value = Sender.LastId;
                return true;
            };
            foreach (DataRow row in Rows.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                foreach (FieldInfo f in Detail.Fields)
                    f.Value = Rows.Columns.Contains(f.GridFieldName) ? row[f.GridFieldName] : null;
                Detail.DocumentHeaderID.Value = 0;
                Detail.Operations.Clear();
                Detail.MainInsertTemp(SessionId);
                Detail.Operations[0].OnBeforExec += (object Trans, WelreVel.TOperation Sender, WelreVel.TOperation Previous, out string ErrMess) =>
                    Sender.ChangeInfo(Detail.DocumentHeaderID.FieldName, header.LastId.ToString(), out ErrMess);
                AddTempOperations(Detail.Operations);
            }
            return Operations[Operations.Count - 1];
        }

        /// <summary>The documents MethodInfo chooses in state VoucherStat.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId)
        {
            return MainShow(SessionId, MethodInfo, VoucherStat, UserId, null);
        }

        /// <summary>
        /// The circulation of a cheque: the rows of the documents that hold the cheque which
        /// MethodInfo names under "TrhDocumentHeaderID=" (its ChequeID), each with its document
        /// (TrhDocumentHeaderID), in date order, as MainTable.
        /// </summary>
        public DataTable TrhReportMDDocument(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            Types.FilterInfo cheque = MethodInfo.Filters.GetManualFilters().First(f => f.FilterName == "TrhDocumentHeaderID=");
            DataTable dt = OpenQuery(SessionId, "select H.DocumentHeaderID as TrhDocumentHeaderID, H.VoucherNumber, H.VoucherDate, " + VoucherTypeDesc.Expression.Replace("TrhDocumentHeader.", "H.")
                + " as VoucherTypeDesc, D.DocNum, D.MaturityDate, D.DocPrice, D.ChequeStat, D.DetailDesc from TrhDocumentDetail D inner join TrhDocumentHeader H on (H.DocumentHeaderID = D.DocumentHeaderID) "
                + "where D.ChequeID = @p0 and isnull(H.IsDeleted, 0) = 0 order by H.VoucherDate, H.DocumentHeaderID", cheque.Values[0]);
            if (dt != null) FMainTable = dt;
            return dt;
        }
    }

    /// <summary>The receipt documents: treasury documents received, saved with their bank deposits.</summary>
    public class TrhReceiveDoc : TrhDocumentHeader
    {
        /// <summary>
        /// The other side's code and name under the names the receipt form reads; its way's account and
        /// the tafsili levels that account takes; its cashier's currency; its natures' and identity's
        /// names; the cheques' sum; and the deposits' amount, rate and national code as its grids name them.
        /// </summary>
        public FieldInfo TafsiliCode, TafsiliDesc, AccountId, HasTafsili, HasFifth, HasSixth, HasSeventh, CurrencyID, CurrencyDesc,
            VoucherNatureDesc, VoucherIdentityDesc, SumPrice, Price, CurrencyRate, NationalCode;
        /// <summary>A guarantee document saved without the cheques' dates.</summary>
        public bool IsTazminiWithoutDate;
        /// <summary>A document saved from a payment order that goes on to cheque issuance.</summary>
        public bool IsRecPayOrderPWInsert;

        public TrhReceiveDoc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            TafsiliCode = OtherSideCode;
            TafsiliDesc = OtherSideDesc;
            AccountId = AddExpressionField("AccountId", "(select W.AccountId from TrhRPWay W where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(int));
            HasTafsili = AddExpressionField("HasTafsili", "(select A.HasTafsili from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            HasFifth = AddExpressionField("HasFifth", "(select A.HasFifth from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            HasSixth = AddExpressionField("HasSixth", "(select A.HasSixth from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", "(select A.HasSeventh from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            CurrencyID = AddExpressionField("CurrencyID", "(select C.CurrencyID from TrhCashierCurrency C where C.CashierCurrencyID = TrhDocumentHeader.CashierCurrencyID)", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from TrhCashierCurrency C inner join ComCurrency R on (R.CurrencyID = C.CurrencyID) where C.CashierCurrencyID = TrhDocumentHeader.CashierCurrencyID)", typeof(string));
            VoucherNatureDesc = AddExpressionField("VoucherNatureDesc", "(select R.CommonDesc from CommonInfo R where R.CommonId = TrhDocumentHeader.VoucherNature)", typeof(string));
            VoucherIdentityDesc = AddExpressionField("VoucherIdentityDesc", "(select R.VoucherIdentityDesc from ComVoucherIdentity R where R.VoucherIdentityId = TrhDocumentHeader.VoucherIdentityId)", typeof(string));
            SumPrice = AddExpressionField("DocPrice", "(select sum(D.DocPrice) from TrhDocumentDetail D where D.DocumentHeaderID = TrhDocumentHeader.DocumentHeaderID)", typeof(decimal));
            Price = ResultField("Price", typeof(decimal));
            CurrencyRate = ResultField("CurrencyRate", typeof(decimal));
            NationalCode = ResultField("NationalCode", typeof(string));
        }

        /// <summary>The way may stay empty but in a document of identity 8, the bank's own.</summary>
        public void SetRpWayCanBeNull(int VoucherIdentity)
        {
            RPWayId.AllowNullWhenNew = VoucherIdentity != 8;
        }
    }
}
