/*
 * A contact-details form for one person (phones, faxes, addresses, emails, web site and a
 * description), built on frmBasicSimple. Init creates the middle-layer data classes and makes the
 * contact class the form's operation class. It then binds each text box, and the person search
 * box, to a contact field before resetting the binding. When a person id is passed in, the Load
 * handler either shows that person's existing row in browse mode or starts a new record with the
 * person pre-filled, and it disables the grid. SaveChange then writes that id onto the record
 * before the base save runs.
 */
#region

using System;
using System.Data;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.GridEX;

#endregion

namespace BelmeTra
{
    /// <summary>
    /// MainGrid, FOperationClass, FData, the save and cancel buttons and IsChangedFieldValue all
    /// come from frmBasicSimple; this class adds only the contact fields and the person lock.
    /// </summary>
    public class frmAutoContact : frmBasicSimple
    {
        private ComContact _comContact;
        private PersonCompnay _personCompany;
        private AutoContactGroupTitle _autoContactGroupTitle;
        private ComPersonDependent _comFilePersonDependent;
        /// <summary>
        /// Null unless the four-argument constructor set it; both Load and SaveChange branch on it.
        /// </summary>
        private object _personId;
        /// <summary>
        /// Only read by Load, when it starts a new record for _personId; otherwise these stay empty
        /// strings.
        /// </summary>
        private string CodeP;
        private string DescP;

        private System.ComponentModel.IContainer components;
        private CustomEdit txtPhone;
        private CustomEdit txtMobile;
        private CustomEdit txtPhoneWork;
        private CustomEdit txtPhoneHome;
        private CustomEdit txtDescription;
        private CustomEdit txtBoxPosti;
        private CustomEdit txtEmail2;
        private CustomEdit txtCodePosti;
        private CustomEdit txtEmail1;
        private CustomEdit txtWebSite;
        private CustomEdit txtEmail;
        private CustomEdit txtWorkAddress;
        private CustomEdit txtHomeAddress;
        private CustomEdit txtAddress;
        private CustomEdit txtWorkFax;
        private CustomEdit txtHomeFax;
        private CustomEdit txtFax;
        private CustomEdit txtPager;
        private CustomEdit txtCar;
        private SearchBox sbPerson;

        /// <summary>
        /// Only builds the controls: no data classes or bindings are set up, so this form cannot
        /// load or save.
        /// </summary>
        public frmAutoContact()
        {
            CodeP = "";
            DescP = "";
            InitializeComponent();
        }

        /// <summary>
        /// PCode and PFName fill the person box when no record exists yet for PersonId.
        /// </summary>
        public frmAutoContact(TData AData, object PersonId, string PCode, string PFName) : base(AData)
        {
            // The empty defaults are replaced at once by the arguments, so a null PCode or PFName
            // leaves the field null.
            CodeP = "";
            DescP = "";
            _personId = PersonId;
            CodeP = PCode;
            DescP = PFName;

            Init(AData);
        }

