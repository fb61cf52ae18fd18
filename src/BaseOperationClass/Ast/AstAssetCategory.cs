using System;
using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The groups of assets (table AstAssetCategory), a tree under the root group (its key 0): each
    /// group with its code, names, kind (CommonInfo AstAssetCategoryType), depreciation percent and
    /// the accounts its vouchers post to. A group without a father is listed under the root;
    /// AstGroupCode is its father's code; IsChild marks a group under another, HasChild one that has groups under it. The code and
    /// the name are required.
    /// </summary>
    public class AstAssetCategory : TBaseOperation
    {
        public FieldInfo AssetCategoryId, AssetCategoryCode, AssetCategoryDesc, AssetCategoryDescL, AssetCategoryFatherId, DepPercent, CategoryTypeId, CategoryTypeDesc, Method,
            AssetAccountID, AssetCode, AssetDesc, BuyAccountID, BuyCode, BuyDesc, AccReceiveOtherId, ReciveOtherCode, ReciveOtherDesc, AccGiftId, GiftCode, GiftDesc,
            DepAccountID, DepCode, DepDesc, FullDepAccountID, FullDepCode, FullDepDesc, ProfitAccountID, ProfitCode, ProfitDesc,
            InsuranceAccountId, InsuranceAccountCode, InsuranceAccountDesc, InsuranceOpponentAccountId, InsuranceOpponentCode, InsuranceOpponentDesc,
            InsuranceCostAccountId, InsuranceCostCode, InsuranceCostDesc, AstGroupCode, DepId;

        public AstAssetCategory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetCategory", 0, "AssetCategoryId");
            OrderBy = "AstAssetCategory.AssetCategoryCode";
            AssetCategoryId = AddField("AssetCategoryId", typeof(int));
            AssetCategoryCode = AddField("AssetCategoryCode", typeof(string));
            AssetCategoryDesc = AddField("AssetCategoryDesc", typeof(string));
            AssetCategoryDescL = AddField("AssetCategoryDescL", typeof(string));
            AssetCategoryFatherId = AddField("AssetCategoryFatherId", typeof(int));
            DepPercent = AddField("DepPercent", typeof(decimal));
            CategoryTypeId = AddField("CategoryTypeId", typeof(int));
            CategoryTypeDesc = AddExpressionField("CategoryTypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = AstAssetCategory.CategoryTypeId)", typeof(string));
            Method = AddExpressionField("Method", "(select CommonDesc from AstAssetCategoryDep d join CommonInfo on CommonInfo.CommonId = d.DepId where d.AssetCategoryId = AstAssetCategory.AssetCategoryId"
                + " and d.CategoryDepId = (select max(CategoryDepId) from AstAssetCategoryDep e where e.AssetCategoryId = AstAssetCategory.AssetCategoryId))", typeof(string));
            DepId = AddExpressionField("DepId", "(select d.DepId from AstAssetCategoryDep d where d.AssetCategoryId = AstAssetCategory.AssetCategoryId"
                + " and d.CategoryDepId = (select max(CategoryDepId) from AstAssetCategoryDep e where e.AssetCategoryId = AstAssetCategory.AssetCategoryId))", typeof(int));
            FieldInfo[] a;
            a = Account("AssetAccountID", "AssetCode", "AssetDesc"); AssetAccountID = a[0]; AssetCode = a[1]; AssetDesc = a[2];
            a = Account("BuyAccountID", "BuyCode", "BuyDesc"); BuyAccountID = a[0]; BuyCode = a[1]; BuyDesc = a[2];
            a = Account("AccReceiveOtherId", "ReciveOtherCode", "ReciveOtherDesc"); AccReceiveOtherId = a[0]; ReciveOtherCode = a[1]; ReciveOtherDesc = a[2];
            a = Account("AccGiftId", "GiftCode", "GiftDesc"); AccGiftId = a[0]; GiftCode = a[1]; GiftDesc = a[2];
            a = Account("DepAccountID", "DepCode", "DepDesc"); DepAccountID = a[0]; DepCode = a[1]; DepDesc = a[2];
            a = Account("FullDepAccountID", "FullDepCode", "FullDepDesc"); FullDepAccountID = a[0]; FullDepCode = a[1]; FullDepDesc = a[2];
            a = Account("ProfitAccountID", "ProfitCode", "ProfitDesc"); ProfitAccountID = a[0]; ProfitCode = a[1]; ProfitDesc = a[2];
            a = Account("InsuranceAccountId", "InsuranceAccountCode", "InsuranceAccountDesc"); InsuranceAccountId = a[0]; InsuranceAccountCode = a[1]; InsuranceAccountDesc = a[2];
            a = Account("InsuranceOpponentAccountId", "InsuranceOpponentCode", "InsuranceOpponentDesc"); InsuranceOpponentAccountId = a[0]; InsuranceOpponentCode = a[1]; InsuranceOpponentDesc = a[2];
            a = Account("InsuranceCostAccountId", "InsuranceCostCode", "InsuranceCostDesc"); InsuranceCostAccountId = a[0]; InsuranceCostCode = a[1]; InsuranceCostDesc = a[2];
            AstGroupCode = AddExpressionField("AstGroupCode", "(select f.AssetCategoryCode from AstAssetCategory f where f.AssetCategoryId = AstAssetCategory.AssetCategoryFatherId)", typeof(string));
            AddExpressionField("IsChild", "cast(case when AstAssetCategory.AssetCategoryFatherId is null then 0 else 1 end as int)", typeof(int));
            AddExpressionField("HasChild", "(select max(1) from AstAssetCategory c where c.AssetCategoryFatherId = AstAssetCategory.AssetCategoryId)", typeof(int));
            AssetCategoryCode.AllowNullWhenNew = AssetCategoryDesc.AllowNullWhenNew = false;
        }

        /// <summary>An account's key column with its full code and name, as Code and Desc.</summary>
        private FieldInfo[] Account(string Key, string Code, string Desc)
        {
            string of = " from AccAccount where AccAccount.AccountID = AstAssetCategory." + Key + ")";
            return new[] { AddField(Key, typeof(int)), AddExpressionField(Code, "(select AccountFullCode" + of, typeof(string)), AddExpressionField(Desc, "(select AccountDesc" + of, typeof(string)) };
        }

        /// <summary>The groups, those without a father under the root.</summary>
        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            DataTable dt = SelectRows(SessionId, MethodInfo);
            if (dt == null) return null;
            foreach (DataRow row in dt.Rows)
                if (row["AssetCategoryFatherId"] == DBNull.Value && Convert.ToInt32(row["AssetCategoryId"]) != 0)
                    row["AssetCategoryFatherId"] = 0;
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Inserts the current group under its father with its first depreciation: from
        /// EffectDate by method DepId at DepPercent. The new key, 0 when either fails.
        /// </summary>
        public int MainInsert(long SessionId, string EffectDate, object DepId, object DepPercent)
        {
            int key = MainInsert(SessionId);
            if (key == 0) return 0;
            var dep = new AstAssetCategoryDep(FMiddleLayer);
            dep.AssetCategoryId.Value = key;
            dep.EffectDate.Value = EffectDate;
            dep.DepId.Value = DepId;
            dep.DepPercent.Value = DepPercent;
            if (dep.MainInsert(SessionId) > 0) return key;
            ErrorMessage = dep.ErrorMessage;
            return 0;
        }

        /// <summary>The level of group ACategoryId: 1 for a group without a father, one more for each father above it; null when it can't be read.</summary>
        public int? AstGetCategoryLevel(long SessionId, int ACategoryId)
        {
            int level = 0;
            object id = ACategoryId;
            while (id != null && id != DBNull.Value && level < 100)
            {
                DataTable dt = OpenQuery(SessionId, "select AssetCategoryFatherId from AstAssetCategory where AssetCategoryId = @p0", id);
                if (dt == null || dt.Rows.Count == 0) return null;
                level++;
                id = dt.Rows[0][0];
            }
            return level;
        }
    }

    /// <summary>
    /// The depreciation of a group of assets over time (table AstAssetCategoryDep): from
    /// EffectDate, by method DepId (CommonInfo AstAssetDepMethod) at DepPercent.
    /// </summary>
    public class AstAssetCategoryDep : TBaseOperation
    {
        public FieldInfo CategoryDepId, AssetCategoryId, EffectDate, DepId, Method, DepPercent;

        public AstAssetCategoryDep(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetCategoryDep", 0, "CategoryDepId");
            FromClause = "AstAssetCategoryDep left join CommonInfo on (CommonInfo.CommonId = AstAssetCategoryDep.DepId)";
            OrderBy = "AstAssetCategoryDep.EffectDate";
            CategoryDepId = AddField("CategoryDepId", typeof(int));
            AssetCategoryId = AddField("AssetCategoryId", typeof(int));
            EffectDate = AddField("EffectDate", typeof(string));
            DepId = AddField("DepId", typeof(int));
            Method = AddExpressionField("Method", "CommonInfo.CommonDesc", typeof(string));
            DepPercent = AddField("DepPercent", typeof(decimal));
            AssetCategoryId.AllowNullWhenNew = EffectDate.AllowNullWhenNew = DepId.AllowNullWhenNew = false;
        }
    }
}
