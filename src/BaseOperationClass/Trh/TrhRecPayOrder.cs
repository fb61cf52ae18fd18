using System.Data;

namespace BaseOperationClass.Trh
{
    /// <summary>The orders of receipt and payment (table TrhRecPayOrder): a voucher type's order of an amount, which a treasury document carries out.</summary>
    public class TrhRecPayOrder : TBaseOperation
    {
        public FieldInfo RecPayOrderId, VoucherNumber, VoucherDate, VoucherTypeId, VoucherDesc, Price, TafsiliCode, FifthId, FifthCode, FifthDesc,
            SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc, ToCashierCurrencyID, ToTankhahDarCurrencyID, ToBankAccountID;
        /// <summary>The order's voucher identity, payer or payee, cash boxes, petty-cash holders, bank accounts, tafsili kinds and reference, as frmRecPayOrder binds them.</summary>
        public FieldInfo VoucherIdentityId, TafsiliId, TankhahDarCurrencyID, CashierCurrencyID, Type1, CurrencyId, BranchId, RPWayId, AccountId, CheckPlaceMentId, VoucherNature, BankAccountID, FifthType, SixthType, SeventhType, BankAccTfsType, ReferVoucherTypeId, ReferId, Priority, CashierDesc, TankhahDarCurrDesc, TafsiliDesc, RPWayCode, RPWayDesc, ToCashierDesc, CheckPlaceMentCode, CheckPlaceMentFullDesc, VoucherNatureDesc, BankAccCode, BankAccDesc, ToBankAccCode, ToBankAccDesc, ToTankhahDarCurrDesc, ReferDate, ReferNumber, VoucherTypeDesc, ReferVoucherTypeDesc, HasTafsili, IsUsed, IsChequeSelected;

