/*
 * Connects the staff form's tab pages to their data operations. Each Initialize…Bindings method
 * builds its tab's operation object once, links its fields to form controls and sets up the search
 * boxes that pick related codes; later calls only make that operation current again. Every path
 * goes through the shared FOperationClass field, calls ResumeBinding on it and then LoadTabData.
 * LoadTabData reads MainTab.SelectedIndex, filters by the current staff or person ID and fills
 * DetailGrid from the matching operation. Selection handlers copy values from the first chosen
 * search row into other controls, and DoCancel puts back the saved images when the cancel happens
 * on tab 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using MHMess;
using MidO = BaseOperationClass;
using StringResources;using System.Runtime.CompilerServices;using Types;
using BaseOperationClass.stf;
using Janus.Windows.GridEX;

namespace StfF
{
    public partial class frmStaff : BaseF2.frmBasicSimple 
    {

         protected override int GetScanTag()
         {
             return 2; 
         }



         /// <summary>
         /// Builds the sponsor tab's bindings on the first call, while sponsorOperation is still
         /// null. It then resumes binding and loads the sponsor rows for the selected tab.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializeSponsorBindings()
         {
             //sponsor
             if (sponsorOperation == null)
             {
                 // The handlers object is only a local, but its _BirthLocation and Get methods
                 // stay reachable through the delegates assigned to Location1 and Location2 below.
                 SponsorFormHandlers sponsorHandlers = new SponsorFormHandlers();
                 sponsorOperation = new StfStaffSponsor(FData.MiddleLayer);
                 sponsorHandlers._BirthLocation = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);
                 // FOperationClass must point at the sponsor operation before any AddRealation
                 // call, because the relations are registered on whatever FOperationClass holds.
                 FOperationClass = sponsorOperation;
                 // Each AddRealation links one operation field, the control that shows it, and a
                 // string name for that pairing.
                 FOperationClass.AddRealation(sponsorOperation.SponsorshipBirthDate, BranchPosition, "dtpBirthDate");
                 FOperationClass.AddRealation(sponsorOperation.XtraDesc, AddressP, "txtDescription"); 
                 FOperationClass.AddRealation(sponsorOperation.FatherName,Tel1, "txtFatherName"); 
                 FOperationClass.AddRealation(sponsorOperation.SponsorIdentityNumber, InsurancesNo, "txtIdentityNo"); 
                 FOperationClass.AddRealation(sponsorOperation.SponsorLName,PosCode, "txtLName");
                 FOperationClass.AddRealation(sponsorOperation.SponsorFName, PosShare, "txtName"); 
                 FOperationClass.AddRealation(sponsorOperation.NationalityCode, PosNumber, "txtNationalityCode"); 
                 FOperationClass.AddRealation(sponsorOperation.InActive, cbxIsPasport, "txtOut");
                 FOperationClass.AddRealation(sponsorOperation.SponsorshipWorkingStat, cbxIsTile, "txtSponsorSuitableRatio");
                 // The ID and description fields are both bound to Location1, so one search pick
                 // supplies the key and the visible text together.
                 FOperationClass.AddRealation(sponsorOperation.BirthLocationID, Location1, "txtSponsorBirthLocationID");
                 FOperationClass.AddRealation(sponsorOperation.BirthLocation, Location1, "txtSponsorBirthLocation");
                 FOperationClass.AddRealation(sponsorOperation.SponsorTypeId, RetirementType, "txtSponsorTypeID");
                 FOperationClass.AddRealation(sponsorOperation.SponsorTypeDesc, RetirementType, "txtSponsorTypeDesc");

                 // RetirementType becomes a picker over common descriptions: GetSponsorTypes
                 // supplies the rows, and CommonDescOperation supplies the grid layout and the key
                 // and description column names.
                 RetirementType.MethodGetData = GetSponsorTypes;
                 RetirementType.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 RetirementType.KeyFieldName = CommonDescOperation.KeyFieldName;
                 RetirementType.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;

                 TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                 // Birth locations are limited by a BlockEqual filter on CountryID. MainShow then
                 // runs this filtered query on _BirthLocation ahead of time.
                 mi.Filters.AddManualFilters("CountryID", StringLookup.Lookup.zJS2jRU80G(163516), FilterInfo.eOperationType.BlockEqual);
                 sponsorHandlers._BirthLocation.MainShow(FData.SessionId, mi);

                 Location1.MethodGetData = sponsorHandlers.GetBirthLocations;
                 Location1.SetDataGrid = sponsorHandlers._BirthLocation.SetDataGrid1;
                 Location1.KeyFieldName = sponsorHandlers._BirthLocation.KeyFieldName;
                 Location1.Desc1FieldName = sponsorHandlers._BirthLocation.LocationDesc.GridFieldName;

                 // Location2 reuses the birth-location grid layout and column names. Only its data
                 // method, GetExportLocations, differs from Location1.
                 FOperationClass.AddRealation(sponsorOperation.ExportLocationID, Location2, "txtExportLocationID"); 
                 FOperationClass.AddRealation(sponsorOperation.ExportLocation, Location2, "txtExportLocation");                
                 Location2.MethodGetData = sponsorHandlers.GetExportLocations;
                 Location2.SetDataGrid = sponsorHandlers._BirthLocation.SetDataGrid1;
                 Location2.KeyFieldName = sponsorHandlers._BirthLocation.KeyFieldName;
                 Location2.Desc1FieldName = sponsorHandlers._BirthLocation.LocationDesc.GridFieldName;


                 // The marriage status ID and description share CompanyType, which is set up as a
                 // common-description picker like RetirementType.
                 FOperationClass.AddRealation(sponsorOperation.MarriageStatID, CompanyType, "txtMarriageStatusID"); 
                 FOperationClass.AddRealation(sponsorOperation.MarriageStat, CompanyType, "txtMarriageStatusDesc");   
                 CompanyType.MethodGetData = GetMarriageStatuses;
                 CompanyType.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 CompanyType.KeyFieldName = CommonDescOperation.KeyFieldName;
                 CompanyType.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;


                 // The relation type pair is bound to RetirementMethod and filled through
                 // GetRelationTypes.
                 FOperationClass.AddRealation(sponsorOperation.RelationTypeID, RetirementMethod, "txtRelationTypeID"); 
                 FOperationClass.AddRealation(sponsorOperation.RelationType, RetirementMethod, "txtRelationType");
                 RetirementMethod.MethodGetData = GetRelationTypes;
                 RetirementMethod.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 RetirementMethod.KeyFieldName = CommonDescOperation.KeyFieldName;
                 RetirementMethod.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;
             }
             else { FOperationClass = sponsorOperation; }

             // On repeat visits setup is skipped. The else branch still reassigns FOperationClass,
             // so ResumeBinding acts on the sponsor operation and not on whichever tab was active
             // last.
             FOperationClass.ResumeBinding();
             // The bool result of LoadTabData is ignored here, so a tab with no matching case just
             // leaves DetailGrid as it was.
             LoadTabData();
         }




         /// <summary>
         /// Makes the person/staff operation current again and reconnects its FillControl event to
         /// OnStaffFillControl.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void LoadStaffBinding()
        {
            //Person
             FOperationClass = StaffOperation;
             FOperationClass.ResumeBinding();
            FOperationClass.FillControl+= OnStaffFillControl;
            // Browse mode is set only when MainGrid has a current row. With an empty grid the form
            // mode is left as it is.
            if (MainGrid.GetCurrentGridRow() != null)
            {  SetBrowseMode(true);
            }

        }


         /// <summary>
         /// Builds the pay-place tab's bindings on the first call, while PayPlaceOperation is null.
         /// Besides the pay place, it sets up three search boxes: pay place, bank format and
         /// compute year.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializePayPlaceBindings()
         {

             if (PayPlaceOperation == null)
             {
                 PayPlaceFormHandlers payPlaceHandlers = new PayPlaceFormHandlers();
                 payPlaceHandlers.owner = this;

                 PayPlaceOperation = new  StfStaffPayPlace(FData.MiddleLayer);
                  BaseOperationClass.Common.ComYear _Year= new BaseOperationClass.Common.ComYear(FData.MiddleLayer);
                 payPlaceHandlers._BankFormat = new  BaseOperationClass.stf.StfBankFormat(FData.MiddleLayer);
                 BaseOperationClass.Common.ComBank _Bank= new BaseOperationClass.Common.ComBank(FData.MiddleLayer);
                 // ComputeYearsOperation is kept in a field, not a local, because OnYearSelected
                 // later reads its MonthNum column name.
                 ComputeYearsOperation = new BaseOperationClass.stf.StfComputeYears(FData.MiddleLayer);

                 FOperationClass = PayPlaceOperation;
                 FOperationClass.AddRealation(PayPlaceOperation.AccountNumber, OwnerCode, "txtAccountNumber");
                 FOperationClass.AddRealation(PayPlaceOperation.CartNumber, ServiceTel, "txtCardNumber");
                 FOperationClass.AddRealation(PayPlaceOperation.Shaba, OfficeCode, "txtShaba");
                 FOperationClass.AddRealation(PayPlaceOperation.PayPlaceId, label237, "txtPayPlaceID");
                 FOperationClass.AddRealation(PayPlaceOperation.PayPlace, label237, "txtPayPlace");
                 
                 // Three fields share BankSearchBox: the format key, the bank text and the format
                 // text. They match the box's Desc1 (bank) and Desc2 (format) columns set below.
                 FOperationClass.AddRealation(PayPlaceOperation.BankFormatId, BankSearchBox, "txtBankFormatFK");
                 FOperationClass.AddRealation(PayPlaceOperation.Bank, BankSearchBox, "txtBankDesc");               
                 FOperationClass.AddRealation(PayPlaceOperation.BankFormat, BankSearchBox, "txtBankFormatDesc");                 
                 // monthSearchBox carries the compute-year key plus the year number and month
                 // description, shown as its two description columns.
                 FOperationClass.AddRealation(PayPlaceOperation.ComputeYearId, monthSearchBox, "txtBankFormatMFK");
                 FOperationClass.AddRealation(PayPlaceOperation.YearNum, monthSearchBox, "txtBankYear");
                 FOperationClass.AddRealation(PayPlaceOperation.MonthDesc, monthSearchBox, "txtBankMonth");



                 // label237 acts as the pay-place picker, fed by GetPayPlaces and using the
                 // common-description grid and field names.
                 label237.MethodGetData =GetPayPlaces;
                 label237.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 label237.KeyFieldName = CommonDescOperation.KeyFieldName;
                 label237.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;


                 // Bank formats come from the handlers object, whose _BankFormat operation also
                 // supplies the grid layout and both description column names.
                 BankSearchBox.MethodGetData = payPlaceHandlers.GetBankFormats;
                 BankSearchBox.SetDataGrid = payPlaceHandlers._BankFormat.SetDataGrid1;
                 BankSearchBox.KeyFieldName = payPlaceHandlers._BankFormat.KeyFieldName;
                 BankSearchBox.Desc1FieldName = payPlaceHandlers._BankFormat.BankDesc.GridFieldName;
                 BankSearchBox.Desc2FieldName = payPlaceHandlers._BankFormat.BankFormatDesc.GridFieldName;




                 monthSearchBox.MethodGetData = GetComputeYears;
                 monthSearchBox.SetDataGrid = ComputeYearsOperation.SetDataGrid1;
                 monthSearchBox.KeyFieldName = ComputeYearsOperation.KeyFieldName;
                 monthSearchBox.Desc1FieldName = ComputeYearsOperation.YearNum.GridFieldName;
                 monthSearchBox.Desc2FieldName = ComputeYearsOperation.DescMonth.GridFieldName;

             }
             else
             {                 FOperationClass = PayPlaceOperation;             }


             // Binding is resumed and the grid loaded before the FillControl handler is attached.
             FOperationClass.ResumeBinding();
             LoadTabData();
             FOperationClass.FillControl+= OnPayPlaceFillControl;
         }


         /// <summary>
         /// Fills DetailGrid for the selected tab and returns the result of that operation's
         /// SetDataGrid1, or false for indexes without a case.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private bool LoadTabData()
         {
             int thisIndex = MainTab.SelectedIndex;
             // The tab index, as a string, is written to DetailGrid.TagSaveColumn, so each tab
             // index has its own value there.
             DetailGrid.TagSaveColumn = thisIndex.ToString();
             string Msg = "";
             // A new TMethodInfo is created on every call, so filters from an earlier tab never
             // carry over into this query.
             tabMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
             // Tabs 1, 7, 11 and 13 filter on StaffID and all other indexes on PersonID. For
             // example, index 3 (sponsors) filters on PersonID, while index 7 gets a StaffID
             // filter but then hits the default case and returns false.
             if (thisIndex.ExistIN(1, 7, 11, 13))
             {
                 tabMethodInfo.Filters.AddManualFilters("StaffID", StaffOperation.StaffID.Value, FilterInfo.eOperationType.Equal);
             }
             else
             { tabMethodInfo.Filters.AddManualFilters("PersonID", StaffOperation.PersonID.Value, FilterInfo.eOperationType.Equal); }

             // Each case dereferences its operation field, so that tab's Initialize…Bindings
             // method must have created the operation before the tab is loaded.
             // sponsorCountOperation is not created in this file.
             switch (thisIndex)
             {
                 // Only the pay-place query passes _ShowBaseInfoPlaceInfo as the third argument;
                 // the other tabs pass null.
                 case 1: PayPlaceOperation.MainShow(FData.SessionId, tabMethodInfo ,_ShowBaseInfoPlaceInfo);                       
                     return PayPlaceOperation.SetDataGrid1(DetailGrid, null, ref Msg, null);

                 case 2: StudyHistoryOperation.MainShow(FData.SessionId, tabMethodInfo ,null);
                     return StudyHistoryOperation.SetDataGrid1(DetailGrid, null, ref Msg, null);
                 case 3: sponsorOperation.MainShow(FData.SessionId, tabMethodInfo , null);
                     return sponsorOperation.SetDataGrid1(DetailGrid, null, ref Msg, null);
                 case 4: sponsorCountOperation.MainShow(FData.SessionId, tabMethodInfo,null);
                     return sponsorCountOperation.SetDataGrid1(DetailGrid, null, ref Msg, null);
                 default:
                     return false;
             }
         }




         /// <summary>
         /// Builds the study-history tab's bindings on the first call, while StudyHistoryOperation
         /// is null. This includes three search boxes for study branch, study level and country.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void InitializeStudyHistoryBindings()
         {
             if (StudyHistoryOperation == null)
             {
                 StudyHistoryOperation = new StfStaffStudyHistory(FData.MiddleLayer);
                 CommonInfoService = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
                 FOperationClass = StudyHistoryOperation;
                 FOperationClass.AddRealation(StudyHistoryOperation.Avrage, StudyNumberEdit, "txtAverage");
                 FOperationClass.AddRealation(StudyHistoryOperation.FinishDate, StudyDate1Edit, "txtFinishDate");
                 FOperationClass.AddRealation(StudyHistoryOperation.StartDate, StudyDate2Edit, "txtStartDate");
                 FOperationClass.AddRealation(StudyHistoryOperation.EndDate, StudyDate3Edit, "txtEndDate");
                 
                 FOperationClass.AddRealation(StudyHistoryOperation.GetStudyDate, StudyDate4Edit, "txtGetStudyDate");
                 // InstituteSearchBox receives only the institute name; no ID field or data method
                 // is set up for it in this method.
                 FOperationClass.AddRealation(StudyHistoryOperation.InstituteName, InstituteSearchBox, "txtInstituteName");
                 FOperationClass.AddRealation(StudyHistoryOperation.XtraDesc, StudyDescEdit, "txtDescription");
                 FOperationClass.AddRealation(StudyHistoryOperation.InCommission,StudyCheck1,"txtInCommission");
                 FOperationClass.AddRealation(StudyHistoryOperation.IsOK,StudyCheck2,"txtIsOk");
                 FOperationClass.AddRealation(StudyHistoryOperation.IsStudent,StudyCheck3,"txtIsStudent");
                 FOperationClass.AddRealation(StudyHistoryOperation.BranchID, StudySearchBox1, "txtBranchID");
                 FOperationClass.AddRealation(StudyHistoryOperation.StudyBranch, StudySearchBox1, "txtBranchDesc");




                 // Study branches and study levels (below) both use the common-description grid
                 // and field names, with different data methods.
                 StudySearchBox1.MethodGetData = GetStudyBranches;
                 StudySearchBox1.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 StudySearchBox1.KeyFieldName = CommonDescOperation.KeyFieldName;
                 StudySearchBox1.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;

                 FOperationClass.AddRealation(StudyHistoryOperation.StudyLevelId, StudySearchBox2, "txtStudyLevelID");
                 FOperationClass.AddRealation(StudyHistoryOperation.StudyLevel, StudySearchBox2, "txtStudyLevelDesc");

                 StudySearchBox2.MethodGetData = GetStudyLevels;
                 StudySearchBox2.SetDataGrid = CommonDescOperation.SetDataGrid1;
                 StudySearchBox2.KeyFieldName = CommonDescOperation.KeyFieldName;
                 StudySearchBox2.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;


                 // CountryLocation is stored in a field and serves as the grid source and
                 // column-name provider for StudySearchBox3.
                 CountryLocation = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);
                 FOperationClass.AddRealation(StudyHistoryOperation.CountryId, StudySearchBox3, "txtCountryID");
                 FOperationClass.AddRealation(StudyHistoryOperation.CountryDesc, StudySearchBox3, "txtCountryDesc");
                 StudySearchBox3.MethodGetData = GetCountries;
                 StudySearchBox3.SetDataGrid = CountryLocation.SetDataGrid1;
                 StudySearchBox3.KeyFieldName = CountryLocation.KeyFieldName;
                 StudySearchBox3.Desc1FieldName = CountryLocation.LocationDesc.GridFieldName;
             }
             else { FOperationClass = StudyHistoryOperation; }

             // As with the other tabs, binding is resumed on the study operation before
             // LoadTabData reloads the grid.
             FOperationClass.ResumeBinding();
             LoadTabData();
         }





         /// <summary>
         /// Runs the pay-place query with no filter. When MainShow returns null, it shows a message
         /// box and returns null; otherwise it returns the table unchanged.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private DataTable LoadPayPlaceData()
         {
             DataTable ds1 = PayPlaceOperation.MainShow(FData.SessionId, null,_ShowBaseInfoPlaceInfo);
             if (ds1 == null)
             {
                 MessageBox.Show("نقشه حسابداری تعریف نشده است");
                 return null;
             }
             return ds1;
         }




         /// <summary>
         /// When at least one row is picked, stores the month number from the first selected row in
         /// monthSearchBox.Tag. With zero rows the Tag keeps its previous value.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnYearSelected(object sender ,CustomControls.SearchFormOutputData e)
         {
             if (e.SelectRowCount > 0)
             {
                 monthSearchBox.Tag = e.SelectRow.Rows[0][ComputeYearsOperation.MonthNum.GridFieldName];
             }
         }


         [MethodImpl(MethodImplOptions.NoInlining)]private void OnRowChanging(object sender,CustomControls.RowChangingEventArgs e)
         { 
         }





         /// <summary>
         /// Cancel runs the base logic first, and nothing further happens if the base returns
         /// false.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected override bool DoCancel()
         {
             if (!base.DoCancel())
                 return false;

             // On tab 0, the photo and document images are reset from savedPhoto and
             // savedDocumentImage, undoing any image changes made during the edit.
             if (MainTab.SelectedIndex == 0)
             {
             PhotoBox.Image = savedPhoto;
             DocumentPictureBox.Image = savedDocumentImage;
            }
             // In any state other than fsEdit, PersonSearchBox is disabled after a cancel.
             if (FFormStat != TFormStat.fsEdit)
             {
                 PersonSearchBox.Enabled = false;
             }
             // True means the base cancel went through and the form-specific cleanup has run.
             return true;
         }



         /// <summary>
         /// Enables or disables Religon depending on a column of the first selected owner row. A
         /// selection with zero rows changes nothing.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]private void OnOwnerSearchSelected(object sender,CustomControls.SearchFormOutputData e)
         {
             if (e.SelectRowCount > 0)
             {
                 // When the column matches the looked-up value, Religon is cleared (null key,
                 // empty text) and disabled. Any other value re-enables it without restoring a
                 // value.
                 if (e.SelectRow.Rows[0][StringLookup.Lookup.zJS2jRU80G(164252)].ToString() == StringLookup.Lookup.zJS2jRU80G(164276))
                 {
                     Religon.KeyValue = null;
                     Religon.Desc1Value = "";
                     Religon.Enabled = false;
                 }
                 else
                     Religon.Enabled = true;
             }
         }

         /// <summary>
         /// Sets search-box display options once the form is created and starts it in browse mode.
         /// The DesignMode check skips all of this inside the designer.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnFormLoad(object sender ,System.EventArgs e)
         {
             if (this.DesignMode) return;                                     
 
             // A second description column is shown for monthSearchBox and BankSearchBox, whose
             // Desc2FieldName is set in InitializePayPlaceBindings, and for txtFindComand.
             monthSearchBox.ShowDesc2 =BankSearchBox.ShowDesc2 = txtFindComand.ShowDesc2 = true;
             monthSearchBox.Desc1With = 60;
             BankSearchBox.Desc1With = 120;
             txtFindComand.Desc1With = 72;
             SetBrowseMode(true);

             // Turns on the attachment button provided by the base form.
             base.ShowAttachButton = true;



         }




    }


}
