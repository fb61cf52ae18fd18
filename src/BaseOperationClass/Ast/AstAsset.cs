using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The fixed assets (table AstAsset): each with its code and description, where it stands
    /// (place, cost center, project), who uses it (UserID), its depreciation method (DepId) and the
    /// work it may do between two preventive repairs (MuchWorked), its price (OfficePrice), the
    /// depreciation taken from it so far (FinalDepreciation) and so its value (EndPrice); its total work so far is the
    /// last worked-plan entry's total (AstWorkedPlane). Its code before the last recoding is
    /// LastAssetCode. The gift form reads where it stands also as COST_CENTER_ID, ASSET_PLACE_ID,
    /// PROJECT_ID and PROJECT_CENTER_ID, and its projects' names as ProjectDesc and ProjectCenterDesc.
    /// Its category (AssetsCategoryID), Latin name, seller, receive and release dates and the work
    /// done before it was taken (MuchHelpFullOld), the person it came from (SellerID) and the date its
    /// depreciation counts from (DepComputeDate) are its own; its yearly depreciation percent and method
    /// are its category's last (AstAssetCategoryDep), and ComputedDepreciation the sum of its months'
    /// depreciation (AstDepreciation); VoucherDate is its last voucher's date.
    /// </summary>
    public class AstAsset : TBaseOperation
    {
        public FieldInfo AssetID, FixedAssetID, AssetCode, LastAssetCode, AssetDesc, AssetPlaceID, AssetPlaceCode, AssetPlaceDesc, CostCenterID, CostCenterCode, CostCenterDesc,
            ChkPoint, ConsumerDesc, ProjectId, ProjectCenterId, DepId, MuchWorked, MuchWorkedTotal, OfficePrice, FinalDepreciation, EndPrice,
            AssetDescL, AssetsCategoryID, CategoryDesc, CategoryTypeId, ReceiveDate, Seller, ReleaseDate, VoucherDate, BuyPrice, MuchHelpFullOld, SellerID, DepComputeDate,
            DepPercent, Method, ComputedDepreciation;

        public AstAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAsset", 0, "AssetID");
            FromClause = "AstAsset left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAsset.AssetPlaceID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAsset.CostCenterID) left join PersonCompnay on (PersonCompnay.PersonId = AstAsset.UserID)";
            OrderBy = "AstAsset.AssetCode";
            AssetID = AddField("AssetID", typeof(int));
            FixedAssetID = AddExpressionField("FixedAssetID", "AstAsset.AssetID", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string));
            LastAssetCode = AddField("LastAssetCode", typeof(string));
            AssetDesc = AddField("AssetDesc", typeof(string));
            AssetPlaceID = AddField("AssetPlaceID", typeof(int));
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string), null, "AstAssetPlace");
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            CostCenterID = AddField("CostCenterID", typeof(int));
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            ChkPoint = AddField("UserID", typeof(int));
            ConsumerDesc = AddExpressionField("ConsumerDesc", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            ProjectId = AddField("ProjectID", typeof(int));
            ProjectCenterId = AddField("ProjectCenterID", typeof(int));
            DepId = AddField("DepId", typeof(int));
            MuchWorked = AddField("MuchWorked", typeof(int));
            MuchWorkedTotal = AddExpressionField("MuchWorkedTotal", "(select MuchWorkedTotal from AstWorkedPlane where AstWorkedPlane.AssetId = AstAsset.AssetID"
                + " and AstWorkedPlane.WorkedPlaneId = (select max(WorkedPlaneId) from AstWorkedPlane w where w.AssetId = AstAsset.AssetID))", typeof(string));
            OfficePrice = AddField("OfficePrice", typeof(decimal));
            FinalDepreciation = AddField("FinalDepreciation", typeof(decimal));
            EndPrice = AddExpressionField("EndPrice", "isnull(AstAsset.OfficePrice, 0) - isnull(AstAsset.FinalDepreciation, 0)", typeof(decimal));
            AddExpressionField("COST_CENTER_ID", "AstAsset.CostCenterID", typeof(int));
            AddExpressionField("ASSET_PLACE_ID", "AstAsset.AssetPlaceID", typeof(int));
            AddExpressionField("PROJECT_ID", "AstAsset.ProjectID", typeof(int));
            AddExpressionField("PROJECT_CENTER_ID", "AstAsset.ProjectCenterID", typeof(int));
            AddExpressionField("ProjectDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAsset.ProjectID)", typeof(string));
            AddExpressionField("ProjectCenterDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAsset.ProjectCenterID)", typeof(string));
            AssetDescL = AddField("AssetDescL", typeof(string));
            AssetsCategoryID = AddField("AssetsCategoryID", typeof(int));
            CategoryDesc = AddExpressionField("CategoryDesc", "(select AssetCategoryDesc from AstAssetCategory where AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID)", typeof(string));
            CategoryTypeId = AddExpressionField("CategoryTypeId", "(select CategoryTypeId from AstAssetCategory where AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID)", typeof(int));
            ReceiveDate = AddField("ReceiveDate", typeof(string));
            Seller = AddField("Seller", typeof(string));
            ReleaseDate = AddField("ReleaseDate", typeof(string));
            VoucherDate = AddExpressionField("VoucherDate", "(select max(VoucherDate) from AstAssetVoucher v where v.AssetID = AstAsset.AssetID)", typeof(string));
            BuyPrice = AddExpressionField("BuyPrice", "AstAsset.OfficePrice", typeof(decimal));
            MuchHelpFullOld = AddField("MuchHelpFullOld", typeof(string));
            SellerID = AddField("SellerID", typeof(int));
            DepComputeDate = AddField("DepComputeDate", typeof(string));
            const string lastDep = "from AstAssetCategoryDep d where d.AssetCategoryId = AstAsset.AssetsCategoryID"
                + " and d.CategoryDepId = (select max(CategoryDepId) from AstAssetCategoryDep e where e.AssetCategoryId = AstAsset.AssetsCategoryID)";
            DepPercent = AddExpressionField("DepPercent", "cast(coalesce((select d.DepPercent " + lastDep + "), (select DepPercent from AstAssetCategory c where c.AssetCategoryId = AstAsset.AssetsCategoryID)) as decimal(18, 2))", typeof(decimal));
            Method = AddExpressionField("Method", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = (select d.DepId " + lastDep + ")) as nvarchar(200))", typeof(string));
            ComputedDepreciation = AddExpressionField("ComputedDepreciation", "cast((select sum(Amount) from AstDepreciation where AstDepreciation.AssetId = AstAsset.AssetID) as decimal(18, 2))", typeof(decimal));
            AssetCode.AllowNullWhenNew = AssetDesc.AllowNullWhenNew = false;
        }

        /// <summary>
        /// The assets that MethodInfo picks: all of them for ShowType 0, else only those that no
        /// voucher has taken out (16007, their exclusion, or 16004, their gift) and no sale has sold.
        /// The other arguments narrow nothing.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int ShowType, bool? filterByPostCurrentPlace = null, int? yearId = null, int? mali = null,
            Types.FilterInfo.eOperationType filterOperationType = Types.FilterInfo.eOperationType.Equal, int? startYearId = null, int? endYearId = null, PlaceInfo placeInfo = null,
            bool withPlace = false, object extra1 = null, object extra2 = null, int extra3 = 0)
        {
            return SelectRows(SessionId, MethodInfo, ShowType == 0 ? null
                : "not exists (select 1 from AstAssetVoucher v where v.AssetID = AstAsset.AssetID and v.VoucherTypeID in (16007, 16004))"
                + " and not exists (select 1 from AstSaleDetail s where s.AssetId = AstAsset.AssetID)");
        }

        /// <summary>
        /// The assets still in hand (as MainShow gives them for a ShowType other than 0), each
        /// with where it stands as a transfer shows it: SourceVoucherNumber (its former code),
        /// TrCostCenterCode, TrCostCenterDesc, TrAssetPlaceCode, TrAssetPlaceDesc and TrConsumer.
        /// </summary>
        public DataTable MainShowForTransfer(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            DataTable dt = MainShow(SessionId, MethodInfo, 1);
            if (dt == null) return null;
            foreach (var c in new[] { new[] { "SourceVoucherNumber", "LastAssetCode" }, new[] { "TrCostCenterCode", "CostCenterCode" }, new[] { "TrCostCenterDesc", "CostCenterDesc" },
                new[] { "TrAssetPlaceCode", "AssetPlaceCode" }, new[] { "TrAssetPlaceDesc", "AssetPlaceDesc" }, new[] { "TrConsumer", "ConsumerDesc" } })
                dt.Columns.Add(c[0], typeof(string), "[" + c[1] + "]");
            return dt;
        }
    

        /// <summary>The assets still in hand, for the depreciation's months; the other arguments narrow nothing.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo ShowPlaceInfo, bool? filterByPostCurrentPlace = null, int? yearId = null, int? mali = null,
            Types.FilterInfo.eOperationType val = Types.FilterInfo.eOperationType.Equal, int? startYearId = null, int? endYearId = null, PlaceInfo placeInfo = null)
        {
            return MainShow(SessionId, MethodInfo, 1);
        }

        const string MonthOrder = "cast(m.ComputeYear as int) * 100 + cast(m.MonthNumber as int)";

        /// <summary>
        /// The months (StfComputeYears) in their order: those of financial year YearId (within its
        /// dates in ComYear) when it is given, else those from month FromMonth to month ToMonth.
        /// </summary>
        private DataTable Months(long SessionId, int? FromMonth, int? ToMonth, int? YearId)
        {
            if (YearId.HasValue)
                return OpenQuery(SessionId, "select m.ComputeYearID, m.EndDate from StfComputeYears m join ComYear y on y.YearID = @p0"
                    + " where m.StartDate >= y.StartDate and m.EndDate <= y.FinishDate order by " + MonthOrder, YearId);
            string of = " from StfComputeYears m where m.ComputeYearID = @p";
            return OpenQuery(SessionId, "select m.ComputeYearID, m.EndDate from StfComputeYears m where " + MonthOrder + " between (select " + MonthOrder + of + "0)"
                + " and (select " + MonthOrder + of + "1) order by " + MonthOrder, FromMonth, ToMonth);
        }

        static decimal Amount(object Value)
        {
            return Value == null || Value == DBNull.Value ? 0 : Convert.ToDecimal(Value);
        }

        /// <summary>
        /// Computes the depreciation of the assets AssetIds for each of the months (see Months), their
        /// earlier depreciation of these months taken away first: from the month that holds the day its
        /// depreciation counts from (DepComputeDate, else ReleaseDate), a twelfth of the yearly percent
        /// that its category's depreciation in force at the month's end gives (AstAssetCategoryDep, else
        /// the category's own percent, straight), of its price for the straight method, of what is left
        /// of it for the declining one (6902, 116); never more than is left. Each month's share is a row
        /// of AstDepreciation and adds to the asset's FinalDepreciation. The months computed; null when
        /// one step fails.
        /// </summary>
        public DataTable CalculateDepriciation(object Transaction, long SessionId, List<int> AssetIds, int? FromMonth, int? ToMonth, int? YearId, PlaceInfo PlaceInfo)
        {
            int reCheck = 0;
            DataTable months = Months(SessionId, FromMonth, ToMonth, YearId);
            if (months == null) return null;
            CalculateDepriciationDelete(Transaction, SessionId, AssetIds, FromMonth, ToMonth, YearId, ref reCheck);
            if (reCheck != 0) return null;
            foreach (int id in AssetIds)
            {
                DataTable a = OpenQuery(SessionId, "select OfficePrice, FinalDepreciation, coalesce(DepComputeDate, ReleaseDate, ''), AssetsCategoryID,"
                    + " (select DepPercent from AstAssetCategory c where c.AssetCategoryId = AstAsset.AssetsCategoryID) from AstAsset where AssetID = @p0", id);
                if (a == null || a.Rows.Count == 0) return null;
                decimal price = Amount(a.Rows[0][0]), done = Amount(a.Rows[0][1]);
                foreach (DataRow m in months.Rows)
                {
                    if (string.CompareOrdinal(Convert.ToString(m[1]), Convert.ToString(a.Rows[0][2])) < 0) continue;
                    DataTable rule = OpenQuery(SessionId, "select DepId, DepPercent from AstAssetCategoryDep where AssetCategoryId = @p0 and (EffectDate is null or EffectDate <= @p1)"
                        + " order by EffectDate desc, CategoryDepId desc", a.Rows[0][3], m[1]);
                    if (rule == null) return null;
                    object method = rule.Rows.Count > 0 ? rule.Rows[0][0] : 6901;
                    decimal percent = Amount(rule.Rows.Count > 0 ? rule.Rows[0][1] : a.Rows[0][4]);
                    bool declining = Convert.ToString(method) == "6902" || Convert.ToString(method) == "116";
                    decimal share = Math.Min(price - done, Math.Round((declining ? price - done : price) * percent / 1200, 2));
                    if (share <= 0) break;
                    if (OpenQuery(SessionId, "insert into AstDepreciation (AssetId, ComputeYearId, Amount, DepPercent, DepId) values (@p0, @p1, @p2, @p3, @p4)", id, m[0], share, percent, method) == null)
                        return null;
                    done += share;
                }
                if (OpenQuery(SessionId, "update AstAsset set FinalDepreciation = @p0 where AssetID = @p1", done, id) == null) return null;
            }
            return months;
        }

        /// <summary>
        /// Takes away the depreciation of the assets AssetIds in the months (see Months), and from their
        /// FinalDepreciation; ReCheck becomes 1 when a step fails.
        /// </summary>
        public void CalculateDepriciationDelete(object Transaction, long SessionId, List<int> AssetIds, int? FromMonth, int? ToMonth, int? YearId, ref int ReCheck)
        {
            DataTable months = Months(SessionId, FromMonth, ToMonth, YearId);
            foreach (int id in months == null ? new List<int>() : AssetIds)
                foreach (DataRow m in months.Rows)
                    if (OpenQuery(SessionId, "update AstAsset set FinalDepreciation = isnull(FinalDepreciation, 0) - isnull((select sum(Amount) from AstDepreciation"
                        + " where AssetId = @p0 and ComputeYearId = @p1), 0) where AssetID = @p0; delete from AstDepreciation where AssetId = @p0 and ComputeYearId = @p1", id, m[0]) == null)
                        months = null;
            if (months == null) ReCheck = 1;
        }

        /// <summary>
        /// The depreciation of asset AssetId by month, from month ComputeYearId on (those of financial
        /// year YearId when it is given): the month, its share, percent and method; it becomes MainTable.
        /// </summary>
        public DataTable ShowCalculateDepriciation(long SessionId, int AssetId, int? ComputeYearId, int? YearId, PlaceInfo PlaceInfo)
        {
            DataTable dt = OpenQuery(SessionId, "select m.ComputeYear, m.DescMonth, d.Amount, d.DepPercent, cast((select CommonDesc from CommonInfo where CommonId = d.DepId) as nvarchar(200)) as Method"
                + " from AstDepreciation d join StfComputeYears m on m.ComputeYearID = d.ComputeYearId left join ComYear y on y.YearID = @p2 where d.AssetId = @p0 and "
                + (YearId.HasValue ? "m.StartDate >= y.StartDate and m.EndDate <= y.FinishDate" : MonthOrder + " >= (select " + MonthOrder + " from StfComputeYears m where m.ComputeYearID = @p1)")
                + " order by " + MonthOrder, AssetId, ComputeYearId, YearId);
            if (dt != null) MainTable = dt;
            return dt;
        }
    }
}
