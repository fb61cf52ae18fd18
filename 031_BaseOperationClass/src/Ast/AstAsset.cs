using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The fixed assets (table AstAsset): each with its code and description, where it stands
    /// (place, cost center, project), who uses it (UserID), its depreciation method (DepId) and the
    /// work it may do between two preventive repairs (MuchWorked); its total work so far is the
    /// last worked-plan entry's total (AstWorkedPlane).
    /// </summary>
    public class AstAsset : TBaseOperation
    {
        public FieldInfo AssetID, FixedAssetID, AssetCode, AssetDesc, AssetPlaceID, AssetPlaceDesc, CostCenterID, ChkPoint, ProjectId, ProjectCenterId,
            DepId, MuchWorked, MuchWorkedTotal;

        public AstAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAsset", 0, "AssetID");
            FromClause = "AstAsset left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAsset.AssetPlaceID)";
            OrderBy = "AstAsset.AssetCode";
            AssetID = AddField("AssetID", typeof(int));
            FixedAssetID = AddExpressionField("FixedAssetID", "AstAsset.AssetID", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string));
            AssetDesc = AddField("AssetDesc", typeof(string));
            AssetPlaceID = AddField("AssetPlaceID", typeof(int));
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            CostCenterID = AddField("CostCenterID", typeof(int));
            ChkPoint = AddField("UserID", typeof(int));
            ProjectId = AddField("ProjectID", typeof(int));
            ProjectCenterId = AddField("ProjectCenterID", typeof(int));
            DepId = AddField("DepId", typeof(int));
            MuchWorked = AddField("MuchWorked", typeof(int));
            MuchWorkedTotal = AddExpressionField("MuchWorkedTotal", "(select MuchWorkedTotal from AstWorkedPlane where AstWorkedPlane.AssetId = AstAsset.AssetID"
                + " and AstWorkedPlane.WorkedPlaneId = (select max(WorkedPlaneId) from AstWorkedPlane w where w.AssetId = AstAsset.AssetID))", typeof(string));
            AssetCode.AllowNullWhenNew = AssetDesc.AllowNullWhenNew = false;
        }

        /// <summary>
        /// The assets that MethodInfo picks: all of them for ShowType 0, else only those that no
        /// disposal voucher (types 16006 to 16009) has taken out. The other arguments narrow nothing.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int ShowType, bool? filterByPostCurrentPlace = null, int? yearId = null, int? mali = null,
            Types.FilterInfo.eOperationType filterOperationType = Types.FilterInfo.eOperationType.Equal, int? startYearId = null, int? endYearId = null, PlaceInfo placeInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, ShowType == 0 ? null
                : "not exists (select 1 from AstAssetVoucher v where v.AssetID = AstAsset.AssetID and v.VoucherTypeID between 16006 and 16009)");
        }
    }
}
