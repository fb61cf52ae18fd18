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
        public FieldInfo StaffID, StaffCode, PersonID, FullName, StaffSexId, ReligionId, FaithId, SourceId, InActive;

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
            StaffCode.IsAutoNumber = true;
            OrderBy = "StfStaff.StaffCode";
        }

        /// <summary>The active staff with their code and name only, narrowed by MethodInfo.</summary>
        public DataTable MainShowSelect_withFewCol(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            SetFieldInfoVisible(new List<FieldInfo> { StaffCode, FullName });
            return SelectRows(SessionId, MethodInfo, "isnull(StfStaff.InActive, 0) = 0");
        }
    }
}
