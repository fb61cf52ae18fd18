namespace Types
{
    public partial class CustomFormul
    {
        /// <summary>The column that the formula's result is written to.</summary>
        public string FormulColName { get; set; }
    }
}
