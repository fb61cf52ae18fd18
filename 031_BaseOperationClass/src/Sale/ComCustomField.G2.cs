namespace BaseOperationClass.Sale
{
    public partial class ComCustomField
    {
        /// <summary>The title of the custom field as its form shows it.</summary>
        public FieldInfo Caption;
    }
}
