namespace SaleF
{
    partial class frmBaseSale
    {
        /// <summary>A row filled from a source voucher keeps the source row's key in ReferId, the column that the sale rows' refer lookup (Ref_Number) and their checks read.</summary>
        protected override string GetReferIdColName()
        {
            return _Main.Detail.ReferId.GridFieldName;
        }
    }
}
