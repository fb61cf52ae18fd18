using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;

namespace BuyF
{
    /// <summary>A detail row's quantity, amount and second quantity, as frmBaseBuy's sums read them.</summary>
    public class DecimalTriple<TQuantity, TMab, TSecQuantity>
    {
        public TQuantity quantity;
        public TMab mab;
        public TSecQuantity secquantity;
    }

    /// <summary>The detail grid's column names that the purchase forms pass to the detection lookups.</summary>
    internal static class theConst
    {
        public const string vc_ServiceDesc = "ServiceDesc";
        public const string vc_SaleRemarks = "SaleRemarks";
        public const string Detail_SaleId = "BuyDetailId";
    }

    /// <summary>The detail rows' columns of a row's additions and deductions in currency.</summary>
    internal static class FieldName
    {
        public const string USD_EZAFE = "USD_EZAFE";
        public const string USD_KOSORAT = "USD_KOSORAT";
    }

    /// <summary>The columns of a chosen goods row that fill the detail row's detection title and warranty and creator dates.</summary>
    internal static class FDetection
    {
        public static readonly FieldInfo ReportTitle = new FieldInfo(null, "ServiceGoods", "ReportTitle", typeof(string)),
            EndDateGaranty = new FieldInfo(null, "ServiceGoods", "EndDateGaranty", typeof(string)),
            EndDateStockCreator = new FieldInfo(null, "ServiceGoods", "EndDateStockCreator", typeof(string));
    }

    /// <summary>The column of a chosen source row that fills the detail row's ReferId.</summary>
    internal static class CRefer
    {
        public static readonly FieldInfo ReferId = new FieldInfo(null, "", "ReferId", typeof(int));
    }
}
