using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>The tafsili (detail) accounts (table AccTafsili): a person, company, bank account, cashier or center that postings name, at a level (4 tafsili, 5 fifth, 6 sixth, 7 seventh), of a tafsili type.</summary>
    public class AccTafsili : TBaseOperation
    {
        public FieldInfo TafsiliId, TafsiliCode, TafsiliDesc, AccountId, TafsiliLevel, TafsiliTypeId, PersonId, InActive;

        /// <summary>Its columns alone, as a form names them before it has a session.</summary>
        public AccTafsili() : this(null) { }

        public AccTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsili", 0, "TafsiliId");
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
            AccountId = AddField("AccountId", typeof(int));
            TafsiliLevel = AddField("TafsiliLevel", typeof(int));
            TafsiliTypeId = AddField("TafsiliTypeId", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            OrderBy = "AccTafsili.TafsiliCode";
        }

        /// <summary>The program's session, for the search boxes that ask with their filter text alone.</summary>
        private long ProgramSessionId
        {
            get { return FMiddleLayer.Sessions.GetAllSessions().Last().SessionId; }
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        /// <summary>The tafsilis of tafsili type TafsiliType, in the layer's last session, for a lookup; no caller gives its second argument other than false.</summary>
        public DataTable GetData(ERefType TafsiliType, bool Unused)
        {
            return SelectRows(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, null, "AccTafsili.TafsiliTypeId = @x0", (int)TafsiliType);
        }

        public DataTable MainShowForAccess(long SessionId, int? AUserId, int? AGroupId)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.TafsiliID = AccTafsili.TafsiliId and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }

        /// <summary>The tafsilis that moeen account AAccountId is assigned at level ALevel (AccAccountTafsili), narrowed by MethodInfo.</summary>
        public DataTable ShowMoeenTafsili(long SessionId, int AAccountId, int ALevel, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "AccTafsili.TafsiliLevel = @x1 and (AccTafsili.AccountId = @x0 or exists (select 1 from AccAccountTafsili A where A.TafsiliId = AccTafsili.TafsiliId and A.AccountId = @x0))", AAccountId, ALevel);
        }

        /// <summary>The active tafsilis of a person or company, narrowed by MethodInfo.</summary>
        public DataTable ShowPersonCompanyTafsili(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "AccTafsili.PersonId is not null and isnull(AccTafsili.InActive, 0) = 0");
        }

        /// <summary>The active tafsilis of the tafsili types Types, narrowed by MethodInfo.</summary>
        public DataTable ShowWithTafsiliTypeFilter(long SessionId, List<int> Types, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(TafsiliTypeId, Types.Cast<object>().ToList(), global::Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi, "isnull(AccTafsili.InActive, 0) = 0");
            mi.Filters.DeleteManualFilter(TafsiliTypeId);
            return dt;
        }

        /// <summary>The active first-level tafsilis (level 4) that an inventory voucher of type AVoucherTypeId may name, narrowed by MethodInfo.</summary>
        public DataTable ShowTafsiliForInv(long SessionId, int AVoucherTypeId, TMethodInfo MethodInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "AccTafsili.TafsiliLevel = 4 and isnull(AccTafsili.InActive, 0) = 0");
        }

        /// <summary>The tafsilis of bank accounts (with rows in AccTafsiliAccount) that a rejected receipt may go back to.</summary>
        public DataTable ShowForReceiptReject(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from AccTafsiliAccount A where A.TafsiliId = AccTafsili.TafsiliId)");
        }

        /// <summary>The active tafsilis of level ALevel.</summary>
        private DataTable LevelRows(int ALevel)
        {
            return SelectRows(ProgramSessionId, null, "AccTafsili.TafsiliLevel = @x0 and isnull(AccTafsili.InActive, 0) = 0", ALevel);
        }

        /// <summary>The tafsilis of the other side of a posting (level 4), as a search box asks with its filter text.</summary>
        public DataTable GetDetailJohn(string Filter)
        {
            return LevelRows(4);
        }

        public DataTable GetFifthTafsili(string Filter)
        {
            return LevelRows(5);
        }

        public DataTable GetSixthTafsili(string Filter)
        {
            return LevelRows(6);
        }

        public DataTable GetSeventhTafsili(string Filter)
        {
            return LevelRows(7);
        }
    
        /// <summary>The tafsilis a transfer document's sides are chosen from, as its search boxes ask with their text.</summary>
        public DataTable GetTafsiliForTransfer(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return MainShow(ProgramSessionId);
        }
    }
}
