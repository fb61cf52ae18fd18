using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>A staff's studies (table StfStaffStudyHistory): level, branch, institute and country, dates and average.</summary>
    public class StfStaffStudyHistory : TBaseOperation
    {
        public FieldInfo StudyHistoryId, StaffID, PersonID, StudyLevelId, StudyLevel, BranchID, StudyBranch, CountryId, CountryDesc, InstituteName,
            Avrage, StartDate, EndDate, FinishDate, GetStudyDate, InCommission, IsOK, IsStudent, XtraDesc;

        public StfStaffStudyHistory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaffStudyHistory", 0, "StudyHistoryId");
            StudyHistoryId = AddField("StudyHistoryId", typeof(int));
            StaffID = AddField("StaffID", typeof(int));
            PersonID = AddExpressionField("PersonID", "(select S.PersonID from StfStaff S where S.StaffID = StfStaffStudyHistory.StaffID)", typeof(int));
            StudyLevelId = AddField("StudyLevelId", typeof(int));
            StudyLevel = AddExpressionField("StudyLevel", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffStudyHistory.StudyLevelId)", typeof(string));
            BranchID = AddField("BranchID", typeof(int));
            StudyBranch = AddExpressionField("StudyBranch", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffStudyHistory.BranchID)", typeof(string));
            CountryId = AddField("CountryId", typeof(int));
            CountryDesc = AddExpressionField("CountryDesc", "(select LocationDesc from ComLocation where ComLocation.LocationID = StfStaffStudyHistory.CountryId)", typeof(string));
            InstituteName = AddField("InstituteName", typeof(string));
            Avrage = AddField("Avrage", typeof(decimal));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            FinishDate = AddField("FinishDate", typeof(string));
            GetStudyDate = AddField("GetStudyDate", typeof(string));
            InCommission = AddField("InCommission", typeof(bool));
            IsOK = AddField("IsOK", typeof(bool));
            IsStudent = AddField("IsStudent", typeof(bool));
            XtraDesc = AddField("XtraDesc", typeof(string));
        }
    }
}
