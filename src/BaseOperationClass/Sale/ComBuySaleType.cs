namespace BaseOperationClass.Sale
{
    /// <summary>
    /// The kinds of sale and purchase kept together (table ComBuySaleType): BuySaleType tells a kind
    /// of sale (0) from one of purchase (1); a sale kind may be sold with its price, a purchase kind
    /// may go to the accounts and be in currency.
    /// </summary>
    public class ComBuySaleType : TBaseOperation
    {
        public FieldInfo BuySaleTypeID, BuySaleType, BuySaleTypeCode, BuySaleTypeDesc, BuySaleWithPrice, IsAccMode, CurrencySaleType, InActive;

        public ComBuySaleType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBuySaleType", 0, "BuySaleTypeID");
            BuySaleTypeID = AddField("BuySaleTypeID", typeof(int));
            BuySaleType = AddField("BuySaleType", typeof(int));
            BuySaleTypeCode = AddField("BuySaleTypeCode", typeof(string));
            BuySaleTypeDesc = AddField("BuySaleTypeDesc", typeof(string));
            BuySaleWithPrice = AddField("BuySaleWithPrice", typeof(bool));
            IsAccMode = AddField("IsAccMode", typeof(bool));
            CurrencySaleType = AddField("CurrencySaleType", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The kinds that the last select chose (MainTable), for a lookup of Header with the conditions given.</summary>
        public global::System.Data.DataTable ComboData(string Header, MHMiddle.Filters Data, global::System.Collections.Generic.List<Types.FilterInfo> DateFilters, global::System.Collections.Generic.List<Types.FilterInfo> FieldFilters, global::System.Collections.Generic.List<Types.FilterInfo> ManualFilters)
        {
            return MainTable;
        }
    }
}
