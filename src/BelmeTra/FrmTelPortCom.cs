using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Types;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using static BaseOperationClass.Auto.AutoDailyWork;

namespace BelmeTra {
    public class FrmTelPortCom : BaseF2.frmBase {
        protected System.String _TelNumber;
        protected System.Data.DataTable _Data;
        protected System.Windows.Forms.BindingSource _Binding;
        System.Data.DataTable PeopleTable;
        int? _TafsiliId;
        int? _ComPersonId;
        AccTafsiliType AccTafsiliTypeClass;
        PersonCompnay PersonCompanyClass;
        ComContactPhone ComContactPhoneClass;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel pnlHeader;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlHeaderContainer;
        private CustomControls.CustomEdit txtTelNumber;
        private Janus.Windows.UI.Dock.UIPanel pnlBody;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlBodyContainer;
        private Janus.Windows.UI.Tab.UITab tabControl1;
        private Janus.Windows.UI.Tab.UITabPage tabPageInfo;
        private CustomControls.CustomEdit txtTafsili;
        private CustomControls.CustomEdit txtDependentDesc;
        private CustomControls.CustomEdit txtPersonFullName;
        private CustomControls.CustomEdit txtDependentFullName;
        private CustomControls.CustomEdit txtPersonLName;
        private CustomControls.CustomEdit txtPersonFName;
        private CustomControls.CustomEdit txtDate;
        private System.Windows.Forms.GroupBox grpNavigator;
        private System.Windows.Forms.Label lblPosition;
        private Janus.Windows.EditControls.UIButton btnNext;
        private Janus.Windows.EditControls.UIButton btnPrevious;
        private System.Windows.Forms.Label lblMessage;
        private Janus.Windows.UI.Tab.UITabPage tabPageUsers;
        private CustomControls.CustomGrid grdUsers;
        private System.Windows.Forms.GroupBox grpSend;
        private Janus.Windows.EditControls.UIButton btnSend;
        private CustomControls.CustomEdit txtMessage;
        private System.Windows.Forms.GroupBox grpPhones;
        private CustomControls.CustomEdit txtMobile;
        private CustomControls.CustomEdit txtAddress;
        private CustomControls.CustomEdit txtPhone;
        private CustomControls.CustomEdit txtPhoneWork;
        private CustomControls.CustomEdit txtPhoneHome;
        private System.Windows.Forms.GroupBox grpPerson;
        private Janus.Windows.EditControls.UIButton btnSave;
        private CustomControls.SearchBox sbTafsiliType;
        private Janus.Windows.EditControls.UIButton btnPeopleCompany;
        private CustomControls.SearchBox sbPersonCompany;
        private System.Windows.Forms.GroupBox grpDependent;
        private CustomControls.CustomEdit txtDependentMobile;
        private System.Windows.Forms.Panel pnlContactType;
        private CustomControls.CustomRadioButton rbDependent;
        private System.Windows.Forms.Label lblContactType;
        private System.Windows.Forms.Label lblSpacer;
        private CustomControls.CustomRadioButton rbNewPerson;
        private CustomControls.CustomRadioButton rbNewPersonWithDependent;
        private CustomControls.CustomRadioButton rbPerson;
        private CustomControls.CustomRadioButton rbNewDependent;
        private Janus.Windows.EditControls.UIButton btnShowContact;
        private CustomControls.CustomEdit txtOtherPhones;
        private CustomControls.CustomEdit txtMobile2;
        private CustomControls.CustomEdit txtPhone2;
        private CustomControls.CustomEdit txtHomeFax;
        private CustomControls.CustomEdit txtFax;
        private CustomControls.CustomEdit txtWorkFax;

        /// <summary>
        /// Parameterless constructor for the designer; it leaves FData, _Data and _Binding unset.
        /// </summary>
        public FrmTelPortCom() {
            InitializeComponent();
        }
        public FrmTelPortCom(DataApp.TData AData, System.String TelNumber)
            : this(AData, TelNumber, false) {
        }
        /// <summary>
        /// Builds the window for one incoming number. PopupToOthers also broadcasts the caller's
        /// details to other sessions. ShowData runs before the data bindings are made because they
        /// bind to the _Data table it loads.
        /// </summary>
        public FrmTelPortCom(DataApp.TData AData, System.String TelNumber, bool PopupToOthers)
            : base(AData) {
            _MinimumLoadForm = true;
            CanEffectOnFormPosition = false;
            System.String SendTel = "";
            InitializeComponent();
            _TelNumber = TelNumber;
            this.Text = "نمایش اطلاعات شماره " + _TelNumber;
            this.txtTelNumber.Text = _TelNumber;
            this.txtDate.Text = DateTime.Now.ToString("dd/MMM/yyyy");
            txtMessage.Text = "RALBETO به شماره " + TelNumber + " ---> ";
            // Default broadcast payload when nothing matches: the number sent twice, e.g.
            // "0211234,0211234".
            SendTel = TelNumber + "," + TelNumber;

            ShowData(null);

            // A null _Data means the search returned no table. The constructor stops here, so no
            // binding is made and the search boxes are left unwired.
            if (_Data == null) {
                FData.MiddleLayer.MessageCenter.ShowMessageError("این شماره یافت نشد", null);
                return;
            }
            if (_Data.Rows.Count > 1) {
                grpNavigator.Visible = true;
                lblMessage.Text = "این شماره در " + _Data.Rows.Count.ToString() + " مورد ثبت شده است";
                lblPosition.Text = "1";
            } else if (_Data.Rows.Count == 0) {
                grpNavigator.Visible = true;
                lblMessage.Text = "این شماره یافت نشد";
                lblPosition.Text = "0";
                btnPrevious.Enabled = btnNext.Enabled = false;
            }
            // With a match, the payload becomes "Tafsili,DependentFullName,number" from the first
            // row, e.g. "57,Ali,0211234".
            if (_Data.Rows.Count > 0) {
                SendTel = _Data.Rows[0]["Tafsili"].ToStringDBNULL() + "," + _Data.Rows[0]["DependentFullName"].ToStringDBNULL() + "," + TelNumber;
            }
            if (PopupToOthers) {
                FData.BroadcastMess(eUDPMessage.SendTelFlipInfo, SendTel, FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
            }
            btnShowContact.Enabled = _Data.Rows.Count > 0;

            if (_Data != null) {
                #region  Databiding
                _Binding = new BindingSource();
                _Binding.DataSource = _Data.DefaultView;
                txtDependentFullName.DataBindings.Add(new Binding("Text", _Binding, "DependentFullName"));
                txtTafsili.DataBindings.Add(new Binding("Text", _Binding, "Tafsili"));
                txtPersonFName.DataBindings.Add(new Binding("Text", _Binding, "PersonFName"));
                txtPersonLName.DataBindings.Add(new Binding("Text", _Binding, "PersonLName"));
                txtPersonFullName.DataBindings.Add(new Binding("Text", _Binding, "PersonFullName"));
                txtDependentDesc.DataBindings.Add(new Binding("Text", _Binding, "DependentDesc"));
                txtPhone.DataBindings.Add(new Binding("Text", _Binding, "Phone"));
                txtPhoneHome.DataBindings.Add(new Binding("Text", _Binding, "PhoneHome"));
                txtPhoneWork.DataBindings.Add(new Binding("Text", _Binding, "PhoneWork"));
                txtMobile.DataBindings.Add(new Binding("Text", _Binding, "Mobile"));
                txtAddress.DataBindings.Add(new Binding("Text", _Binding, "Address"));
                txtPhone2.DataBindings.Add(new Binding("Text", _Binding, "Phone2"));
                txtMobile2.DataBindings.Add(new Binding("Text", _Binding, "Mobile2"));
                txtFax.DataBindings.Add(new Binding("Text", _Binding, "Fax"));
                txtHomeFax.DataBindings.Add(new Binding("Text", _Binding, "HomeFax"));
                txtWorkFax.DataBindings.Add(new Binding("Text", _Binding, "WorkFax"));
                txtOtherPhones.DataBindings.Add(new Binding("Text", _Binding, "OtherPhones"));

                // Setting DataSource does not raise CurrentChanged for the starting row. The
                // handler is called by hand so _TafsiliId, _ComPersonId and the RALBETO text match row
                // 0.
                _Binding.CurrentChanged += new EventHandler(_Binding_CurrentChanged);
                _Binding_CurrentChanged(_Binding, null);
                #endregion
            }
            AccTafsiliTypeClass = new AccTafsiliType(FData.MiddleLayer);
            sbTafsiliType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowPersonTafsiliType);
            sbTafsiliType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(AccTafsiliTypeClass.SetDataGrid1);
            sbTafsiliType.KeyFieldName = AccTafsiliTypeClass.KeyFieldName;
            sbTafsiliType.Desc1FieldName = AccTafsiliTypeClass.TafsiliTypeDesc.GridFieldName;

            PersonCompanyClass = new PersonCompnay(FData.MiddleLayer);
            sbPersonCompany.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetCurrentPeopleCompany);
            sbPersonCompany.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(PersonCompanyClass.SetDataGrid1);
            sbPersonCompany.KeyFieldName = PersonCompanyClass.KeyFieldName;
            sbPersonCompany.Desc1FieldName = PersonCompanyClass.PersonFullName.GridFieldName;
        }

        /// <summary>
        /// Copies the ids of the current row into fields that save, send and the people-company
        /// form read. ToInt(0) turns DBNull into 0, so here these fields get 0 rather than null.
        /// </summary>
        void _Binding_CurrentChanged(object sender, EventArgs e) {
            // Position is -1 on an empty view, and indexing DefaultView with it would throw.
            if ((sender as BindingSource).Position < 0) return;
            var Row = _Data.DefaultView[(sender as BindingSource).Position].Row;
            _TafsiliId = Row["Tafsili"].ToInt(0);
            _ComPersonId = Row["ComPersonId"].ToInt(0);
            // The RALBETO text is rebuilt for each row, e.g. "RALBETO به شماره 0211234 ---> Ali -
            // 0217654321".
            txtMessage.Text = "RALBETO به شماره " + _TelNumber + " ---> " + Row["DependentFullName"].ToStringDBNULL() + " - " + Row["PhoneHome"].ToStringDBNULL();
        }

