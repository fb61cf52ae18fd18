using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The voucher groups of an accounting voucher's description (table ComAccVoucherGroup), on the debit (IsBed) or credit side: the moeen account and the tafsili, fifth, sixth and seventh (or their types) that the postings of its goods groups (ComAccVoucherGroupInfo) go to.</summary>
    public class ComAccVoucherGroup : TBaseOperation
    {
        public FieldInfo AccVoucherGroupId, AccVoucherDescId, IsBed, SGGroupDesc, AccountId, AccountFullCode, AccountDesc, HasTafsili, HasFifth, HasSixth, HasSeventh,
            TafsiliId, TafsiliCode, TafsiliDesc, TafsiliTypeId, TafsiliTypeDesc, FifthId, FifthCode, FifthDesc, FifthTypeId, FifthTypeDesc,
            SixthId, SixthCode, SixthDesc, SixthTypeId, SixthTypeDesc, SeventhId, SeventhCode, SeventhDesc, SeventhTypeId, SeventhTypeDesc;

        public ComAccVoucherGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAccVoucherGroup", 0, "AccVoucherGroupId");
            AccVoucherGroupId = AddField("AccVoucherGroupId", typeof(int));
            AccVoucherDescId = AddField("AccVoucherDescId", typeof(int));
            IsBed = AddField("IsBed", typeof(bool));
            SGGroupDesc = AddExpressionField("SGGroupDesc", "(select min(G.SGGroupDesc) from ComAccVoucherGroupInfo I inner join ComSGGroup G on (G.SGGroupId = I.SGGroupId) where I.AccVoucherGroupId = ComAccVoucherGroup.AccVoucherGroupId)", typeof(string));
            AccountId = AddField("AccountId", typeof(int));
            AccountFullCode = AddExpressionField("AccountFullCode", "(select AccountFullCode from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(string));
            AccountDesc = AddExpressionField("AccountDesc", "(select AccountDesc from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(string));
            HasTafsili = AddExpressionField("HasTafsili", "(select HasTafsili from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(bool));
            HasFifth = AddExpressionField("HasFifth", "(select HasFifth from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(bool));
            HasSixth = AddExpressionField("HasSixth", "(select HasSixth from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", "(select HasSeventh from AccAccount where AccAccount.AccountID = ComAccVoucherGroup.AccountId)", typeof(bool));
            AddLevel("Tafsili", out TafsiliId, out TafsiliCode, out TafsiliDesc, out TafsiliTypeId, out TafsiliTypeDesc);
            AddLevel("Fifth", out FifthId, out FifthCode, out FifthDesc, out FifthTypeId, out FifthTypeDesc);
            AddLevel("Sixth", out SixthId, out SixthCode, out SixthDesc, out SixthTypeId, out SixthTypeDesc);
            AddLevel("Seventh", out SeventhId, out SeventhCode, out SeventhDesc, out SeventhTypeId, out SeventhTypeDesc);
        }

        /// <summary>A detail level's tafsili and tafsili type columns, with their codes and descriptions read from AccTafsili and AccTafsiliType.</summary>
        private void AddLevel(string Level, out FieldInfo Id, out FieldInfo Code, out FieldInfo Desc, out FieldInfo TypeId, out FieldInfo TypeDesc)
        {
            Id = AddField(Level + "Id", typeof(int));
            Code = AddExpressionField(Level + "Code", "(select TafsiliCode from AccTafsili where AccTafsili.TafsiliId = ComAccVoucherGroup." + Level + "Id)", typeof(string));
            Desc = AddExpressionField(Level + "Desc", "(select TafsiliDesc from AccTafsili where AccTafsili.TafsiliId = ComAccVoucherGroup." + Level + "Id)", typeof(string));
            TypeId = AddField(Level + "TypeId", typeof(int));
            TypeDesc = AddExpressionField(Level + "TypeDesc", "(select TafsiliTypeDesc from AccTafsiliType where AccTafsiliType.TafsiliTypeID = ComAccVoucherGroup." + Level + "TypeId)", typeof(string));
        }

        /// <summary>The groups that MethodInfo chooses; they become MainTable.</summary>
        public DataTable MainShowForCurrentData(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>Inserts the current group with the goods groups of Members (their first column); the new key, 0 when it fails.</summary>
        public int MainInsertNew(long SessionId, DataTable Members)
        {
            int id = MainInsert(SessionId);
            return id > 0 && SaveMembers(SessionId, id, Members) ? id : 0;
        }

        /// <summary>Updates the current group, and makes Members (their first column) its goods groups.</summary>
        public bool MainUpdateNew(long SessionId, DataTable Members)
        {
            return MainUpdate(SessionId) && SaveMembers(SessionId, global::Types.CustomExtensions.ToInt(AccVoucherGroupId.Value), Members);
        }

        private bool SaveMembers(long SessionId, int Id, DataTable Members)
        {
            var info = new ComAccVoucherGroupInfo(FMiddleLayer);
            bool ok = info.SaveGroups(SessionId, Id, Members);
            if (!ok) ErrorMessage = info.ErrorMessage;
            return ok;
        }
    }
}