        /// <summary>
        /// Every data-backed constructor runs this; the controls must exist before they are bound.
        /// </summary>
        private void Init(TData a)
        {
            InitializeComponent();

            // All four data classes are built on the base form's FData.MiddleLayer, so they share
            // one middle layer.
            _comContact = new ComContact(FData.MiddleLayer);
            _personCompany = new PersonCompnay(FData.MiddleLayer);
            _autoContactGroupTitle = new AutoContactGroupTitle(FData.MiddleLayer);
            _comFilePersonDependent = new ComPersonDependent(FData.MiddleLayer);
            // The contact class is the operation class the base form saves and browses through.
            FOperationClass = _comContact;
            // There is one relation per text box; a new contact field needs its own line here
            // before ResetBinding, or its box is never filled or saved.
            FOperationClass.AddRealation(_comContact.Address, txtAddress, "Address");
            FOperationClass.AddRealation(_comContact.BoxPosti, txtBoxPosti, "BoxPosti");
            FOperationClass.AddRealation(_comContact.Car, txtCar, "Car");
            FOperationClass.AddRealation(_comContact.CodePosti, txtCodePosti, "CodePosti");
            FOperationClass.AddRealation(_comContact.Description, txtDescription, "Description");
            FOperationClass.AddRealation(_comContact.Email, txtEmail, "Email");
            FOperationClass.AddRealation(_comContact.Email1, txtEmail1, "Email1");
            FOperationClass.AddRealation(_comContact.Email2, txtEmail2, "Email2");
            FOperationClass.AddRealation(_comContact.Fax, txtFax, "Fax");
            FOperationClass.AddRealation(_comContact.HomeAddress, txtHomeAddress, "HomeAddress");
            FOperationClass.AddRealation(_comContact.HomeFax, txtHomeFax, "HomeFax");
            FOperationClass.AddRealation(_comContact.Mobile, txtMobile, "Mobile");
            FOperationClass.AddRealation(_comContact.Pager, txtPager, "Pager");
            FOperationClass.AddRealation(_comContact.Phone, txtPhone, "Phone");
            FOperationClass.AddRealation(_comContact.PhoneHome, txtPhoneHome, "PhoneHome");
            FOperationClass.AddRealation(_comContact.PhoneWork, txtPhoneWork, "PhoneWork");
            FOperationClass.AddRealation(_comContact.WebSite, txtWebSite, "WebSite");
            FOperationClass.AddRealation(_comContact.WorkAddress, txtWorkAddress, "WorkAddress");
            FOperationClass.AddRealation(_comContact.WorkFax, txtWorkFax, "WorkFax");
            // Id, code and full name are bound to the same search box, which carries the key and
            // both descriptions.
            FOperationClass.AddRealation(_comContact.PersonID, sbPerson);
            FOperationClass.AddRealation(_comContact.PersonCode, sbPerson);
            FOperationClass.AddRealation(_comContact.PersonFullName, sbPerson);
            // The search box needs its data source, grid setup and field names before the binding
            // is reset, or it shows nothing.
            sbPerson.MethodGetData = MethodGetData;
            // The grid setup and the key and description field names all come from the
            // person-company class. The rows that MethodGetData returns must therefore carry those
            // columns.
            sbPerson.SetDataGrid = _personCompany.SetDataGrid1;
            sbPerson.KeyFieldName = _personCompany.KeyFieldName;
            sbPerson.Desc1FieldName = _personCompany.PersonCode.GridFieldName;
            sbPerson.Desc2FieldName = _personCompany.PersonFullName.GridFieldName;
            // Binding is reset only after every field and the search box are wired.
            FOperationClass.ResetBinding();
        }

        public frmAutoContact(TData AData) : base(AData)
        {
            CodeP = "";
            DescP = "";
            Init(AData);
        }

        private void frmAutoContact_Load(object sender, EventArgs e)
        {
            // With the data-only constructor _personId is null, and the form behaves as a plain
            // browse-and-edit form over all contacts.
            if (_personId != null)
            {
                // Opened for one person, the grid is locked to that person: an existing record is
                // shown read-only in browse mode, otherwise a new record is started with the
                // person box pre-filled and locked.
                if (MainGrid.selectRow("PersonID", _personId))
                {
                    SetBrowseMode(true);
                    sbPerson.Enabled = false;
                }
                else
                {
                    SetNewMode();
                    // The id goes to KeyValue, while the code and name go to Desc1Value and
                    // Desc2Value. This matches the order of Desc1FieldName and Desc2FieldName set
                    // in Init.
                    sbPerson.KeyValue = _personId;
                    sbPerson.Desc1Value = CodeP;
                    sbPerson.Desc2Value = DescP;
                    sbPerson.Enabled = false;
                    // Save and cancel start disabled and the changed flag is cleared, so the
                    // pre-filled person alone does not count as an edit.
                    btnBaseCancel.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    btnBaseSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    IsChangedFieldValue = false;
                }
                // The grid stays disabled in both branches, so the user cannot move to another
                // person's record.
                MainGrid.Enabled = false;
            }
        }

