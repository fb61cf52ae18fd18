namespace SaleF
{
    /// <summary>The conditions the sales invoice opens its rows by, each ending in the id it is followed by.</summary>
    public static class DBTableName
    {
        /// <summary>The bank deposits of a treasury document.</summary>
        public const string Trh_Rp_Bank = "where TrhVarizi.DocumentHeaderID = ";
    }
}