        /// <summary>
        /// Moves back one match. The label is 1-based, so Position 0 shows "1". A row with Tafsili
        /// &gt; 0 is treated as a dependent and fills its mobile. Otherwise only the person type
        /// stays selectable.
        /// </summary>
        void btnPrevious_Click(object sender, EventArgs e) {
            if (_Binding != null) {
                _Binding.MovePrevious();
                lblPosition.Text = (_Binding.Position + 1).ToString();
                btnPrevious.Enabled = (_Binding.Position > 0);
                btnNext.Enabled = true;
                if (_Data.Rows.Count > 0) {
                    var Row = _Data.DefaultView[_Binding.Position].Row;
                    if (Row["Tafsili"].ToInt(0) > 0) {
                        rbDependent.Enabled = rbDependent.Checked = true;
                        rbPerson.Enabled = rbPerson.Checked = false;
                        txtDependentMobile.Text = Row["DependentMobile"].ToStringDBNULL();
                    } else {
                        rbDependent.Enabled = rbDependent.Checked = false;
                        rbPerson.Enabled = rbPerson.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves forward one match. Next is disabled on the last row, e.g. Position 2 of 3 rows.
        /// The radio rules are the same as for Previous.
        /// </summary>
        void btnNext_Click(object sender, EventArgs e) {
            if (_Binding != null) {
                _Binding.MoveNext();
                lblPosition.Text = (_Binding.Position + 1).ToString();
                btnNext.Enabled = (_Binding.Position < _Data.Rows.Count - 1);
                btnPrevious.Enabled = true;
                if (_Data.Rows.Count > 0) {
                    var Row = _Data.DefaultView[_Binding.Position].Row;
                    if (Row["Tafsili"].ToInt(0) > 0) {
                        rbDependent.Enabled = rbDependent.Checked = true;
                        rbPerson.Enabled = rbPerson.Checked = false;
                        txtDependentMobile.Text = Row["DependentMobile"].ToStringDBNULL();
                    } else {
                        rbDependent.Enabled = rbDependent.Checked = false;
                        rbPerson.Enabled = rbPerson.Checked = true;
                    }
                }
            }
        }

        void tabControl1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e) {
        }

        /// <summary>
        /// Opens the contact form with only one id, chosen in this order: TafsiliPersonId, then
        /// DependentId, then ComPersonId. The first one above 0 wins, and the others stay null.
        /// Rows with Tafsili of 0 or less open nothing.
        /// </summary>
        private void btnShowContact_Click(object sender, EventArgs e) {
            if (_Binding == null || _Binding.Position < 0) return;
            System.Data.DataRow Row = _Data.DefaultView[_Binding.Position].Row;
            if (Row != null && Row["Tafsili"].ToInt(0) > 0) {
                object DependentValue = null;
                object ComPersonValue = null;
                object TafsiliPersonValue = null;
                if (Types.CustomExtensions.ToInt(Row["TafsiliPersonId"], 0) > 0) TafsiliPersonValue = Row["TafsiliPersonId"];
                else if (Types.CustomExtensions.ToInt(Row["DependentId"], 0) > 0) DependentValue = Row["DependentId"];
                else if (Types.CustomExtensions.ToInt(Row["ComPersonId"], 0) > 0) ComPersonValue = Row["ComPersonId"];
                FData.CreateForm("BaseF2.exe", "BelmeTra.frmComContact", "", 0, false, null, null, null, true, false, FData,
                    DependentValue, ComPersonValue, TafsiliPersonValue, Row["DepCompanysProp_List"].ToStringDBNULL() + "--" + Row["DepCompanysPhone_List"].ToStringDBNULL(), true, Row["ComPersonFullName"].ToStringDBNULL());
            }
        }

        /// <summary>
        /// Unsubscribes the handler added in Load so that a closed form no longer gets UDP
        /// messages.
        /// </summary>
        void _frmBase_FormClosed(object sender, FormClosedEventArgs e) {
            FData.GetUDPMess -= new DataApp.TData.OnGetUDP(FData_GetUDPMess);
        }

        /// <summary>
        /// The height starts at 561 and loses the height of each hidden group. For example, with
        /// the dependent group (85) and the navigator (39) hidden it is 561 - 85 - 39 = 437.
        /// </summary>
        private void _frmBase_Load(object sender, EventArgs e) {
            Width = 618;
            if (grpDependent.Visible)
                Height = 561;
            else
                Height = 561 - grpDependent.Height;
            Height -= (grpNavigator.Visible ? 0 : grpNavigator.Height);
            // Holds the online users who answer the broadcast below. The grid shows only three of
            // its four columns, and ClientName is kept for addressing the send.
            PeopleTable = new DataTable();
            PeopleTable.Columns.Add(new DataColumn("UserName", typeof(System.String)));
            PeopleTable.Columns.Add(new DataColumn("DBName", typeof(System.String)));
            PeopleTable.Columns.Add(new DataColumn("CompTitle", typeof(System.String)));
            PeopleTable.Columns.Add(new DataColumn("ClientName", typeof(System.String)));
            var Co = new Janus.Windows.GridEX.GridEXColumn("UserName");
            Co.Caption = "نام کاربر";
            Co.Width = 130;
            grdUsers.gridMain.RootTable.Columns.Add(Co);
            Co = new Janus.Windows.GridEX.GridEXColumn("DBName");
            Co.Width = 130;
            Co.Caption = "قابل استفاده در";
            grdUsers.gridMain.RootTable.Columns.Add(Co);
            Co = new Janus.Windows.GridEX.GridEXColumn("CompTitle");
            Co.Width = 130;
            Co.Caption = "دفتر مربوطه";
            grdUsers.gridMain.RootTable.Columns.Add(Co);
            grdUsers.DataSource = PeopleTable.DefaultView;
            // Asks other sessions to report themselves. Their replies come back as
            // ReceiveTelFlipUsers through FData_GetUDPMess.
            FData.BroadcastMess(eUDPMessage.SendTelFlipUsers, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
            FData.GetUDPMess += new DataApp.TData.OnGetUDP(FData_GetUDPMess);

            // Logs the incoming call against the current row. A missing row or a DBNull id is
            // passed as null rather than DBNull.
            ComContactPhoneClass = new BaseOperationClass.Common.ComContactPhone(FData.MiddleLayer);
            System.Data.DataRow PeopleRow = null;
            if (_Data != null && _Data.Rows.Count > 0)
                PeopleRow = _Data.DefaultView[_Binding.Position].Row;
            if (!ComContactPhoneClass.DoSaveContactInfo(FData.SessionId, txtTelNumber.Text, (PeopleRow == null) || (PeopleRow["ComPersonId"] == DBNull.Value) ? null : PeopleRow["ComPersonId"],
                (PeopleRow == null) || (PeopleRow["TafsiliPersonId"] == DBNull.Value) ? null : PeopleRow["TafsiliPersonId"]))
                FData.ShowMessageError();
        }

        /// <summary>
        /// Adds each replying user once. A user is identified by UserName, DBName and ClientName
        /// together, so a repeated reply adds no row. SendParameters goes into CompTitle.
        /// </summary>
        private void FData_GetUDPMess(eUDPMessage m, string Text, string Message, string SendDBName, string SendClientName, string SendUserName, string SendCompCode, string SendEntityId, string SendParameters) {
            var User = new { UserName = SendUserName, DBName = SendDBName, ClientName = SendClientName };
            if (m == eUDPMessage.ReceiveTelFlipUsers) {
                if (PeopleTable.AsEnumerable().Where(q => q.Field<System.String>("UserName") == User.UserName && q.Field<System.String>("DBName") == User.DBName && q.Field<System.String>("ClientName") == User.ClientName).Count() <= 0)
                    PeopleTable.Rows.Add(User.UserName, User.DBName, User.ClientName, SendParameters);
            }
        }

        /// <summary>
        /// Forwards the call to the user selected in the grid. When a tafsili is known it first
        /// logs a daily-work entry, then sends the message.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e) {

            var PeopleRow = grdUsers.GetCurrentRow(false);
            if (PeopleRow == null) {
                FData.MiddleLayer.MessageCenter.ShowMessage("کاربری برای ارسال اطلاعات وجود ندارد", false);
                return;
            }
            // _TafsiliId is 0 rather than null after a row was shown, so this also runs for rows
            // without a tafsili.
            if (_TafsiliId.HasValue) {
                using (var Clas = new AutoDailyWorkDetail(FData.MiddleLayer)) {
                    using (var SysValueCl = new SysValue(FData.MiddleLayer)) {
                        var ServerDateTime = SysValueCl.GetServerDateTime(FData.SessionId);
                        Clas.PersonID.Value = PeopleRow["UserName"].ToInt(0);
                        // The server string is cut by position: the first 10 characters are the
                        // date and characters 11–15 are the time. For example, "2020/01/05
                        // 14:30:00" gives "2020/01/05" and "14:30". The start and end times are
                        // the same, so the entry has zero length.
                        Clas.VoucherDate.Value = ServerDateTime.Substring(0, 10);
                        Clas.StartTime.Value = ServerDateTime.Substring(11, 5);
                        Clas.EndTime.Value = Clas.StartTime.Value;
                        Clas.TafsiliId.Value = _TafsiliId;
                        Clas.DailyWorkType.Value = 600002;
                        Clas.InsertTelContacts(FData.SessionId, FData.SysSetting);
                    }
                }
            }

            // Receiver and sender are wrapped in commas, e.g. ",12,", so they can be matched as
            // whole items in a comma list.
            var MsgReceiver = "," + PeopleRow["UserName"].ToString() + ",";
            var MsgSender = "," + PeopleRow["ClientName"].ToString() + ",";
            // The payload is the message text plus "," and the tafsili id, or "0" when there is
            // none. A non-null result carries a message that is shown instead of the confirmation.
            var mess = FData.BroadcastMess(eUDPMessage.ComContactSendToOtherQuery, txtMessage.Text + "," + (!_TafsiliId.HasValue ? "0" : _TafsiliId.ToString()), FData.MiddleLayer.GetSessionInfo(FData.SessionId), MsgReceiver, MsgSender);
            if (mess != null) FData.MiddleLayer.MessageCenter.ShowMessage(mess.Message, false);
            else FData.MiddleLayer.MessageCenter.ShowMessage("پیغام شما برای کاربر مورد نظر ارسال شد", true);
        }

        /// <summary>
        /// Saves according to the chosen contact type. On success the matches are reloaded;
        /// otherwise the error is shown.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e) {
            // This must run first. For the new-person types it clears _TafsiliId, which sends the
            // save into the insert branch below.
            ClearSelectedPerson();
            System.Boolean _saveOk = false;
            using (ComContact comContact = new ComContact(FData.MiddleLayer)) {
                // For an empty table the row is new and detached. It only supplies column values
                // to FillContact and ShowData, and all its ids are DBNull.
                DataRow row = (_Data.Rows.Count == 0) ? _Data.NewRow() : _Data.DefaultView[_Binding.Position].Row;
                FillContact(row, comContact, rbDependent.Checked);
                // No person yet, so a new person is inserted, with a dependent as well for the
                // "with dependent" type.
                if (Types.CustomExtensions.ToInt(_TafsiliId, 0) == 0) {
                    using (PersonCompnay personCompnay = new PersonCompnay(FData.MiddleLayer)) {
                        using (ComPersonDependent personDependent = new ComPersonDependent(FData.MiddleLayer)) {
                            FillPersonCompany(personCompnay, false, null, null);
                            if (rbNewPersonWithDependent.Checked) {
                                FillDependent(null, _TafsiliId, personDependent);
                                _saveOk = (comContact.MainInsert(FData.SessionId, personCompnay, personDependent) != 0);
                            } else {
                                _saveOk = (comContact.MainInsert(FData.SessionId, personCompnay) != 0);
                            }
                        }
                    }
                } else if (rbNewDependent.Checked) {
                    using (ComPersonDependent personDependent = new ComPersonDependent(FData.MiddleLayer)) {
                        FillDependent(null, _TafsiliId, personDependent);
                        _saveOk = (personDependent.MainInsert(FData.SessionId) != 0);
                    }
                } else if (Types.CustomExtensions.ToInt(row["ContactId"], 0) > 0) {
                    if (rbDependent.Checked) {
                        using (ComPersonDependent dependent = new ComPersonDependent(FData.MiddleLayer)) {
                            FillDependent(Types.CustomExtensions.ToInt(row["DependentId"], 0), _TafsiliId, dependent);
                            _saveOk = dependent.MainUpdate(FData.SessionId,
                                Types.CustomExtensions.ToInt(row["TafsiliTypeId"], 0),
                                Types.CustomExtensions.ToInt(row["Tafsili"], 0),
                                new List<BaseOperationClass.TBaseOperation.FieldInfo>() { dependent.DependentID, dependent.PersonName, dependent.Mobile, dependent.DependentDesc });
                        }
                    } else if (rbPerson.Checked) {
                        using (PersonCompnay personCompnay = new PersonCompnay(FData.MiddleLayer)) {
                            FillPersonCompany(personCompnay, true, _TafsiliId, row["TafsiliPersonId"]);
                            personCompnay.ReadFromControl = false;
                            _saveOk = comContact.MainUpdate(FData.SessionId, personCompnay);
                        }
                    }
                    // In dependent mode the contact update is skipped when the dependent update
                    // failed. In the other modes it always runs, and its result replaces _saveOk.
                    if ((!rbDependent.Checked) || _saveOk) {
                        FillContact(row, comContact, false);
                        _saveOk = comContact.MainUpdate(FData.SessionId, new List<BaseOperationClass.TBaseOperation.FieldInfo>() { comContact.ContactID, comContact.PersonID, comContact.DependentID, comContact.Phone, comContact.Mobile, comContact.PhoneHome, comContact.PhoneWork, comContact.Address, comContact.Phone2, comContact.Mobile2, comContact.OtherPhones, comContact.Fax, comContact.HomeFax, comContact.WorkFax });
                    }
                } else {
                    _saveOk = (comContact.MainInsert(FData.SessionId) != 0);
                }
                if (_saveOk) {
                    // The argument prefers DependentId and falls back to PersonID.
                    ShowData((Types.CustomExtensions.ToInt(row["DependentId"], 0) != 0) ? Types.CustomExtensions.ToInt(row["DependentId"], 0) : Types.CustomExtensions.ToInt(row["PersonID"], 0));
                } else FData.ShowMessageError();
            }
        }

        private void FillDependent(int? DependentID, int? PersonId, ComPersonDependent dependent) {
            dependent.DependentID.Value = DependentID;
            dependent.PersonID.Value = PersonId;
            dependent.PersonName.Value = txtPersonFullName.Text;
            dependent.Mobile.Value = txtDependentMobile.Text;
            dependent.InActive.Value = false;
            dependent.DependentDesc.Value = txtDependentDesc.Text;
        }

        /// <summary>
        /// Reloads every match for _TelNumber and sets the navigator and contact-type radios. The
        /// ContactId argument is not used in the search. A null result leaves _Data and the
        /// controls as they were.
        /// </summary>
        private void ShowData(int? ContactId) {
            using (ComContact com = new ComContact(FData.MiddleLayer)) {
                System.Data.DataTable dt = com.SearchTelNumber(FData.SessionId, _TelNumber, true, null);
                if (dt != null) {
                    _Data = dt.Copy();
                    if (_Data.Rows.Count == 0) {
                        lblMessage.Text = "این مخاطب موجود نیست";
                        lblPosition.Text = "0";
                        btnNext.Enabled = btnPrevious.Enabled = false;
                        rbDependent.Enabled = rbPerson.Enabled = false;
                        // With no match, a number starting with "09" is offered as a new
                        // dependent's mobile. Any other number is offered as a new person's phone.
                        if (_TelNumber.StartsWith("09")) {
                            rbNewDependent.Checked = true;
                            txtDependentMobile.Text = txtTelNumber.Text;
                        } else {
                            rbNewPerson.Checked = true;
                            txtPhone.Text = txtTelNumber.Text;
                        }
                    } else {
                        if (lblPosition.Text == "0") lblMessage.Text = "";
                        btnNext.Enabled = btnPrevious.Enabled = true;
                        // Rebinds to the fresh copy so that the bound text boxes show the reloaded
                        // rows.
                        if (_Binding != null) _Binding.DataSource = _Data.DefaultView;
                        if (Types.CustomExtensions.ToInt(dt.Rows[0]["ContactId"], 0) != 0) {
                            // Default radios are set only when none is checked yet. After that
                            // only the checked one is left enabled, so a reload keeps the user's
                            // choice.
                            if (!(rbNewPerson.Checked || rbNewDependent.Checked || rbPerson.Checked || rbNewPersonWithDependent.Checked || rbDependent.Checked)) {
                                rbDependent.Enabled = rbDependent.Checked = true;
                                rbPerson.Enabled = rbNewPerson.Enabled = rbNewDependent.Enabled = rbNewPersonWithDependent.Enabled = false;
                                txtDependentFullName.ReadOnly = txtTafsili.ReadOnly = txtPersonFName.ReadOnly = txtPersonLName.ReadOnly = true;
                            } else EnableCheckedContactTypes();
                            txtDependentMobile.Text = txtTelNumber.Text;
                        } else {
                            if (!(rbNewPerson.Checked || rbNewDependent.Checked || rbPerson.Checked || rbNewPersonWithDependent.Checked || rbDependent.Checked)) {
                                rbPerson.Enabled = rbPerson.Checked = true;
                                rbDependent.Enabled = rbNewPerson.Enabled = rbNewDependent.Enabled = rbNewPersonWithDependent.Enabled = false;
                            } else EnableCheckedContactTypes();
                        }
                    }
                    grpNavigator.Visible = (_Data.Rows.Count > 1);
                }
            }
            // Shrinks the form for a hidden navigator only while it is above 440. This keeps a
            // height already reduced in Load from being cut again.
            if (this.Height > 440)
                this.Height -= (grpNavigator.Visible ? 0 : grpNavigator.Height);
        }
        /// <summary>
        /// Locks the contact type: only the checked radio stays enabled.
        /// </summary>
        private void EnableCheckedContactTypes() {
            foreach (System.Windows.Forms.Control control in pnlContactType.Controls) {
                if (control is CustomControls.CustomRadioButton) {
                    control.Enabled = (control as CustomControls.CustomRadioButton).Checked;
                }
            }
        }

        /// <summary>
        /// Copies the form into the contact record. A ContactId of 0 or less is sent as DBNull so
        /// the record is treated as new. With forDependent, only the dependent link and mobile are
        /// set, and the row's ComPersonId is used as DependentID.
        /// </summary>
        private void FillContact(System.Data.DataRow row, ComContact contact, System.Boolean forDependent) {
            contact.ContactID.Value = System.DBNull.Value;
            if (Types.CustomExtensions.ToInt(row["ContactId"], 0) > 0) {
                contact.ContactID.Value = row["ContactId"];
            }
            if (!forDependent) {
                contact.DependentID.Value = System.DBNull.Value;
                if (Types.CustomExtensions.ToInt(row["DependentId"], 0) != 0) {
                    contact.DependentID.Value = row["DependentId"];
                }
                contact.PersonID.Value = row["TafsiliPersonId"];
                contact.Phone.Value = txtPhone.Text;
                contact.Mobile.Value = txtMobile.Text;
                contact.PhoneHome.Value = txtPhoneHome.Text;
                contact.PhoneWork.Value = txtPhoneWork.Text;
                contact.Address.Value = txtAddress.Text;
                contact.Phone2.Value = txtPhone2.Text;
                contact.Mobile2.Value = txtMobile2.Text;
                contact.Fax.Value = txtFax.Text;
                contact.HomeFax.Value = txtHomeFax.Text;
                contact.WorkFax.Value = txtWorkFax.Text;
                contact.OtherPhones.Value = txtOtherPhones.Text;
            } else {
                contact.PersonID.Value = System.DBNull.Value;
                contact.DependentID.Value = row["ComPersonId"];
                contact.Mobile.Value = txtDependentMobile.Text;
            }
        }

        /// <summary>
        /// An insert takes its type from the type search box and is marked NotVisible. An update
        /// keeps the given id and type.
        /// </summary>
        private void FillPersonCompany(PersonCompnay person, System.Boolean isUpdate, System.Object personId, System.Object personTypeId) {
            if (isUpdate == false) {
                person.NotVisible.Value = true;
                person.PersonTypeId.Value = sbTafsiliType.KeyValue;
            } else {
                person.PersonTypeId.Value = personTypeId;
                person.PersonId.Value = personId;
            }
            person.InActive.Value = false;
            person.PersonFName.Value = txtPersonFName.Text;
            person.PersonLName.Value = txtPersonLName.Text;
            person.PersonTitle.Value = txtDependentFullName.Text;
        }

        private void btnPeopleCompany_Click(object sender, System.EventArgs e) {
            FData.CreateForm("BaseF2.exe", "BelmeTra.frmPeopleCompany", "", 0, false, null, null, null, true, false, FData, _TafsiliId, txtPersonFName.Text, txtPersonLName.Text, _ComPersonId, txtPhone.Text, txtAddress.Text);
        }
        void sbTafsiliType_Selected(object sender, CustomControls.SearchFormOutputData e) {
            if (e.SelectRowCount == 0) return;
            txtTafsili.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0][AccTafsiliTypeClass.TafsiliTypeDesc.GridFieldName]);
        }
        void rbContactType_CheckedChanged(object sender, System.EventArgs e) {
            UpdateContactTypeView();
        }

