using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The production chart (table ProdProductionChart): the goods (SubServiceGoodsId) that a unit of
    /// a product (ServiceGoodsId) takes, and how many (Size).
    /// </summary>
    public class ProdProductionChart : TBaseOperation
    {
        public FieldInfo ProductionChartId, ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId;

        public ProdProductionChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ProdProductionChart", 0, "ProductionChartId");
            ProductionChartId = AddField("ProductionChartId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            SubServiceGoodsId = AddField("SubServiceGoodsId", typeof(int));
            Size = AddField("Size", typeof(decimal));
            ProductionChartFormulaId = AddField("ProductionChartFormulaId", typeof(int));
        }

        /// <summary>The rows (ranges) of product formula FormulaId that MethodInfo chooses, as MainTable.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int FormulaId)
        {
            return SelectRows(SessionId, MethodInfo, "ProdProductionChart.ProductionChartFormulaId = @x0", FormulaId);
        }

        /// <summary>The goods (ServiceGoodsId) and quantities (Quantity) that AQuantity units of product AGoodsId take.</summary>
        public DataTable GetGoodAnalyze_withProp(long SessionId, int AGoodsId, string ADate, DataTable Properties, decimal AQuantity)
        {
            return OpenQuery(SessionId, "select SubServiceGoodsId as ServiceGoodsId, Size * @p1 as Quantity from ProdProductionChart where ServiceGoodsId = @p0", AGoodsId, AQuantity);
        }
    }
}
