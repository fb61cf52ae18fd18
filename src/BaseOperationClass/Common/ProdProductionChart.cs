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
            // The product formulas' part editors mark a part changed (Status 1) and hand the parts to the save with their kind (ModifyKind: 0 new, 2 taken off).
            AddExpressionField("Status", "cast(0 as int)", typeof(int));
            AddExpressionField("ModifyKind", "cast(null as smallint)", typeof(short));
            FormulaDesc = AddExpressionField("FormulaDesc", "(select FormulaDesc from ProdProductionChartFormula where ProdProductionChartFormula.ProductFormulaId = ProdProductionChart.ProductionChartFormulaId)", typeof(string));
        }

        /// <summary>The rows (ranges) of product formula FormulaId that MethodInfo chooses, as MainTable.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int FormulaId)
        {
            return SelectRows(SessionId, MethodInfo, "ProdProductionChart.ProductionChartFormulaId = @x0", FormulaId);
        }

        /// <summary>
        /// The product formulas' tree, as MainTable: a row for each formula (ServiceGoodsFatherId 0, ServiceGoodsId its product,
        /// LevelNo 0) and one for each part (ServiceGoodsFatherId its product, ServiceGoodsId the part, LevelNo its formula's
        /// place among the product's formulas), each with its formula, its goods' description and its product's.
        /// </summary>
        public DataTable ShowProductionChart(long SessionId, byte Mode)
        {
            DataTable dt = OpenQuery(SessionId, "select cast(0 as int) as ServiceGoodsFatherId, f.ServiceGoodsId, f.FormulaDesc, g.ServiceGoodsDesc as ProductPartDesc, g.ServiceGoodsDesc, cast(0 as int) as LevelNo"
                + " from ProdProductionChartFormula f join ServiceGoods g on g.ServiceGoodsId = f.ServiceGoodsId"
                + " union all select c.ServiceGoodsId, c.SubServiceGoodsId, f.FormulaDesc, s.ServiceGoodsDesc, p.ServiceGoodsDesc,"
                + " (select count(*) from ProdProductionChartFormula o where o.ServiceGoodsId = f.ServiceGoodsId and o.ProductFormulaId <= f.ProductFormulaId)"
                + " from ProdProductionChart c join ProdProductionChartFormula f on f.ProductFormulaId = c.ProductionChartFormulaId"
                + " join ServiceGoods s on s.ServiceGoodsId = c.SubServiceGoodsId join ServiceGoods p on p.ServiceGoodsId = c.ServiceGoodsId");
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The products and their parts as a tree (Name; RowId the goods; PrimaryRowId 0 for a product, else the product whose part it is), as MainTable.</summary>
        public DataTable ShowProductTree(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select distinct g.ServiceGoodsDesc as Name, g.ServiceGoodsId as RowId, 0 as PrimaryRowId from ServiceGoods g join ProdProductionChart c on c.ServiceGoodsId = g.ServiceGoodsId"
                + " union select g.ServiceGoodsDesc, g.ServiceGoodsId, c.ServiceGoodsId from ProdProductionChart c join ServiceGoods g on g.ServiceGoodsId = c.SubServiceGoodsId");
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The goods (ServiceGoodsId) and quantities (Quantity) that AQuantity units of product AGoodsId take.</summary>
        public DataTable GetGoodAnalyze_withProp(long SessionId, int AGoodsId, string ADate, DataTable Properties, decimal AQuantity)
        {
            return OpenQuery(SessionId, "select SubServiceGoodsId as ServiceGoodsId, Size * @p1 as Quantity from ProdProductionChart where ServiceGoodsId = @p0", AGoodsId, AQuantity);
        }
    }
}
