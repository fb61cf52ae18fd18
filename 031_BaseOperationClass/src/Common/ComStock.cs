using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComStock : TBaseOperation
    {
        public FieldInfo StockID;

        public ComStock(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComStock", 0, "StockID");
            StockID = AddField("StockID", typeof(int));
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        public DataTable ShowForUserAccess(long SessionId, int? AUserId, int? AGroupId, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.StockID = ComStock.StockID and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        public DataTable ShowForGroupAccess(long SessionId, int? AUserId, int? AGroupId, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.StockID = ComStock.StockID and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }
    }
}
