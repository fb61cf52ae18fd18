namespace BaseOperationClass.Trh
{
    /// <summary>The rate of one currency in another on a date (table TrhCurrencyRate).</summary>
    public class TrhCurrencyRate : TBaseOperation
    {
        public FieldInfo CurrencyRateID, CurrencyID, ToCurrencyID, Rate, RateDate, SourceCurrencyDesc, DestCurrencyDesc;

        public TrhCurrencyRate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCurrencyRate", 0, "CurrencyRateID");
            CurrencyRateID = AddField("CurrencyRateID", typeof(int));
            CurrencyID = AddField("CurrencyID", typeof(int));
            ToCurrencyID = AddField("ToCurrencyID", typeof(int));
            Rate = AddField("Rate", typeof(decimal));
            RateDate = AddField("RateDate", typeof(string));
            CurrencyID.AllowNullWhenNew = ToCurrencyID.AllowNullWhenNew = Rate.AllowNullWhenNew = RateDate.AllowNullWhenNew = false;
            SourceCurrencyDesc = AddExpressionField("SourceCurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = TrhCurrencyRate.CurrencyID)", typeof(string));
            DestCurrencyDesc = AddExpressionField("DestCurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = TrhCurrencyRate.ToCurrencyID)", typeof(string));
        }
    }
}
