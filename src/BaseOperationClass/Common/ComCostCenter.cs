using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The cost centers and, under them (CostCenterFatherID), their work stations (table
    /// ComCostCenter). A row's Father fields name its cost center: its father for a work
    /// station, itself for a cost center; FatherRelated is the father, empty for a cost center.
    /// </summary>
    public class ComCostCenter : TBaseOperation
    {
        public FieldInfo CostCenterID, CostCenterCode, CostCenterDesc, CostCenterXDesc, CostCenterFatherID, CostCenterType, CostCenterTypeDesc,
            InActive, Level, TafsiliCode, ID, TreeFatherID, FatherId, FatherCode, FatherDesc, FatherRelated;

        public ComCostCenter(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComCostCenter", 0, "CostCenterID");
            FromClause = "ComCostCenter left join ComCostCenter Father on (Father.CostCenterID = ComCostCenter.CostCenterFatherID)";
            OrderBy = "ComCostCenter.CostCenterCode";
            CostCenterID = AddField("CostCenterID", typeof(int));
            CostCenterCode = AddField("CostCenterCode", typeof(string));
            CostCenterDesc = AddField("CostCenterDesc", typeof(string));
            CostCenterXDesc = AddField("CostCenterXDesc", typeof(string));
            CostCenterFatherID = AddField("CostCenterFatherID", typeof(int));
            CostCenterType = AddField("CostCenterType", typeof(int));
            CostCenterTypeDesc = AddExpressionField("CostCenterTypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ComCostCenter.CostCenterType)", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            Level = AddField("Level", typeof(int));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            ID = AddExpressionField("ID", "ComCostCenter.CostCenterID", typeof(int));
            TreeFatherID = AddExpressionField("TreeFatherID", "ComCostCenter.CostCenterFatherID", typeof(int));
            FatherId = AddExpressionField("FatherId", "coalesce(Father.CostCenterID, ComCostCenter.CostCenterID)", typeof(int));
            FatherCode = AddExpressionField("FatherCode", "coalesce(Father.CostCenterCode, ComCostCenter.CostCenterCode)", typeof(string));
            FatherDesc = AddExpressionField("FatherDesc", "coalesce(Father.CostCenterDesc, ComCostCenter.CostCenterDesc)", typeof(string));
            FatherRelated = AddExpressionField("FatherRelated", "Father.CostCenterID", typeof(int));
        }

        /// <summary>The active cost centers with their work stations, for the tree lookup.</summary>
        public DataTable GetCostCenter(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ComCostCenter.InActive, 0) = 0");
        }

        /// <summary>The active work stations: the rows under a cost center.</summary>
        public DataTable GetWorkStation(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ComCostCenter.InActive, 0) = 0 and ComCostCenter.CostCenterFatherID is not null");
        }
    }
}
