/*
 * Runs a staff record form with tabbed detail sections. The constructor binds StaffOperation to
 * the staff tab's controls and makes it the current FOperationClass. Opening the sponsor-count tab
 * builds that tab's own operation on first use and makes it current. OnMainTabChanging makes the
 * user save or drop pending edits before a switch, moves the shared DetailGrid into the new tab
 * and renames the save command. Before an insert on a detail tab, PrepareSelectedTabData copies
 * the chosen staff's keys into that tab's operation. The staff photo and document scan are loaded
 * and deleted through ScanOperation, keyed by the staff's ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.stf;
using CustomControls;
using Types;
using BaseOperationClass.System;

namespace StfF
{
    public partial class frmStaff : frmBasicSimple
    {
        /// <summary>
        /// Returns 0 when MainGrid has no current row, after showing an error asking for a row on
        /// the staff tab, and 1 otherwise; DoInsert treats 0 as a refusal to insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int PrepareSelectedTabData()
        {
            if (MainGrid.GetCurrentRow(false) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("کاربر گرامی ابتدا در تب اطلاعات پرسنلی یک سطر را انتخاب نمایید", DateTime.Now, 0, "خطا", false);
                return 0;
            }
            // The selected tab's name, not its index, picks which operation receives the staff's
            // keys; a tab not listed gets none, yet the method still returns 1.
            switch (MainTab.SelectedTab.Name)
            {
                case "اطلاعات شناسنامه":
                    // This tab's operation is keyed by the month held in monthSearchBox.Tag and by
                    // the grid row's PersonID, not by StaffOperation.StaffID.
                    PayPlaceOperation.MonthNum.Value = monthSearchBox.Tag;
                    PayPlaceOperation.StaffId.Value = MainGrid.GetCurrentRow(false)["PersonID"];
                    break;
                case "تصاویر پرسنلی":
                    StudyHistoryOperation.StaffID.Value = StaffOperation.StaffID.Value;
                    break;
                case "مشخصات مرجع":
                    sponsorOperation.StaffID.Value = StaffOperation.StaffID.Value;
                    // SponsorSex is 80 when SecondaryRadioButton is checked and 81 otherwise.
                    sponsorOperation.SponsorSex.Value = SecondaryRadioButton.Checked ? 80 : 81;
                    break;
                case "آمار پرسنلی":
                    sponsorCountOperation.StaffID.Value = StaffOperation.StaffID.Value;
                    break;

            }
            return 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeletePhotoClick(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms; the scan deleted is the one whose ID
            // LoadScanImages left in PhotoBox.Tag.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا تصویر مورد نظر حذف گردد؟ "))
            {
                ScanOperation.ScanId.Value = PhotoBox.Tag;
                if (ScanOperation.MainDelete(FData.SessionId))
                {
                    // The box is cleared only after MainDelete succeeds, so a failed delete keeps
                    // the photo on screen alongside the error.
                    PhotoBox.Image = null;
                    staffPhotoData = null;
                    InfoLabel.Visible = true;
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("امکان حذف تصویر وجود ندارد",null);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPhotoFromFile(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs with the dialog's CancelEventArgs, so photoOpenDialog.FileName is the file just
            // chosen; the image is only shown, not stored.
            InfoLabel.Visible = false;
            PhotoBox.Image = Image.FromFile(photoOpenDialog.FileName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStaffDetails(System.Data.DataRow staffRow)
        {
            if (staffRow != null)
            {
                // Scans are reloaded for the new row unless _Allow is -1; setting it to 0
                // afterwards lets every later call reload them.
                if (_Allow != -1)
                    LoadScanImages(0);
                _Allow = 0;
                PersonSearchBox.Enabled = false;
                // Each edit reads the row's column named by the matching StaffOperation field's
                // GridFieldName; ToString turns a DBNull into an empty string.
                NationalCodeEdit.Text = staffRow[StaffOperation.NationalCode.GridFieldName].ToString();
                IdentityNumberEdit.Text = staffRow[StaffOperation.IdentityNumber.GridFieldName].ToString();
                BirthDescEdit.Text = staffRow[StaffOperation.LocationBirthN.GridFieldName].ToString();
                RegDescEdit.Text = staffRow[StaffOperation.LocationPlaceIssueN.GridFieldName].ToString();
                BirthDateEdit.Text = staffRow[StaffOperation.BirthDate.GridFieldName].ToString();
                FatherNameEdit.Text = staffRow[StaffOperation.FatherName.GridFieldName].ToString();
                LoadTabData();
                // A form in new mode stays editable; otherwise the shown record is put in browse
                // mode.
                if (FFormStat != TFormStat.fsNew)
                    SetBrowseMode(true);
            }
            else
                SetNewMode();
        }
         
        /// <summary>
        /// imageChoice 0 loads both images, 1 only the photo and 2 only the document. MainShow's
        /// fifth argument picks the kind: 0 for the photo, 1 for the document, for StaffOperation's
        /// table and staff ID. For example, ShowScannedImage(2) refreshes only DocumentPictureBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadScanImages(int imageChoice)
        {
            if (imageChoice.ExistIN(0, 1))
            {
                DataTable scanTable = ScanOperation.MainShow(FData.SessionId, null, StaffOperation.MainOpInfo.TableId, StaffOperation.StaffID.Value.ToInt(), 0, null);
                if (scanTable != null && scanTable.Rows.Count > 0)
                {
                    // Only the first row is shown; its PersonPic bytes become the image and its
                    // scan ID goes into the Tag for a later delete.
                    PhotoBox.Image = ImageManager.byteArrayToImage((byte[])scanTable.Rows[0]["PersonPic"]);
                    PhotoBox.Tag = scanTable.Rows[0][ScanOperation.ScanId.GridFieldName];
                    InfoLabel.Visible = false;
                }
                else
                {

                    PhotoBox.Image = null;
                    // A Tag of -1 marks that no photo scan exists, and the info label takes the
                    // image's place.
                    PhotoBox.Tag = -1;
                    InfoLabel.Visible = true;
                }
            }
            if (imageChoice.ExistIN(0, 2))
            {
                DataTable scanTable = ScanOperation.MainShow(FData.SessionId, null, StaffOperation.MainOpInfo.TableId, StaffOperation.StaffID.Value.ToInt(), 1, null);
                if (scanTable != null && scanTable.Rows.Count > 0)
                {
                    DocumentPictureBox.Image = ImageManager.byteArrayToImage((byte[])scanTable.Rows[0]["PersonPic"]);
                    DocumentPictureBox.Tag = scanTable.Rows[0][ScanOperation.ScanId.GridFieldName];
                    PhotoPlaceholderLabel.Visible = false;
                }
                else
                {
                    DocumentPictureBox.Image = null;
                    DocumentPictureBox.Tag = -1;
                    PhotoPlaceholderLabel.Visible = true;
                }
            }
        }
        /// <summary>
        /// Before a switch, unsaved edits on the tab being left must be saved or the switch is
        /// undone. The new tab then receives the detail grid, its bindings and the save command's
        /// caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMainTabChanging(object sender, TabEventArgs e)
        {
            if (DesignMode)
                return;
            // Also stops re-entry: if setting SelectedIndex back to previousTabIndex raises this
            // event again, this check returns at once.
            if (MainTab.SelectedIndex == previousTabIndex)
                return;
            if (IsChangedFieldValue)
            {
                bool saveChanges = false;
                if (MainTab.SelectedIndex != previousTabIndex)
                    saveChanges = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا تغییرات به وجود آمده در این فرم ذخیره گردد؟");
                if (!saveChanges)
                {
                    // On No the selection goes back and previousTabIndex is kept, so the edits
                    // stay pending on the tab.
                    MainTab.SelectedIndex = previousTabIndex;
                    return;
                }
                else
                {
                    // On Yes, the tab being left is shown again while its changes are saved; a
                    // refused save keeps the user there, else the chosen tab is opened anew.
                    int nextTabIndex = MainTab.SelectedIndex;
                    MainTab.SelectedIndex = previousTabIndex;
                    if (Save())
                        MainTab.SelectedIndex = nextTabIndex;
                    return;

                    if (MainTab.SelectedIndex != previousTabIndex)
                    {
                        // The bindings of the tab being left, by its index (0 to 4 in the tabs'
                        // order); on Yes the save above has returned before they are re-initialised.
                        switch (previousTabIndex)
                        {
                            case 0:
                                LoadStaffBinding();
                                break;
                            case 1:
                                InitializePayPlaceBindings();
                                break;
                            case 2:
                                InitializeStudyHistoryBindings();
                                break;
                            case 3:
                                InitializeSponsorBindings();
                                break;
                            case 4:
                                InitializeSponsorCountBindings();
                                break;
                        }
                    }

                }
            }
            // The staff tab (index 0) keeps its own layout; every other tab takes the single
            // DetailGrid as a child, which moves it away from the tab shown before.
            if (MainTab.SelectedIndex != 0)
            {
                DetailGrid.Parent = MainTab.SelectedTab;
            }
            switch (MainTab.SelectedTab.Name)
            {
                case "اطلاعات پرسنلی":
                    // The constructor has already set tabVisited, so any return to the staff tab
                    // rebuilds its bindings through LoadStaffBinding.
                    if (tabVisited)
                        LoadStaffBinding();
                    else
                        tabVisited = true;
                    // The first command of cmdOtherInfo takes a caption naming the tab; tabs with
                    // no initializer in this switch only rename it.
                    cmdOtherInfo.Commands[0].Text = "ذخیره اطلاعات پرسنلی";
                    break;
                case "اطلاعات شناسنامه":
                    InitializePayPlaceBindings();
                    cmdOtherInfo.Commands[0].Text = "ذخیره اطلاعات شناسنامه";
                    break;
                case "تصاویر پرسنلی":
                    InitializeStudyHistoryBindings();
                    cmdOtherInfo.Commands[0].Text = "ذخیره تصاویر";
                    break;
                case "مرجعین":
                    cmdOtherInfo.Commands[0].Text = "ذخیره مرجعین";
                    break;
                case "سوابق تحصیلی":
                    cmdOtherInfo.Commands[0].Text = "ذخیره سابقه سوابق تحصیلی";
                    break;
                case "مشخصات مرجع":
                    InitializeSponsorBindings();
                    cmdOtherInfo.Commands[0].Text = "ذخیره مشخصات مرجع";
                    break;
                case "سابقه سوابق مربی":
                    cmdOtherInfo.Commands[0].Text = "سابقه سوابق مربی";
                    break;
                case "آمار پرسنلی":
                    InitializeSponsorCountBindings();
                    cmdOtherInfo.Commands[0].Text = "آمار پرسنلی";
                    break;
                case "سوابق کلی":
                    cmdOtherInfo.Commands[0].Text = "سوابق کلی";
                    break;
                case "اطلاعات تکمیلی":
                    cmdOtherInfo.Commands[0].Text = "اطلاعات تکمیلی پرسنل";
                    break;
                case "ابلاغ های پرسنلی":
                    cmdOtherInfo.Commands[0].Text = "ابلاغ ها";
                    break;
                case "اسناد و قراردادهای سازمانی":
                    cmdOtherInfo.Commands[0].Text = "اسناد و قراردادهای سازمانی";
                    break;
            }
            // The tab just opened starts with no pending change, and its index becomes the one the
            // next switch compares against and falls back to.
            IsChangedFieldValue = false;
            previousTabIndex = MainTab.SelectedIndex;
        }
        /// <summary>
        /// The first call builds sponsorCountOperation and binds its fields to the edits and to
        /// txtFindComand's KeyID, Desc1 and Desc2; later calls only make it current again. Either
        /// way binding resumes and the tab's data loads; an empty DetailGrid then puts the form in
        /// new mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeSponsorCountBindings()
        {
            if (sponsorCountOperation == null)
            {
                sponsorCountOperation = new StfStaffSponsorCount(FData.MiddleLayer);
                StfComputeYears computeYears = new StfComputeYears(FData.MiddleLayer);

                FOperationClass = sponsorCountOperation;
                FOperationClass.AddRealation(sponsorCountOperation.SponsorCount, sponsorCountEdit, "Text");

                FOperationClass.AddRealation(sponsorCountOperation.ChildCount, childCountEdit, "Text");

                FOperationClass.AddRealation(sponsorCountOperation.UnSponsorCount, unSponsorCountEdit, "Text");

                FOperationClass.AddRealation(sponsorCountOperation.UnSponsorCount1, Label56, "Text");

                FOperationClass.AddRealation(sponsorCountOperation.SecSponsorCount, secSponsorCountEdit, "Text");

                // The pay year is picked through txtFindComand: its key fills ComputeYearId and
                // its two descriptions fill the month and year text.
                FOperationClass.AddRealation(sponsorCountOperation.ComputeYearId, txtFindComand, "KeyID");

                FOperationClass.AddRealation(sponsorCountOperation.MonthDesc, txtFindComand, "Desc1");

                FOperationClass.AddRealation(sponsorCountOperation.YearDesc, txtFindComand, "Desc2");

                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("YearIndex", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
                // Each time the box opens, its list comes from computeYears.SearchProject.Show
                // with a null argument; the grid layout and the key and description columns come
                // from the same computeYears object.
                txtFindComand.MethodGetData = s => computeYears.SearchProject.Show((int?)null);
                txtFindComand.SetDataGrid = computeYears.SetDataGrid1;
                txtFindComand.KeyFieldName = computeYears.KeyFieldName;
                txtFindComand.Desc1FieldName = computeYears.DescMonth.GridFieldName;
                txtFindComand.Desc2FieldName = computeYears.YearDesc.GridFieldName;
            }
            else
                FOperationClass = sponsorCountOperation;
            FOperationClass.ResumeBinding();
            LoadTabData();
            if (DetailGrid.GetCurrentRow(false) == null)
                FFormStat = TFormStat.fsNew;
        }

        /// <summary>
        /// StaffOperation is created by the constructor; sponsorCountOperation stays null until
        /// InitializeSponsorCountBindings builds it; FOperationClass points at the operation of the
        /// tab shown.
        /// </summary>
        private StfStaff StaffOperation;
        private StfStaffPayPlace PayPlaceOperation;
        private StfStaffStudyHistory StudyHistoryOperation;
        private StfStaffSponsor sponsorOperation;
        private StfStaffSponsorCount sponsorCountOperation;
        private StfComputeYears ComputeYearsOperation;
        private BaseOperationClass.Common.CommonInfo CommonDescOperation, CommonInfoService;
        private BaseOperationClass.Common.PersonCompnay PersonInfo;
        private BaseOperationClass.Common.ComLocation CountryLocation;
        /// <summary>
        /// Reads and deletes the staff's scans; PhotoBox.Tag and DocumentPictureBox.Tag hold the
        /// scan IDs it returned.
        /// </summary>
        private SysScan ScanOperation;
        private TBaseOperation.TMethodInfo tabMethodInfo;
        /// <summary>
        /// previousTabIndex is the tab last opened and the target when a switch is undone; _Allow
        /// at -1 holds back the scan reload in ShowStaffDetails.
        /// </summary>
        private int previousTabIndex, _Allow;
        private bool tabVisited, IsReadOnlyView;
        private Image savedPhoto, savedDocumentImage;
        private byte[] photoData, staffPhotoData;

        /// <summary>The staff's common values (CommonInfo.CommonTypeId) that the card's lists offer.</summary>
        private const int PayPlaceType = 2201, StudyBranchType = 2202, StudyLevelType = 2203, SponsorType = 2204, MarriageStatusType = 2205, RelationType = 2206,
            ReligionType = 2207;

        /// <summary>
        /// Builds the staff, person, scan and common-value operations, makes StaffOperation current
        /// and binds it to the staff tab; ResumeBinding comes last, after every relation and lookup
        /// is set.
        /// </summary>
        public frmStaff(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            StaffOperation = new StfStaff(FData.MiddleLayer);
            PersonInfo = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            ScanOperation = new SysScan(FData.MiddleLayer);
            CommonDescOperation = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            // The staff tab is shown first, with the bindings made here: its first visit is this one.
            FOperationClass = StaffOperation;
            tabVisited = true;
            StaffOperation.AddRealation(StaffOperation.PersonID, PersonSearchBox);
            StaffOperation.AddRealation(StaffOperation.FullName, PersonSearchBox);
            StaffOperation.AddRealation(StaffOperation.ReligionId, Religon);
            StaffOperation.AddRealation(StaffOperation.InActive, RankOfService);
            // The person box lists what PersonInfo.MainShow returns for the session, ignoring the
            // typed text; it is keyed by PersonInfo's key, with the full name as description.
            PersonSearchBox.MethodGetData = s => PersonInfo.MainShow(FData.SessionId);
            PersonSearchBox.SetDataGrid = PersonInfo.SetDataGrid1;
            PersonSearchBox.KeyFieldName = PersonInfo.KeyFieldName;
            PersonSearchBox.Desc1FieldName = PersonInfo.PersonFullName.GridFieldName;
            // The religion box lists the common values of type ReligionType, 2207.
            Religon.MethodGetData = s => GetCommonValues(ReligionType);
            Religon.SetDataGrid = CommonDescOperation.SetDataGrid1;
            Religon.KeyFieldName = CommonDescOperation.KeyFieldName;
            Religon.Desc1FieldName = CommonDescOperation.CommonDesc.GridFieldName;
            // The other-information menu's first command saves the tab shown; its caption follows the tab.
            var saveTab = new Janus.Windows.UI.CommandBars.UICommand("cmdSaveTab", "ذخیره اطلاعات پرسنلی");
            saveTab.Click += (sender, e) => Save();
            cmdOtherInfo.Commands.Add(saveTab);
            StaffOperation.ResumeBinding();
        }

        /// <summary>A tab's new row is of the staff chosen on the main grid; none is saved while no staff is chosen.</summary>
        protected override int DoInsert(long SessionId)
        {
            // On tab 0 the check is skipped and the insert goes straight to the base; elsewhere a
            // 0 from PrepareSelectedTabData, meaning no staff row, returns 0 without inserting.
            if (MainTab.SelectedIndex != 0 && PrepareSelectedTabData() == 0)
                return 0;
            return base.DoInsert(SessionId);
        }

        /// <summary>The common values of type TypeId.</summary>
        private DataTable GetCommonValues(int TypeId)
        {
            // CommonDescOperation serves every list, so its type is set just before each fetch;
            // for example, GetStudyLevels sets 2203 and then reads.
            CommonDescOperation.SetCommandType(TypeId);
            return CommonDescOperation.MainShow(FData.SessionId);
        }

        /// <summary>
        /// The filterStr each lookup passes in is ignored; each wrapper only fixes the type.
        /// </summary>
        private DataTable GetPayPlaces(string filterStr) { return GetCommonValues(PayPlaceType); }
        private DataTable GetStudyBranches(string filterStr) { return GetCommonValues(StudyBranchType); }
        private DataTable GetStudyLevels(string filterStr) { return GetCommonValues(StudyLevelType); }
        private DataTable GetSponsorTypes(string filterStr) { return GetCommonValues(SponsorType); }
        private DataTable GetMarriageStatuses(string filterStr) { return GetCommonValues(MarriageStatusType); }
        private DataTable GetRelationTypes(string filterStr) { return GetCommonValues(RelationType); }

        /// <summary>The countries: the places of the first level.</summary>
        private DataTable GetCountries(string filterStr)
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only places whose Level equals 1 are returned.
            mi.Filters.AddManualFilters("Level", 1, FilterInfo.eOperationType.Equal);
            return CountryLocation.MainShow(FData.SessionId, mi);
        }

        /// <summary>The pay months that ShowComputeYears chose when the box opened.</summary>
        private DataTable GetComputeYears(string filterStr)
        {
            // No query is made here: the table already loaded into ComputeYearsOperation is
            // returned as it stands.
            return ComputeYearsOperation.MainTable;
        }

        /// <summary>Shows the scan that was just taken: 1 the staff photo, 2 the document.</summary>
        private void ShowScannedImage(int imageChoice)
        {
            LoadScanImages(imageChoice);
        }

        /// <summary>Filling the controls from a record is no change of the user's.</summary>
        private void OnStaffFillControl(object sender, EventArgs e)
        {
            IsChangedFieldValue = false;
        }

        /// <summary>The bank of a pay place can be chosen only where the place has a bank format.</summary>
        private void OnPayPlaceFillControl(object sender, EventArgs e)
        {
            // A BankFormatId read as 0, the fallback given to ToInt, disables the bank box; any
            // other value enables it.
            BankSearchBox.Enabled = PayPlaceOperation.BankFormatId.Value.ToInt(0) != 0;
        }

        /// <summary>The dependants' places of birth and of issue, chosen from the places loaded with the country filter.</summary>
        private class SponsorFormHandlers
        {
            public BaseOperationClass.Common.ComLocation _BirthLocation;
            /// <summary>
            /// Both lookups return the same already loaded table, so places of birth and of issue
            /// offer one list.
            /// </summary>
            public DataTable GetBirthLocations(string filterStr) { return _BirthLocation.MainTable; }
            public DataTable GetExportLocations(string filterStr) { return _BirthLocation.MainTable; }
        }

        /// <summary>The banks' disk formats that a pay place's bank is chosen from.</summary>
        private class PayPlaceFormHandlers
        {
            public frmStaff owner;
            public StfBankFormat _BankFormat;
            /// <summary>
            /// Queried anew on every open, with the owning form's session.
            /// </summary>
            public DataTable GetBankFormats(string filterStr) { return _BankFormat.MainShow(owner.FData.SessionId); }
        }
    }
}
