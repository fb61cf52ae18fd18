/*
 * Holds the state and control fields of a partial form class for a CRM complaint record, plus the
 * constructors that create it. Every constructor that takes a TData passes it to the base form
 * first, copies its own arguments into protected fields, and only then calls BuildForm. Those
 * values are therefore already set when BuildForm runs. Fields a constructor does not take keep
 * the defaults declared here. The parameterless constructor skips BuildForm and only calls
 * InitializeComponent.
 */
using System.Windows.Forms;

using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

using BaseOperationClass.Crm;
using BaseOperationClass.Common;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.SaleVoucher;
using static BaseOperationClass.TBaseOperation;

namespace CrmF
{
    public partial class frmCrmComplaint : BaseF2.frmBasicSimple
    {
        #region Date Member

        /// <summary>
        /// Business objects and helper objects used by the form's other parts. No constructor in
        /// this file assigns them, so they stay null until other code sets them.
        /// </summary>
        private CrmComplaint complaint;
        private CommonInfo companyInfo;
        private CommonInfo contactInfo;
        private CommonInfo addressInfo;
        private CommonInfo phoneInfo;
        private CommonInfo emailInfo;
        private CommonInfo remarkInfo;
        private CommonInfo dateInfo;
        private CommonInfo referenceInfo;
        private CommonInfo statusInfo;
        private CommonInfo fieldCommonInfo;
        private PersonCompnay personCompany;
        private Systems systemSettings;
        private ComPersonDependent personDependent;
        private ComContact contactPerson;
        private CrmComplaintFollows complaintFollows;
        /// <summary>
        /// Has the same type as personDependent but is a separate field, so assigning one leaves
        /// the other unchanged.
        /// </summary>
        private ComPersonDependent dependentPerson;
        private SaleProforma proformaSale;
        private SaleContract saleContract;
        private SaleFactor saleFactor;
        private InvVoucherHeader invoiceHeader;
        private CommonInfo gridOperation;
        private CrmWorkTypeUser workTypeUser;
        private AutoWorkFollow autoWorkFollow;
        private AutoAlarm autoAlarm;
        private ComSchadule schedule;
        private CrmComplaintRefer complaintRefer;
        private User currentUser;
        private CrmComplaint lastInfoComplaint;
        private CrmFollows follows;
        private CrmComplaint relatedComplaint;
        private TMethodInfo methodInfo;
        private TMethodInfo loadMethod;
        private CommonInfo notesInfo;

        /// <summary>
        /// Flags start false. The constructors set only _IsSaveCustomer, and only the two overloads
        /// that take an IsSaveCustomer argument.
        /// </summary>
        protected bool _DepOPStat = false;
        protected bool _CurrentIndex = false;
        protected bool _IsSaveCustomer = false;

        /// <summary>
        /// _StatusMode and both tab status fields start at 1. _HeaderId, _DetailId and _Tag start
        /// at 0 and are overwritten only by the overloads taking HeaderId, DetailId and Tag.
        /// </summary>
        protected int _StatusMode = 1;
        protected int _HeaderId = 0;
        protected int _DetailId = 0;
        protected int _Tag = 0;
        protected int _TabVoucherStatus = 1;
        protected int _TabListStatus = 1;

        /// <summary>
        /// Nullable so that callers can pass no person or contact. Only the prefill constructor
        /// sets them, and it may store null.
        /// </summary>
        protected int? _PersonId = null;
        protected int? _ContactId = null;

        protected string _ToDayDate = "";
        /// <summary>
        /// These have no initializer, so they are null unless the prefill constructor supplies
        /// values. Any code reading them must allow for null.
        /// </summary>
        protected string _PersonFName;
        protected string _PersonLName;
        protected string _Phone;
        protected string _Address;

