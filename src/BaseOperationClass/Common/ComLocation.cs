using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The places (table ComLocation), a tree by FatherLocationID: the country at level 0, then
    /// province (1), county (2), city (3) and region (4), each of its location type.
    /// </summary>
    public class ComLocation : TBaseOperation
    {
        /// <summary>The level of the cities in the tree.</summary>
        public const int CityLevel = 3;

        public FieldInfo LocationID, LocationCode, LocationDesc, FatherLocationID, Level, PreNumber, LocationTypeID, LocationTypeDesc;

        public ComLocation(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComLocation", 0, "LocationID");
            OrderBy = "ComLocation.Level, ComLocation.LocationCode";
            LocationID = AddField("LocationID", typeof(int));
            LocationCode = AddField("LocationCode", typeof(string));
            LocationDesc = AddField("LocationDesc", typeof(string));
            FatherLocationID = AddField("FatherLocationID", typeof(int));
            Level = AddField("Level", typeof(int));
            PreNumber = AddField("PreNumber", typeof(string));
            LocationTypeID = AddField("LocationTypeID", typeof(int));
            LocationTypeDesc = AddExpressionField("LocationTypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ComLocation.LocationTypeID)", typeof(string));
        }

        /// <summary>The person card's place lists filter on the location type under the names Parent_Id and ParentId.</summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "Parent_Id" || Name == "ParentId" ? LocationTypeID.SelectExpression : base.FilterExpression(Name);
        }

        /// <summary>The cities, narrowed by MethodInfo.</summary>
        public DataTable ShwOnlyCities(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "ComLocation.Level = @x0", CityLevel);
        }

        /// <summary>The countries (level 0), narrowed by MethodInfo.</summary>
        public DataTable ShowOnlyCountries(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "ComLocation.Level = 0");
        }

        /// <summary>The provinces (level 1), narrowed by MethodInfo.</summary>
        public DataTable ShowOnlyStates(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "ComLocation.Level = 1");
        }
    }
}
