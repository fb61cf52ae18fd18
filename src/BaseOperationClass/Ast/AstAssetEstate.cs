namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The estates among the assets (table AstAssetEstate): one row for an asset (AssetId) with its plaques,
    /// area, use and state (the lists' ids with their names), its owner's address and place, its documents
    /// and its seller.
    /// </summary>
    public class AstAssetEstate : TBaseOperation
    {
        public FieldInfo AssetEstateId, AssetId, Alphabet, Area, DocumentDescr, DocumentOwnerIdentityDesc, DocumentOwnerIdentityId, DocumentOwnershipTypeDesc,
            DocumentOwnershipTypeId, DocumentPageNumber, DocumentQty, DocumentStateDesc, DocumentStateId, DocumentStorageNumber, DocumentStorageStatus, DocumentTypeDesc,
            DocumentTypeId, EstateStatusDesc, EstateStatusId, FollowNumber, LetterDate, LetterNo, LetterSubject, MainPlaque, NotaryCode, NotaryPage, NotaryRegCode,
            NotaryRegDate, OwnerAddress, OwnerArea, OwnerBlock, OwnerCityId, OwnerCityName, OwnerCountryId, OwnerCountryName, OwnerFloor, OwnerPostCode, OwnerRegPart,
            OwnerSide, OwnerStateId, OwnerStateName, OwnerUnit, SecPlaque, Segment, SellereAddress, SellereName, SellerePhone, UsageDesc, UsageId;

        public AstAssetEstate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetEstate", 0, "AssetEstateId");
            AssetEstateId = AddField("AssetEstateId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            Alphabet = AddField("Alphabet", typeof(string));
            Area = AddField("Area", typeof(string));
            DocumentDescr = AddField("DocumentDescr", typeof(string));
            DocumentOwnerIdentityDesc = AddField("DocumentOwnerIdentityDesc", typeof(string));
            DocumentOwnerIdentityId = AddField("DocumentOwnerIdentityId", typeof(int));
            DocumentOwnershipTypeDesc = AddField("DocumentOwnershipTypeDesc", typeof(string));
            DocumentOwnershipTypeId = AddField("DocumentOwnershipTypeId", typeof(int));
            DocumentPageNumber = AddField("DocumentPageNumber", typeof(string));
            DocumentQty = AddField("DocumentQty", typeof(string));
            DocumentStateDesc = AddField("DocumentStateDesc", typeof(string));
            DocumentStateId = AddField("DocumentStateId", typeof(int));
            DocumentStorageNumber = AddField("DocumentStorageNumber", typeof(string));
            DocumentStorageStatus = AddField("DocumentStorageStatus", typeof(string));
            DocumentTypeDesc = AddField("DocumentTypeDesc", typeof(string));
            DocumentTypeId = AddField("DocumentTypeId", typeof(int));
            EstateStatusDesc = AddField("EstateStatusDesc", typeof(string));
            EstateStatusId = AddField("EstateStatusId", typeof(int));
            FollowNumber = AddField("FollowNumber", typeof(string));
            LetterDate = AddField("LetterDate", typeof(string));
            LetterNo = AddField("LetterNo", typeof(string));
            LetterSubject = AddField("LetterSubject", typeof(string));
            MainPlaque = AddField("MainPlaque", typeof(string));
            NotaryCode = AddField("NotaryCode", typeof(string));
            NotaryPage = AddField("NotaryPage", typeof(string));
            NotaryRegCode = AddField("NotaryRegCode", typeof(string));
            NotaryRegDate = AddField("NotaryRegDate", typeof(string));
            OwnerAddress = AddField("OwnerAddress", typeof(string));
            OwnerArea = AddField("OwnerArea", typeof(string));
            OwnerBlock = AddField("OwnerBlock", typeof(string));
            OwnerCityId = AddField("OwnerCityId", typeof(int));
            OwnerCityName = AddField("OwnerCityName", typeof(string));
            OwnerCountryId = AddField("OwnerCountryId", typeof(int));
            OwnerCountryName = AddField("OwnerCountryName", typeof(string));
            OwnerFloor = AddField("OwnerFloor", typeof(string));
            OwnerPostCode = AddField("OwnerPostCode", typeof(string));
            OwnerRegPart = AddField("OwnerRegPart", typeof(string));
            OwnerSide = AddField("OwnerSide", typeof(string));
            OwnerStateId = AddField("OwnerStateId", typeof(int));
            OwnerStateName = AddField("OwnerStateName", typeof(string));
            OwnerUnit = AddField("OwnerUnit", typeof(string));
            SecPlaque = AddField("SecPlaque", typeof(string));
            Segment = AddField("Segment", typeof(string));
            SellereAddress = AddField("SellereAddress", typeof(string));
            SellereName = AddField("SellereName", typeof(string));
            SellerePhone = AddField("SellerePhone", typeof(string));
            UsageDesc = AddField("UsageDesc", typeof(string));
            UsageId = AddField("UsageId", typeof(int));
        }
    }
}
