using System.Data;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The holders of a petty-cash fund (table TrhTankhahDar): the person, the ceiling's date, the end date and the currencies they hold (TrhTankhahDarCurrency).</summary>
    public class TrhTankhahDar : TBaseOperation
    {
        public FieldInfo TankhahDarID, TankhahId, PersonId, PersonDesc, MaxDate, EndDateG, AllCurrency;

        public TrhTankhahDar(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhTankhahDar", 0, "TankhahDarID");
            TankhahDarID = AddField("TankhahDarID", typeof(int));
            TankhahId = AddField("TrhTankhahID", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
            PersonDesc = AddExpressionField("PersonDesc", "cast((select P.PersonFName + ' ' + P.PersonLName from PersonCompnay P where P.PersonId = TrhTankhahDar.PersonId) as nvarchar(200))", typeof(string));
            MaxDate = AddField("MaxDate", typeof(string));
            EndDateG = AddField("EndDateG", typeof(string));
            AllCurrency = AddField("AllCurrency", typeof(bool));
            PersonId.AllowNullWhenNew = EndDateG.AllowNullWhenNew = false;
        }

        /// <summary>Inserts the holder, then its ticked currencies of Currencies (TrhTankhahDarCurrency's columns); the new key, 0 when it fails.</summary>
        public int MainInsertWithCurrency(long SessionId, DataTable Currencies)
        {
            int id = MainInsert(SessionId);
            return id > 0 && SaveCurrencies(SessionId, id, Currencies) ? id : 0;
        }

        /// <summary>Updates the holder and writes its ticked currencies of Currencies anew.</summary>
        public bool MainUpdateWithCurrency(long SessionId, DataTable Currencies)
        {
            return MainUpdate(SessionId) && SaveCurrencies(SessionId, GetKeyValue(), Currencies);
        }

        private bool SaveCurrencies(long SessionId, int Id, DataTable Currencies)
        {
            if (OpenQuery(SessionId, "delete from TrhTankhahDarCurrency where TrhTankhahDarID = @p0", Id) == null) return false;
            foreach (DataRow r in Currencies.Rows)
                if (r.RowState != DataRowState.Deleted && r["HasCurrency"].ToBoolDBNULL() && !(r["CurrencyID"] is global::System.DBNull)
                    && OpenQuery(SessionId, "insert into TrhTankhahDarCurrency (TrhTankhahDarID, CurrencyID, MaximumTankhah, HasCurrency, InActive) values (@p0, @p1, @p2, 1, @p3)", Id, r["CurrencyID"], r["MaximumTankhah"], r["InActive"]) == null)
                    return false;
            return true;
        }
    }
}
