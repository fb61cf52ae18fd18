using System.Data;

namespace BaseOperationClass.Sale
{
    /// <summary>The kinds of purchase (table ComBuyType): whether they are in currency and go to the accounts.</summary>
    public class ComBuyType : TBaseOperation
    {
        public FieldInfo BuySaleTypeID, BuySaleTypeCode, BuySaleTypeDesc, CurrencySaleType, IsAccMode;

        public ComBuyType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBuyType", 0, "BuySaleTypeID");
            BuySaleTypeID = AddField("BuySaleTypeID", typeof(int));
            BuySaleTypeCode = AddField("BuySaleTypeCode", typeof(string));
            BuySaleTypeDesc = AddField("BuySaleTypeDesc", typeof(string));
            CurrencySaleType = AddField("CurrencySaleType", typeof(bool));
            IsAccMode = AddField("IsAccMode", typeof(bool));
        }

        /// <summary>The buy types, as the search boxes list them.</summary>
        public DataTable MainShowBuyType(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return MainShowSelect(SessionId, MethodInfo, PlaceInfo);
        }
    }
}