        private string ralbetoTemplate;
        /// <summary>
        /// Starts at -1, below any zero-based row index, until other code assigns a real position.
        /// </summary>
        private int currentRowIndex = -1;
        private string searchText;
        private string codeText;
        private string nameText;
        private string ralbetoSenderName;
        private int gridIndex;
        private GridEXFormatStyle closedRowStyle;
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls and commands are declared here, but none of this file's constructors assign
        /// them.
        /// </summary>
        private CustomEdit codeEdit;
        private CustomMaskEdit dateEdit;
        private SearchBox customerSearchBox;
        private CustomEdit nameEdit;
        private CustomEdit phoneEdit;
        private CustomEdit addressEdit;
        private UIGroupBox detailGroup;
        private Panel detailPanel;
        private CustomEdit amountEdit;
        private CustomEdit noteEdit;
        private UIRebar topRebar;
        private UICommandBar topCommandBar;
        private UICommandManager commandManager;
        private UIRebar bottomRebar;
        private UICommand newCommand;
        private UICommand editCommand;
        private UICommand deleteCommand;
        private UIRebar leftRebar;
        private UIRebar rightRebar;
        private UICommand printCommand;
        private UICommand contactCommand;
        private UICommand exitCommand;
        private Panel checkPanel;
        private CustomCheckBox activeCheckBox;
        private UICommand saveCommand;
        private UICommand cancelCommand;
        private UITab mainTab;
        private UITabPage generalTabPage;
        private CustomEdit remarkEdit;
        private UITabPage complaintTabPage;
        private CustomEdit detailEdit;
        private CustomGrid complaintsGrid;
        private CustomMaskEdit dueDateEdit;
        private UICommand addDetailCommand;
        private UICommand removeDetailCommand;
        private UITabPage followsTab;
        private CustomGrid followsGrid;
        /// <summary>
        /// followGrid and followsGrid are separate grids despite their similar names. Edit the one
        /// the surrounding code actually uses.
        /// </summary>
        private CustomGrid followGrid;
        private UIPanel filterPanel;
        private UIPanelInnerContainer sidePanelContainer;
        private CustomRadioButton openRadio;
        private CustomRadioButton closedRadio;
        private CustomRadioButton pendingRadio;
        private CustomComboBox statusCombo;
        private Label statusLabel;
        private CustomRadioButton enabledRadio;
        private CustomRadioButton disabledRadio;
        private GroupBox priorityGroup;
        private SearchBox employeeSearch;
        private TextBox focusTrapText;
        private UITabPage attachmentsTabPage;
        private UITabPage referTabPage;
        private CustomGrid attachmentsGrid;
        private CustomGrid defaultGrid;
        private UICommand addWorkCommand;
        private UICommand addReferCommand;
        private SearchBox referSearch;
        private TextBox referText;
        private CustomMaskEdit durationEdit;
        private Button browseButton;
        private ImageList statusImages;
        private UITabPage alarmTabPage;
        private CustomEdit alarmEdit;
        private SearchBox alarmSearch;
        private CustomEdit alarmNoteEdit;
        private Label alarmLabel;
        private UITab detailTabs;
        private UITabPage scheduleTabPage;
        private UITabPage costTabPage;
        private CustomGrid costGrid;
        private Panel costPanel;
        private UITabPage voucherTab;
        private CustomGrid voucherGrid;
        private UIButton searchButton;
        private SearchBox voucherSearch;
        private UICommand addVoucherCommand;
        private UICommand editVoucherCommand;
        private CustomMaskEdit voucherDateEdit;
        private UICommand printVoucherCommand;
        private UICommand exportVoucherCommand;
        private UITabPage attachmentTabPage;
        private ImageList attachmentImages;
        private CustomGrid attachmentGrid;
        private SearchBox attachmentSearch;
        private CustomCheckBox attachmentCheckBox;
        private SearchBox customerSearch;
        private CustomEdit customerCodeEdit;
        private SearchBox productSearch;
        /// <summary>
        /// A second SearchBox separate from customerSearch and customerSearchBox. All three are
        /// distinct fields.
        /// </summary>
        private SearchBox customerSearch2;
        private CustomEdit serviceCodeEdit;
        private UITabPage contactTabPage;
        private Label contactNameLabel;
        private Label contactPhoneLabel;
        private Label contactEmailLabel;
        private CustomEdit contactNameEdit;
        private SearchBox codeSearch;
        private CustomEdit contactPhoneEdit;
        private CustomEdit contactEmailEdit;
        private SearchBox thirdFactorSearch;
        private SearchBox districtSearch;
        private SearchBox firstFactorSearch;
        private SearchBox companyFollowerSearch;
        private SearchBox callerSearch;
        private CustomEdit postalCodeEdit;
        private Label postalCodeLabel;
        private Label cityLabel;
        private CustomEdit cityEdit;

        /// <summary>
        /// Calls only InitializeComponent. No TData reaches the base, which runs its parameterless
        /// constructor, and BuildForm is never called.
        /// </summary>
        public frmCrmComplaint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// C# runs base(AData) before this body, so the base form is set up with the data before
        /// BuildForm starts. All other flags and ids keep their defaults.
        /// </summary>
        public frmCrmComplaint(TData AData) : base(AData)
        {
            BuildForm(AData);
        }
        /// <summary>
        /// The flag is stored before BuildForm so it is already set during the build. Header,
        /// detail and tag stay at 0.
        /// </summary>
        public frmCrmComplaint(TData AData, bool IsSaveCustomer)
            : base(AData)
        {
            _IsSaveCustomer = IsSaveCustomer;
            BuildForm(AData);
        }
        /// <summary>
        /// Stores the three identifiers before BuildForm. For example, passing 5, 12, 3 sets
        /// _HeaderId to 5, _DetailId to 12 and _Tag to 3, while _IsSaveCustomer stays false.
        /// </summary>
        public frmCrmComplaint(TData AData, int HeaderId, int DetailId, int Tag)
            : base(AData)
        {
            _HeaderId = HeaderId;
            _DetailId = DetailId;
            _Tag = Tag;
            BuildForm(AData);
        }
        /// <summary>
        /// Combines the two previous overloads: the flag and the three identifiers are all stored
        /// before BuildForm runs.
        /// </summary>
        public frmCrmComplaint(TData AData, int HeaderId, int DetailId, int Tag, bool IsSaveCustomer)
            : base(AData)
        {
            _IsSaveCustomer = IsSaveCustomer;
            _HeaderId = HeaderId;
            _DetailId = DetailId;
            _Tag = Tag;
            BuildForm(AData);
        }
        /// <summary>
        /// Prefills person and contact details before BuildForm. Either id can be null. The string
        /// arguments are stored as given, including null. Header, detail and tag stay at 0 and the
        /// save-customer flag stays false.
        /// </summary>
        public frmCrmComplaint(TData AData, int? PersonId, string PersonFName, string PersonLName, int? ContactId, string Phone, string Address)
            : base(AData)
        {
            _PersonId = PersonId;
            _PersonFName = PersonFName;
            _PersonLName = PersonLName;
            _ContactId = ContactId;
            _Phone = Phone;
            _Address = Address;
            BuildForm(AData);
        }
    }
}
