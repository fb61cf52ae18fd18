namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The places where fixed assets stand (table AstAssetPlace), a tree: each place hangs under
    /// its father (PlaceFatherId, none at the top) one level below it (PlaceLevel); its code and description are required.
    /// </summary>
    public class AstAssetPlace : TBaseOperation
    {
        public FieldInfo AssetPlaceID, AssetPlaceCode, AssetPlaceDesc, InActive, PlaceFatherId, PlaceLevel;

        public AstAssetPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetPlace", 0, "AssetPlaceID");
            OrderBy = "AstAssetPlace.AssetPlaceCode";
            AssetPlaceID = AddField("AssetPlaceID", typeof(int));
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string));
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            PlaceFatherId = AddField("PlaceFatherId", typeof(int));
            PlaceLevel = AddField("PlaceLevel", typeof(int));
            AssetPlaceCode.AllowNullWhenNew = AssetPlaceDesc.AllowNullWhenNew = false;
        }
    }
}
