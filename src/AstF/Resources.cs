namespace AstF
{
    /// <summary>
    /// The texts that frmZenleNia reads its grids' columns, its lookups' fields and its grids'
    /// names by: each the name of what it names (the field after the control's name, for the
    /// voucher type's two).
    /// </summary>
    internal static class Resources
    {
        internal const string AssetId = "AssetId", AssetInfoId = "AssetInfoId", AssetPartsDetailId = "AssetPartsDetailId", AssetPartsDetails = "AssetPartsDetails",
            BmCategoryId = "BmCategoryId", Color = "Color", CommonCode = "CommonCode", CommonDesc = "CommonDesc", CommonId = "CommonId", CommonType = "CommonType",
            CommonTypeCode = "CommonTypeCode", CommonTypeDesc = "CommonTypeDesc", CommonTypeId = "CommonTypeId", DepId = "DepId", InfoValue = "InfoValue",
            MainPartQuantity = "MainPartQuantity", NameLatin = "NameLatin", PropertyDesc = "PropertyDesc", _sbAssetCat_VoucherTypeDesc = "VoucherTypeDesc",
            _sbAssetCat_VoucherTypeID = "VoucherTypeID", dgv = "dgv", dgv2 = "dgv2";
    }
}
