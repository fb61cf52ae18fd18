namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The kinds of asset categories (AstAssetCategory.CategoryTypeId) that the repair form names:
    /// equipment, beside the kinds 2 and 3 that the same rule names by number.
    /// </summary>
    public static class AstCategoryTypes
    {
        public const string Eqpmns = "1";
    }
}
