using System.Windows.Forms;
using CustomControls;
using Janus.Windows.UI.Tab;

namespace AstF
{
    /// <summary>
    /// The controls of the asset buy voucher, which its pieces bind and read, in the plainest
    /// form: the tabs of the voucher, the asset, its purchase, its parts, its holder and its
    /// tafsili levels, its estate and its car, each of its controls in rows, with the property
    /// grid on the asset's tab, the parts' grid on the parts' tab and the lookup that the grids'
    /// buttons open.
    /// </summary>
    public partial class frmAssetBuyVoucher
    {
        private CustomEdit txtVoucherNumber, txtAccVoucherNum, txtReferNumber, txtVoucherDesc, txtEditState, txtNoiKhareDetailDesc, txtAssetCode, txtAssetDesc, txtAssetDescL, txtLastAssetCode, txtTechnicalNo, txtQuantity, txtServiceGoodsCode, txtMuchHelpFullOld, txtMuchWorked, txtStartDate, txtStartField, txtTotalCost, txtBuyCost, txtPartCode, txtPartDesc, txtPartDescription, txtPartHelpFullOld, txtEstateAlphabet, txtEstateArea, txtEstateDocumentDescr, txtEstateDocumentPageNumber, txtEstateDocumentQty, txtEstateDocumentStorageNumber, txtEstateDocumentStorageStatus, txtEstateFollowNumber, txtEstateLetterNo, txtEstateLetterSubject, txtEstateMainPlaque, txtEstateNotaryCode, txtEstateNotaryPage, txtEstateNotaryRegCode, txtEstateOwnerAddress, txtEstateOwnerArea, txtEstateOwnerBlock, txtEstateOwnerFloor, txtEstateOwnerPostCode, txtEstateOwnerRegPart, txtEstateOwnerSide, txtEstateOwnerUnit, txtEstateSecPlaque, txtEstateSegment, txtEstateSellerAddress, txtEstateSellerName, txtEstateSellerPhone, txtCarAppointedItems, txtCarAxisQty, txtCarCapacity, txtCarChassisNumber, txtCarCylinderQty, txtCarDocumentDescr, txtCarDocumentPageNumber, txtCarDocumentQty, txtCarDocumentStorageNumber, txtCarDocumentStorageStatus, txtCarFollowNumber, txtCarFuelCard, txtCarLetterNo, txtCarLetterSubject, txtCarModel, txtCarMotorNumber, txtCarNotaryCode, txtCarNotaryPage, txtCarNotaryRegCode, txtCarPoliceNumber, txtCarSecretPlaque, txtCarSellerAddress, txtCarSellerName, txtCarSellerPhone, txtCarSpecificationCard, txtCarSpecifications, txtCarVINCode, txtCarWheelQty;
        private CustomMaskEdit dtVoucherDate, dtReferDate, dtReleaseDate, dtReceiveDate, dtDepComputeDate, mskDepInfo1, mskDepInfo2, mskPartReleaseDate, dtEstateLetterDate, dtEstateNotaryRegDate, dtCarLetterDate, dtCarMadeDate, dtCarNotaryRegDate;
        private SearchBox sbAssetCategory, sbAssetType, sbSeller, sbPartWorkUnit, sbMaterial, sbJamdar, sbConsumer, sbCostCenter, sbWorkStation, sbAssetPlace, sbProject, sbProjectCenter, sbTafsili, sbFifth, sbSixth, sbSeventh, sbEstateDocumentOwnerIdentity, sbEstateDocumentOwnershipType, sbEstateDocumentState, sbEstateDocumentType, sbEstateOwnerCity, sbEstateOwnerCountry, sbEstateOwnerState, sbEstateStatus, sbEstateUsage, sbCarColor, sbCarDocumentOwner, sbCarDocumentOwnerIdentity, sbCarDocumentOwnershipType, sbCarDocumentState, sbCarDocumentType, sbCarFuelType, sbCarMadeCountry, sbCarStatus, sbCarType, sbCarUsage, sbCarUsageType;
        private Label lblDepreciationNote, lblDepreciationNoteDetail, lblMuchHelpFullOld, lblMuchWorked;
        private CustomCheckBox chkPartsIsCalibratable;
        private SearchBox sbAssetDetail;
        private StringGridEX gridAssetInfoAssist;
        private CustomGrid gridParts;
        private GroupBox grpCategory;
        private Panel pnlPartInfo;
        private UITab tabMain;
        private SearchDataSources searchSources;
        private UITabPage tabPageAssetInfo, tabPageBuyInfo, tabPageParts, tabPageCustodian, tabPageCustodianExtra, tabPageEstate, tabPageCar;