        /// <summary>
        /// Shows the controls for the chosen type. Phone fields are read-only for a new dependent.
        /// The number goes to the dependent mobile for dependent types and to the phone otherwise.
        /// </summary>
        private void UpdateContactTypeView() {
            if (rbNewPerson.Checked) {
                sbPersonCompany.Visible = grpDependent.Visible = false;
                sbTafsiliType.Visible = true;
            } else if (rbNewDependent.Checked) {
                txtTafsili.Visible = sbTafsiliType.Visible = false;
                grpDependent.Visible = sbPersonCompany.Visible = true;
            } else if (rbDependent.Checked) {
                sbTafsiliType.Visible = sbPersonCompany.Visible = false;
                grpDependent.Visible = true;
            } else if (rbNewPersonWithDependent.Checked) {
                sbTafsiliType.Visible = grpDependent.Visible = true;
                sbPersonCompany.Visible = false;
            } else if (rbPerson.Checked) {
                txtTafsili.Visible = true;
            }

            txtPhone.ReadOnly = txtMobile.ReadOnly = txtPhoneHome.ReadOnly = txtPhoneWork.ReadOnly = txtAddress.ReadOnly = txtPhone2.ReadOnly = txtMobile2.ReadOnly = txtFax.ReadOnly = txtHomeFax.ReadOnly = txtWorkFax.ReadOnly = txtOtherPhones.ReadOnly = rbNewDependent.Checked;
            txtDependentFullName.Enabled = txtPersonFName.Enabled = txtPersonLName.Enabled = !rbNewDependent.Checked;
            if (rbNewPersonWithDependent.Checked || rbNewDependent.Checked) {
                txtDependentMobile.Text = _TelNumber;
                txtPhone.Text = "";
            } else {
                txtDependentMobile.Text = "";
                txtPhone.Text = _TelNumber;
            }
        }
        /// <summary>
        /// Drops any person picked earlier so that a new-person save cannot attach to them.
        /// </summary>
        private void ClearSelectedPerson() {
            if (rbNewPerson.Checked || rbNewPersonWithDependent.Checked) {
                sbPersonCompany.KeyValue = _TafsiliId = null;
            }
        }

