using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The production chart (table ProdProductionChart): the goods (SubServiceGoodsId) that a unit of
    /// a product (ServiceGoodsId) takes, and how many (Size).
    /// </summary>
    public class ProdProductionChart : TBaseOperation
    {
        public FieldInfo ProductionChartId, ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId, ProductFormulaId,
            UnitId, UnitDesc, SupplyType, SupplyTypeDesc, PureSize, PertPercent, ProductionLeadTime, ProductPartCode, ProductPartDesc,
            ProdStagePlanFocus, ServiceGoodsFatherId, FormulaDesc, ProductDesc;

        public ProdProductionChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ProdProductionChart", 0, "ProductionChartId");
            ProductionChartId = AddField("ProductionChartId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            SubServiceGoodsId = AddField("SubServiceGoodsId", typeof(int));
            Size = AddField("Size", typeof(decimal));
            ProductionChartFormulaId = AddField("ProductionChartFormulaId", typeof(int));
            ProductFormulaId = ProductionChartFormulaId;
            UnitId = AddField("UnitId", typeof(int));
            SupplyType = AddField("SupplyType", typeof(int));
            PureSize = AddField("PureSize", typeof(decimal));
            PertPercent = AddField("PertPercent", typeof(decimal));
            ProductionLeadTime = AddField("ProductionLeadTime", typeof(int));
            UnitDesc = AddExpressionField("UnitDesc", "(select UnitDesc from ComUnit where ComUnit.UnitID = ProdProductionChart.UnitId)", typeof(string));
            SupplyTypeDesc = AddExpressionField("SupplyTypeDesc", "cast(null as nvarchar(100))", typeof(string));
            ProdStagePlanFocus = AddExpressionField("ProdStagePlanFocus", "cast(null as nvarchar(100))", typeof(string));
            ProductPartCode = AddExpressionField("ProductPartCode", "(select ServiceGoodsCode from ServiceGoods where ServiceGoods.ServiceGoodsId = ProdProductionChart.SubServiceGoodsId)", typeof(string));
            ProductPartDesc = AddExpressionField("ProductPartDesc", "(select ServiceGoodsDesc from ServiceGoods where ServiceGoods.ServiceGoodsId = ProdProductionChart.SubServiceGoodsId)", typeof(string));
            ProductDesc = ProductPartDesc;
            ServiceGoodsFatherId = AddExpressionField("ServiceGoodsFatherId", "ProdProductionChart.ServiceGoodsId", typeof(int));
            FormulaDesc = AddExpressionField("FormulaDesc", "(select FormulaDesc from ProdProductionChartFormula where ProdProductionChartFormula.ProductFormulaId = ProdProductionChart.ProductionChartFormulaId)", typeof(string));
        }

        /// <summary>The rows (ranges) of product formula FormulaId that MethodInfo chooses, as MainTable.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int FormulaId)
        {
            return SelectRows(SessionId, MethodInfo, "ProdProductionChart.ProductionChartFormulaId = @x0", FormulaId);
        }

        /// <summary>All the chart's rows, as MainTable (the product formulas' tree).</summary>
        public DataTable ShowProductionChart(long SessionId, byte Mode)
        {
            return SelectRows(SessionId, null, "@x0 >= 0", Mode);
        }

        /// <summary>The goods (ServiceGoodsId) and quantities (Quantity) that AQuantity units of product AGoodsId take.</summary>
        public DataTable GetGoodAnalyze_withProp(long SessionId, int AGoodsId, string ADate, DataTable Properties, decimal AQuantity)
        {
            return OpenQuery(SessionId, "select SubServiceGoodsId as ServiceGoodsId, Size * @p1 as Quantity from ProdProductionChart where ServiceGoodsId = @p0", AGoodsId, AQuantity);
        }
    }
}
