namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The cars among the assets (table AstAssetCar): one row for an asset (AssetId) with its car's plates and
    /// numbers, its kind, use, state, colour and fuel (the lists' ids with their names), where and when it was
    /// made, its documents and its seller.
    /// </summary>
    public class AstAssetCar : TBaseOperation
    {
        public FieldInfo AssetCarId, AppointedItems, AssetId, AxisQty, Capacity, CarDocumentDescr, CarDocumentOwnerId, CarDocumentOwnerIdentity,
            CarDocumentOwnerIdentityDesc, CarDocumentOwnerName, CarDocumentOwnershipTypeDesc, CarDocumentOwnershipTypeId, CarDocumentPageNumber, CarDocumentQty,
            CarDocumentStateDesc, CarDocumentStateId, CarDocumentStorageNumber, CarDocumentStorageStatus, CarDocumentTypeDesc, CarDocumentTypeId, CarFollowNumber,
            CarLetterDate, CarLetterNo, CarLetterSubject, CarMadeCountryId, CarModel, CarNotaryCode, CarNotaryPage, CarNotaryRegCode, CarNotaryRegDate,
            CarSellereAddress, CarSellereName, CarSellerePhone, CarStatusDesc, CarStatusId, CarTypeDesc, CarTypeId, CarUsageDesc, CarUsageId, ChassisNumber, ColorId,
            ColorName, CylinderQty, FuelCard, FuelTypeDesc, FuelTypeId, MadeCountryName, MadeDate, MotorNumber, PoliceNumber, SecretPlaque, SpecificationCard,
            Specifications, UsageTypeDesc, UsageTypeId, VINCode, WheelQty;

        public AstAssetCar(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetCar", 0, "AssetCarId");
            AssetCarId = AddField("AssetCarId", typeof(int));
            AppointedItems = AddField("AppointedItems", typeof(string));
            AssetId = AddField("AssetId", typeof(int));
            AxisQty = AddField("AxisQty", typeof(string));
            Capacity = AddField("Capacity", typeof(string));
            CarDocumentDescr = AddField("CarDocumentDescr", typeof(string));
            CarDocumentOwnerId = AddField("CarDocumentOwnerId", typeof(int));
            CarDocumentOwnerIdentity = AddField("CarDocumentOwnerIdentity", typeof(int));
            CarDocumentOwnerIdentityDesc = AddField("CarDocumentOwnerIdentityDesc", typeof(string));
            CarDocumentOwnerName = AddField("CarDocumentOwnerName", typeof(string));
            CarDocumentOwnershipTypeDesc = AddField("CarDocumentOwnershipTypeDesc", typeof(string));
            CarDocumentOwnershipTypeId = AddField("CarDocumentOwnershipTypeId", typeof(int));
            CarDocumentPageNumber = AddField("CarDocumentPageNumber", typeof(string));
            CarDocumentQty = AddField("CarDocumentQty", typeof(string));
            CarDocumentStateDesc = AddField("CarDocumentStateDesc", typeof(string));
            CarDocumentStateId = AddField("CarDocumentStateId", typeof(int));
            CarDocumentStorageNumber = AddField("CarDocumentStorageNumber", typeof(string));
            CarDocumentStorageStatus = AddField("CarDocumentStorageStatus", typeof(string));
            CarDocumentTypeDesc = AddField("CarDocumentTypeDesc", typeof(string));
            CarDocumentTypeId = AddField("CarDocumentTypeId", typeof(int));
            CarFollowNumber = AddField("CarFollowNumber", typeof(string));
            CarLetterDate = AddField("CarLetterDate", typeof(string));
            CarLetterNo = AddField("CarLetterNo", typeof(string));
            CarLetterSubject = AddField("CarLetterSubject", typeof(string));
            CarMadeCountryId = AddField("CarMadeCountryId", typeof(int));
            CarModel = AddField("CarModel", typeof(string));
            CarNotaryCode = AddField("CarNotaryCode", typeof(string));
            CarNotaryPage = AddField("CarNotaryPage", typeof(string));
            CarNotaryRegCode = AddField("CarNotaryRegCode", typeof(string));
            CarNotaryRegDate = AddField("CarNotaryRegDate", typeof(string));
            CarSellereAddress = AddField("CarSellereAddress", typeof(string));
            CarSellereName = AddField("CarSellereName", typeof(string));
            CarSellerePhone = AddField("CarSellerePhone", typeof(string));
            CarStatusDesc = AddField("CarStatusDesc", typeof(string));
            CarStatusId = AddField("CarStatusId", typeof(int));
            CarTypeDesc = AddField("CarTypeDesc", typeof(string));
            CarTypeId = AddField("CarTypeId", typeof(int));
            CarUsageDesc = AddField("CarUsageDesc", typeof(string));
            CarUsageId = AddField("CarUsageId", typeof(int));
            ChassisNumber = AddField("ChassisNumber", typeof(string));
            ColorId = AddField("ColorId", typeof(int));
            ColorName = AddField("ColorName", typeof(string));
            CylinderQty = AddField("CylinderQty", typeof(string));
            FuelCard = AddField("FuelCard", typeof(string));
            FuelTypeDesc = AddField("FuelTypeDesc", typeof(string));
            FuelTypeId = AddField("FuelTypeId", typeof(int));
            MadeCountryName = AddField("MadeCountryName", typeof(string));
            MadeDate = AddField("MadeDate", typeof(string));
            MotorNumber = AddField("MotorNumber", typeof(string));
            PoliceNumber = AddField("PoliceNumber", typeof(string));
            SecretPlaque = AddField("SecretPlaque", typeof(string));
            SpecificationCard = AddField("SpecificationCard", typeof(string));
            Specifications = AddField("Specifications", typeof(string));
            UsageTypeDesc = AddField("UsageTypeDesc", typeof(string));
            UsageTypeId = AddField("UsageTypeId", typeof(int));
            VINCode = AddField("VINCode", typeof(string));
            WheelQty = AddField("WheelQty", typeof(string));
        }
    }
}