        /// <summary>
        /// Same height rule as in Load, applied again whenever the dependent group is shown or
        /// hidden.
        /// </summary>
        void grpDependent_VisibleChanged(object sender, System.EventArgs e) {
            if (grpDependent.Visible)
                Height = 561;
            else
                Height = 561 - grpDependent.Height;
            Height -= (grpNavigator.Visible ? 0 : grpNavigator.Height);
        }

        /// <summary>
        /// Taking a person from search sets _TafsiliId to that person's id and copies their phones
        /// and address into the form. An empty selection changes nothing.
        /// </summary>
        void sbPersonCompany_Selected(object sender, CustomControls.SearchFormOutputData e) {
            if (e.SelectRowCount == 0) return;
            _TafsiliId = Types.CustomExtensions.ToInt(e.SelectRow.Rows[0][PersonCompanyClass.PersonId.GridFieldName], 0);
            txtPhone.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0][PersonCompanyClass.Phone.GridFieldName]);
            txtMobile.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0][PersonCompanyClass.Mobile.GridFieldName]);
            txtPhoneHome.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["PhoneHome"]);
            txtPhoneWork.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["PhoneWork"]);
            txtAddress.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0][PersonCompanyClass.Address.GridFieldName]);
            txtPhone2.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["Phone2"]);
            txtMobile2.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["Mobile2"]);
            txtWorkFax.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["WorkFax"]);
            txtHomeFax.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["HomeFax"]);
            txtOtherPhones.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["OtherPhones"]);
            txtFax.Text = Types.CustomExtensions.ToStringDBNULL(e.SelectRow.Rows[0]["Fax"]);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOption1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
            pnlHeader = new Janus.Windows.UI.Dock.UIPanel();
            pnlHeaderContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            btnPeopleCompany = new Janus.Windows.EditControls.UIButton();
            btnSave = new Janus.Windows.EditControls.UIButton();
            txtDate = new CustomControls.CustomEdit();
            txtTelNumber = new CustomControls.CustomEdit();
            btnShowContact = new Janus.Windows.EditControls.UIButton();
            pnlBody = new Janus.Windows.UI.Dock.UIPanel();
            pnlBodyContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            tabControl1 = new Janus.Windows.UI.Tab.UITab();
            tabPageInfo = new Janus.Windows.UI.Tab.UITabPage();
            grpPhones = new System.Windows.Forms.GroupBox();
            txtOtherPhones = new CustomControls.CustomEdit();
            txtMobile2 = new CustomControls.CustomEdit();
            txtPhone2 = new CustomControls.CustomEdit();
            txtHomeFax = new CustomControls.CustomEdit();
            txtFax = new CustomControls.CustomEdit();
            txtWorkFax = new CustomControls.CustomEdit();
            txtMobile = new CustomControls.CustomEdit();
            txtAddress = new CustomControls.CustomEdit();
            txtPhone = new CustomControls.CustomEdit();
            txtPhoneWork = new CustomControls.CustomEdit();
            txtPhoneHome = new CustomControls.CustomEdit();
            grpDependent = new System.Windows.Forms.GroupBox();
            txtDependentMobile = new CustomControls.CustomEdit();
            txtPersonFullName = new CustomControls.CustomEdit();
            txtDependentDesc = new CustomControls.CustomEdit();
            grpPerson = new System.Windows.Forms.GroupBox();
            sbPersonCompany = new CustomControls.SearchBox();
            sbTafsiliType = new CustomControls.SearchBox();
            txtDependentFullName = new CustomControls.CustomEdit();
            txtPersonFName = new CustomControls.CustomEdit();
            txtPersonLName = new CustomControls.CustomEdit();
            txtTafsili = new CustomControls.CustomEdit();
            pnlContactType = new System.Windows.Forms.Panel();
            rbNewDependent = new CustomControls.CustomRadioButton();
            rbNewPersonWithDependent = new CustomControls.CustomRadioButton();
            rbPerson = new CustomControls.CustomRadioButton();
            rbDependent = new CustomControls.CustomRadioButton();
            lblContactType = new System.Windows.Forms.Label();
            lblSpacer = new System.Windows.Forms.Label();
            rbNewPerson = new CustomControls.CustomRadioButton();
            tabPageUsers = new Janus.Windows.UI.Tab.UITabPage();
            grdUsers = new CustomControls.CustomGrid();
            grpSend = new System.Windows.Forms.GroupBox();
            btnSend = new Janus.Windows.EditControls.UIButton();
            txtMessage = new CustomControls.CustomEdit();
            grpNavigator = new System.Windows.Forms.GroupBox();
            lblPosition = new System.Windows.Forms.Label();
            btnNext = new Janus.Windows.EditControls.UIButton();
            btnPrevious = new Janus.Windows.EditControls.UIButton();
            lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            pnlHeaderContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBody).BeginInit();
            pnlBody.SuspendLayout();
            pnlBodyContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl1).BeginInit();
            tabControl1.SuspendLayout();
            tabPageInfo.SuspendLayout();
            grpPhones.SuspendLayout();
            grpDependent.SuspendLayout();
            grpPerson.SuspendLayout();
            pnlContactType.SuspendLayout();
            tabPageUsers.SuspendLayout();
            grpSend.SuspendLayout();
            grpNavigator.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlHeader.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            PanelManagerMain.Panels.Add(pnlHeader);
            pnlBody.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            PanelManagerMain.Panels.Add(pnlBody);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(730, 69), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(730, 576), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // pnlHeader
            // 
            pnlHeader.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlHeader.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            pnlHeader.InnerContainer = pnlHeaderContainer;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(730, 69);
            pnlHeader.TabIndex = 4;
            pnlHeader.Text = "";
            // 
            // pnlHeaderContainer
            // 
            pnlHeaderContainer.Controls.Add(btnPeopleCompany);
            pnlHeaderContainer.Controls.Add(btnSave);
            pnlHeaderContainer.Controls.Add(txtDate);
            pnlHeaderContainer.Controls.Add(txtTelNumber);
            pnlHeaderContainer.Controls.Add(btnShowContact);
            pnlHeaderContainer.Location = new System.Drawing.Point(1, 1);
            pnlHeaderContainer.Name = "pnlHeaderContainer";
            pnlHeaderContainer.Size = new System.Drawing.Size(728, 63);
            pnlHeaderContainer.TabIndex = 0;
            // 
            // btnPeopleCompany
            // 
            btnPeopleCompany.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
            btnPeopleCompany.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            btnPeopleCompany.Location = new System.Drawing.Point(8, 33);
            btnPeopleCompany.Name = "btnPeopleCompany";
            btnPeopleCompany.Size = new System.Drawing.Size(100, 23);
            btnPeopleCompany.TabIndex = 4;
            btnPeopleCompany.Text = "";
            btnPeopleCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btnPeopleCompany.Click += new System.EventHandler(btnPeopleCompany_Click);
            // 
            // btnSave
            // 
            btnSave.Image = BelmeTra.Properties.Resources.Save_16x16;
            btnSave.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
            btnSave.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            btnSave.Location = new System.Drawing.Point(8, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 23);
            btnSave.TabIndex = 3;
            btnSave.Text = "";
            btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // txtDate
            // 
            txtDate.AllowNegative = false;
            txtDate.AllowNewline = true;
            txtDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDate.BackColor = System.Drawing.Color.Gainsboro;
            txtDate.CanShowBigTextEdit = true;
            txtDate.CanShowCalculate = false;
            txtDate.DesignMode = CustomControls.Common.eDesignMode.None;
            txtDate.FloatCount = 4;
            txtDate.IsCurency = false;
            txtDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtDate.LabelText = "";
            txtDate.LabelVisable = true;
            txtDate.Location = new System.Drawing.Point(563, 33);
            txtDate.Name = "txtDate";
            txtDate.ReadOnly = true;
            txtDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDate.Size = new System.Drawing.Size(58, 21);
            txtDate.TabIndex = 2;
            txtDate.TextType = CustomControls.CustomEdit.eTextType.String;
            txtDate.Value = "";
            // 
            // txtTelNumber
            // 
            txtTelNumber.AllowNegative = false;
            txtTelNumber.AllowNewline = true;
            txtTelNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTelNumber.CanShowBigTextEdit = true;
            txtTelNumber.CanShowCalculate = false;
            txtTelNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            txtTelNumber.FloatCount = 4;
            txtTelNumber.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTelNumber.ForeColor = System.Drawing.Color.Navy;
            txtTelNumber.IsCurency = false;
            txtTelNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtTelNumber.LabelText = "";
            txtTelNumber.LabelVisable = true;
            txtTelNumber.Location = new System.Drawing.Point(382, 4);
            txtTelNumber.Name = "txtTelNumber";
            txtTelNumber.ReadOnly = true;
            txtTelNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTelNumber.Size = new System.Drawing.Size(239, 23);
            txtTelNumber.TabIndex = 0;
            txtTelNumber.Text = "";
            txtTelNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            txtTelNumber.Value = "";
            // 
            // btnShowContact
            // 
            btnShowContact.Enabled = false;
            btnShowContact.Location = new System.Drawing.Point(282, 33);
            btnShowContact.Name = "btnShowContact";
            btnShowContact.Size = new System.Drawing.Size(100, 21);
            btnShowContact.TabIndex = 13;
            btnShowContact.Text = "";
            btnShowContact.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btnShowContact.Click += new System.EventHandler(btnShowContact_Click);
            // 
            // pnlBody
            // 
            pnlBody.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlBody.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            pnlBody.InnerContainer = pnlBodyContainer;
            pnlBody.Location = new System.Drawing.Point(0, 69);
            pnlBody.Name = "pnlBody";
            pnlBody.Size = new System.Drawing.Size(730, 576);
            pnlBody.TabIndex = 4;
            pnlBody.Text = "";
            // 
            // pnlBodyContainer
            // 
            pnlBodyContainer.Controls.Add(tabControl1);
            pnlBodyContainer.Controls.Add(grpNavigator);
            pnlBodyContainer.Location = new System.Drawing.Point(1, 1);
            pnlBodyContainer.Name = "pnlBodyContainer";
            pnlBodyContainer.Size = new System.Drawing.Size(728, 574);
            pnlBodyContainer.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.FirstTabOffset = 3;
            tabControl1.Location = new System.Drawing.Point(0, 39);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new System.Drawing.Size(728, 535);
            tabControl1.TabIndex = 8;
            tabControl1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { tabPageInfo, tabPageUsers });
            tabControl1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            tabControl1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(tabControl1_SelectedTabChanged);
            // 
            // tabPageInfo
            // 
            tabPageInfo.Controls.Add(grpPhones);
            tabPageInfo.Controls.Add(grpDependent);
            tabPageInfo.Controls.Add(grpPerson);
            tabPageInfo.Controls.Add(pnlContactType);
            tabPageInfo.Location = new System.Drawing.Point(1, 21);
            tabPageInfo.Name = "tabPageInfo";
            tabPageInfo.Size = new System.Drawing.Size(726, 513);
            tabPageInfo.TabStop = true;
            tabPageInfo.Text = "";
            // 
            // grpPhones
            // 
            grpPhones.BackColor = System.Drawing.Color.Transparent;
            grpPhones.Controls.Add(txtOtherPhones);
            grpPhones.Controls.Add(txtMobile2);
            grpPhones.Controls.Add(txtPhone2);
            grpPhones.Controls.Add(txtHomeFax);
            grpPhones.Controls.Add(txtFax);
            grpPhones.Controls.Add(txtWorkFax);
            grpPhones.Controls.Add(txtMobile);
            grpPhones.Controls.Add(txtAddress);
            grpPhones.Controls.Add(txtPhone);
            grpPhones.Controls.Add(txtPhoneWork);
            grpPhones.Controls.Add(txtPhoneHome);
            grpPhones.Dock = System.Windows.Forms.DockStyle.Fill;
            grpPhones.Location = new System.Drawing.Point(0, 238);
            grpPhones.Name = "grpPhones";
            grpPhones.Size = new System.Drawing.Size(726, 275);
            grpPhones.TabIndex = 25;
            grpPhones.TabStop = false;
            grpPhones.Text = "";
            // 
            // txtOtherPhones
            // 
            txtOtherPhones.AllowNegative = false;
            txtOtherPhones.AllowNewline = true;
            txtOtherPhones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtOtherPhones.CanShowBigTextEdit = true;
            txtOtherPhones.CanShowCalculate = false;
            txtOtherPhones.DesignMode = CustomControls.Common.eDesignMode.None;
            txtOtherPhones.FloatCount = 4;
            txtOtherPhones.IsCurency = false;
            txtOtherPhones.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtOtherPhones.LabelText = "";
            txtOtherPhones.LabelVisable = true;
            txtOtherPhones.Location = new System.Drawing.Point(123, 109);
            txtOtherPhones.Name = "txtOtherPhones";
            txtOtherPhones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtOtherPhones.Size = new System.Drawing.Size(205, 21);
            txtOtherPhones.TabIndex = 34;
            txtOtherPhones.TextType = CustomControls.CustomEdit.eTextType.String;
            txtOtherPhones.Value = "";
            // 
            // txtMobile2
            // 
            txtMobile2.AllowNegative = false;
            txtMobile2.AllowNewline = true;
            txtMobile2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMobile2.CanShowBigTextEdit = true;
            txtMobile2.CanShowCalculate = false;
            txtMobile2.DesignMode = CustomControls.Common.eDesignMode.None;
            txtMobile2.FloatCount = 4;
            txtMobile2.IsCurency = false;
            txtMobile2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtMobile2.LabelText = "";
            txtMobile2.LabelVisable = true;
            txtMobile2.Location = new System.Drawing.Point(123, 39);
            txtMobile2.Name = "txtMobile2";
            txtMobile2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMobile2.Size = new System.Drawing.Size(205, 21);
            txtMobile2.TabIndex = 33;
            txtMobile2.TextType = CustomControls.CustomEdit.eTextType.String;
            txtMobile2.Value = "";
            // 
            // txtPhone2
            // 
            txtPhone2.AllowNegative = false;
            txtPhone2.AllowNewline = true;
            txtPhone2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhone2.CanShowBigTextEdit = true;
            txtPhone2.CanShowCalculate = false;
            txtPhone2.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPhone2.FloatCount = 4;
            txtPhone2.IsCurency = false;
            txtPhone2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPhone2.LabelText = "";
            txtPhone2.LabelVisable = true;
            txtPhone2.Location = new System.Drawing.Point(123, 16);
            txtPhone2.Name = "txtPhone2";
            txtPhone2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhone2.Size = new System.Drawing.Size(205, 21);
            txtPhone2.TabIndex = 32;
            txtPhone2.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPhone2.Value = "";
            // 
            // txtHomeFax
            // 
            txtHomeFax.AllowNegative = false;
            txtHomeFax.AllowNewline = true;
            txtHomeFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtHomeFax.CanShowBigTextEdit = true;
            txtHomeFax.CanShowCalculate = false;
            txtHomeFax.DesignMode = CustomControls.Common.eDesignMode.None;
            txtHomeFax.FloatCount = 4;
            txtHomeFax.IsCurency = false;
            txtHomeFax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtHomeFax.LabelText = "";
            txtHomeFax.LabelVisable = true;
            txtHomeFax.Location = new System.Drawing.Point(123, 85);
            txtHomeFax.Name = "txtHomeFax";
            txtHomeFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtHomeFax.Size = new System.Drawing.Size(205, 21);
            txtHomeFax.TabIndex = 31;
            txtHomeFax.TextType = CustomControls.CustomEdit.eTextType.String;
            txtHomeFax.Value = "";
            // 
            // txtFax
            // 
            txtFax.AllowNegative = false;
            txtFax.AllowNewline = true;
            txtFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFax.CanShowBigTextEdit = true;
            txtFax.CanShowCalculate = false;
            txtFax.DesignMode = CustomControls.Common.eDesignMode.None;
            txtFax.FloatCount = 4;
            txtFax.IsCurency = false;
            txtFax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtFax.LabelText = "";
            txtFax.LabelVisable = true;
            txtFax.Location = new System.Drawing.Point(123, 62);
            txtFax.Name = "txtFax";
            txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFax.Size = new System.Drawing.Size(205, 21);
            txtFax.TabIndex = 30;
            txtFax.TextType = CustomControls.CustomEdit.eTextType.String;
            txtFax.Value = "";
            // 
            // txtWorkFax
            // 
            txtWorkFax.AllowNegative = false;
            txtWorkFax.AllowNewline = true;
            txtWorkFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtWorkFax.CanShowBigTextEdit = true;
            txtWorkFax.CanShowCalculate = false;
            txtWorkFax.DesignMode = CustomControls.Common.eDesignMode.None;
            txtWorkFax.FloatCount = 4;
            txtWorkFax.IsCurency = false;
            txtWorkFax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtWorkFax.LabelText = "";
            txtWorkFax.LabelVisable = true;
            txtWorkFax.Location = new System.Drawing.Point(429, 109);
            txtWorkFax.Name = "txtWorkFax";
            txtWorkFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWorkFax.Size = new System.Drawing.Size(205, 21);
            txtWorkFax.TabIndex = 29;
            txtWorkFax.TextType = CustomControls.CustomEdit.eTextType.String;
            txtWorkFax.Value = "";
            // 
            // txtMobile
            // 
            txtMobile.AllowNegative = false;
            txtMobile.AllowNewline = true;
            txtMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMobile.CanShowBigTextEdit = true;
            txtMobile.CanShowCalculate = false;
            txtMobile.DesignMode = CustomControls.Common.eDesignMode.None;
            txtMobile.FloatCount = 4;
            txtMobile.IsCurency = false;
            txtMobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtMobile.LabelText = "";
            txtMobile.LabelVisable = true;
            txtMobile.Location = new System.Drawing.Point(429, 39);
            txtMobile.Name = "txtMobile";
            txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMobile.Size = new System.Drawing.Size(205, 21);
            txtMobile.TabIndex = 28;
            txtMobile.TextType = CustomControls.CustomEdit.eTextType.String;
            txtMobile.Value = "";
            // 
            // txtAddress
            // 
            txtAddress.AllowNegative = false;
            txtAddress.AllowNewline = true;
            txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAddress.CanShowBigTextEdit = true;
            txtAddress.CanShowCalculate = false;
            txtAddress.DesignMode = CustomControls.Common.eDesignMode.None;
            txtAddress.FloatCount = 4;
            txtAddress.IsCurency = false;
            txtAddress.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtAddress.LabelText = "";
            txtAddress.LabelVisable = true;
            txtAddress.Location = new System.Drawing.Point(123, 132);
            txtAddress.Multiline = true;
            txtAddress.Name = "txtAddress";
            txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtAddress.Size = new System.Drawing.Size(571, 21);
            txtAddress.TabIndex = 27;
            txtAddress.TextType = CustomControls.CustomEdit.eTextType.String;
            txtAddress.Value = "";
            // 
            // txtPhone
            // 
            txtPhone.AllowNegative = false;
            txtPhone.AllowNewline = true;
            txtPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhone.CanShowBigTextEdit = true;
            txtPhone.CanShowCalculate = false;
            txtPhone.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPhone.FloatCount = 4;
            txtPhone.IsCurency = false;
            txtPhone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPhone.LabelText = "";
            txtPhone.LabelVisable = true;
            txtPhone.Location = new System.Drawing.Point(429, 16);
            txtPhone.Name = "txtPhone";
            txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhone.Size = new System.Drawing.Size(205, 21);
            txtPhone.TabIndex = 26;
            txtPhone.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPhone.Value = "";
            // 
            // txtPhoneWork
            // 
            txtPhoneWork.AllowNegative = false;
            txtPhoneWork.AllowNewline = true;
            txtPhoneWork.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhoneWork.CanShowBigTextEdit = true;
            txtPhoneWork.CanShowCalculate = false;
            txtPhoneWork.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPhoneWork.FloatCount = 4;
            txtPhoneWork.IsCurency = false;
            txtPhoneWork.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPhoneWork.LabelText = "";
            txtPhoneWork.LabelVisable = true;
            txtPhoneWork.Location = new System.Drawing.Point(429, 85);
            txtPhoneWork.Name = "txtPhoneWork";
            txtPhoneWork.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhoneWork.Size = new System.Drawing.Size(205, 21);
            txtPhoneWork.TabIndex = 25;
            txtPhoneWork.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPhoneWork.Value = "";
            // 
            // txtPhoneHome
            // 
            txtPhoneHome.AllowNegative = false;
            txtPhoneHome.AllowNewline = true;
            txtPhoneHome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhoneHome.CanShowBigTextEdit = true;
            txtPhoneHome.CanShowCalculate = false;
            txtPhoneHome.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPhoneHome.FloatCount = 4;
            txtPhoneHome.IsCurency = false;
            txtPhoneHome.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPhoneHome.LabelText = "";
            txtPhoneHome.LabelVisable = true;
            txtPhoneHome.Location = new System.Drawing.Point(429, 62);
            txtPhoneHome.Name = "txtPhoneHome";
            txtPhoneHome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhoneHome.Size = new System.Drawing.Size(205, 21);
            txtPhoneHome.TabIndex = 24;
            txtPhoneHome.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPhoneHome.Value = "";
            // 
            // grpDependent
            // 
            grpDependent.BackColor = System.Drawing.Color.Transparent;
            grpDependent.Controls.Add(txtDependentMobile);
            grpDependent.Controls.Add(txtPersonFullName);
            grpDependent.Controls.Add(txtDependentDesc);
            grpDependent.Dock = System.Windows.Forms.DockStyle.Top;
            grpDependent.Location = new System.Drawing.Point(0, 153);
            grpDependent.Name = "grpDependent";
            grpDependent.Size = new System.Drawing.Size(726, 85);
            grpDependent.TabIndex = 27;
            grpDependent.TabStop = false;
            grpDependent.Text = "";
            grpDependent.Visible = false;
            grpDependent.VisibleChanged += new System.EventHandler(grpDependent_VisibleChanged);
            // 
            // txtDependentMobile
            // 
            txtDependentMobile.AllowNegative = false;
            txtDependentMobile.AllowNewline = true;
            txtDependentMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDependentMobile.CanShowBigTextEdit = true;
            txtDependentMobile.CanShowCalculate = false;
            txtDependentMobile.DesignMode = CustomControls.Common.eDesignMode.None;
            txtDependentMobile.FloatCount = 4;
            txtDependentMobile.IsCurency = false;
            txtDependentMobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtDependentMobile.LabelText = "";
            txtDependentMobile.LabelVisable = true;
            txtDependentMobile.Location = new System.Drawing.Point(333, 39);
            txtDependentMobile.Name = "txtDependentMobile";
            txtDependentMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDependentMobile.Size = new System.Drawing.Size(301, 21);
            txtDependentMobile.TabIndex = 27;
            txtDependentMobile.TextType = CustomControls.CustomEdit.eTextType.String;
            txtDependentMobile.Value = "";
            // 
            // txtPersonFullName
            // 
            txtPersonFullName.AllowNegative = false;
            txtPersonFullName.AllowNewline = true;
            txtPersonFullName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPersonFullName.CanShowBigTextEdit = true;
            txtPersonFullName.CanShowCalculate = false;
            txtPersonFullName.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPersonFullName.FloatCount = 4;
            txtPersonFullName.IsCurency = false;
            txtPersonFullName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPersonFullName.LabelText = "";
            txtPersonFullName.LabelVisable = true;
            txtPersonFullName.Location = new System.Drawing.Point(333, 16);
            txtPersonFullName.Name = "txtPersonFullName";
            txtPersonFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPersonFullName.Size = new System.Drawing.Size(301, 21);
            txtPersonFullName.TabIndex = 10;
            txtPersonFullName.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPersonFullName.Value = "";
            // 
            // txtDependentDesc
            // 
            txtDependentDesc.AllowNegative = false;
            txtDependentDesc.AllowNewline = true;
            txtDependentDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDependentDesc.CanShowBigTextEdit = true;
            txtDependentDesc.CanShowCalculate = false;
            txtDependentDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            txtDependentDesc.FloatCount = 4;
            txtDependentDesc.IsCurency = false;
            txtDependentDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtDependentDesc.LabelText = "";
            txtDependentDesc.LabelVisable = true;
            txtDependentDesc.Location = new System.Drawing.Point(333, 62);
            txtDependentDesc.Name = "txtDependentDesc";
            txtDependentDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDependentDesc.Size = new System.Drawing.Size(301, 21);
            txtDependentDesc.TabIndex = 11;
            txtDependentDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            txtDependentDesc.Value = "";
            // 
            // grpPerson
            // 
            grpPerson.BackColor = System.Drawing.Color.Transparent;
            grpPerson.Controls.Add(sbPersonCompany);
            grpPerson.Controls.Add(sbTafsiliType);
            grpPerson.Controls.Add(txtDependentFullName);
            grpPerson.Controls.Add(txtPersonFName);
            grpPerson.Controls.Add(txtPersonLName);
            grpPerson.Controls.Add(txtTafsili);
            grpPerson.Dock = System.Windows.Forms.DockStyle.Top;
            grpPerson.Location = new System.Drawing.Point(0, 26);
            grpPerson.Name = "grpPerson";
            grpPerson.Size = new System.Drawing.Size(726, 127);
            grpPerson.TabIndex = 24;
            grpPerson.TabStop = false;
            grpPerson.Text = "";
            // 
            // sbPersonCompany
            // 
            sbPersonCompany.AllowChangeHeight = false;
            sbPersonCompany.AllowOnlineSearch = true;
            sbPersonCompany.BackColor = System.Drawing.Color.Transparent;
            sbPersonCompany.ColorScheme = null;
            sbPersonCompany.Desc1FieldName = null;
            sbPersonCompany.Desc1Value = "";
            sbPersonCompany.Desc1With = 281;
            sbPersonCompany.Desc2FieldName = null;
            sbPersonCompany.Desc2Value = "";
            sbPersonCompany.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbPersonCompany.GridFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbPersonCompany.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            sbPersonCompany.InfoColumnValue = null;
            sbPersonCompany.KeyFieldName = null;
            sbPersonCompany.KeyValue = null;
            sbPersonCompany.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbPersonCompany.LabelText = "";
            sbPersonCompany.LabelVisable = true;
            sbPersonCompany.Location = new System.Drawing.Point(213, 12);
            sbPersonCompany.MethodGetData = null;
            sbPersonCompany.MultiSelect = false;
            sbPersonCompany.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCount;
            sbPersonCompany.Name = "sbPersonCompany";
            sbPersonCompany.NewRecordClass = null;
            sbPersonCompany.ReadOnly = false;
            sbPersonCompany.ReOpenDataTable = false;
            sbPersonCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbPersonCompany.SaveGridInfo = null;
            sbPersonCompany.ShowDesc2 = false;
            sbPersonCompany.ShowOpenFormButton = false;
            sbPersonCompany.Size = new System.Drawing.Size(301, 21);
            sbPersonCompany.SpecifySelectedRow = true;
            sbPersonCompany.TabIndex = 15;
            sbPersonCompany.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            sbPersonCompany.TreeModeOption = treeModeOption1;
            sbPersonCompany.Visible = false;
            sbPersonCompany.VisualStyleManager = null;
            sbPersonCompany.Selected += new CustomControls.SearchBox.OnSelected(sbPersonCompany_Selected);
            // 
            // sbTafsiliType
            // 
            sbTafsiliType.AllowChangeHeight = false;
            sbTafsiliType.AllowOnlineSearch = true;
            sbTafsiliType.BackColor = System.Drawing.Color.Transparent;
            sbTafsiliType.ColorScheme = null;
            sbTafsiliType.Desc1FieldName = null;
            sbTafsiliType.Desc1Value = "";
            sbTafsiliType.Desc1With = 281;
            sbTafsiliType.Desc2FieldName = null;
            sbTafsiliType.Desc2Value = "";
            sbTafsiliType.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbTafsiliType.GridFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbTafsiliType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            sbTafsiliType.InfoColumnValue = null;
            sbTafsiliType.KeyFieldName = null;
            sbTafsiliType.KeyValue = null;
            sbTafsiliType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbTafsiliType.LabelText = "";
            sbTafsiliType.LabelVisable = true;
            sbTafsiliType.Location = new System.Drawing.Point(213, 35);
            sbTafsiliType.MethodGetData = null;
            sbTafsiliType.MultiSelect = false;
            sbTafsiliType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowCount;
            sbTafsiliType.Name = "sbTafsiliType";
            sbTafsiliType.NewRecordClass = null;
            sbTafsiliType.ReadOnly = false;
            sbTafsiliType.ReOpenDataTable = false;
            sbTafsiliType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbTafsiliType.SaveGridInfo = null;
            sbTafsiliType.ShowDesc2 = false;
            sbTafsiliType.ShowOpenFormButton = false;
            sbTafsiliType.Size = new System.Drawing.Size(301, 21);
            sbTafsiliType.SpecifySelectedRow = true;
            sbTafsiliType.TabIndex = 14;
            sbTafsiliType.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            sbTafsiliType.TreeModeOption = treeModeOption2;
            sbTafsiliType.Visible = false;
            sbTafsiliType.VisualStyleManager = null;
            sbTafsiliType.Selected += new CustomControls.SearchBox.OnSelected(sbTafsiliType_Selected);
            // 
            // txtDependentFullName
            // 
            txtDependentFullName.AllowNegative = false;
            txtDependentFullName.AllowNewline = true;
            txtDependentFullName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDependentFullName.CanShowBigTextEdit = true;
            txtDependentFullName.CanShowCalculate = false;
            txtDependentFullName.DesignMode = CustomControls.Common.eDesignMode.None;
            txtDependentFullName.FloatCount = 4;
            txtDependentFullName.IsCurency = false;
            txtDependentFullName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtDependentFullName.LabelText = "";
            txtDependentFullName.LabelVisable = true;
            txtDependentFullName.Location = new System.Drawing.Point(333, 58);
            txtDependentFullName.Name = "txtDependentFullName";
            txtDependentFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDependentFullName.Size = new System.Drawing.Size(301, 21);
            txtDependentFullName.TabIndex = 9;
            txtDependentFullName.TextType = CustomControls.CustomEdit.eTextType.String;
            txtDependentFullName.Value = "";
            // 
            // txtPersonFName
            // 
            txtPersonFName.AllowNegative = false;
            txtPersonFName.AllowNewline = true;
            txtPersonFName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPersonFName.CanShowBigTextEdit = true;
            txtPersonFName.CanShowCalculate = false;
            txtPersonFName.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPersonFName.FloatCount = 4;
            txtPersonFName.IsCurency = false;
            txtPersonFName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPersonFName.LabelText = "";
            txtPersonFName.LabelVisable = true;
            txtPersonFName.Location = new System.Drawing.Point(333, 81);
            txtPersonFName.Name = "txtPersonFName";
            txtPersonFName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPersonFName.Size = new System.Drawing.Size(301, 21);
            txtPersonFName.TabIndex = 7;
            txtPersonFName.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPersonFName.Value = "";
            // 
            // txtPersonLName
            // 
            txtPersonLName.AllowNegative = false;
            txtPersonLName.AllowNewline = true;
            txtPersonLName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPersonLName.CanShowBigTextEdit = true;
            txtPersonLName.CanShowCalculate = false;
            txtPersonLName.DesignMode = CustomControls.Common.eDesignMode.None;
            txtPersonLName.FloatCount = 4;
            txtPersonLName.IsCurency = false;
            txtPersonLName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtPersonLName.LabelText = "";
            txtPersonLName.LabelVisable = true;
            txtPersonLName.Location = new System.Drawing.Point(333, 104);
            txtPersonLName.Name = "txtPersonLName";
            txtPersonLName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPersonLName.Size = new System.Drawing.Size(301, 21);
            txtPersonLName.TabIndex = 8;
            txtPersonLName.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPersonLName.Value = "";
            // 
            // txtTafsili
            // 
            txtTafsili.AllowNegative = false;
            txtTafsili.AllowNewline = true;
            txtTafsili.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTafsili.CanShowBigTextEdit = true;
            txtTafsili.CanShowCalculate = false;
            txtTafsili.DesignMode = CustomControls.Common.eDesignMode.None;
            txtTafsili.FloatCount = 4;
            txtTafsili.IsCurency = false;
            txtTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtTafsili.LabelText = "";
            txtTafsili.LabelVisable = true;
            txtTafsili.Location = new System.Drawing.Point(333, 35);
            txtTafsili.Name = "txtTafsili";
            txtTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTafsili.Size = new System.Drawing.Size(301, 21);
            txtTafsili.TabIndex = 12;
            txtTafsili.TextType = CustomControls.CustomEdit.eTextType.String;
            txtTafsili.Value = "";
            // 
            // pnlContactType
            // 
            pnlContactType.BackColor = System.Drawing.Color.Transparent;
            pnlContactType.Controls.Add(rbNewDependent);
            pnlContactType.Controls.Add(rbNewPersonWithDependent);
            pnlContactType.Controls.Add(rbPerson);
            pnlContactType.Controls.Add(rbDependent);
            pnlContactType.Controls.Add(lblContactType);
            pnlContactType.Controls.Add(lblSpacer);
            pnlContactType.Controls.Add(rbNewPerson);
            pnlContactType.Dock = System.Windows.Forms.DockStyle.Top;
            pnlContactType.Location = new System.Drawing.Point(0, 0);
            pnlContactType.Name = "pnlContactType";
            pnlContactType.Size = new System.Drawing.Size(726, 26);
            pnlContactType.TabIndex = 26;
            // 
            // rbNewDependent
            // 
            rbNewDependent.ForeColor = System.Drawing.Color.Magenta;
            rbNewDependent.Location = new System.Drawing.Point(158, 1);
            rbNewDependent.Name = "rbNewDependent";
            rbNewDependent.Size = new System.Drawing.Size(110, 23);
            rbNewDependent.TabIndex = 33;
            rbNewDependent.Text = "";
            rbNewDependent.CheckedChanged += new System.EventHandler(rbContactType_CheckedChanged);
            // 
            // rbNewPersonWithDependent
            // 
            rbNewPersonWithDependent.ForeColor = System.Drawing.Color.Magenta;
            rbNewPersonWithDependent.Location = new System.Drawing.Point(1, 1);
            rbNewPersonWithDependent.Name = "rbNewPersonWithDependent";
            rbNewPersonWithDependent.Size = new System.Drawing.Size(150, 23);
            rbNewPersonWithDependent.TabIndex = 32;
            rbNewPersonWithDependent.Text = "";
            rbNewPersonWithDependent.CheckedChanged += new System.EventHandler(rbContactType_CheckedChanged);
            // 
            // rbPerson
            // 
            rbPerson.ForeColor = System.Drawing.Color.Blue;
            rbPerson.Location = new System.Drawing.Point(495, 1);
            rbPerson.Name = "rbPerson";
            rbPerson.Size = new System.Drawing.Size(52, 23);
            rbPerson.TabIndex = 31;
            rbPerson.Text = "";
            rbPerson.CheckedChanged += new System.EventHandler(rbContactType_CheckedChanged);
            // 
            // rbDependent
            // 
            rbDependent.ForeColor = System.Drawing.Color.Blue;
            rbDependent.Location = new System.Drawing.Point(402, 1);
            rbDependent.Name = "rbDependent";
            rbDependent.Size = new System.Drawing.Size(89, 23);
            rbDependent.TabIndex = 30;
            rbDependent.Text = "";
            rbDependent.CheckedChanged += new System.EventHandler(rbContactType_CheckedChanged);
            // 
            // lblContactType
            // 
            lblContactType.AutoSize = true;
            lblContactType.Location = new System.Drawing.Point(552, 6);
            lblContactType.Name = "lblContactType";
            lblContactType.Size = new System.Drawing.Size(55, 13);
            lblContactType.TabIndex = 29;
            lblContactType.Text = "";
            // 
            // lblSpacer
            // 
            lblSpacer.AutoSize = true;
            lblSpacer.Location = new System.Drawing.Point(271, 4);
            lblSpacer.Name = "lblSpacer";
            lblSpacer.Size = new System.Drawing.Size(0, 13);
            lblSpacer.TabIndex = 3;
            // 
            // rbNewPerson
            // 
            rbNewPerson.ForeColor = System.Drawing.Color.Magenta;
            rbNewPerson.Location = new System.Drawing.Point(277, 1);
            rbNewPerson.Name = "rbNewPerson";
            rbNewPerson.Size = new System.Drawing.Size(73, 23);
            rbNewPerson.TabIndex = 2;
            rbNewPerson.Text = "";
            rbNewPerson.CheckedChanged += new System.EventHandler(rbContactType_CheckedChanged);
            // 
            // tabPageUsers
            // 
            tabPageUsers.Controls.Add(grdUsers);
            tabPageUsers.Controls.Add(grpSend);
            tabPageUsers.Location = new System.Drawing.Point(1, 21);
            tabPageUsers.Name = "tabPageUsers";
            tabPageUsers.Size = new System.Drawing.Size(706, 485);
            tabPageUsers.TabStop = true;
            tabPageUsers.Text = "";
            // 
            // grdUsers
            // 
            grdUsers.CustomCultureInfo = null;
            grdUsers.DataSource = null;
            grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            grdUsers.DoFilterWithCurrentRowChange = false;
            grdUsers.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdUsers.FuncMiladyToShamsi = null;
            grdUsers.FuncShamsiToMiladi = null;
            grdUsers.GetDate = null;
            grdUsers.GetTime = null;
            grdUsers.GridBackColor = System.Drawing.SystemColors.Window;
            grdUsers.ImageList = null;
            grdUsers.janusSuperTip = null;
            grdUsers.KeyFieldName = null;
            grdUsers.Location = new System.Drawing.Point(0, 0);
            grdUsers.MustSaveColumn = false;
            grdUsers.MustSaveSort = true;
            grdUsers.Name = "grdUsers";
            grdUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            grdUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdUsers.ShowAddButton = false;
            grdUsers.ShowCancelButton = false;
            grdUsers.ShowChartButton = false;
            grdUsers.ShowColumnHeader = true;
            grdUsers.ShowColumnSettingButton = true;
            grdUsers.ShowConfirmButton = false;
            grdUsers.ShowFilterButton = true;
            grdUsers.ShowFilterEditor = false;
            grdUsers.ShowGroupButton = true;
            grdUsers.ShowPrintButton = false;
            grdUsers.ShowRefreshButton = false;
            grdUsers.ShowSaveButton = false;
            grdUsers.ShowSearchPanel = true;
            grdUsers.ShowSelectorButton = true;
            grdUsers.ShowSumPanel = false;
            grdUsers.ShowTotalRow = false;
            grdUsers.ShowUsageButton = false;
            grdUsers.ShowViewButton = true;
            grdUsers.Size = new System.Drawing.Size(706, 436);
            grdUsers.TabIndex = 5;
            grdUsers.TagSaveColumn = "";
            grdUsers.VisualFilter = null;
            // 
            // grpSend
            // 
            grpSend.BackColor = System.Drawing.Color.Transparent;
            grpSend.Controls.Add(btnSend);
            grpSend.Controls.Add(txtMessage);
            grpSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpSend.Location = new System.Drawing.Point(0, 436);
            grpSend.Name = "grpSend";
            grpSend.Size = new System.Drawing.Size(706, 49);
            grpSend.TabIndex = 6;
            grpSend.TabStop = false;
            // 
            // btnSend
            // 
            btnSend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSend.Location = new System.Drawing.Point(163, 16);
            btnSend.Name = "btnSend";
            btnSend.Size = new System.Drawing.Size(75, 23);
            btnSend.TabIndex = 2;
            btnSend.Text = "";
            btnSend.Click += new System.EventHandler(btnSend_Click);
            // 
            // txtMessage
            // 
            txtMessage.AllowNegative = false;
            txtMessage.AllowNewline = true;
            txtMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMessage.CanShowBigTextEdit = true;
            txtMessage.CanShowCalculate = false;
            txtMessage.DesignMode = CustomControls.Common.eDesignMode.None;
            txtMessage.FloatCount = 4;
            txtMessage.IsCurency = false;
            txtMessage.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtMessage.LabelText = "";
            txtMessage.LabelVisable = true;
            txtMessage.Location = new System.Drawing.Point(249, 18);
            txtMessage.Name = "txtMessage";
            txtMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMessage.Size = new System.Drawing.Size(423, 21);
            txtMessage.TabIndex = 0;
            txtMessage.TextType = CustomControls.CustomEdit.eTextType.String;
            txtMessage.Value = "";
            // 
            // grpNavigator
            // 
            grpNavigator.BackColor = System.Drawing.Color.Transparent;
            grpNavigator.Controls.Add(lblPosition);
            grpNavigator.Controls.Add(btnNext);
            grpNavigator.Controls.Add(btnPrevious);
            grpNavigator.Controls.Add(lblMessage);
            grpNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            grpNavigator.Location = new System.Drawing.Point(0, 0);
            grpNavigator.Name = "grpNavigator";
            grpNavigator.Size = new System.Drawing.Size(728, 39);
            grpNavigator.TabIndex = 10;
            grpNavigator.TabStop = false;
            grpNavigator.Visible = false;
            // 
            // lblPosition
            // 
            lblPosition.Location = new System.Drawing.Point(32, 16);
            lblPosition.Name = "lblPosition";
            lblPosition.Size = new System.Drawing.Size(23, 15);
            lblPosition.TabIndex = 6;
            lblPosition.Text = "";
            lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            btnNext.Image = BelmeTra.Properties.Resources.arrowdel16;
            btnNext.Location = new System.Drawing.Point(57, 13);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(22, 20);
            btnNext.TabIndex = 5;
            btnNext.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btnNext.Click += new System.EventHandler(btnNext_Click);
            // 
            // btnPrevious
            // 
            btnPrevious.Enabled = false;
            btnPrevious.Image = BelmeTra.Properties.Resources.arrowadd16;
            btnPrevious.Location = new System.Drawing.Point(8, 13);
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Size = new System.Drawing.Size(22, 20);
            btnPrevious.TabIndex = 4;
            btnPrevious.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
            // 
            // lblMessage
            // 
            lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblMessage.ForeColor = System.Drawing.Color.Red;
            lblMessage.Location = new System.Drawing.Point(299, 13);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(420, 16);
            lblMessage.TabIndex = 3;
            lblMessage.Text = "";
            // 
            // FrmTelPortCom
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(730, 645);
            Controls.Add(pnlBody);
            Controls.Add(pnlHeader);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmTelPortCom";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(_frmBase_FormClosed);
            Load += new System.EventHandler(_frmBase_Load);
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeaderContainer.ResumeLayout(false);
            pnlHeaderContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBody).EndInit();
            pnlBody.ResumeLayout(false);
            pnlBodyContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabControl1).EndInit();
            tabControl1.ResumeLayout(false);
            tabPageInfo.ResumeLayout(false);
            grpPhones.ResumeLayout(false);
            grpPhones.PerformLayout();
            grpDependent.ResumeLayout(false);
            grpDependent.PerformLayout();
            grpPerson.ResumeLayout(false);
            grpPerson.PerformLayout();
            pnlContactType.ResumeLayout(false);
            pnlContactType.PerformLayout();
            tabPageUsers.ResumeLayout(false);
            grpSend.ResumeLayout(false);
            grpSend.PerformLayout();
            grpNavigator.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The search text is ignored, and every tafsili type for persons is returned.
        /// </summary>
        private System.Data.DataTable ShowPersonTafsiliType(string a) {
            return AccTafsiliTypeClass.ShowTafsiliTypeForPerson(FData.SessionId);
        }
        /// <summary>
        /// The search text is ignored, and the full person/company list is returned.
        /// </summary>
        private System.Data.DataTable GetCurrentPeopleCompany(string a) {
            return PersonCompanyClass.MainShowSelect(FData.SessionId, null);
        }
    }
}
