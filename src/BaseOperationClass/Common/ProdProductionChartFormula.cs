using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The product formulas (table ProdProductionChartFormula): a product's (ServiceGoodsId) formula,
    /// the period it holds in (EffectDate to ExpirDate), its waste percent and whether it is the
    /// product's default; its ranges are the production chart's rows under it (ProdProductionChart).
    /// </summary>
    public class ProdProductionChartFormula : TBaseOperation
    {
        public FieldInfo ProductFormulaId, ServiceGoodsId, FormulaDesc, EffectDate, ExpirDate, FPertPercent, IsDefualt, FormulaDescComponents, ServiceGoodsCode, ServiceGoodsDesc;

        public ProdProductionChartFormula(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ProdProductionChartFormula", 0, "ProductFormulaId");
            ProductFormulaId = AddField("ProductFormulaId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            FormulaDesc = AddField("FormulaDesc", typeof(string), "شرح فرمول");
            EffectDate = AddField("EffectDate", typeof(string), "از تاریخ");
            ExpirDate = AddField("ExpirDate", typeof(string), "تا تاریخ");
            FPertPercent = AddField("FPertPercent", typeof(decimal), "درصد پرت");
            IsDefualt = AddField("IsDefualt", typeof(bool), "پیش فرض");
            FormulaDescComponents = FormulaDesc;
            ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "(select ServiceGoodsCode from ServiceGoods where ServiceGoods.ServiceGoodsId = ProdProductionChartFormula.ServiceGoodsId)", typeof(string));
            ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "(select ServiceGoodsDesc from ServiceGoods where ServiceGoods.ServiceGoodsId = ProdProductionChartFormula.ServiceGoodsId)", typeof(string));
        }

        /// <summary>
        /// Saves the formula (new when its key is empty); with WithRanges and Mode 0 (a formula added
        /// from another) the production chart rows of Ranges are copied under it, without WithRanges Ranges
        /// are its parts as the form holds them. Id is the formula saved; false when it fails.
        /// </summary>
        public bool MainInsertUpdate(long SessionId, DataTable Ranges, int Mode, bool WithRanges, ref int Id)
        {
            bool isNew = ProductFormulaId.Value == null || ProductFormulaId.Value == global::System.DBNull.Value;
            Id = isNew ? MainInsert(SessionId) : (MainUpdate(SessionId) ? GetKeyValue() : 0);
            if (Id <= 0) return false;
            if (!WithRanges && Ranges != null)
                // The parts as the form holds them: each taken off (ModifyKind 2) deleted, each saved before updated, each new one inserted under the formula.
                foreach (DataRow row in Ranges.Rows)
                {
                    object chartId = row["ProductionChartId"];
                    string sql = global::System.Convert.ToString(row["ModifyKind"]) == "2" ? "delete from ProdProductionChart where ProductionChartId = @p0"
                        : chartId != global::System.DBNull.Value ? "update ProdProductionChart set Size = @p1, PureSize = @p2, PertPercent = @p3, ProductionLeadTime = @p4, UnitId = @p5, SupplyType = @p6 where ProductionChartId = @p0"
                        : "insert into ProdProductionChart (Size, PureSize, PertPercent, ProductionLeadTime, UnitId, SupplyType, ProductionChartFormulaId, ServiceGoodsId, SubServiceGoodsId) values (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)";
                    if (OpenQuery(SessionId, sql, chartId, row["Size"], row["PureSize"], row["PertPercent"], row["ProductionLeadTime"], row["UnitId"], row["SupplyType"], Id, ServiceGoodsId.Value,
                        row["SubServiceGoodsId"] == global::System.DBNull.Value ? row["ServiceGoodsId"] : row["SubServiceGoodsId"]) == null)
                        return false;
                }
            if (!WithRanges || Ranges == null || Mode != 0) return true;
            foreach (DataRow row in Ranges.Rows)
                if (OpenQuery(SessionId, "insert into ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId)"
                    + " select ServiceGoodsId, SubServiceGoodsId, Size, @p0 from ProdProductionChart where ProductionChartId = @p1", Id, row["ProductionChartId"]) == null)
                    return false;
            return true;
        }
    }
}
