using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.stf
{
    /// <summary>The staff (table StfStaff): a person employed, with a staff code.</summary>
    public class StfStaff : TBaseOperation
    {
        public FieldInfo StaffID, StaffCode, PersonID, FullName, StaffSexId, ReligionId, FaithId, SourceId, InActive,
            NationalCode, IdentityNumber, FatherName, BirthDate, LocationBirthN, LocationPlaceIssueN;

        public StfStaff(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaff", 0, "StaffID");
            StaffID = AddField("StaffID", typeof(int));
            StaffCode = AddField("StaffCode", typeof(string));
            PersonID = AddField("PersonID", typeof(int));
            FullName = AddExpressionField("FullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = StfStaff.PersonID)", typeof(string));
            StaffSexId = AddField("StaffSexId", typeof(int));
            ReligionId = AddField("ReligionId", typeof(int));
            FaithId = AddField("FaithId", typeof(int));
            SourceId = AddField("SourceId", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            NationalCode = PersonField("NationalCode", "P.NationalCode");
            IdentityNumber = PersonField("IdentityNumber", "P.IdentityNumber");
            FatherName = PersonField("FatherName", "P.FatherName");
            BirthDate = PersonField("BirthDate", "P.BirthDate");
            LocationBirthN = PersonField("LocationBirthN", "(select L.LocationDesc from ComLocation L where L.LocationID = P.BirthLocationId)");
            LocationPlaceIssueN = PersonField("LocationPlaceIssueN", "(select L.LocationDesc from ComLocation L where L.LocationID = P.RegisterLocationId)");
            StaffCode.IsAutoNumber = true;
            OrderBy = "StfStaff.StaffCode";
        }

        /// <summary>A column of the staff's person (P in Expression).</summary>
        private FieldInfo PersonField(string Name, string Expression)
        {
            return AddExpressionField(Name, "(select " + Expression + " from PersonCompnay P where P.PersonId = StfStaff.PersonID)", typeof(string));
        }

        /// <summary>The staff of the staff card, narrowed by MethodInfo; the inactive too when WithInActive.</summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, int? StaffId, int? PersonId, int? OfficeId, int? ComputeYearId, string ExtraFilter,
            PlaceInfo PlaceInfo, bool WithInActive, int UserId, int? FlowChartId, bool OnlyWithCommission, bool ReadOnlyView)
        {
            return SelectRows(SessionId, MethodInfo, "@x0 = 1 or isnull(StfStaff.InActive, 0) = 0", WithInActive);
        }

        /// <summary>The active staff with their code and name only, narrowed by MethodInfo.</summary>
        public DataTable MainShowSelect_withFewCol(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            SetFieldInfoVisible(new List<FieldInfo> { StaffCode, FullName });
            return SelectRows(SessionId, MethodInfo, "isnull(StfStaff.InActive, 0) = 0");
        }
    }
}
