namespace SaleF
{
    /// <summary>
    /// The kinds of the sales invoice's detail grid (frmBaseSale's DetailGrid) that its property
    /// lookup names: how a column is drawn. No caller names a value.
    /// </summary>
    public static class DetailGrid
    {
        public enum DrawColumnMode
        {
        }
    }
}
