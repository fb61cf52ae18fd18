namespace BaseOperationClass.Sale
{
    public partial class ComCustomField
    {
        /// <summary>The title of the custom field as its form shows it.</summary>
        public FieldInfo Caption;

        /// <summary>The columns of the goods table that a voucher hands to the goods select.</summary>
        public static class ColumnName
        {
            public const string GoodsId = "GoodsId";
        }

        /// <summary>The columns of a voucher's manual header elements (a row of ManualHeaderElementTable).</summary>
        public static class ManualHeaderElement
        {
            public const string SystemElementSaleFormatId = "SystemElementSaleFormatId", TableName = "TableName", HeaderId = "HeaderId", CustomFieldID = "CustomFieldID";
        }
    }
}