        public TrhRecPayOrder(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRecPayOrder", 0, "RecPayOrderId");
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            Price = AddField("Price", typeof(decimal));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.TafsiliId)", typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            FifthCode = AddExpressionField("FifthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.FifthId)", typeof(string));
            FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.FifthId)", typeof(string));
            SixthId = AddField("SixthId", typeof(int));
            SixthCode = AddExpressionField("SixthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SixthId)", typeof(string));
            SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SixthId)", typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SeventhCode = AddExpressionField("SeventhCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SeventhId)", typeof(string));
            SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SeventhId)", typeof(string));
            ToCashierCurrencyID = AddField("ToCashierCurrencyID", typeof(int));
            ToTankhahDarCurrencyID = AddField("ToTankhahDarCurrencyID", typeof(int));
            ToBankAccountID = AddField("ToBankAccountID", typeof(int));
            VoucherIdentityId = AddExpressionField("VoucherIdentityId", "(select T.VoucherIdentityId from ComVoucherType T where T.VoucherTypeID = TrhRecPayOrder.VoucherTypeId)", typeof(int));
            Type1 = AddExpressionField("Type1", "(select T.Type1 from ComVoucherType T where T.VoucherTypeID = TrhRecPayOrder.VoucherTypeId)", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            RPWayId = AddField("RpWayId", typeof(int));
            RPWayDesc = AddField("RPWayDesc", typeof(string));
            IsChequeSelected = AddField("IsChequeSelected", typeof(bool));
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CurrencyId = AddField("CurrencyId", typeof(int));
            BranchId = AddField("BranchId", typeof(int));
            AccountId = AddField("AccountId", typeof(int));
            CheckPlaceMentId = AddField("CheckPlaceMentId", typeof(int));
            VoucherNature = AddField("VoucherNature", typeof(int));
            BankAccountID = AddField("BankAccountID", typeof(int));
            FifthType = AddField("FifthType", typeof(int));
            SixthType = AddField("SixthType", typeof(int));
            SeventhType = AddField("SeventhType", typeof(int));
            BankAccTfsType = AddField("BankAccTfsType", typeof(int));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferId = AddField("ReferId", typeof(int));
            Priority = AddField("Priority", typeof(int));
            CashierDesc = AddField("CashierDesc", typeof(string));
            TankhahDarCurrDesc = AddField("TankhahDarCurrDesc", typeof(string));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
            RPWayCode = AddField("RPWayCode", typeof(string));
            ToCashierDesc = AddField("ToCashierDesc", typeof(string));
            CheckPlaceMentCode = AddField("CheckPlaceMentCode", typeof(string));
            CheckPlaceMentFullDesc = AddField("CheckPlaceMentFullDesc", typeof(string));
            VoucherNatureDesc = AddField("VoucherNatureDesc", typeof(string));
            BankAccCode = AddField("BankAccCode", typeof(string));
            BankAccDesc = AddField("BankAccDesc", typeof(string));
            ToBankAccCode = AddField("ToBankAccCode", typeof(string));
            ToBankAccDesc = AddField("ToBankAccDesc", typeof(string));
            ToTankhahDarCurrDesc = AddField("ToTankhahDarCurrDesc", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            ReferVoucherTypeDesc = AddField("ReferVoucherTypeDesc", typeof(string));
            HasTafsili = AddField("HasTafsili", typeof(bool));
            IsUsed = AddField("IsUsed", typeof(bool));
            // The order as its budget payment reads it: the document checked and the source of the payment.
            AddExpressionField("HI_VoucherHeaderId", "TrhRecPayOrder.RecPayOrderId", typeof(int));
            AddExpressionField("DoctablesId", "TrhRecPayOrder.RecPayOrderId", typeof(int));
            // What a document that carries the order out takes from it (frmReceiptReject's pick), under the names it reads.
            foreach (string name in new[] { "KeyValue", "TypeGoroh" })
                AddField(name, typeof(int));
            foreach (string name in new[] { "HasCashierCurrency", "HasTafGrp", "NeedPayOrder", "HasFifth", "HasSixth", "HasSeventh" })
                AddField(name, typeof(bool));
            foreach (string name in new[] { "RPTypeTitle", "OtherSideCode", "OtherSideDesc", "CashierFullName", "TafsiliDescP", "Place5Code", "Place5Desc", "Place6Code", "Place6Desc", "Place7Code", "Place7Desc" })
                AddField(name, typeof(string));
        }

        /// <summary>The petty-cash holder's currency that a new order defaults to: its bank account.</summary>
        public TTankhahDarCurrency TankhahDarCurrency = new TTankhahDarCurrency();
        public class TTankhahDarCurrency { public string BankAccountID; }

        /// <summary>Saves the order; its cheques (ChequeId, DetailXDesc), when given, are stored as its rows.</summary>
        public int MainInsert(long SessionId, DataTable Cheques, global::System.Collections.Generic.List<decimal[]> ReferDet)
        {
            int id = MainInsert(SessionId);
            if (id > 0 && Cheques != null) SaveCheques(SessionId, id, Cheques);
            return id;
        }

        /// <summary>Saves the changed order and, when given, puts Cheques in place of its rows.</summary>
        public bool MainUpdate(long SessionId, DataTable Cheques)
        {
            bool ok = MainUpdate(SessionId);
            if (ok && Cheques != null) SaveCheques(SessionId, global::System.Convert.ToInt32(RecPayOrderId.Value), Cheques);
            return ok;
        }

        void SaveCheques(long SessionId, int Id, DataTable Cheques)
        {
            OpenQuery(SessionId, "delete from TrhRecPayDetail where RecPayOrderId = @p0", Id);
            foreach (DataRow r in Cheques.Rows)
                if (r.RowState != DataRowState.Deleted && r["ChequeId"] != global::System.DBNull.Value)
                    OpenQuery(SessionId, "insert into TrhRecPayDetail (RecPayOrderId, ChequeID, DetailDesc) values (@p0, @p1, @p2)", Id, r["ChequeId"], r.Table.Columns.Contains("DetailDesc") ? r["DetailDesc"] : null);
        }

        /// <summary>The order list's filters, which frmRecPayOrder names by their keys: its voucher type's side (InOutType), the fiscal year its date falls in, and the order itself.</summary>
        protected override string FilterExpression(string Name)
        {
            switch (Name?.ToLowerInvariant())
            {
                case "8c35b625-8425-e111-b701-00155d2f324b": return "(select T.InOutType from ComVoucherType T where T.VoucherTypeID = TrhRecPayOrder.VoucherTypeId)";
                case "a1fc6a19-3221-e011-9c0a-00155d2f324b": return "(select Y.YearID from ComYear Y where TrhRecPayOrder.VoucherDate between Y.StartDate and Y.FinishDate)";
                case "f60023d8-d325-449c-ac9f-b3fa3784849f": return "TrhRecPayOrder.RecPayOrderId";
            }
            return base.FilterExpression(Name);
        }

        /// <summary>The orders of voucher type VoucherTypeId.</summary>
        public DataTable SelectForVoucherType(long SessionId, int VoucherTypeId, PlaceInfo PlaceInfo)
        {
            return SelectForVoucherType(SessionId, VoucherTypeId, null, PlaceInfo);
        }

        /// <summary>The orders of voucher type VoucherTypeId that MethodInfo's filters choose.</summary>
        public DataTable SelectForVoucherType(long SessionId, int VoucherTypeId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "TrhRecPayOrder.VoucherTypeId = @x0", VoucherTypeId);
        }
    }

    /// <summary>The receipt orders.</summary>
    public class TrhRecOrder : TrhRecPayOrder
    {
        public TrhRecOrder(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }

    /// <summary>The payment orders.</summary>
    public class TrhPayOrder : TrhRecPayOrder
    {
        public TrhPayOrder(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
