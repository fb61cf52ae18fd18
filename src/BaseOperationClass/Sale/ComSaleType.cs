using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    /// <summary>The kinds of buy and sale (table ComSaleType); IsSale marks those of sales.</summary>
    public class ComSaleType : TBaseOperation
    {
        public FieldInfo BuySaleTypeID, BuySaleTypeCode, BuySaleTypeDesc, IsSale;
        /// <summary>Whether a sale of this kind is in a foreign currency (the sales invoice then shows its currency and rate).</summary>
        public FieldInfo CurrencySaleType;
        /// <summary>Whether a sale of this kind is priced (its fees may be edited).</summary>
        public FieldInfo IsCommercial;

        public ComSaleType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSaleType", 0, "BuySaleTypeID");
            BuySaleTypeID = AddField("BuySaleTypeID", typeof(int));
            BuySaleTypeCode = AddField("BuySaleTypeCode", typeof(string));
            BuySaleTypeDesc = AddField("BuySaleTypeDesc", typeof(string));
            IsSale = AddField("IsSale", typeof(bool));
            CurrencySaleType = AddField("CurrencySaleType", typeof(bool));
            IsCommercial = AddField("IsCommercial", typeof(bool));
        }

        /// <summary>The kinds of sale, narrowed by MethodInfo.</summary>
        public DataTable MainShowSaleType(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "ComSaleType.IsSale = 1");
        }
    }
}
