using System;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// An opening balance of a year (frmFirstVoucher): the columns of every kind, each kind's class
    /// setting those of its own table; the field that its reference box sets is ReferField.
    /// This class itself reads the view TrhFirstValue over the customers' and providers' balances.
    /// </summary>
    public class TrhFirstValue : TBaseOperation
    {
        public FieldInfo FirstValueId, YearID, YearDesc, FirstPrice, BankAccountID, BankAccountDesc, CashierCurrencyID, CashierFullName,
            TankhahDarCurrencyID, TankhahFullName, CustomerId, CustomerFullName, SaleTypeId, BuySaleTypeDesc, SellerId, SellerFullName,
            ProviderId, ProviderName, ConflictBankAccountID, ConflictBankAccountDesc;
        protected FieldInfo ReferField;

        public TrhFirstValue(MHMiddle.TMiddleLayer MiddleLayer) : this(MiddleLayer, "TrhFirstValue")
        {
            CustomerId = AddField("CustomerId", typeof(int));
            ProviderId = AddField("ProviderId", typeof(int));
        }

        protected TrhFirstValue(MHMiddle.TMiddleLayer MiddleLayer, string TableName) : base(MiddleLayer)
        {
            SetMainTable(TableName, 0, "FirstValueId");
            FirstValueId = AddField("FirstValueId", typeof(int));
            YearID = AddField("YearID", typeof(int));
            YearDesc = AddExpressionField("YearDesc", "cast((select R.YearDesc from ComYear R where R.YearID = " + TableName + ".YearID) as nvarchar(200))", typeof(string));
            FirstPrice = AddField("FirstPrice", typeof(decimal));
        }

        /// <summary>The reference of the balance (its account, cashier, holder, customer or provider), as its box selected it.</summary>
        public void SetReferId(int Id)
        {
            ReferField.Value = Id;
        }
    }

    /// <summary>The opening balances of the bank accounts in a year (table TrhFirstBankAccount).</summary>
    public class TrhFirstBankAccount : TrhFirstValue
    {
        public TrhFirstBankAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstBankAccount")
        {
            ReferField = BankAccountID = AddField("BankAccountID", typeof(int));
            BankAccountDesc = AddExpressionField("BankAccountDesc", "cast((select isnull(B.BankDesc, '') + ' - ' + isnull(A.AccountNumber, '') from ComBankAccount A left join ComBank B on (B.BankID = A.BankID) where A.BankAccountID = TrhFirstBankAccount.BankAccountID) as nvarchar(200))", typeof(string));
        }
    }

    /// <summary>The opening balances of the disputed bank accounts in a year (table TrhFirstConflictBankAccount).</summary>
    public class TrhFirstConflictBankAccount : TrhFirstValue
    {
        public TrhFirstConflictBankAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstConflictBankAccount")
        {
            ReferField = ConflictBankAccountID = AddField("ConflictBankAccountID", typeof(int));
            ConflictBankAccountDesc = AddExpressionField("ConflictBankAccountDesc", "cast((select isnull(B.BankDesc, '') + ' - ' + isnull(A.AccountNumber, '') from ComBankAccount A left join ComBank B on (B.BankID = A.BankID) where A.BankAccountID = TrhFirstConflictBankAccount.ConflictBankAccountID) as nvarchar(200))", typeof(string));
        }
    }

    /// <summary>The opening balances of the cashiers' currencies in a year (table TrhFirstCashier).</summary>
    public class TrhFirstCashier : TrhFirstValue
    {
        public TrhFirstCashier(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstCashier")
        {
            ReferField = CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CashierFullName = AddExpressionField("CashierFullName", "cast((select T.TafsiliDesc from TrhCashierCurrency C inner join AccTafsili T on (T.TafsiliId = C.TafsiliId) where C.CashierCurrencyID = TrhFirstCashier.CashierCurrencyID) as nvarchar(200))", typeof(string));
        }
    }

    /// <summary>The opening balances of the petty-cash holders' currencies in a year (table TrhFirstTankhah).</summary>
    public class TrhFirstTankhah : TrhFirstValue
    {
        public TrhFirstTankhah(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstTankhah")
        {
            ReferField = TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            TankhahFullName = AddExpressionField("TankhahFullName", "cast((select T.TafsiliDesc from TrhTankhahDarCurrency C inner join AccTafsili T on (T.TafsiliId = C.TafsiliId) where C.TankhahDarCurrencyID = TrhFirstTankhah.TankhahDarCurrencyID) as nvarchar(200))", typeof(string));
        }
    }
}
