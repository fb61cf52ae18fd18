using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>A staff's dependants (table StfStaffSponsor): each person the staff sponsors, with the relation and birth details.</summary>
    public class StfStaffSponsor : TBaseOperation
    {
        public FieldInfo SponsorId, StaffID, PersonID, SponsorFName, SponsorLName, FatherName, SponsorIdentityNumber, NationalityCode,
            SponsorshipBirthDate, BirthLocationID, BirthLocation, ExportLocationID, ExportLocation, SponsorTypeId, SponsorTypeDesc,
            MarriageStatID, MarriageStat, RelationTypeID, RelationType, SponsorSex, InActive, SponsorshipWorkingStat, XtraDesc;

        public StfStaffSponsor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaffSponsor", 0, "SponsorId");
            SponsorId = AddField("SponsorId", typeof(int));
            StaffID = AddField("StaffID", typeof(int));
            PersonID = AddExpressionField("PersonID", "(select S.PersonID from StfStaff S where S.StaffID = StfStaffSponsor.StaffID)", typeof(int));
            SponsorFName = AddField("SponsorFName", typeof(string));
            SponsorLName = AddField("SponsorLName", typeof(string));
            FatherName = AddField("FatherName", typeof(string));
            SponsorIdentityNumber = AddField("SponsorIdentityNumber", typeof(string));
            NationalityCode = AddField("NationalityCode", typeof(string));
            SponsorshipBirthDate = AddField("SponsorshipBirthDate", typeof(string));
            BirthLocationID = AddField("BirthLocationID", typeof(int));
            BirthLocation = AddExpressionField("BirthLocation", "(select LocationDesc from ComLocation where ComLocation.LocationID = StfStaffSponsor.BirthLocationID)", typeof(string));
            ExportLocationID = AddField("ExportLocationID", typeof(int));
            ExportLocation = AddExpressionField("ExportLocation", "(select LocationDesc from ComLocation where ComLocation.LocationID = StfStaffSponsor.ExportLocationID)", typeof(string));
            SponsorTypeId = AddField("SponsorTypeId", typeof(int));
            SponsorTypeDesc = AddExpressionField("SponsorTypeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffSponsor.SponsorTypeId)", typeof(string));
            MarriageStatID = AddField("MarriageStatID", typeof(int));
            MarriageStat = AddExpressionField("MarriageStat", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffSponsor.MarriageStatID)", typeof(string));
            RelationTypeID = AddField("RelationTypeID", typeof(int));
            RelationType = AddExpressionField("RelationType", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffSponsor.RelationTypeID)", typeof(string));
            SponsorSex = AddField("SponsorSex", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            SponsorshipWorkingStat = AddField("SponsorshipWorkingStat", typeof(bool));
            XtraDesc = AddField("XtraDesc", typeof(string));
        }
    }
}
