using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTablesUser : TBaseOperation
    {
        public FieldInfo TablesUserID, AccountID, AccountTableName, CashierCurrencyID, CashierTableName, Fif, PlaceTableName, PlaceUserID, Sev, Six, StockID, TabelTableName, TableJoinDesc, TableJoinID, Taf, TafsiliID, TafsiliTableName, TankhahDarCurrencyID, TankhahDarTableName, UserID, YearID, YearTableName;

        public SysTablesUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTablesUser", 0, "TablesUserID");
            TablesUserID = AddField("TablesUserID", typeof(int));
            AccountID = AddField("AccountID", typeof(int));
            AccountTableName = AddField("AccountTableName", typeof(string));
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CashierTableName = AddField("CashierTableName", typeof(string));
            Fif = AddField("Fif", typeof(string));
            PlaceTableName = AddField("PlaceTableName", typeof(string));
            PlaceUserID = AddField("PlaceUserID", typeof(int));
            Sev = AddField("Sev", typeof(string));
            Six = AddField("Six", typeof(string));
            StockID = AddField("StockID", typeof(int));
            TabelTableName = AddField("TabelTableName", typeof(string));
            TableJoinDesc = AddField("TableJoinDesc", typeof(string));
            TableJoinID = AddField("TableJoinID", typeof(int));
            Taf = AddField("Taf", typeof(string));
            TafsiliID = AddField("TafsiliID", typeof(int));
            TafsiliTableName = AddField("TafsiliTableName", typeof(string));
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            TankhahDarTableName = AddField("TankhahDarTableName", typeof(string));
            UserID = AddField("UserID", typeof(int));
            YearID = AddField("YearID", typeof(int));
            YearTableName = AddField("YearTableName", typeof(string));
        }
    }
}
