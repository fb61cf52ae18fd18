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
            Fif = AddField("Fif", typeof(bool));
            PlaceTableName = AddField("PlaceTableName", typeof(string));
            PlaceUserID = AddField("PlaceUserID", typeof(int));
            Sev = AddField("Sev", typeof(bool));
            Six = AddField("Six", typeof(bool));
            StockID = AddField("StockID", typeof(int));
            TabelTableName = AddField("TabelTableName", typeof(string));
            TableJoinDesc = AddField("TableJoinDesc", typeof(string));
            TableJoinID = AddField("TableJoinID", typeof(int));
            Taf = AddField("Taf", typeof(bool));
            TafsiliID = AddField("TafsiliID", typeof(int));
            TafsiliTableName = AddField("TafsiliTableName", typeof(string));
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            TankhahDarTableName = AddField("TankhahDarTableName", typeof(string));
            UserID = AddField("UserID", typeof(int));
            YearID = AddField("YearID", typeof(int));
            YearTableName = AddField("YearTableName", typeof(string));
        }

        private DataTable ShowUser(long SessionId, int AUserId, int AGroupId, FieldInfo Column)
        {
            return SelectRows(SessionId, null, "SysTablesUser.UserID = @x0 and SysTablesUser." + Column.FieldName + " is not null", AUserId > 0 ? AUserId : AGroupId);
        }

        /// <summary>The StockID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserStock(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, StockID);
        }

        /// <summary>The AccountID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserAccount(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, AccountID);
        }

        /// <summary>The PlaceUserID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserPlace(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, PlaceUserID);
        }

        /// <summary>The YearID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserYear(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, YearID);
        }

        /// <summary>The CashierCurrencyID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserCashierCurrency(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, CashierCurrencyID);
        }

        /// <summary>The TankhahDarCurrencyID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserTankhahdarCurrency(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, TankhahDarCurrencyID);
        }

        /// <summary>The TafsiliID rows that user AUserId (group AGroupId when AUserId is not above 0) may use.</summary>
        public DataTable ShowUserTafsili(long SessionId, int AUserId, int AGroupId)
        {
            return ShowUser(SessionId, AUserId, AGroupId, TafsiliID);
        }

        /// <summary>Sets which tafsili levels (fourth to sixth) the users may see of tafsili ATafsiliID.</summary>
        public bool UpdateTafsiliAccessType(long SessionId, int ATafsiliID, bool ATaf, bool AFif, bool ASev, bool ASix)
        {
            DataTable dt = SelectRows(SessionId, null, "SysTablesUser.TafsiliID = @x0", ATafsiliID);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                Taf.Value = ATaf; Fif.Value = AFif; Sev.Value = ASev; Six.Value = ASix;
                if (!MainUpdate(SessionId, new List<FieldInfo> { Taf, Fif, Sev, Six })) return false;
            }
            return true;
        }

        /// <summary>The attachment size row (TableJoinID ATableJoinID) of user AUserId, narrowed by MethodInfo; its TableJoinDesc is the size.</summary>
        public DataTable ShowAutoSizeAttachment(long SessionId, int AUserId, int ATableJoinID, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "SysTablesUser.UserID = @x0 and SysTablesUser.TableJoinID = @x1", AUserId, ATableJoinID);
        }
    }
}