        /// <summary>
        /// Called by the base form to store the current record; the result is whatever
        /// base.SaveChange returns.
        /// </summary>
        protected override bool SaveChange()
        {
            // The person id from the constructor overwrites whatever the person box holds, so
            // every save is tied to that person; with the parameterless or data-only constructors
            // it is null and the person box value is kept.
            if (_personId != null)
                _comContact.PersonID.Value = _personId;
            return base.SaveChange();
        }

        /// <summary>
        /// Returns the person-company list for the current FData.SessionId, passing null as the
        /// second argument.
        /// </summary>
        private DataTable MethodGetData(string filter)
        {
            // The filter text is ignored; the full list is fetched for the session each time.
            return _personCompany.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the text boxes and the search box, places them in
        /// pnlBaseControl, resizes the inherited panels and hooks the Load handler. It sets the
        /// search box's field names and MethodGetData to null, so Init must assign them after this
        /// call, never before.
        /// </summary>
        private void InitializeComponent()
        {
            TreeModeOptionClass treeModeOptionClass1 = new TreeModeOptionClass();
            txtPhone = new CustomEdit();
            txtPhoneHome = new CustomEdit();
            txtMobile = new CustomEdit();
            txtPhoneWork = new CustomEdit();
            txtHomeFax = new CustomEdit();
            txtFax = new CustomEdit();
            txtPager = new CustomEdit();
            txtCar = new CustomEdit();
            txtWorkAddress = new CustomEdit();
            txtHomeAddress = new CustomEdit();
            txtAddress = new CustomEdit();
            txtWorkFax = new CustomEdit();
            txtWebSite = new CustomEdit();
            txtEmail = new CustomEdit();
            txtCodePosti = new CustomEdit();
            txtEmail1 = new CustomEdit();
            txtBoxPosti = new CustomEdit();
            txtEmail2 = new CustomEdit();
            txtDescription = new CustomEdit();
            sbPerson = new SearchBox();
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).BeginInit();
            pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).BeginInit();
            toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            PanelContBaseBottom.Size = new System.Drawing.Size(798, 211);
            // 
            // pnlBaseControl
            // 
            pnlBaseControl.Controls.Add(sbPerson);
            pnlBaseControl.Controls.Add(txtDescription);
            pnlBaseControl.Controls.Add(txtBoxPosti);
            pnlBaseControl.Controls.Add(txtEmail2);
            pnlBaseControl.Controls.Add(txtCodePosti);
            pnlBaseControl.Controls.Add(txtEmail1);
            pnlBaseControl.Controls.Add(txtWebSite);
            pnlBaseControl.Controls.Add(txtEmail);
            pnlBaseControl.Controls.Add(txtWorkAddress);
            pnlBaseControl.Controls.Add(txtHomeAddress);
            pnlBaseControl.Controls.Add(txtAddress);
            pnlBaseControl.Controls.Add(txtWorkFax);
            pnlBaseControl.Controls.Add(txtHomeFax);
            pnlBaseControl.Controls.Add(txtFax);
            pnlBaseControl.Controls.Add(txtPager);
            pnlBaseControl.Controls.Add(txtCar);
            pnlBaseControl.Controls.Add(txtMobile);
            pnlBaseControl.Controls.Add(txtPhoneWork);
            pnlBaseControl.Controls.Add(txtPhoneHome);
            pnlBaseControl.Controls.Add(txtPhone);
            pnlBaseControl.Size = new System.Drawing.Size(798, 211);
            // 
            // pnlBaseBottom
            // 
            pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlBaseBottom.Location = new System.Drawing.Point(0, 287);
            pnlBaseBottom.Size = new System.Drawing.Size(800, 214);
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(733, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            pnlJanusBaseGridContainer.Size = new System.Drawing.Size(800, 259);
            // 
            // pnlBaseMain
            // 
            pnlBaseMain.Size = new System.Drawing.Size(800, 259);
            // 
            // MainGrid
            // 
            MainGrid.ShowToolBarPanel = true;
            MainGrid.Size = new System.Drawing.Size(800, 259);
            // 
            // pnlJanusBaseGrid
            // 
            pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            pnlJanusBaseGrid.Size = new System.Drawing.Size(800, 259);
            // 
            // lblVoucherStatus
            // 
            lblVoucherStatus.Location = new System.Drawing.Point(720, 7);
            lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            toolBarBaseMain.Size = new System.Drawing.Size(800, 28);
            // 
            // sbBaseMain
            // 
            sbBaseMain.Location = new System.Drawing.Point(0, 501);
            sbBaseMain.Size = new System.Drawing.Size(800, 23);
            // 
            // CommandBarBaseSetting
            // 
            CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            progressBaseMain.Location = new System.Drawing.Point(8, 291);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new Guid("00000000-0000-0000-0000-000000000001");
            PanelManagerMain.Panels.Add(pnlBaseBottom);
            pnlJanusBaseGrid.Id = new Guid("00000000-0000-0000-0000-000000000002");
            PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(800, 214), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(800, 259), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // txtPhone
            // 
            txtPhone.AllowNegative = false;
            txtPhone.AllowNewline = true;
            txtPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhone.CanShowBigTextEdit = true;
            txtPhone.DesignMode = eDesignMode.Normal;
            txtPhone.FloatCount = 4;
            txtPhone.IsCurency = false;
            txtPhone.LabelPosition = eLabelPosition.Right;
            txtPhone.LabelText = "Phone";
            txtPhone.LabelVisable = true;
            txtPhone.Location = new System.Drawing.Point(471, 36);
            txtPhone.Name = "txtPhone";
            txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhone.Size = new System.Drawing.Size(250, 21);
            txtPhone.TabIndex = 0;
            txtPhone.TextType = CustomEdit.eTextType.Number;
            txtPhone.Value = "";
            // 
            // txtPhoneHome
            // 
            txtPhoneHome.AllowNegative = false;
            txtPhoneHome.AllowNewline = true;
            txtPhoneHome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhoneHome.CanShowBigTextEdit = true;
            txtPhoneHome.DesignMode = eDesignMode.Normal;
            txtPhoneHome.FloatCount = 4;
            txtPhoneHome.IsCurency = false;
            txtPhoneHome.LabelPosition = eLabelPosition.Right;
            txtPhoneHome.LabelText = "Home phone";
            txtPhoneHome.LabelVisable = true;
            txtPhoneHome.Location = new System.Drawing.Point(471, 60);
            txtPhoneHome.Name = "txtPhoneHome";
            txtPhoneHome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhoneHome.Size = new System.Drawing.Size(250, 21);
            txtPhoneHome.TabIndex = 2;
            txtPhoneHome.TextType = CustomEdit.eTextType.Number;
            txtPhoneHome.Value = "";
            // 
            // txtMobile
            // 
            txtMobile.AllowNegative = false;
            txtMobile.AllowNewline = true;
            txtMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMobile.CanShowBigTextEdit = true;
            txtMobile.DesignMode = eDesignMode.Normal;
            txtMobile.FloatCount = 4;
            txtMobile.IsCurency = false;
            txtMobile.LabelPosition = eLabelPosition.Right;
            txtMobile.LabelText = "Mobile";
            txtMobile.LabelVisable = true;
            txtMobile.Location = new System.Drawing.Point(147, 36);
            txtMobile.Name = "txtMobile";
            txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMobile.Size = new System.Drawing.Size(241, 21);
            txtMobile.TabIndex = 4;
            txtMobile.TextType = CustomEdit.eTextType.Number;
            txtMobile.Value = "";
            // 
            // txtPhoneWork
            // 
            txtPhoneWork.AllowNegative = false;
            txtPhoneWork.AllowNewline = true;
            txtPhoneWork.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhoneWork.CanShowBigTextEdit = true;
            txtPhoneWork.DesignMode = eDesignMode.Normal;
            txtPhoneWork.FloatCount = 4;
            txtPhoneWork.IsCurency = false;
            txtPhoneWork.LabelPosition = eLabelPosition.Right;
            txtPhoneWork.LabelText = "Work phone";
            txtPhoneWork.LabelVisable = true;
            txtPhoneWork.Location = new System.Drawing.Point(147, 12);
            txtPhoneWork.Name = "txtPhoneWork";
            txtPhoneWork.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhoneWork.Size = new System.Drawing.Size(241, 21);
            txtPhoneWork.TabIndex = 3;
            txtPhoneWork.TextType = CustomEdit.eTextType.Number;
            txtPhoneWork.Value = "";
            // 
            // txtHomeFax
            // 
            txtHomeFax.AllowNegative = false;
            txtHomeFax.AllowNewline = true;
            txtHomeFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtHomeFax.CanShowBigTextEdit = true;
            txtHomeFax.DesignMode = eDesignMode.Normal;
            txtHomeFax.FloatCount = 4;
            txtHomeFax.IsCurency = false;
            txtHomeFax.LabelPosition = eLabelPosition.Right;
            txtHomeFax.LabelText = "Home fax";
            txtHomeFax.LabelVisable = true;
            txtHomeFax.Location = new System.Drawing.Point(4, 36);
            txtHomeFax.Name = "txtHomeFax";
            txtHomeFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtHomeFax.Size = new System.Drawing.Size(83, 21);
            txtHomeFax.TabIndex = 8;
            txtHomeFax.TextType = CustomEdit.eTextType.Number;
            txtHomeFax.Value = "";
            // 
            // txtFax
            // 
            txtFax.AllowNegative = false;
            txtFax.AllowNewline = true;
            txtFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFax.CanShowBigTextEdit = true;
            txtFax.DesignMode = eDesignMode.Normal;
            txtFax.FloatCount = 4;
            txtFax.IsCurency = false;
            txtFax.LabelPosition = eLabelPosition.Right;
            txtFax.LabelText = "Fax";
            txtFax.LabelVisable = true;
            txtFax.Location = new System.Drawing.Point(4, 10);
            txtFax.Name = "txtFax";
            txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFax.Size = new System.Drawing.Size(83, 21);
            txtFax.TabIndex = 7;
            txtFax.TextType = CustomEdit.eTextType.Number;
            txtFax.Value = "";
            // 
            // txtPager
            // 
            txtPager.AllowNegative = false;
            txtPager.AllowNewline = true;
            txtPager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPager.CanShowBigTextEdit = true;
            txtPager.DesignMode = eDesignMode.Normal;
            txtPager.FloatCount = 4;
            txtPager.IsCurency = false;
            txtPager.LabelPosition = eLabelPosition.Right;
            txtPager.LabelText = "Pager";
            txtPager.LabelVisable = true;
            txtPager.Location = new System.Drawing.Point(4, 60);
            txtPager.Name = "txtPager";
            txtPager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPager.Size = new System.Drawing.Size(83, 21);
            txtPager.TabIndex = 6;
            txtPager.TextType = CustomEdit.eTextType.Text;
            txtPager.Value = "";
            // 
            // txtCar
            // 
            txtCar.AllowNegative = false;
            txtCar.AllowNewline = true;
            txtCar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCar.CanShowBigTextEdit = true;
            txtCar.DesignMode = eDesignMode.Normal;
            txtCar.FloatCount = 4;
            txtCar.IsCurency = false;
            txtCar.LabelPosition = eLabelPosition.Right;
            txtCar.LabelText = "Car phone";
            txtCar.LabelVisable = true;
            txtCar.Location = new System.Drawing.Point(147, 60);
            txtCar.Name = "txtCar";
            txtCar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCar.Size = new System.Drawing.Size(241, 21);
            txtCar.TabIndex = 5;
            txtCar.TextType = CustomEdit.eTextType.Number;
            txtCar.Value = "";
            // 
            // txtWorkAddress
            // 
            txtWorkAddress.AllowNegative = false;
            txtWorkAddress.AllowNewline = true;
            txtWorkAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtWorkAddress.CanShowBigTextEdit = true;
            txtWorkAddress.DesignMode = eDesignMode.Normal;
            txtWorkAddress.FloatCount = 4;
            txtWorkAddress.IsCurency = false;
            txtWorkAddress.LabelPosition = eLabelPosition.Right;
            txtWorkAddress.LabelText = "Work address";
            txtWorkAddress.LabelVisable = true;
            txtWorkAddress.Location = new System.Drawing.Point(4, 156);
            txtWorkAddress.Name = "txtWorkAddress";
            txtWorkAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWorkAddress.Size = new System.Drawing.Size(384, 21);
            txtWorkAddress.TabIndex = 12;
            txtWorkAddress.TextType = CustomEdit.eTextType.Text;
            txtWorkAddress.Value = "";
            // 
            // txtHomeAddress
            // 
            txtHomeAddress.AllowNegative = false;
            txtHomeAddress.AllowNewline = true;
            txtHomeAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtHomeAddress.CanShowBigTextEdit = true;
            txtHomeAddress.DesignMode = eDesignMode.Normal;
            txtHomeAddress.FloatCount = 4;
            txtHomeAddress.IsCurency = false;
            txtHomeAddress.LabelPosition = eLabelPosition.Right;
            txtHomeAddress.LabelText = "Home address";
            txtHomeAddress.LabelVisable = true;
            txtHomeAddress.Location = new System.Drawing.Point(4, 132);
            txtHomeAddress.Name = "txtHomeAddress";
            txtHomeAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtHomeAddress.Size = new System.Drawing.Size(384, 21);
            txtHomeAddress.TabIndex = 11;
            txtHomeAddress.TextType = CustomEdit.eTextType.Text;
            txtHomeAddress.Value = "";
            // 
            // txtAddress
            // 
            txtAddress.AllowNegative = false;
            txtAddress.AllowNewline = true;
            txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAddress.CanShowBigTextEdit = true;
            txtAddress.DesignMode = eDesignMode.Normal;
            txtAddress.FloatCount = 4;
            txtAddress.IsCurency = false;
            txtAddress.LabelPosition = eLabelPosition.Right;
            txtAddress.LabelText = "Address";
            txtAddress.LabelVisable = true;
            txtAddress.Location = new System.Drawing.Point(4, 84);
            txtAddress.Multiline = true;
            txtAddress.Name = "txtAddress";
            txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtAddress.Size = new System.Drawing.Size(384, 45);
            txtAddress.TabIndex = 10;
            txtAddress.TextType = CustomEdit.eTextType.Text;
            txtAddress.Value = "";
            // 
            // txtWorkFax
            // 
            txtWorkFax.AllowNegative = false;
            txtWorkFax.AllowNewline = true;
            txtWorkFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtWorkFax.CanShowBigTextEdit = true;
            txtWorkFax.DesignMode = eDesignMode.Normal;
            txtWorkFax.FloatCount = 4;
            txtWorkFax.IsCurency = false;
            txtWorkFax.LabelPosition = eLabelPosition.Right;
            txtWorkFax.LabelText = "Work fax";
            txtWorkFax.LabelVisable = true;
            txtWorkFax.Location = new System.Drawing.Point(4, 180);
            txtWorkFax.Name = "txtWorkFax";
            txtWorkFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWorkFax.Size = new System.Drawing.Size(81, 21);
            txtWorkFax.TabIndex = 9;
            txtWorkFax.TextType = CustomEdit.eTextType.Number;
            txtWorkFax.Value = "";
            // 
            // txtWebSite
            // 
            txtWebSite.AllowNegative = false;
            txtWebSite.AllowNewline = true;
            txtWebSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtWebSite.CanShowBigTextEdit = true;
            txtWebSite.DesignMode = eDesignMode.Normal;
            txtWebSite.FloatCount = 4;
            txtWebSite.IsCurency = false;
            txtWebSite.LabelPosition = eLabelPosition.Right;
            txtWebSite.LabelText = "Web site";
            txtWebSite.LabelVisable = true;
            txtWebSite.Location = new System.Drawing.Point(471, 156);
            txtWebSite.Name = "txtWebSite";
            txtWebSite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWebSite.Size = new System.Drawing.Size(250, 21);
            txtWebSite.TabIndex = 14;
            txtWebSite.TextType = CustomEdit.eTextType.Text;
            txtWebSite.Value = "";
            // 
            // txtEmail
            // 
            txtEmail.AllowNegative = false;
            txtEmail.AllowNewline = true;
            txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtEmail.CanShowBigTextEdit = true;
            txtEmail.DesignMode = eDesignMode.Normal;
            txtEmail.FloatCount = 4;
            txtEmail.IsCurency = false;
            txtEmail.LabelPosition = eLabelPosition.Right;
            txtEmail.LabelText = "Email";
            txtEmail.LabelVisable = true;
            txtEmail.Location = new System.Drawing.Point(471, 84);
            txtEmail.Name = "txtEmail";
            txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtEmail.Size = new System.Drawing.Size(250, 21);
            txtEmail.TabIndex = 13;
            txtEmail.TextType = CustomEdit.eTextType.Text;
            txtEmail.Value = "";
            // 
            // txtCodePosti
            // 
            txtCodePosti.AllowNegative = false;
            txtCodePosti.AllowNewline = true;
            txtCodePosti.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCodePosti.CanShowBigTextEdit = true;
            txtCodePosti.DesignMode = eDesignMode.Normal;
            txtCodePosti.FloatCount = 4;
            txtCodePosti.IsCurency = false;
            txtCodePosti.LabelPosition = eLabelPosition.Right;
            txtCodePosti.LabelText = "Postal code";
            txtCodePosti.LabelVisable = true;
            txtCodePosti.Location = new System.Drawing.Point(307, 180);
            txtCodePosti.Name = "txtCodePosti";
            txtCodePosti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCodePosti.Size = new System.Drawing.Size(81, 21);
            txtCodePosti.TabIndex = 16;
            txtCodePosti.TextType = CustomEdit.eTextType.Number;
            txtCodePosti.Value = "";
            // 
            // txtEmail1
            // 
            txtEmail1.AllowNegative = false;
            txtEmail1.AllowNewline = true;
            txtEmail1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtEmail1.CanShowBigTextEdit = true;
            txtEmail1.DesignMode = eDesignMode.Normal;
            txtEmail1.FloatCount = 4;
            txtEmail1.IsCurency = false;
            txtEmail1.LabelPosition = eLabelPosition.Right;
            txtEmail1.LabelText = "Email 1";
            txtEmail1.LabelVisable = true;
            txtEmail1.Location = new System.Drawing.Point(471, 108);
            txtEmail1.Name = "txtEmail1";
            txtEmail1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtEmail1.Size = new System.Drawing.Size(250, 21);
            txtEmail1.TabIndex = 15;
            txtEmail1.TextType = CustomEdit.eTextType.Text;
            txtEmail1.Value = "";
            // 
            // txtBoxPosti
            // 
            txtBoxPosti.AllowNegative = false;
            txtBoxPosti.AllowNewline = true;
            txtBoxPosti.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtBoxPosti.CanShowBigTextEdit = true;
            txtBoxPosti.DesignMode = eDesignMode.Normal;
            txtBoxPosti.FloatCount = 4;
            txtBoxPosti.IsCurency = false;
            txtBoxPosti.LabelPosition = eLabelPosition.Right;
            txtBoxPosti.LabelText = "P.O. box";
            txtBoxPosti.LabelVisable = true;
            txtBoxPosti.Location = new System.Drawing.Point(152, 180);
            txtBoxPosti.Name = "txtBoxPosti";
            txtBoxPosti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBoxPosti.Size = new System.Drawing.Size(81, 21);
            txtBoxPosti.TabIndex = 18;
            txtBoxPosti.TextType = CustomEdit.eTextType.Text;
            txtBoxPosti.Value = "";
            // 
            // txtEmail2
            // 
            txtEmail2.AllowNegative = false;
            txtEmail2.AllowNewline = true;
            txtEmail2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtEmail2.CanShowBigTextEdit = true;
            txtEmail2.DesignMode = eDesignMode.Normal;
            txtEmail2.FloatCount = 4;
            txtEmail2.IsCurency = false;
            txtEmail2.LabelPosition = eLabelPosition.Right;
            txtEmail2.LabelText = "Email 2";
            txtEmail2.LabelVisable = true;
            txtEmail2.Location = new System.Drawing.Point(471, 132);
            txtEmail2.Name = "txtEmail2";
            txtEmail2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtEmail2.Size = new System.Drawing.Size(250, 21);
            txtEmail2.TabIndex = 17;
            txtEmail2.TextType = CustomEdit.eTextType.Text;
            txtEmail2.Value = "";
            // 
            // txtDescription
            // 
            txtDescription.AllowNegative = false;
            txtDescription.AllowNewline = true;
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.CanShowBigTextEdit = true;
            txtDescription.DesignMode = eDesignMode.Normal;
            txtDescription.FloatCount = 4;
            txtDescription.IsCurency = false;
            txtDescription.LabelPosition = eLabelPosition.Right;
            txtDescription.LabelText = "Description";
            txtDescription.LabelVisable = true;
            txtDescription.Location = new System.Drawing.Point(471, 180);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDescription.Size = new System.Drawing.Size(250, 21);
            txtDescription.TabIndex = 19;
            txtDescription.TextType = CustomEdit.eTextType.Text;
            txtDescription.Value = "";
            // 
            // sbPerson
            // 
            sbPerson.AllowChangeHeight = false;
            sbPerson.AllowOnlineSearch = true;
            sbPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbPerson.BackColor = System.Drawing.Color.Transparent;
            sbPerson.ColorScheme = null;
            sbPerson.Desc1FieldName = null;
            sbPerson.Desc1Value = "";
            sbPerson.Desc1With = 80;
            sbPerson.Desc2FieldName = null;
            sbPerson.Desc2Value = "";
            sbPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbPerson.GridShowMode = SearchBox.eGridShowMode.DropDown;
            sbPerson.InfoColumnValue = null;
            sbPerson.KeyFieldName = null;
            sbPerson.KeyValue = null;
            sbPerson.LabelPosition = eLabelPosition.Right;
            sbPerson.LabelText = "Person";
            sbPerson.LabelVisable = true;
            sbPerson.Location = new System.Drawing.Point(471, 12);
            sbPerson.MethodGetData = null;
            sbPerson.MultiSelect = false;
            sbPerson.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Grid;
            sbPerson.Name = "sbPerson";
            sbPerson.NewRecordClass = null;
            sbPerson.ReadOnly = false;
            sbPerson.ReOpenDataTable = false;
            sbPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbPerson.SaveGridInfo = null;
            sbPerson.ShowDesc2 = true;
            sbPerson.ShowOpenFormButton = false;
            sbPerson.Size = new System.Drawing.Size(250, 21);
            sbPerson.SpecifySelectedRow = true;
            sbPerson.TabIndex = 20;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            sbPerson.TreeModeOption = treeModeOptionClass1;
            sbPerson.VisualStyleManager = null;
            // 
            // frmAutoContact
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 524);
            Name = "frmAutoContact";
            Text = "Contacts";
            Load += new EventHandler(frmAutoContact_Load);
            Controls.SetChildIndex(sbBaseMain, 0);
            Controls.SetChildIndex(toolBarBaseMain, 0);
            Controls.SetChildIndex(pnlBaseBottom, 0);
            Controls.SetChildIndex(pnlJanusBaseGrid, 0);
            Controls.SetChildIndex(progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).EndInit();
            pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).EndInit();
            toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            ResumeLayout(false);
        }
    }
}
