using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>A staff's dependants counted for a pay month (table StfStaffSponsorCount).</summary>
    public class StfStaffSponsorCount : TBaseOperation
    {
        public FieldInfo SponsorCountId, StaffID, PersonID, ComputeYearId, MonthDesc, YearDesc, SponsorCount, ChildCount, UnSponsorCount,
            UnSponsorCount1, SecSponsorCount;

        public StfStaffSponsorCount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaffSponsorCount", 0, "SponsorCountId");
            SponsorCountId = AddField("SponsorCountId", typeof(int));
            StaffID = AddField("StaffID", typeof(int));
            PersonID = AddExpressionField("PersonID", "(select S.PersonID from StfStaff S where S.StaffID = StfStaffSponsorCount.StaffID)", typeof(int));
            ComputeYearId = AddField("ComputeYearId", typeof(int));
            MonthDesc = AddExpressionField("MonthDesc", "(select Y.DescMonth from StfComputeYears Y where Y.ComputeYearID = StfStaffSponsorCount.ComputeYearId)", typeof(string));
            YearDesc = AddExpressionField("YearDesc", "(select Y.ComputeYear from StfComputeYears Y where Y.ComputeYearID = StfStaffSponsorCount.ComputeYearId)", typeof(string));
            SponsorCount = AddField("SponsorCount", typeof(int));
            ChildCount = AddField("ChildCount", typeof(int));
            UnSponsorCount = AddField("UnSponsorCount", typeof(int));
            UnSponsorCount1 = AddField("UnSponsorCount1", typeof(int));
            SecSponsorCount = AddField("SecSponsorCount", typeof(int));
        }
    }
}
