using System;
using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The work done by assets (table AstWorkedPlane): on WorkedDate asset AssetId worked
    /// WorkedTime ("h:m" in hours, or days), bringing its total to MuchWorkedTotal. The asset and
    /// the date are required.
    /// </summary>
    public class AstWorkedPlane : TBaseOperation
    {
        public FieldInfo WorkedPlaneId, AssetId, AssetCode, AssetDesc, DepId, WorkedDate, WorkedTime, MuchWorkedTotal, WorkedDesc;

        public AstWorkedPlane(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstWorkedPlane", 0, "WorkedPlaneId");
            FromClause = "AstWorkedPlane left join AstAsset on (AstAsset.AssetID = AstWorkedPlane.AssetId)";
            OrderBy = "AstWorkedPlane.WorkedPlaneId";
            WorkedPlaneId = AddField("WorkedPlaneId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string), null, "AstAsset");
            AssetDesc = AddField("AssetDesc", typeof(string), null, "AstAsset");
            DepId = AddField("DepId", typeof(int), null, "AstAsset");
            WorkedDate = AddField("WorkedDate", typeof(string));
            WorkedTime = AddField("WorkedTime", typeof(string));
            MuchWorkedTotal = AddField("MuchWorkedTotal", typeof(string));
            WorkedDesc = AddField("WorkedDesc", typeof(string));
            AssetId.AllowNullWhenNew = WorkedDate.AllowNullWhenNew = false;
        }

        /// <summary>
        /// Remain gets the work that asset AssetId may still do until its preventive repair: the
        /// asset's MuchWorked less the whole hours (or days) of entry WorkedPlaneId's total; as
        /// much as an int holds when the asset has no MuchWorked. False when they can't be read.
        /// </summary>
        public bool GetRemainWorked(long SessionId, int WorkedPlaneId, int AssetId, int DepId, int Unused, out int Remain)
        {
            Remain = int.MaxValue;
            DataTable dt = OpenQuery(SessionId, "select AstAsset.MuchWorked, AstWorkedPlane.MuchWorkedTotal from AstWorkedPlane join AstAsset on (AstAsset.AssetID = AstWorkedPlane.AssetId)"
                + " where AstWorkedPlane.WorkedPlaneId = @p0 and AstAsset.AssetID = @p1", WorkedPlaneId, AssetId);
            if (dt == null || dt.Rows.Count == 0) return false;
            if (dt.Rows[0][0] == DBNull.Value) return true;
            string total = Convert.ToString(dt.Rows[0][1]);
            int done;
            int.TryParse(total.Contains(":") ? total.Substring(0, total.IndexOf(':')) : total, out done);
            Remain = Convert.ToInt32(dt.Rows[0][0]) - done;
            return true;
        }
    }
}
