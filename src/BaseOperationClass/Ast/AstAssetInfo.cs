using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The properties of the assets (table AstAssetInfo): asset AssetId holds InfoValue for
    /// property PropertyDesc; a property of list type CommonTypeId holds the list entry CommonId.
    /// </summary>
    public class AstAssetInfo : TBaseOperation
    {
        public FieldInfo AssetInfoId, AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId, Unit, PropertyTypeId, AssetPartsDetailId;

        public AstAssetInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetInfo", 0, "AssetInfoId");
            AssetInfoId = AddField("AssetInfoId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            PropertyDesc = AddField("PropertyDesc", typeof(string));
            InfoValue = AddField("InfoValue", typeof(string));
            CommonTypeId = AddField("CommonTypeId", typeof(int));
            CommonId = AddField("CommonId", typeof(int));
            Unit = AddField("Unit", typeof(string));
            PropertyTypeId = AddField("PropertyTypeId", typeof(int));
            AssetPartsDetailId = AddField("AssetPartsDetailId", typeof(int));
        }

        /// <summary>The properties of asset AssetId, in the order they were written.</summary>
        public DataTable ShowAssetInfo(long SessionId, int ShowMode, int AssetId, int AssetCategoryId, int Unused)
        {
            return OpenQuery(SessionId, "select AssetInfoId, AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId, Unit, PropertyTypeId, AssetPartsDetailId from AstAssetInfo where AssetId = @p0 order by AssetInfoId", AssetId);
        }
    }
}
