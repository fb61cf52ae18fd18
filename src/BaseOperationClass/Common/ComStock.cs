using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComStock : TBaseOperation
    {
        public FieldInfo StockID, StockCode, StockDesc, StockDescL, StockCountMode, IsFormSale, NoCheckGoodsCount, InActive;

        public ComStock(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComStock", 0, "StockID");
            StockID = AddField("StockID", typeof(int));
            StockCode = AddField("StockCode", typeof(string));
            StockDesc = AddField("StockDesc", typeof(string));
            StockDescL = AddField("StockDescL", typeof(string));
            StockCountMode = AddField("StockCountMode", typeof(int));
            IsFormSale = AddField("IsFormSale", typeof(bool));
            NoCheckGoodsCount = AddField("NoCheckGoodsCount", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The rows that user AUserId may use, by the users' table rights.</summary>
        public DataTable ShowForUserAccess(long SessionId, int? AUserId, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.StockID = ComStock.StockID and SysTablesUser.UserID = @x0)", AUserId);
        }

        /// <summary>The rows that group AGroupId may use, by the users' table rights.</summary>
        public DataTable ShowForGroupAccess(long SessionId, int? AGroupId, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.StockID = ComStock.StockID and SysTablesUser.UserID = @x0)", AGroupId);
        }

        /// <summary>The active stocks, narrowed by MethodInfo, for a voucher's header or (IsDetail) its rows alike.</summary>
        public DataTable MainShowSelect(long SessionId, TMethodInfo MethodInfo, bool IsDetail, PlaceInfo PlaceInfo, bool IsRequest)
        {
            return MainShowSelect(SessionId, MethodInfo, IsDetail, PlaceInfo);
        }

        public DataTable MainShowSelect(long SessionId, TMethodInfo MethodInfo, bool IsDetail, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ComStock.InActive, 0) = 0");
        }
    }
}
