namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The parts of the assets (table AstAssetPartsDetails), a tree by AssetPartsDetailFatherId at Level (1
    /// for a root): each part of asset AssetId with its code, name, description, the work it did before, its
    /// release date, whether it can be calibrated, its work unit and its material (ids with their names).
    /// </summary>
    public class AstAssetPartsDetails : TBaseOperation
    {
        public FieldInfo AssetPartsDetailId, AssetId, AssetPartsDetailCode, AssetPartsDetailDesc, AssetPartsDetailFatherId, Level, Describtion, HelpFullOld,
            IsCalibratable, ReleaseDate, MaterialId, MaterialDesc, PartWorkUnitId, PartWorkUnitDesc;

        public AstAssetPartsDetails(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetPartsDetails", 0, "AssetPartsDetailId");
            AssetPartsDetailId = AddField("AssetPartsDetailId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            AssetPartsDetailCode = AddField("AssetPartsDetailCode", typeof(string));
            AssetPartsDetailDesc = AddField("AssetPartsDetailDesc", typeof(string));
            AssetPartsDetailFatherId = AddField("AssetPartsDetailFatherId", typeof(int));
            Level = AddField("Level", typeof(int));
            Describtion = AddField("Describtion", typeof(string));
            HelpFullOld = AddField("HelpFullOld", typeof(string));
            IsCalibratable = AddField("IsCalibratable", typeof(bool));
            ReleaseDate = AddField("ReleaseDate", typeof(string));
            MaterialId = AddField("MaterialId", typeof(int));
            MaterialDesc = AddField("MaterialDesc", typeof(string));
            PartWorkUnitId = AddField("PartWorkUnitId", typeof(int));
            PartWorkUnitDesc = AddField("PartWorkUnitDesc", typeof(string));
            OrderBy = "AstAssetPartsDetails.Level, AstAssetPartsDetails.AssetPartsDetailCode";
            AssetPartsDetailCode.AllowNullWhenNew = AssetPartsDetailDesc.AllowNullWhenNew = false;
        }
    }
}
