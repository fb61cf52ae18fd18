/*
 * Builds the CRM record form: it resets the status fields, creates one middle-layer operation
 * object per data area, and binds each operation's fields to editors and lookup boxes. Binding is
 * done through FOperationClass, which points in turn at OpFollow, then OpCrmInfoRefer, and last at
 * CrmInfo. CrmInfo therefore stays the form's current operation when InitializeView returns. Each
 * SearchBox gets a data-fetch delegate, a grid-setup callback and the key and description columns
 * it shows. The form also reads auto-send template and sender settings into private fields, then
 * attaches key-up and row double-click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.Auto;
using Janus.Windows.GridEX;
using CustomControls;
using DataApp;
using Types;
using System.Data;
using BaseOperationClass.System;


namespace CrmF
{
    public partial class frmCrmInfo : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Operation objects for each data area of the form. InitializeView creates most of them,
        /// all on the same FData.MiddleLayer. The parameterless constructor and design mode leave
        /// every one of them null.
        /// </summary>
        CrmInfo CrmInfo;
        CommonInfo acquaintanceOperation;
        CommonInfo callerOperation;
        CommonInfo commonOperationOne;
        CommonInfo commonOperationTwo;
        CommonInfo commonOperationThree;
        CommonInfo commonOperationFour;
        CommonInfo commonOperationFive;
        CommonInfo commonOperationSix;
        PersonCompnay companyOperation;
        Systems systemOperation;
        ComPersonDependent dependentOperation;
        ComContact contactOperation;
        CrmFollows OpFollow;
        ComPersonDependent PersonDependent;
        SaleProforma ProformaVoucher;
        SaleContract ContractVoucher;
        SaleFactor FactorVoucher;
        InvVoucherHeader invoiceHeaderOperation;
        AutoWorkFollow autoWorkFollowOperation;
        CommonInfo commonInfoOperation;
        AutoAlarm autoAlarmOperation;
        ComSchadule scheduleOperation;
        CrmInfoRefer OpCrmInfoRefer;
        User OpReferencUser;
        CrmInfo secondCrmInfoOperation;
        CrmFollows secondFollowOperation;
        CrmInfo CompanyCrmInfo;
        TBaseOperation.TMethodInfo ActiveMethodInfo;
        CommonInfo infoOperation;

        /// <summary>
        /// Form state. The status, voucher-tab and list-tab modes all start as VStatus.New in every
        /// constructor.
        /// </summary>
        protected bool _DepOPStat;
        protected bool _CurrentIndex;
        protected int _StatusMode;
        /// <summary>
        /// Set only by the constructor that takes HeaderId, DetailId and Tag; the other
        /// constructors leave these at 0.
        /// </summary>
        protected int _HeaderId;
        protected int _DetailId;
        protected int TagValue;
        protected int _TabVoucherStatus;
        protected int _TabListStatus;
        /// <summary>
        /// Person and contact values passed in by the seven-argument constructor; the other
        /// constructors leave them null.
        /// </summary>
        protected Nullable<int> _PersonId;
        protected Nullable<int> _ContactId;
        protected string _ToDayDate;
        protected string _PersonFName;
        protected string _PersonLName;
        protected string _Phone;
        protected string _Address;

        /// <summary>
        /// Filled from the auto-send template and its first settings row in InitializeView.
        /// accountId stays -1 when no template is returned or the settings table is empty.
        /// </summary>
        string autoSendTemplate;
        int accountId;
        string senderName;
        string password;
        string originalPhones;
        string senderNumber;
        int autoSendId;

        System.ComponentModel.IContainer components;
        CustomEdit generalRequirementEdit;
        CustomMaskEdit voucherDateEdit;
        SearchBox acquaintanceSearch;
        SearchBox CompanySearch;
        SearchBox callerSearch;
        SearchBox guildSearch;
        SearchBox softwareSearch;
        CustomEdit PhoneEdit;
        CustomEdit FaxEdit;
        CustomEdit AddressEdit;
        Janus.Windows.EditControls.UIGroupBox searchGroupBox;
        Panel mainPanel;
        CustomEdit DependentDescEdit;
        CustomEdit PersonNameEdit;
        Janus.Windows.UI.CommandBars.UIRebar topRebar;
        Janus.Windows.UI.CommandBars.UICommandBar topCommandBar;
        Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        Janus.Windows.UI.CommandBars.UICommand firstCommand;
        Janus.Windows.UI.CommandBars.UICommand secondCommand;
        Janus.Windows.UI.CommandBars.UICommand thirdCommand;
        Janus.Windows.UI.CommandBars.UIRebar sideRebar;
        Janus.Windows.UI.CommandBars.UIRebar extraRebar;
        Janus.Windows.UI.CommandBars.UICommand NewCommand;
        Janus.Windows.UI.CommandBars.UICommand SaveCommand;
        Janus.Windows.UI.CommandBars.UICommand EditCommand;
        Panel filterPanel;
        CustomCheckBox optionCheckBox;
        Janus.Windows.UI.CommandBars.UICommand seventhCommand;
        Janus.Windows.UI.CommandBars.UICommand CancelCommand;
        Janus.Windows.UI.Tab.UITab MainTabs;
        Janus.Windows.UI.Tab.UITabPage followTabPage;
        CustomEdit PersonMobileEdit;
        Janus.Windows.UI.Tab.UITabPage gridTabPage;
        CustomEdit followDescEdit;
        CustomGrid FollowGrid;
        CustomMaskEdit followDateEdit;
        Janus.Windows.UI.CommandBars.UICommand addFollowCommand;
        Janus.Windows.UI.CommandBars.UICommand CreateCustomerCommand;
        Janus.Windows.UI.Tab.UITabPage ProformaTabPage;
        CustomGrid ProformaGrid;
        CustomGrid PersonGrid;
        Janus.Windows.UI.Dock.UIPanel sidePanel;
        Janus.Windows.UI.Dock.UIPanelInnerContainer sidePanelContainer;
        CustomRadioButton radioOptionOne;
        CustomRadioButton radioOptionTwo;
        CustomRadioButton radioOptionThree;
        CustomRadioButton radioOptionFour;
        CustomComboBox statusComboBox;
        Label captionLabel;
        CustomRadioButton callerSellerRadio;
        CustomRadioButton radioOptionFive;
        GroupBox dependentGroupBox;
        SearchBox PositionSearch;
        TextBox noteTextBox;
        Janus.Windows.UI.Tab.UITabPage ContractTabPage;
        Janus.Windows.UI.Tab.UITabPage referTabPage;
        CustomGrid ContractGrid;
        CustomGrid FactorGrid;
        Janus.Windows.UI.CommandBars.UICommand ninthCommand;
        Janus.Windows.UI.CommandBars.UICommand ShowReferCommand;
        SearchBox dependentSearch;
        TextBox positionTextBox;
        CustomMaskEdit followTimeEdit;
        Button actionButton;
        ImageList toolbarImages;
        Janus.Windows.UI.Tab.UITabPage contactTabPage;
        CustomEdit referDescEdit;
        SearchBox userSearch;
        CustomEdit createDateEdit;
        Label dateLabel;
        Janus.Windows.UI.Tab.UITab DetailTabs;
        Janus.Windows.UI.Tab.UITabPage summaryTabPage;
        Janus.Windows.UI.Tab.UITabPage CustomerTabPage;
        CustomGrid CustomerGrid;
        Panel historyPanel;
        Janus.Windows.UI.Tab.UITabPage attachmentTabPage;
        CustomGrid attachmentGrid;
        Janus.Windows.EditControls.UIButton confirmButton;
        SearchBox statusSearch;
        Janus.Windows.UI.CommandBars.UICommand eleventhCommand;
        Janus.Windows.UI.CommandBars.UICommand FollowUpCommand;
        Janus.Windows.UI.CommandBars.UICommand thirteenthCommand;
        Janus.Windows.UI.CommandBars.UICommand ViewCustomerCommand;
        Janus.Windows.UI.Tab.UITabPage logTabPage;
        CustomGrid logGrid;
        ImageList commandImages;
        Janus.Windows.UI.CommandBars.UICommand fifteenthCommand;
        Janus.Windows.UI.CommandBars.UICommand CallCommand;
        Janus.Windows.UI.CommandBars.UICommand MeetingCommand;
        Janus.Windows.UI.CommandBars.UICommand TaskCommand;
        CustomEdit MobileEdit;
        CustomEdit voucherDescEdit;
        CustomComboBox priorityComboBox;
        Janus.Windows.EditControls.UIButton browseButton;
        Janus.Windows.UI.Tab.UITabPage detailsTabPage;
        CustomEdit BuySaleTypeEdit;
        CustomEdit PaymentWayEdit;
        CustomEdit GrandEdit;
        CustomEdit CustomerStatusEdit;
        CustomEdit CustomerRelaterEdit;
        CustomEdit CustomerDescEdit;
        CustomEdit GeoDescEdit;

        /// <summary>
        /// Designer-only path. It runs InitializeComponent but not InitializeView, so no
        /// operations, bindings or search delegates are set up.
        /// </summary>
        public frmCrmInfo()
        {
            _StatusMode = (int)VStatus.New;
            _TabVoucherStatus = (int)VStatus.New;
            _TabListStatus = (int)VStatus.New;
            _ToDayDate = "";
            accountId = -1;
            InitializeComponent();
        }

      
        /// <summary>
        /// Normal entry. The field defaults are set before InitializeView, so that work sees New
        /// status and accountId -1.
        /// </summary>
        public frmCrmInfo(DataApp.TData AData)
            : base(AData)
        {
            _StatusMode = (int)VStatus.New;
            _TabVoucherStatus = (int)VStatus.New;
            _TabListStatus = (int)VStatus.New;
            _ToDayDate = "";
            accountId = -1;
            InitializeView(AData);
        }
        /// <summary>
        /// Stores the header and detail ids and the tag value before InitializeView runs, so setup
        /// code can already read them.
        /// </summary>
        public frmCrmInfo(DataApp.TData AData, int HeaderId, int DetailId, int Tag)
            : base(AData)
        {
            _StatusMode = (int)VStatus.New;
            _TabVoucherStatus = (int)VStatus.New;
            _TabListStatus = (int)VStatus.New;
            _ToDayDate = "";
            accountId = -1;
            _HeaderId = HeaderId;
            _DetailId = DetailId;
            TagValue = Tag;
            InitializeView(AData);
        }

        /// <summary>
        /// Stores caller-supplied person and contact details ahead of InitializeView; PersonId and
        /// ContactId may be null.
        /// </summary>
        public frmCrmInfo(DataApp.TData AData, 
            Nullable<int> PersonId, string PersonFName, string PersonLName, 
            Nullable<int> ContactId, string Phone, string Address)
            : base(AData)
        {
            _StatusMode = (int)VStatus.New;
            _TabVoucherStatus = (int)VStatus.New;
            _TabListStatus = (int)VStatus.New;
            _ToDayDate = "";
            accountId = -1;
            _PersonId = PersonId;
            _PersonFName = PersonFName;
            _PersonLName = PersonLName;
            _ContactId = ContactId;
            _Phone = Phone;
            _Address = Address;
            InitializeView(AData);
        }


        /// <summary>
        /// Shared setup for every constructor that takes TData. It creates the operations, binds
        /// them to controls and wires the search boxes. The order of the FOperationClass
        /// assignments decides which operation each AddRealation call targets.
        /// </summary>
        private void InitializeView(DataApp.TData a)
        {
            InitializeComponent();

            base.ShowRalbetoButton = true;

            // Fixed size, applied after InitializeComponent, so it replaces any size set by the
            // designer.
            this.Width = 1010;
            this.Height = 700;
            // In the designer, nothing past this point runs, so every operation field stays null
            // and no search box gets a data source.
            if (this.DesignMode)
                return;

            CrmInfo = new CrmInfo(FData.MiddleLayer);
            companyOperation = new PersonCompnay(FData.MiddleLayer);
            acquaintanceOperation = new CommonInfo(FData.MiddleLayer);
            callerOperation = new CommonInfo(FData.MiddleLayer);
            commonOperationOne = new CommonInfo(FData.MiddleLayer);
            commonOperationTwo = new CommonInfo(FData.MiddleLayer);
            commonOperationThree = new CommonInfo(FData.MiddleLayer);
            commonOperationFour = new CommonInfo(FData.MiddleLayer);
            commonOperationFive = new CommonInfo(FData.MiddleLayer);
            commonOperationSix = new CommonInfo(FData.MiddleLayer);
            systemOperation = new Systems(FData.MiddleLayer);
            PersonDependent = new ComPersonDependent(FData.MiddleLayer);
            contactOperation = new ComContact(FData.MiddleLayer);
            OpFollow = new CrmFollows(FData.MiddleLayer);
            ProformaVoucher = new SaleProforma(FData.MiddleLayer);
            ContractVoucher = new SaleContract(FData.MiddleLayer);
            FactorVoucher = new SaleFactor(FData.MiddleLayer);
            // dependentOperation backs dependentSearch below. PersonDependent is a separate
            // instance of the same type.
            dependentOperation = new ComPersonDependent(FData.MiddleLayer);

            OpCrmInfoRefer = new CrmInfoRefer(FData.MiddleLayer);

            OpReferencUser = new User(FData.MiddleLayer);
            // This CommonInfo is created for the CrmWorkType common type and supplies
            // statusSearch's list.
            commonInfoOperation = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.CrmWorkType);


            // Follow-up bindings come first. Each AddRealation ties an OpFollow field to a control
            // under the name in its third argument.
            FOperationClass = OpFollow;
            
            this.FOperationClass.AddRealation(this.OpFollow.FollowDate, this.followDateEdit,"FollowDate");
            this.FOperationClass.AddRealation(this.OpFollow.FollowTime, this.followTimeEdit, "Fromtime");
            this.FOperationClass.AddRealation(this.OpFollow.FollowDescr, this.followDescEdit,"Descr");
            this.FOperationClass.AddRealation(this.OpFollow.StatusId, this.statusComboBox,"StatusId");
            this.FOperationClass.AddRealation(this.OpFollow.Priority, this.priorityComboBox, "Priority");
            this.FOperationClass.AddRealation(this.OpFollow.IsCallerSellerLoc, this.callerSellerRadio, "IsCallerSellerLoc");
            // DependentId, DepPositionDesc and DependentName all bind to dependentSearch.
            // DependentId is given an empty name, while the other two carry descriptive names.
            this.FOperationClass.AddRealation(this.OpFollow.DependentId, this.dependentSearch, "");
            this.FOperationClass.AddRealation(this.OpFollow.DepPositionDesc, this.dependentSearch, "DepPositionDesc");
            this.FOperationClass.AddRealation(this.OpFollow.DependentName, this.dependentSearch, "DependentName");
            

            // One TMethodInfo is captured by the delegate and reused across searches. Each call
            // clears its filters, selections and return values first, so nothing carries over from
            // an earlier search.
            TBaseOperation.TMethodInfo filterMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            dependentSearch.MethodGetData = delegate(string filterStr)
            {
                filterMethodInfo.Filters.Clear();
                filterMethodInfo.SelectedFilteds.Clear();
                filterMethodInfo.ReturnValues.Clear();
                filterMethodInfo.FKeyField = this.dependentOperation.DependentId;
                // The PersonId filter compares the dependent's PersonId for equality within filter
                // group 1.
                filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].Left = ComPersonDependent.FieldName.PersonId.ToStringDBNULL();
                filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].Operation = Types.FilterInfo.eOperationType.Equal;
                filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].EmptyOperation = Types.FilterInfo.eEmptyOperationType.IgnoreCompare;
                filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].FilterGroup = 1;
                // A company picked in CompanySearch takes precedence. For example, Value 42
                // converts to 42, which is not -1, so Right becomes "42". An empty or non-numeric
                // value converts to the default -1, so the filter falls back to
                // companyOperation.PersonId.
                if (Types.CustomExtensions.ToInt(CompanySearch.Value, -1) != -1)
                {
                    filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].Right = CompanySearch.Value.ToStringDBNULL();
                }
                else
                {
                    filterMethodInfo.Filters[ComPersonDependent.FieldName.PersonId].Right = companyOperation.PersonId.ToStringDBNULL();
                }

                // Further group-1 filters keep only contact-type dependents whose IsDeleted is 0.
                filterMethodInfo.Filters.AddManualFilters(@"ComPersonDependent.PersonTypeId", ComPersonDependent.PersonType.Contact, Types.FilterInfo.eOperationType.Equal, 1);
                filterMethodInfo.Filters.AddManualFilters(ComPersonDependent.FieldName.IsDeleted, 0, Types.FilterInfo.eOperationType.Equal, 1);
                
                // Columns selected for the lookup grid: the dependent id, position description and
                // person name.
                object[] o1 = {
                    ComPersonDependent.FieldName.DependentId,
                    ComPersonDependent.FieldName.PersonPositionDesc,
                    ComPersonDependent.FieldName.PersonName,
                    
                    };
                filterMethodInfo.SelectedFilteds.AddRange(o1);
                filterMethodInfo.IsFromGrid = false;
                // Values returned on selection. This list also includes PersonPosition, which is
                // not among the selected columns above.
                int[] i2 = {
                    Convert.ToInt32(ComPersonDependent.FieldName.DependentId),
                    Convert.ToInt32(ComPersonDependent.FieldName.PersonName),
                    Convert.ToInt32(ComPersonDependent.FieldName.PersonPositionDesc),
                    Convert.ToInt32(ComPersonDependent.FieldName.PersonPosition)

                };
                // This assignment replaces the FKeyField set at the top of the delegate, so the
                // key field in effect when MainShow runs is the DependentId field name.
                filterMethodInfo.FKeyField = ComPersonDependent.FieldName.DependentId;
                filterMethodInfo.EndFormType = Types.ConstMetod.EndFormType.TFMainCategory;
                filterMethodInfo.ReturnValues.AddRange(i2);
                // The request is marked as a data-select request, and the result of
                // dependentOperation.MainShow is what the search box displays.
                filterMethodInfo.RequestType = BaseOperationClass.EngTBaseOperation.MethodRequestType.Request_OnDataSelect;
                return dependentOperation.MainShow(FData.SessionId, filterMethodInfo);
            };
            dependentSearch.SetDataGrid = new SearchBox.OnSetDataGrid(dependentOperation.SetDataGrid1);
            dependentSearch.KeyFieldName = dependentOperation.KeyFieldName;
            // The search box shows the position description first and the person name second.
            dependentSearch.Desc1FieldName = dependentOperation.PersonPositionDesc.GridFieldName;
            dependentSearch.Desc2FieldName = dependentOperation.PersonName.GridFieldName;

                       

            // The work type's id and description both bind to statusSearch, still on OpFollow.
            this.FOperationClass.AddRealation(this.OpFollow.WorkTypeId, this.statusSearch, "WorkTypeId");
            this.FOperationClass.AddRealation(this.OpFollow.WorkTypeDesc, this.statusSearch, "FollowTypeDescr");

            // The work-type list is loaded up front with the session, before statusSearch is
            // wired to read from it.
            commonInfoOperation.MainShow(FData.SessionId);

            // statusSearch's data comes from LoadMainTable. Grid setup and columns come from the
            // CrmWorkType CommonInfo.
            statusSearch.MethodGetData = LoadMainTable;
            statusSearch.SetDataGrid = new SearchBox.OnSetDataGrid(commonInfoOperation.SetDataGrid1);
            statusSearch.KeyFieldName = commonInfoOperation.KeyFieldName;
            statusSearch.Desc1FieldName = commonInfoOperation.CommonDesc.GridFieldName;

            // Double-clicking a row in MainGrid calls OpenFollowUpForm.
            MainGrid.gridMain.RowDoubleClick += OpenFollowUpForm;
            
           

            // Referral bindings. FOperationClass is switched to OpCrmInfoRefer, and the
            // AddRealation calls go straight to that same object.
            FOperationClass = OpCrmInfoRefer;
            OpCrmInfoRefer.AddRealation(this.OpCrmInfoRefer.ReferDesc, this.referDescEdit, "ReferDesc");
            OpCrmInfoRefer.AddRealation(this.OpCrmInfoRefer.CreateDate, this.createDateEdit, "CreateDate");


            // User lookup for referrals. Rows come from LoadSearchResults, and the user's full
            // name is shown.
            userSearch.MethodGetData = LoadSearchResults;
            userSearch.SetDataGrid = new SearchBox.OnSetDataGrid(OpReferencUser.SetDataGrid1);
            userSearch.KeyFieldName = this.OpReferencUser.KeyFieldName;
            userSearch.Desc1FieldName = this.OpReferencUser.PersonFullName.GridFieldName;

            // From here on, bindings target the CRM header, and FOperationClass stays on CrmInfo
            // after InitializeView ends.
            FOperationClass = CrmInfo;
            FOperationClass.AddRealation(this.CrmInfo.GeneralRequirementDesc, this.generalRequirementEdit, "GeneralRequirementDesc");
            FOperationClass.AddRealation(this.CrmInfo.VoucherDesc, this.voucherDescEdit, "VoucherDesc");
            FOperationClass.AddRealation(this.CrmInfo.VoucherDate, this.voucherDateEdit, "VoucherDate");
            FOperationClass.AddRealation(this.CrmInfo.CompanyName, this.CompanySearch, "CompanyName");
            // Company lookup uses Show_Company. The selected Value is also read by the dependent
            // search above to narrow its results to that company.
            CompanySearch.MethodGetData = Show_Company;
            CompanySearch.SetDataGrid = new SearchBox.OnSetDataGrid(companyOperation.SetDataGrid1);
            CompanySearch.KeyFieldName = companyOperation.KeyFieldName;
            CompanySearch.Desc1FieldName = companyOperation.PersonFullName.GridFieldName;

            FOperationClass.AddRealation(this.CrmInfo.AcquaintanceMethodId, this.acquaintanceSearch, "AcquaintanceMethodId");
            FOperationClass.AddRealation(this.CrmInfo.AcquaintanceMethodDesc, this.acquaintanceSearch, "AcquaintanceMethodDesc");
            
            // Unlike the dependent search, this TMethodInfo is filled once, outside the delegate.
            // Every acquaintance search reuses the same filter, CommonChildId equal to CrmAcqMeth,
            // and the typed text does not change it.
            TBaseOperation.TMethodInfo plainMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            plainMethodInfo.Filters.AddManualFilters(@"CommonChildId", (int)CommonInfo.TCommonType.CrmAcqMeth, Types.FilterInfo.eOperationType.Equal);
            
            acquaintanceSearch.MethodGetData = delegate(string filterStr)
            {
                return acquaintanceOperation.MainShow(FData.SessionId, plainMethodInfo);
            };
           
            acquaintanceSearch.SetDataGrid = new SearchBox.OnSetDataGrid(acquaintanceOperation.SetDataGrid1);
            acquaintanceSearch.KeyFieldName = acquaintanceOperation.KeyFieldName;
            acquaintanceSearch.Desc1FieldName = acquaintanceOperation.CommonDesc.GridFieldName;

            // The caller name binds to callerSearch. Its description column is taken from
            // CrmInfo.CallerName, not from callerOperation.
            FOperationClass.AddRealation(this.CrmInfo.CallerName, this.callerSearch, "CallerName");
            callerSearch.SetDataGrid = new SearchBox.OnSetDataGrid(callerOperation.SetDataGrid1);
            callerSearch.KeyFieldName = callerOperation.KeyFieldName;
            callerSearch.Desc1FieldName = CrmInfo.CallerName.GridFieldName;

            // Guild and current software are bound to their search boxes only; no data source is
            // wired for them here.
            FOperationClass.AddRealation(this.CrmInfo.Guild, this.guildSearch, "Guild");
            FOperationClass.AddRealation(this.CrmInfo.CurrentSoftware, this.softwareSearch, "CurrentSoftware");
            
            // PositionSearch's operation, on the PersonPosition common type.
            infoOperation = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.PersonPosition);
            

            // Position lookup reads through LoadInfoTable. Setting NewRecordClass to the same
            // PersonPosition operation gives the box that operation for new records.
            PositionSearch.MethodGetData = LoadInfoTable;
            PositionSearch.SetDataGrid = new SearchBox.OnSetDataGrid(infoOperation.SetDataGrid1);
            PositionSearch.KeyFieldName = infoOperation.KeyFieldName;
            PositionSearch.Desc1FieldName = infoOperation.CommonDesc.GridFieldName;
            PositionSearch.NewRecordClass = infoOperation;

            // Reads the auto-send template for ErjaeiTakhfifMoshari. The using blocks dispose the
            // template and settings objects once the values are copied into fields.
            using (SysRalbetoTemplate temp = new SysRalbetoTemplate(FData.MiddleLayer))
            {
                object[] obj = temp.GetAutoSend(FData.SessionId, (int)RalbeToVariableTypeConnected.ErjaeiTakhfifMoshari, "");
                if (obj != null)
                {

                    // The returned array holds the template id at index 0 and the template text at
                    // index 1. A null result skips the block and leaves every auto-send field
                    // unset.
                    autoSendTemplate = obj[1].ToString();
                    autoSendId = obj[0].ToInt();

                    using (SysRalbetoSetting setting = new SysRalbetoSetting(FData.MiddleLayer))
                    {
                        // Only the first settings row is read. If the table is null or empty,
                        // accountId keeps -1 and the sender name, password, phones and number stay
                        // null.
                        DataTable settingTable = setting.MainShow(FData.SessionId, autoSendId, null);
                        if (settingTable != null && settingTable.Rows.Count > 0)
                        {
                            accountId = settingTable.Rows[0][setting.SenderType.GridFieldName].ToInt();
                            senderName = settingTable.Rows[0][setting.usr.GridFieldName].ToStringDBNULL();
                            password = settingTable.Rows[0][setting.pwd.GridFieldName].ToStringDBNULL();
                            originalPhones = settingTable.Rows[0][setting.OrginalPhones.GridFieldName].ToStringDBNULL();
                            senderNumber = settingTable.Rows[0][setting.Domain.GridFieldName].ToStringDBNULL();
                        }
                     }
                }
            }

            // The same OnFieldKeyUp handler serves the guild, software, caller and acquaintance
            // boxes.
            guildSearch.KeyUp += new KeyEventHandler(OnFieldKeyUp);
            softwareSearch.KeyUp += new KeyEventHandler(OnFieldKeyUp);
            callerSearch.KeyUp+=new KeyEventHandler(OnFieldKeyUp);
            acquaintanceSearch.KeyUp += new KeyEventHandler(OnFieldKeyUp);
        

            // Double-clicking a row in the attachment grid calls OnVoucherRowAction.
            attachmentGrid.gridMain.RowDoubleClick += OnVoucherRowAction;

            // Turns on the attach button provided by the base form.
            this.ShowAttachButton = true;

            // Double-clicking a row in the log grid calls OnWorkRowAction.
            logGrid.gridMain.RowDoubleClick+=OnWorkRowAction;
        }
    }

}
