using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The goods and services (table ServiceGoods): codes and names, group, type, units (the
    /// main unit UnitID, the second unit SecUnitType of ComUnitSec), detection items, price and
    /// eighteen free other-info texts whose captions the settings give.
    /// </summary>
    public class ServiceGoods : TBaseOperation
    {
        public FieldInfo ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, ServiceGoodsDescL, GroupID, GroupDesc, TypeID, TypeDesc, ServiceGoodsTypeCode, IsService,
            UnitID, UnitDesc, SecUnitType, SecUnitTypeDesc, SecUnitDesc, ChangeValue, BarCode, IranCode, TechnicalNumber, TechnicalInfo, FirstWeight, Volume,
            ServiceGoodsPrice, HasDetectionBuy, HasDetectionInv, HasDetectionSale, HaveAnalyze, Inactive,
            OtherInfo1, OtherInfo2, OtherInfo3, OtherInfo4, OtherInfo5, OtherInfo6, OtherInfo7, OtherInfo8, OtherInfo9,
            OtherInfo10, OtherInfo11, OtherInfo12, OtherInfo13, OtherInfo14, OtherInfo15, OtherInfo16, OtherInfo17, OtherInfo18;
        /// <summary>The group's code, and the goods' stock and remaining stock where a voucher's goods query returns them.</summary>
        public FieldInfo GroupCode, GoodsCount, RemainGoodsCount;
        /// <summary>A related goods' condition, where a query of related goods returns it.</summary>
        public FieldInfo RelationCondition;
        /// <summary>The goods' price and its second unit's ratio, under the names that the weighbridge slip reads.</summary>
        public FieldInfo Price, SConvertFactor;

        public ServiceGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ServiceGoods", 0, "ServiceGoodsId");
            FromClause = "ServiceGoods left join ComUnitSec on (ComUnitSec.UnitSecID = ServiceGoods.SecUnitType)";
            OrderBy = "ServiceGoods.ServiceGoodsCode";
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
            SGGroupId = GroupID = AddField("SGGroupId", typeof(int));
            ServiceGoodsDescL = AddField("ServiceGoodsDescL", typeof(string));
            GroupDesc = AddExpressionField("GroupDesc", "(select SGGroupDesc from ComSGGroup where ComSGGroup.SGGroupId = ServiceGoods.SGGroupId)", typeof(string));
            GroupCode = AddExpressionField("GroupCode", "(select SGGroupCode from ComSGGroup where ComSGGroup.SGGroupId = ServiceGoods.SGGroupId)", typeof(string));
            GoodsCount = ResultField("GoodsCount", typeof(decimal));
            RemainGoodsCount = ResultField("RemainGoodsCount", typeof(decimal));
            RelationCondition = ResultField("RelationCondition", typeof(string));
            TypeID = AddField("TypeID", typeof(int));
            ServiceGoodsTypeCode = AddExpressionField("ServiceGoodsTypeCode", "(select ServiceGoodsTypeCode from ComSGType where ComSGType.TypeID = ServiceGoods.TypeID)", typeof(string));
            TypeDesc = AddExpressionField("TypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ServiceGoods.TypeID)", typeof(string));
            IsService = AddField("IsService", typeof(bool));
            UnitID = AddField("UnitID", typeof(int));
            UnitDesc = AddExpressionField("UnitDesc", "(select UnitDesc from ComUnit where ComUnit.UnitID = ServiceGoods.UnitID)", typeof(string));
            SecUnitType = AddField("SecUnitType", typeof(int));
            SecUnitTypeDesc = AddExpressionField("SecUnitTypeDesc", "ComUnitSec.SecUnitDesc", typeof(string));
            SecUnitDesc = AddExpressionField("SecUnitDesc", "ComUnitSec.SecUnitDesc", typeof(string));
            ChangeValue = AddExpressionField("ChangeValue", "ComUnitSec.ChangeValue", typeof(decimal));
            SConvertFactor = AddExpressionField("SConvertFactor", "ComUnitSec.ChangeValue", typeof(decimal));
            BarCode = AddField("BarCode", typeof(string));
            IranCode = AddField("IranCode", typeof(string));
            TechnicalNumber = AddField("TechnicalNumber", typeof(string));
            TechnicalInfo = AddField("TechnicalInfo", typeof(string));
            FirstWeight = AddField("FirstWeight", typeof(decimal));
            Volume = AddField("Volume", typeof(decimal));
            ServiceGoodsPrice = AddField("ServiceGoodsPrice", typeof(decimal));
            Price = AddExpressionField("Price", "ServiceGoods.ServiceGoodsPrice", typeof(decimal));
            Price.Visible = SConvertFactor.Visible = false;
            HasDetectionBuy = AddField("HasDetectionBuy", typeof(bool));
            HasDetectionInv = AddField("HasDetectionInv", typeof(bool));
            HasDetectionSale = AddField("HasDetectionSale", typeof(bool));
            HaveAnalyze = AddField("HaveAnalyze", typeof(bool));
            Inactive = AddField("Inactive", typeof(bool));
            OtherInfo1 = AddField("OtherInfo1", typeof(string));
            OtherInfo2 = AddField("OtherInfo2", typeof(string));
            OtherInfo3 = AddField("OtherInfo3", typeof(string));
            OtherInfo4 = AddField("OtherInfo4", typeof(string));
            OtherInfo5 = AddField("OtherInfo5", typeof(string));
            OtherInfo6 = AddField("OtherInfo6", typeof(string));
            OtherInfo7 = AddField("OtherInfo7", typeof(string));
            OtherInfo8 = AddField("OtherInfo8", typeof(string));
            OtherInfo9 = AddField("OtherInfo9", typeof(string));
            OtherInfo10 = AddField("OtherInfo10", typeof(string));
            OtherInfo11 = AddField("OtherInfo11", typeof(string));
            OtherInfo12 = AddField("OtherInfo12", typeof(string));
            OtherInfo13 = AddField("OtherInfo13", typeof(string));
            OtherInfo14 = AddField("OtherInfo14", typeof(string));
            OtherInfo15 = AddField("OtherInfo15", typeof(string));
            OtherInfo16 = AddField("OtherInfo16", typeof(string));
            OtherInfo17 = AddField("OtherInfo17", typeof(string));
            OtherInfo18 = AddField("OtherInfo18", typeof(string));
        }

        /// <summary>
        /// The goods to price on ADate: those of the goods groups in Groups (column
        /// CustomFieldValueKey; all goods when it has no rows), less the goods SelectedIds.
        /// </summary>
        public DataTable ShowForPriceList(long SessionId, string ADate, DataTable Groups, List<int> SelectedIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (Groups != null && Groups.Rows.Count > 0)
                mi.Filters.AddManualFilters(SGGroupId, Groups.Rows.Cast<DataRow>().Select(r => r["CustomFieldValueKey"]).ToList(), Types.FilterInfo.eOperationType.In);
            if (SelectedIds != null && SelectedIds.Count > 0)
                mi.Filters.AddManualFilters(ServiceGoodsId, SelectedIds, Types.FilterInfo.eOperationType.NotIn);
            return SelectRows(SessionId, mi);
        }

        /// <summary>The services (IsService) or the goods, narrowed by MethodInfo.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, bool IsService)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ServiceGoods.IsService, 0) = @x0", IsService);
        }

        /// <summary>Services (IsService) or goods: the record being edited is of that kind.</summary>
        public void SetMode(bool IsService)
        {
            this.IsService.Value = IsService;
        }

        /// <summary>The captions of the other-info fields: each the setting "ServiceGoods.OtherInfoN" where one is set.</summary>
        public void SettingOtherInfoCaption(System.SysSetting Setting)
        {
            SettingCaptions(Setting, "ServiceGoods.OtherInfo");
        }

        /// <summary>
        /// Adds to a voucher's rows a read-only column for each other info named in OtherInfos
        /// (comma separated, e.g. "Info1,Info4": the voucher's "OtherInfo1", ...), filled from
        /// the chosen goods.
        /// </summary>
        public void AddOtherInfosToStringGrid(CustomControls.StringGridEX Grid, int SystemId, string OtherInfos)
        {
            foreach (string item in (OtherInfos ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                FieldInfo f = GetFieldInfo("Other" + item.Trim());
                if (f == null) continue;
                Grid.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo(f.GridFieldName, f.Caption, f.Width) { ReadOnly = true, Visable = true, ShowField = f.GridFieldName });
            }
        }

        /// <summary>Shows the second unit's quantity column only where a goods has a second unit (or when Show says so).</summary>
        public void ShowHideQuantityColumns(CustomControls.StringGridEX Grid, bool Show = true)
        {
            DataRow row = Grid.stringGrid.GetCurrentRow();
            CustomControls.ColumnInfo col = Grid.stringGrid.ColInfo.FirstOrDefault(c => c.ShowField == SecUnitDesc.GridFieldName || c.FieldName == SecUnitDesc.GridFieldName);
            if (col != null) col.Visable = Show || (row != null && row.Table.Columns.Contains(SecUnitType.GridFieldName) && row[SecUnitType.GridFieldName] != DBNull.Value);
        }

        /// <summary>
        /// The active goods to choose on a voucher of system SystemId dated VoucherDate, narrowed by
        /// MethodInfo: those that stock StockId keeps (any goods when it lists none), only
        /// GoodsIds when given, only BarCode when given.
        /// </summary>
        public DataTable SelectForVouchers(long SessionId, TMethodInfo MethodInfo, DataTable Parameters, string VoucherDate, int StockId, bool WithRemain, bool OnlyWithRemain,
            int SystemId, DataTable Properties, PlaceInfo PlaceInfo, bool IsConsume = false, bool WithService = false, List<int> GoodsIds = null, string BarCode = "", int PersonId = 0)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            if (GoodsIds != null && GoodsIds.Count > 0)
                mi.Filters.AddManualFilters(ServiceGoodsId, GoodsIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi, "isnull(ServiceGoods.Inactive, 0) = 0 and (@x0 = '' or ServiceGoods.BarCode = @x0)"
                + " and (@x1 = 0 or not exists (select 1 from ComStockGoods where ComStockGoods.StockID = @x1)"
                + " or exists (select 1 from ComStockGoods where ComStockGoods.StockID = @x1 and ComStockGoods.ServiceGoodsId = ServiceGoods.ServiceGoodsId))", BarCode ?? "", StockId);
        }

        /// <summary>The goods related to goods ServiceGoodsFatherId (ServiceGoodsRelated), as SelectForVouchers narrows them.</summary>
        public DataTable SelectForRelatedGoods(long SessionId, TMethodInfo MethodInfo, DataTable Parameters, string VoucherDate, int StockId, bool WithRemain, bool OnlyWithRemain,
            int SystemId, int ServiceGoodsFatherId, DataTable Properties, PlaceInfo PlaceInfo, bool WithService)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(ServiceGoodsId, RelatedGoods(SessionId, ServiceGoodsFatherId), Types.FilterInfo.eOperationType.In);
            return SelectForVouchers(SessionId, mi, Parameters, VoucherDate, StockId, WithRemain, OnlyWithRemain, SystemId, Properties, PlaceInfo, false, WithService, null);
        }

        private List<object> RelatedGoods(long SessionId, int ServiceGoodsFatherId)
        {
            DataTable dt = OpenQuery(SessionId, "select ServiceGoodsId from ServiceGoodsRelated where ServiceGoodsFatherId = @p0", ServiceGoodsFatherId);
            var ids = dt == null ? new List<object>() : dt.Rows.Cast<DataRow>().Select(r => r[0]).ToList();
            if (ids.Count == 0) ids.Add(0);
            return ids;
        }

        /// <summary>The goods of contract ContractId (all active goods for 0), narrowed by MethodInfo.</summary>
        public DataTable MainShowForCntContract(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int ContractId)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ServiceGoods.Inactive, 0) = 0 and (@x0 = 0 or ServiceGoods.ServiceGoodsId in"
                + " (select ServiceGoodsId from CntContractDetail where CntContractDetail.VoucherHeaderId = @x0))", ContractId);
        }

        /// <summary>The services that the program's jobs are about: the active services.</summary>
        public DataTable ShowSystems(long SessionId, System.SysSetting Setting)
        {
            return SelectRows(SessionId, null, "isnull(ServiceGoods.Inactive, 0) = 0 and ServiceGoods.IsService = 1");
        }

        /// <summary>"in (@p1, @p2, ...)" for GoodsIds, their values after the First ones.</summary>
        private static string GoodsIn(List<int> GoodsIds, int First, List<object> Values)
        {
            var names = new List<string>();
            foreach (int id in GoodsIds ?? new List<int>()) { names.Add("@p" + (First + names.Count)); Values.Add(id); }
            return names.Count == 0 ? "in (null)" : "in (" + string.Join(", ", names) + ")";
        }

        /// <summary>The share of value added that the elements of voucher Alias.HeaderColumn of kind SystemKind add (0.09 for 9 percent).</summary>
        private static string VatRate(string SystemKind, string HeaderColumn)
        {
            return "isnull((select sum(V.PercentValue) from ComAddElementValue V join ComAddSubElement E on (E.AddElementID = V.AddElementID)"
                + " where V.SystemKind = '" + SystemKind + "' and V.HeaderId = " + HeaderColumn + " and E.IsValueAdded = 1), 0) / 100.0";
        }

        /// <summary>
        /// The buy prices in year YearId of each of GoodsIds: the last purchase's fee (Fee), with
        /// its voucher's value added (FeeHaveVat) and after its row's discounts
        /// (dkh_BuyFeeDiscount_Customer_ForMiddle), and the year's average net fee
        /// (dkh_AverageBuyFeeDiscount_Customer_ForMiddle).
        /// </summary>
        public DataTable GetLast_AverageBuyFee(long SessionId, int YearId, List<int> GoodsIds)
        {
            var values = new List<object> { YearId };
            return OpenQuery(SessionId, "select L.ServiceGoodsID, L.Fee, L.Fee * (1 + " + VatRate("Buy", "L.BuyHeaderId") + ") as FeeHaveVat,"
                + " L.RowMab * 1.0 / nullif(L.Quantity, 0) as dkh_BuyFeeDiscount_Customer_ForMiddle,"
                + " (select sum(D.RowMab) * 1.0 / nullif(sum(D.Quantity), 0) from BuyDetail D join BuyHeader H on (H.BuyHeaderId = D.BuyHeaderId)"
                + " where H.YearId = @p0 and D.ServiceGoodsID = L.ServiceGoodsID) as dkh_AverageBuyFeeDiscount_Customer_ForMiddle"
                + " from BuyDetail L where L.BuyDetailId in (select max(D.BuyDetailId) from BuyDetail D join BuyHeader H on (H.BuyHeaderId = D.BuyHeaderId)"
                + " where H.YearId = @p0 and D.ServiceGoodsID " + GoodsIn(GoodsIds, 1, values) + " group by D.ServiceGoodsID)", values.ToArray());
        }

        /// <summary>The fee (Fee_) at which each of GoodsIds was last sold to customer CustomerId in year YearId.</summary>
        public DataTable GetLastCustomerSellPrice(long SessionId, int YearId, int CustomerId, List<int> GoodsIds)
        {
            var values = new List<object> { YearId, CustomerId };
            return OpenQuery(SessionId, "select L.ServiceGoodsID, L.Fee as Fee_ from SaleDetail L where L.SaleDetailID in (select max(D.SaleDetailID)"
                + " from SaleDetail D join SaleHeader H on (H.SaleHeaderID = D.SaleHeaderID) where H.YearId = @p0 and H.CustomerID = @p1"
                + " and D.ServiceGoodsID " + GoodsIn(GoodsIds, 2, values) + " group by D.ServiceGoodsID)", values.ToArray());
        }

        /// <summary>
        /// The average sale prices in year YearId of each of GoodsIds without value added: of a
        /// whole unit (Gd_SellNotVat_ForMiddle, also Fee, and FeeHaveVat with the value added of
        /// its last sale) and of the smallest unit (Gd_SellNotVat_Average_ByDayMonth).
        /// </summary>
        public DataTable GetLast_Average_AnalyzePrice(long SessionId, int YearId, List<int> GoodsIds)
        {
            var values = new List<object> { YearId };
            return OpenQuery(SessionId, "select D.ServiceGoodsID, sum(D.RowMab) * 1.0 / nullif(sum(D.Quantity), 0) as Gd_SellNotVat_ForMiddle,"
                + " sum(D.RowMab) * 1.0 / nullif(sum(D.Quantity), 0) as Fee,"
                + " sum(D.RowMab) * 1.0 / nullif(sum(D.Quantity), 0) * (1 + " + VatRate("Sale", "(select max(S.SaleHeaderID) from SaleDetail S where S.ServiceGoodsID = D.ServiceGoodsID)") + ") as FeeHaveVat,"
                + " sum(D.RowMab) * 1.0 / nullif(sum(D.Quantity * isnull(D.ChangeValue, 1)), 0) as Gd_SellNotVat_Average_ByDayMonth"
                + " from SaleDetail D join SaleHeader H on (H.SaleHeaderID = D.SaleHeaderID) where H.YearId = @p0 and D.ServiceGoodsID " + GoodsIn(GoodsIds, 1, values)
                + " group by D.ServiceGoodsID", values.ToArray());
        }
    }
}
