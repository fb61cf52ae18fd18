using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The move of the time-keeping reference items (Rt_RefitmLevel and the other Rt_ tables) from
    /// another database on the server (named "database" or "[server].database") into this one.
    /// </summary>
    public class TransferTable : TBaseOperation
    {
        public TransferTable(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Rt_RefitmLevel", 0, "StrCode");
        }

        /// <summary>Table of database DataBase ("" for this one).</summary>
        private static string Of(string DataBase, string Table)
        {
            return (DataBase == "" ? "" : DataBase + ".dbo.") + Table;
        }

        /// <summary>
        /// The reference items of kind RefitmType and usage UsageType in database SrcDataBase that
        /// database DestDataBase lacks (by StrCode), each database this one when "", as MainTable.
        /// </summary>
        public DataTable ShowForTransfer(long SessionId, string SrcDataBase, string DestDataBase, int RefitmType, int UsageType, short ShowType)
        {
            FMainTable = OpenQuery(SessionId, "select S.* from " + Of(SrcDataBase, "Rt_RefitmLevel") + " S where S.RefitmType = @p0 and S.UsageType = @p1"
                + " and not exists (select 1 from " + Of(DestDataBase, "Rt_RefitmLevel") + " D where D.StrCode = S.StrCode)", RefitmType, UsageType);
            return FMainTable;
        }

        /// <summary>Copies the row StrCode of TableName from database SrcDataBase into this one; false when it fails.</summary>
        public bool TransferBasicTable(long SessionId, string SrcDataBase, string TableName, int StrCode)
        {
            return OpenQuery(SessionId, "insert into " + TableName + " select * from " + Of(SrcDataBase, TableName) + " where StrCode = @p0", StrCode) != null;
        }
    }
}