        private void InitializeComponent()
        {
            searchSources = new SearchDataSources { Owner = this };
            tabMain = new UITab { Name = "tabMain", Dock = DockStyle.Fill };
            tabPageAssetInfo = new UITabPage { Name = "tabPageAssetInfo", Text = "اطلاعات دارایی", AutoScroll = true };
            tabPageBuyInfo = new UITabPage { Name = "tabPageBuyInfo", Text = "اطلاعات خرید", AutoScroll = true };
            tabPageParts = new UITabPage { Name = "tabPageParts", Text = "قطعات", AutoScroll = true };
            tabPageCustodian = new UITabPage { Name = "tabPageCustodian", Text = "تحویل گیرنده", AutoScroll = true };
            tabPageCustodianExtra = new UITabPage { Name = "tabPageCustodianExtra", Text = "تفصیلی ها", AutoScroll = true };
            tabPageEstate = new UITabPage { Name = "tabPageEstate", Text = "املاک", AutoScroll = true };
            tabPageCar = new UITabPage { Name = "tabPageCar", Text = "خودرو", AutoScroll = true };
            tabMain.TabPages.AddRange(new UITabPage[] { tabPageAssetInfo, tabPageParts, tabPageBuyInfo, tabPageCustodian, tabPageCustodianExtra, tabPageEstate, tabPageCar });
            Place(tabPageAssetInfo, new Control[] {
                txtVoucherNumber = Edit("txtVoucherNumber"),
                txtAccVoucherNum = Edit("txtAccVoucherNum"),
                txtReferNumber = Edit("txtReferNumber"),
                txtVoucherDesc = Edit("txtVoucherDesc"),
                txtEditState = Edit("txtEditState"),
                txtNoiKhareDetailDesc = Edit("txtNoiKhareDetailDesc"),
                dtVoucherDate = Date("dtVoucherDate"),
                dtReferDate = Date("dtReferDate"),
                txtAssetCode = Edit("txtAssetCode"),
                txtAssetDesc = Edit("txtAssetDesc"),
                txtAssetDescL = Edit("txtAssetDescL"),
                txtLastAssetCode = Edit("txtLastAssetCode"),
                txtTechnicalNo = Edit("txtTechnicalNo"),
                txtQuantity = Edit("txtQuantity"),
                txtServiceGoodsCode = Edit("txtServiceGoodsCode"),
                txtMuchHelpFullOld = Edit("txtMuchHelpFullOld"),
                txtMuchWorked = Edit("txtMuchWorked"),
                txtMotorLandingerHelpFull = Edit("txtMotorLandingerHelpFull"),
                txtMotorLandingerWorked = Edit("txtMotorLandingerWorked"),
                txtStartDate = Edit("txtStartDate"),
                txtStartField = Edit("txtStartField"),
                dtReleaseDate = Date("dtReleaseDate"),
                dtReceiveDate = Date("dtReceiveDate"),
                dtDepComputeDate = Date("dtDepComputeDate"),
                mskDepInfo1 = Date("mskDepInfo1"),
                mskDepInfo2 = Date("mskDepInfo2"),
                sbAssetCategory = Box("sbAssetCategory"),
                sbAssetType = Box("sbAssetType"),
                lblDepreciationNote = new Label { Name = "lblDepreciationNote", AutoSize = true },
                lblDepreciationNoteDetail = new Label { Name = "lblDepreciationNoteDetail", AutoSize = true },
                lblMuchHelpFullOld = new Label { Name = "lblMuchHelpFullOld", AutoSize = true },
                lblMuchWorked = new Label { Name = "lblMuchWorked", AutoSize = true } });
            Place(tabPageBuyInfo, new Control[] {
                sbSeller = Box("sbSeller"),
                txtTotalCost = Edit("txtTotalCost"),
                txtBuyCost = Edit("txtBuyCost") });
            Place(tabPageParts, new Control[] {
                txtPartCode = Edit("txtPartCode"),
                txtPartDesc = Edit("txtPartDesc"),
                txtPartDescription = Edit("txtPartDescription"),
                txtPartHelpFullOld = Edit("txtPartHelpFullOld"),
                mskPartReleaseDate = Date("mskPartReleaseDate"),
                sbPartWorkUnit = Box("sbPartWorkUnit"),
                sbMaterial = Box("sbMaterial"),
                chkPartsIsCalibratable = new CustomCheckBox { Name = "chkPartsIsCalibratable", Text = "chkPartsIsCalibratable" } });
            Place(tabPageCustodian, new Control[] {
                sbJamdar = Box("sbJamdar"),
                sbConsumer = Box("sbConsumer"),
                sbCostCenter = Box("sbCostCenter"),
                sbWorkStation = Box("sbWorkStation"),
                sbAssetPlace = Box("sbAssetPlace"),
                sbProject = Box("sbProject"),
                sbProjectCenter = Box("sbProjectCenter") });
            Place(tabPageCustodianExtra, new Control[] {
                sbTafsili = Box("sbTafsili"),
                sbFifth = Box("sbFifth"),
                sbSixth = Box("sbSixth"),
                sbSeventh = Box("sbSeventh") });
            Place(tabPageEstate, new Control[] {
                sbEstateDocumentOwnerIdentity = Box("sbEstateDocumentOwnerIdentity"),
                sbEstateDocumentOwnershipType = Box("sbEstateDocumentOwnershipType"),
                sbEstateDocumentState = Box("sbEstateDocumentState"),
                sbEstateDocumentType = Box("sbEstateDocumentType"),
                sbEstateOwnerCity = Box("sbEstateOwnerCity"),
                sbEstateOwnerCountry = Box("sbEstateOwnerCountry"),
                sbEstateOwnerState = Box("sbEstateOwnerState"),
                sbEstateStatus = Box("sbEstateStatus"),
                sbEstateUsage = Box("sbEstateUsage"),
                txtEstateAlphabet = Edit("txtEstateAlphabet"),
                txtEstateArea = Edit("txtEstateArea"),
                txtEstateDocumentDescr = Edit("txtEstateDocumentDescr"),
                txtEstateDocumentPageNumber = Edit("txtEstateDocumentPageNumber"),
                txtEstateDocumentQty = Edit("txtEstateDocumentQty"),
                txtEstateDocumentStorageNumber = Edit("txtEstateDocumentStorageNumber"),
                txtEstateDocumentStorageStatus = Edit("txtEstateDocumentStorageStatus"),
                txtEstateFollowNumber = Edit("txtEstateFollowNumber"),
                txtEstateLetterNo = Edit("txtEstateLetterNo"),
                txtEstateLetterSubject = Edit("txtEstateLetterSubject"),
                txtEstateMainPlaque = Edit("txtEstateMainPlaque"),
                txtEstateNotaryCode = Edit("txtEstateNotaryCode"),
                txtEstateNotaryPage = Edit("txtEstateNotaryPage"),
                txtEstateNotaryRegCode = Edit("txtEstateNotaryRegCode"),
                txtEstateOwnerAddress = Edit("txtEstateOwnerAddress"),
                txtEstateOwnerArea = Edit("txtEstateOwnerArea"),
                txtEstateOwnerBlock = Edit("txtEstateOwnerBlock"),
                txtEstateOwnerFloor = Edit("txtEstateOwnerFloor"),
                txtEstateOwnerPostCode = Edit("txtEstateOwnerPostCode"),
                txtEstateOwnerRegPart = Edit("txtEstateOwnerRegPart"),
                txtEstateOwnerSide = Edit("txtEstateOwnerSide"),
                txtEstateOwnerUnit = Edit("txtEstateOwnerUnit"),
                txtEstateSecPlaque = Edit("txtEstateSecPlaque"),
                txtEstateSegment = Edit("txtEstateSegment"),
                txtEstateSellerAddress = Edit("txtEstateSellerAddress"),
                txtEstateSellerName = Edit("txtEstateSellerName"),
                txtEstateSellerPhone = Edit("txtEstateSellerPhone"),
                dtEstateLetterDate = Date("dtEstateLetterDate"),
                dtEstateNotaryRegDate = Date("dtEstateNotaryRegDate") });
            Place(tabPageCar, new Control[] {
                sbCarColor = Box("sbCarColor"),
                sbCarDocumentOwner = Box("sbCarDocumentOwner"),
                sbCarDocumentOwnerIdentity = Box("sbCarDocumentOwnerIdentity"),
                sbCarDocumentOwnershipType = Box("sbCarDocumentOwnershipType"),
                sbCarDocumentState = Box("sbCarDocumentState"),
                sbCarDocumentType = Box("sbCarDocumentType"),
                sbCarFuelType = Box("sbCarFuelType"),
                sbCarMadeCountry = Box("sbCarMadeCountry"),
                sbCarStatus = Box("sbCarStatus"),
                sbCarType = Box("sbCarType"),
                sbCarUsage = Box("sbCarUsage"),
                sbCarUsageType = Box("sbCarUsageType"),
                txtCarAppointedItems = Edit("txtCarAppointedItems"),
                txtCarAxisQty = Edit("txtCarAxisQty"),
                txtCarCapacity = Edit("txtCarCapacity"),
                txtCarChassisNumber = Edit("txtCarChassisNumber"),
                txtCarCylinderQty = Edit("txtCarCylinderQty"),
                txtCarDocumentDescr = Edit("txtCarDocumentDescr"),
                txtCarDocumentPageNumber = Edit("txtCarDocumentPageNumber"),
                txtCarDocumentQty = Edit("txtCarDocumentQty"),
                txtCarDocumentStorageNumber = Edit("txtCarDocumentStorageNumber"),
                txtCarDocumentStorageStatus = Edit("txtCarDocumentStorageStatus"),
                txtCarFollowNumber = Edit("txtCarFollowNumber"),
                txtCarFuelCard = Edit("txtCarFuelCard"),
                txtCarLetterNo = Edit("txtCarLetterNo"),
                txtCarLetterSubject = Edit("txtCarLetterSubject"),
                txtCarModel = Edit("txtCarModel"),
                txtCarMotorNumber = Edit("txtCarMotorNumber"),
                txtCarNotaryCode = Edit("txtCarNotaryCode"),
                txtCarNotaryPage = Edit("txtCarNotaryPage"),
                txtCarNotaryRegCode = Edit("txtCarNotaryRegCode"),
                txtCarPoliceNumber = Edit("txtCarPoliceNumber"),
                txtCarSecretPlaque = Edit("txtCarSecretPlaque"),
                txtCarSellerAddress = Edit("txtCarSellerAddress"),
                txtCarSellerName = Edit("txtCarSellerName"),
                txtCarSellerPhone = Edit("txtCarSellerPhone"),
                txtCarSpecificationCard = Edit("txtCarSpecificationCard"),
                txtCarSpecifications = Edit("txtCarSpecifications"),
                txtCarVINCode = Edit("txtCarVINCode"),
                txtCarWheelQty = Edit("txtCarWheelQty"),
                dtCarLetterDate = Date("dtCarLetterDate"),
                dtCarMadeDate = Date("dtCarMadeDate"),
                dtCarNotaryRegDate = Date("dtCarNotaryRegDate") });
            grpCategory = new GroupBox { Name = "grpCategory", Visible = false };
            tabPageAssetInfo.Controls.Add(grpCategory);
            gridAssetInfoAssist = new StringGridEX { Name = "gridAssetInfoAssist", Location = new System.Drawing.Point(6, 330), Size = new System.Drawing.Size(360, 170) };
            tabPageAssetInfo.Controls.Add(gridAssetInfoAssist);
            pnlPartInfo = new Panel { Name = "pnlPartInfo", Dock = DockStyle.Bottom, Height = 4 };
            gridParts = new CustomGrid { Name = "gridParts", Location = new System.Drawing.Point(6, 90), Size = new System.Drawing.Size(360, 170) };
            tabPageParts.Controls.Add(pnlPartInfo);
            tabPageParts.Controls.Add(gridParts);
            sbAssetDetail = Box("sbAssetDetail");
            sbAssetDetail.Visible = false;
            Controls.Add(sbAssetDetail);
            pnlBaseControl.Controls.Add(tabMain);
            pnlBaseControl.Controls.SetChildIndex(tabMain, 0);
            tabMain.SelectedTabChanged += tabMain_SelectedTabChanged;
            gridAssetInfoAssist.CellButtonClick += gridAssetInfoAssist_ButtonClick;
            gridParts.CurrentRowChanged += OnPartRowChanged;
            sbAssetDetail.Selected += sbAssetDetail_Selected;
            sbAssetDetail.Showing += txtRecType_MethodGetData;
            dtReleaseDate.TextChanged += DTxtDate_TextChanged;
            Load += frmAssetBuyVoucher_Load;
        }

        /// <summary>The controls in rows of three from the right, beside the page's grid.</summary>
        private static void Place(UITabPage Page, Control[] Items)
        {
            for (int i = 0; i < Items.Length; i++)
            {
                Items[i].Location = new System.Drawing.Point(1010 - 330 * (i % 3) - 300, 6 + 27 * (i / 3));
                Items[i].TabIndex = i;
                Page.Controls.Add(Items[i]);
            }
        }

        private static CustomEdit Edit(string Name)
        {
            return new CustomEdit { Name = Name, LabelText = Name, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, RightToLeft = RightToLeft.Yes, Size = new System.Drawing.Size(300, 21) };
        }

        private static CustomMaskEdit Date(string Name)
        {
            return new CustomMaskEdit { Name = Name, LabelText = Name, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, Mask = "0/0/0", TextType = CustomMaskEdit.eTextType.Date, Size = new System.Drawing.Size(200, 21) };
        }

        private static SearchBox Box(string Name)
        {
            return new SearchBox { Name = Name, LabelText = Name, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, RightToLeft = RightToLeft.Yes, Size = new System.Drawing.Size(300, 21) };
        }
    }
}
