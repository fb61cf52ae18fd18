namespace SaleF
{
    partial class FrmCustomerRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grpContact = new Janus.Windows.EditControls.UIGroupBox();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.txtFax = new CustomControls.CustomEdit();
            this.txtPhone = new CustomControls.CustomEdit();
            this.txtPostalCode = new CustomControls.CustomEdit();
            this.txtPhoneWork = new CustomControls.CustomEdit();
            this.txtEmail = new CustomControls.CustomEdit();
            this.txtAddress = new CustomControls.CustomEdit();
            this.txtMobile = new CustomControls.CustomEdit();
            this.grpPerson = new Janus.Windows.EditControls.UIGroupBox();
            this.txtNationalIdentity = new CustomControls.CustomEdit();
            this.txtLastName = new CustomControls.CustomEdit();
            this.txtFirstName = new CustomControls.CustomEdit();
            this.txtPersonTitle = new CustomControls.CustomEdit();
            this.txtFatherName = new CustomControls.CustomEdit();
            this.txtNationalCode = new CustomControls.CustomEdit();
            this.cbxCustomerClass = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContact)).BeginInit();
            this.grpContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPerson)).BeginInit();
            this.grpPerson.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("3f2b6c1e-8a4d-4e7b-9c21-5d0a7e9f4b13");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2b6c1e-8a4d-4e7b-9c21-5d0a7e9f4b13"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(676, 348), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2b6c1e-8a4d-4e7b-9c21-5d0a7e9f4b13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(676, 348);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.grpContact);
            this.uiPanelMainContainer.Controls.Add(this.grpPerson);
            this.uiPanelMainContainer.Controls.Add(this.cbxCustomerClass);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(674, 346);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // grpContact
            // 
            this.grpContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpContact.BackColor = System.Drawing.Color.Transparent;
            this.grpContact.Controls.Add(this.btnSave);
            this.grpContact.Controls.Add(this.txtFax);
            this.grpContact.Controls.Add(this.txtPhone);
            this.grpContact.Controls.Add(this.txtPostalCode);
            this.grpContact.Controls.Add(this.txtPhoneWork);
            this.grpContact.Controls.Add(this.txtEmail);
            this.grpContact.Controls.Add(this.txtAddress);
            this.grpContact.Controls.Add(this.txtMobile);
            this.grpContact.Location = new System.Drawing.Point(3, 139);
            this.grpContact.Name = "grpContact";
            this.grpContact.Size = new System.Drawing.Size(669, 147);
            this.grpContact.TabIndex = 44;
            this.grpContact.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SaleF.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(6, 117);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtFax
            // 
            this.txtFax.AllowNegative = false;
            this.txtFax.AllowNewline = true;
            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFax.CanShowBigTextEdit = true;
            this.txtFax.CanShowCalculate = false;
            this.txtFax.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFax.FloatCount = 4;
            this.txtFax.Formul = "";
            this.txtFax.IsCurency = false;
            this.txtFax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFax.LabelText = "";
            this.txtFax.LabelVisable = true;
            this.txtFax.Location = new System.Drawing.Point(66, 20);
            this.txtFax.Name = "txtFax";
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFax.Size = new System.Drawing.Size(193, 21);
            this.txtFax.TabIndex = 9;
            this.txtFax.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFax.Value = "";
            this.txtFax.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtPhone
            // 
            this.txtPhone.AllowNegative = false;
            this.txtPhone.AllowNewline = true;
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.CanShowBigTextEdit = true;
            this.txtPhone.CanShowCalculate = false;
            this.txtPhone.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPhone.FloatCount = 4;
            this.txtPhone.Formul = "";
            this.txtPhone.IsCurency = false;
            this.txtPhone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPhone.LabelText = "";
            this.txtPhone.LabelVisable = true;
            this.txtPhone.Location = new System.Drawing.Point(389, 20);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone.Size = new System.Drawing.Size(193, 21);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPhone.Value = "";
            this.txtPhone.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.AllowNegative = false;
            this.txtPostalCode.AllowNewline = true;
            this.txtPostalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPostalCode.CanShowBigTextEdit = true;
            this.txtPostalCode.CanShowCalculate = false;
            this.txtPostalCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPostalCode.FloatCount = 4;
            this.txtPostalCode.Formul = "";
            this.txtPostalCode.IsCurency = false;
            this.txtPostalCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPostalCode.LabelText = "";
            this.txtPostalCode.LabelVisable = true;
            this.txtPostalCode.Location = new System.Drawing.Point(66, 44);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPostalCode.Size = new System.Drawing.Size(193, 21);
            this.txtPostalCode.TabIndex = 12;
            this.txtPostalCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPostalCode.Value = "";
            this.txtPostalCode.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtPhoneWork
            // 
            this.txtPhoneWork.AllowNegative = false;
            this.txtPhoneWork.AllowNewline = true;
            this.txtPhoneWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhoneWork.CanShowBigTextEdit = true;
            this.txtPhoneWork.CanShowCalculate = false;
            this.txtPhoneWork.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPhoneWork.FloatCount = 4;
            this.txtPhoneWork.Formul = "";
            this.txtPhoneWork.IsCurency = false;
            this.txtPhoneWork.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPhoneWork.LabelText = "";
            this.txtPhoneWork.LabelVisable = true;
            this.txtPhoneWork.Location = new System.Drawing.Point(389, 44);
            this.txtPhoneWork.Name = "txtPhoneWork";
            this.txtPhoneWork.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhoneWork.Size = new System.Drawing.Size(193, 21);
            this.txtPhoneWork.TabIndex = 8;
            this.txtPhoneWork.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPhoneWork.Value = "";
            this.txtPhoneWork.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNegative = false;
            this.txtEmail.AllowNewline = true;
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.CanShowBigTextEdit = true;
            this.txtEmail.CanShowCalculate = false;
            this.txtEmail.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEmail.FloatCount = 4;
            this.txtEmail.Formul = "";
            this.txtEmail.IsCurency = false;
            this.txtEmail.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEmail.LabelText = "";
            this.txtEmail.LabelVisable = true;
            this.txtEmail.Location = new System.Drawing.Point(66, 68);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmail.Size = new System.Drawing.Size(193, 21);
            this.txtEmail.TabIndex = 10;
            this.txtEmail.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtEmail.Value = "";
            this.txtEmail.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNegative = false;
            this.txtAddress.AllowNewline = true;
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.CanShowBigTextEdit = true;
            this.txtAddress.CanShowCalculate = false;
            this.txtAddress.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtAddress.FloatCount = 4;
            this.txtAddress.Formul = "";
            this.txtAddress.IsCurency = false;
            this.txtAddress.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAddress.LabelText = "";
            this.txtAddress.LabelVisable = true;
            this.txtAddress.Location = new System.Drawing.Point(146, 95);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Size = new System.Drawing.Size(435, 45);
            this.txtAddress.TabIndex = 13;
            this.txtAddress.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAddress.Value = "";
            this.txtAddress.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtMobile
            // 
            this.txtMobile.AllowNegative = false;
            this.txtMobile.AllowNewline = true;
            this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile.CanShowBigTextEdit = true;
            this.txtMobile.CanShowCalculate = false;
            this.txtMobile.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtMobile.FloatCount = 4;
            this.txtMobile.Formul = "";
            this.txtMobile.IsCurency = false;
            this.txtMobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMobile.LabelText = "";
            this.txtMobile.LabelVisable = true;
            this.txtMobile.Location = new System.Drawing.Point(389, 68);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile.Size = new System.Drawing.Size(193, 21);
            this.txtMobile.TabIndex = 11;
            this.txtMobile.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMobile.Value = "";
            this.txtMobile.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // grpPerson
            // 
            this.grpPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPerson.BackColor = System.Drawing.Color.Transparent;
            this.grpPerson.Controls.Add(this.txtNationalIdentity);
            this.grpPerson.Controls.Add(this.txtLastName);
            this.grpPerson.Controls.Add(this.txtFirstName);
            this.grpPerson.Controls.Add(this.txtPersonTitle);
            this.grpPerson.Controls.Add(this.txtFatherName);
            this.grpPerson.Controls.Add(this.txtNationalCode);
            this.grpPerson.Location = new System.Drawing.Point(3, 38);
            this.grpPerson.Name = "grpPerson";
            this.grpPerson.Size = new System.Drawing.Size(668, 95);
            this.grpPerson.TabIndex = 43;
            this.grpPerson.Text = "";
            // 
            // txtNationalIdentity
            // 
            this.txtNationalIdentity.AcceptsReturn = true;
            this.txtNationalIdentity.AcceptsTab = true;
            this.txtNationalIdentity.AllowNegative = false;
            this.txtNationalIdentity.AllowNewline = true;
            this.txtNationalIdentity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNationalIdentity.CanShowBigTextEdit = true;
            this.txtNationalIdentity.CanShowCalculate = false;
            this.txtNationalIdentity.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtNationalIdentity.FloatCount = 4;
            this.txtNationalIdentity.Formul = "";
            this.txtNationalIdentity.IsCurency = false;
            this.txtNationalIdentity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtNationalIdentity.LabelText = "";
            this.txtNationalIdentity.LabelVisable = true;
            this.txtNationalIdentity.Location = new System.Drawing.Point(65, 68);
            this.txtNationalIdentity.Name = "txtNationalIdentity";
            this.txtNationalIdentity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalIdentity.Size = new System.Drawing.Size(193, 21);
            this.txtNationalIdentity.TabIndex = 6;
            this.txtNationalIdentity.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNationalIdentity.Value = "";
            this.txtNationalIdentity.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtLastName
            // 
            this.txtLastName.AcceptsReturn = true;
            this.txtLastName.AcceptsTab = true;
            this.txtLastName.AllowNegative = false;
            this.txtLastName.AllowNewline = true;
            this.txtLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLastName.CanShowBigTextEdit = true;
            this.txtLastName.CanShowCalculate = false;
            this.txtLastName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtLastName.FloatCount = 4;
            this.txtLastName.Formul = "";
            this.txtLastName.IsCurency = false;
            this.txtLastName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLastName.LabelText = "";
            this.txtLastName.LabelVisable = true;
            this.txtLastName.Location = new System.Drawing.Point(388, 68);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastName.Size = new System.Drawing.Size(193, 21);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtLastName.Value = "";
            this.txtLastName.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtFirstName
            // 
            this.txtFirstName.AcceptsReturn = true;
            this.txtFirstName.AcceptsTab = true;
            this.txtFirstName.AllowNegative = false;
            this.txtFirstName.AllowNewline = true;
            this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirstName.CanShowBigTextEdit = true;
            this.txtFirstName.CanShowCalculate = false;
            this.txtFirstName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFirstName.FloatCount = 4;
            this.txtFirstName.Formul = "";
            this.txtFirstName.IsCurency = false;
            this.txtFirstName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFirstName.LabelText = "";
            this.txtFirstName.LabelVisable = true;
            this.txtFirstName.Location = new System.Drawing.Point(388, 44);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFirstName.Size = new System.Drawing.Size(193, 21);
            this.txtFirstName.TabIndex = 2;
            this.txtFirstName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFirstName.Value = "";
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtPersonTitle
            // 
            this.txtPersonTitle.AcceptsReturn = true;
            this.txtPersonTitle.AcceptsTab = true;
            this.txtPersonTitle.AllowNegative = false;
            this.txtPersonTitle.AllowNewline = true;
            this.txtPersonTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonTitle.CanShowBigTextEdit = true;
            this.txtPersonTitle.CanShowCalculate = false;
            this.txtPersonTitle.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPersonTitle.FloatCount = 4;
            this.txtPersonTitle.Formul = "";
            this.txtPersonTitle.IsCurency = false;
            this.txtPersonTitle.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPersonTitle.LabelText = "";
            this.txtPersonTitle.LabelVisable = true;
            this.txtPersonTitle.Location = new System.Drawing.Point(388, 20);
            this.txtPersonTitle.Name = "txtPersonTitle";
            this.txtPersonTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonTitle.Size = new System.Drawing.Size(193, 21);
            this.txtPersonTitle.TabIndex = 1;
            this.txtPersonTitle.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPersonTitle.Value = "";
            this.txtPersonTitle.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtFatherName
            // 
            this.txtFatherName.AcceptsReturn = true;
            this.txtFatherName.AcceptsTab = true;
            this.txtFatherName.AllowNegative = false;
            this.txtFatherName.AllowNewline = true;
            this.txtFatherName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFatherName.CanShowBigTextEdit = true;
            this.txtFatherName.CanShowCalculate = false;
            this.txtFatherName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFatherName.FloatCount = 4;
            this.txtFatherName.Formul = "";
            this.txtFatherName.IsCurency = false;
            this.txtFatherName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFatherName.LabelText = "";
            this.txtFatherName.LabelVisable = true;
            this.txtFatherName.Location = new System.Drawing.Point(65, 44);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFatherName.Size = new System.Drawing.Size(193, 21);
            this.txtFatherName.TabIndex = 4;
            this.txtFatherName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFatherName.Value = "";
            this.txtFatherName.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.AcceptsReturn = true;
            this.txtNationalCode.AcceptsTab = true;
            this.txtNationalCode.AllowNegative = false;
            this.txtNationalCode.AllowNewline = true;
            this.txtNationalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNationalCode.CanShowBigTextEdit = true;
            this.txtNationalCode.CanShowCalculate = false;
            this.txtNationalCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtNationalCode.FloatCount = 4;
            this.txtNationalCode.Formul = "";
            this.txtNationalCode.IsCurency = false;
            this.txtNationalCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtNationalCode.LabelText = "";
            this.txtNationalCode.LabelVisable = true;
            this.txtNationalCode.Location = new System.Drawing.Point(65, 20);
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalCode.Size = new System.Drawing.Size(193, 21);
            this.txtNationalCode.TabIndex = 5;
            this.txtNationalCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNationalCode.Value = "";
            this.txtNationalCode.TextChanged += new System.EventHandler(this.txtChange);
            // 
            // cbxCustomerClass
            // 
            this.cbxCustomerClass.AllowChangeHeight = false;
            this.cbxCustomerClass.AllowOnlineSearch = true;
            this.cbxCustomerClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCustomerClass.BackColor = System.Drawing.Color.Transparent;
            this.cbxCustomerClass.ColorScheme = null;
            this.cbxCustomerClass.Desc1FieldName = "";
            this.cbxCustomerClass.Desc1Value = "";
            this.cbxCustomerClass.Desc1With = 173;
            this.cbxCustomerClass.Desc2FieldName = "";
            this.cbxCustomerClass.Desc2Value = "";
            this.cbxCustomerClass.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbxCustomerClass.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbxCustomerClass.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.cbxCustomerClass.InfoColumnValue = null;
            this.cbxCustomerClass.KeyFieldName = "";
            this.cbxCustomerClass.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbxCustomerClass.LabelText = "";
            this.cbxCustomerClass.LabelVisable = true;
            this.cbxCustomerClass.Location = new System.Drawing.Point(391, 8);
            this.cbxCustomerClass.MethodGetData = null;
            this.cbxCustomerClass.MultiSelect = false;
            this.cbxCustomerClass.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.cbxCustomerClass.Name = "cbxCustomerClass";
            this.cbxCustomerClass.NewRecordClass = null;
            this.cbxCustomerClass.ReadOnly = false;
            this.cbxCustomerClass.ReOpenDataTable = true;
            this.cbxCustomerClass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxCustomerClass.SaveGridInfo = null;
            this.cbxCustomerClass.ShowDesc2 = false;
            this.cbxCustomerClass.ShowOpenFormButton = true;
            this.cbxCustomerClass.Size = new System.Drawing.Size(193, 21);
            this.cbxCustomerClass.SpecifySelectedRow = true;
            this.cbxCustomerClass.TabIndex = 0;
            this.cbxCustomerClass.Tag1 = null;
            this.cbxCustomerClass.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.cbxCustomerClass.TreeModeOption = treeModeOptionClass1;
            this.cbxCustomerClass.VisualStyleManager = null;
            this.cbxCustomerClass.Selected += new CustomControls.SearchBox.OnSelected(this.cbxCustomerClassOnSelected);
            // 
            // FrmCustomerRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(676, 348);
            this.Controls.Add(this.uiPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomerRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            this.uiPanelMainContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContact)).EndInit();
            this.grpContact.ResumeLayout(false);
            this.grpContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPerson)).EndInit();
            this.grpPerson.ResumeLayout(false);
            this.grpPerson.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private CustomControls.CustomEdit txtNationalCode;
        private CustomControls.CustomEdit txtFatherName;
        private CustomControls.CustomEdit txtPersonTitle;
        private CustomControls.CustomEdit txtLastName;
        private CustomControls.CustomEdit txtFirstName;
        private CustomControls.SearchBox cbxCustomerClass;
        private CustomControls.CustomEdit txtPhone;
        private CustomControls.CustomEdit txtPostalCode;
        private CustomControls.CustomEdit txtEmail;
        private CustomControls.CustomEdit txtAddress;
        private CustomControls.CustomEdit txtFax;
        private CustomControls.CustomEdit txtMobile;
        private CustomControls.CustomEdit txtPhoneWork;
        private Janus.Windows.EditControls.UIGroupBox grpContact;
        private Janus.Windows.EditControls.UIButton btnSave;
        private Janus.Windows.EditControls.UIGroupBox grpPerson;
        private CustomControls.CustomEdit txtNationalIdentity;
    }
}
