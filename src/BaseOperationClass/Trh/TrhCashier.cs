using System.Data;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The cashiers of a cash box (table TrhCashier): the person, the start and end dates, whether personal, and the currencies they hold (TrhCashierCurrency).</summary>
    public class TrhCashier : TBaseOperation
    {
        public FieldInfo CashierID, CashId, PersonId, PersonDesc, StartDate, EndDate, IsPersonal;

        public TrhCashier(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCashier", 0, "CashierID");
            CashierID = AddField("CashierID", typeof(int));
            CashId = AddField("CashId", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
            PersonDesc = AddExpressionField("PersonDesc", "cast((select P.PersonFName + ' ' + P.PersonLName from PersonCompnay P where P.PersonId = TrhCashier.PersonId) as nvarchar(200))", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            IsPersonal = AddField("IsPersonal", typeof(bool));
            PersonId.AllowNullWhenNew = false;
        }

        /// <summary>Inserts the cashier, then its ticked currencies of Currencies (TrhCashierCurrency's columns); the new key, 0 when it fails.</summary>
        public int MainInsertWithCurrency(long SessionId, DataTable Currencies)
        {
            int id = MainInsert(SessionId);
            return id > 0 && SaveCurrencies(SessionId, id, Currencies) ? id : 0;
        }

        /// <summary>Updates the cashier and writes its ticked currencies of Currencies anew.</summary>
        public bool MainUpdateWithCurrency(long SessionId, DataTable Currencies)
        {
            return MainUpdate(SessionId) && SaveCurrencies(SessionId, GetKeyValue(), Currencies);
        }

        /// <summary>Keeps each currency row's key, which treasury documents name: a ticked row is updated or added, an unticked one removed.</summary>
        private bool SaveCurrencies(long SessionId, int Id, DataTable Currencies)
        {
            foreach (DataRow r in Currencies.Rows)
            {
                if (r.RowState == DataRowState.Deleted || r["CurrencyID"] is global::System.DBNull) continue;
                bool held = r["HasCurrency"].ToBoolDBNULL();
                DataTable done;
                if (!(r["CashierCurrencyID"] is global::System.DBNull))
                    done = held ? OpenQuery(SessionId, "update TrhCashierCurrency set IsCash = @p1, IsDocument = @p2, InActive = @p3 where CashierCurrencyID = @p0", r["CashierCurrencyID"], r["IsCash"], r["IsDocument"], r["InActive"])
                        : OpenQuery(SessionId, "delete from TrhCashierCurrency where CashierCurrencyID = @p0", r["CashierCurrencyID"]);
                else if (held)
                    done = OpenQuery(SessionId, "insert into TrhCashierCurrency (CashierID, CurrencyID, HasCurrency, IsCash, IsDocument, InActive) values (@p0, @p1, 1, @p2, @p3, @p4)", Id, r["CurrencyID"], r["IsCash"], r["IsDocument"], r["InActive"]);
                else continue;
                if (done == null) return false;
            }
            return true;
        }
    }
}
