using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>The accounts (table AccAccount): kol, moeen (AccountLevel 3) and their codes; a moeen says which tafsili levels its postings name.</summary>
    public class AccAccount : TBaseOperation
    {
        public FieldInfo AccountID, AccountCode, AccountFullCode, AccountDesc, AccountLevel, HasTafsili, HasFifth, HasSixth, HasSeventh;

        public AccAccount() : this(null)
        {
        }

        public AccAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccAccount", 0, "AccountID");
            AccountID = AddField("AccountID", typeof(int));
            AccountCode = AddField("AccountCode", typeof(string));
            AccountFullCode = AddField("AccountFullCode", typeof(string));
            AccountDesc = AddField("AccountDesc", typeof(string));
            AccountLevel = AddField("AccountLevel", typeof(int));
            HasTafsili = AddField("HasTafsili", typeof(bool));
            HasFifth = AddField("HasFifth", typeof(bool));
            HasSixth = AddField("HasSixth", typeof(bool));
            HasSeventh = AddField("HasSeventh", typeof(bool));
            OrderBy = "AccAccount.AccountFullCode";
            // What an element's account allows, as frmAddSubElement reads it from the moeen accounts.
            foreach (string name in "IsFifthReal IsSixthReal IsSeventhReal IsAuto AllowChangeTafsili IsInfo1 IsInfo2 IsInfo3 IsInfo4 IsInfo5 IsInfo6 IsInfo7 IsInfo8 IsInfo9 IsSecondPerson".Split(' '))
                AddExpressionField(name, "AccAccount." + name, typeof(bool));
            // The same four flags under the names that the purchase debit and credit form reads, for its credit (1 to 4) and debtor (5 to 8) account.
            string[] levels = { "HasTafsili", "HasFifth", "HasSixth", "HasSeventh" };
            for (int i = 0; i < 8; i++)
                AddExpressionField("FactorGroup500000000" + (i + 1), "isnull(AccAccount." + levels[i % 4] + ", 0)", typeof(bool));
            // And under the names that the sales debit and credit form reads from a chosen account's row.
            string[] names = { "tafsiliid", "fifthid", "sixthid", "seventhid" };
            for (int i = 0; i < 4; i++)
            {
                AddExpressionField(names[i] + "ReadOnly", "isnull(AccAccount." + levels[i] + ", 0)", typeof(bool));
                AddExpressionField(names[i] + "_BasType" + (i + 1) + "ReadOnly", "isnull(AccAccount." + levels[i] + ", 0)", typeof(bool));
            }
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        public DataTable MainShowForAccess(long SessionId, int? AUserId, int? AGroupId, object Unused1 = null, object Unused2 = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.AccountID = AccAccount.AccountID and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }

        /// <summary>The moeen accounts (level 3), narrowed by MethodInfo.</summary>
        public DataTable MoeenShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "AccAccount.AccountLevel = 3");
        }

        /// <summary>The accounts that MethodInfo's filters choose, for the accounts' lookups.</summary>
        public DataTable MainShowforAcc(long SessionId, TMethodInfo MethodInfo)
        {
            return MainShow(SessionId, MethodInfo);
        }
    }
}
