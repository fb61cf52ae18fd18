namespace BaseOperationClass.Ast
{
    /// <summary>The groups of fixed assets (table AstAssetGroup): a numeric code and a description, both required, and a latin description.</summary>
    public class AstAssetGroup : TBaseOperation
    {
        public FieldInfo AssetGroupId, AssetGroupCode, AssetGroupDesc, AssetsroupDescL;

        public AstAssetGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetGroup", 0, "AssetGroupId");
            AssetGroupId = AddField("AssetGroupId", typeof(int));
            AssetGroupCode = AddField("AssetGroupCode", typeof(int));
            AssetGroupDesc = AddField("AssetGroupDesc", typeof(string));
            AssetsroupDescL = AddField("AssetsroupDescL", typeof(string));
            AssetGroupCode.AllowNullWhenNew = AssetGroupDesc.AllowNullWhenNew = false;
        }
    }
}
