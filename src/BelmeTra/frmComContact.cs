/*
 * Shows and edits one contact record (phones, faxes, addresses, emails, web site, notes) for an
 * owner given as a person, dependent, contact-group title or contact id. Each owner-based
 * constructor stores the keys and then runs Initial, which builds the operation objects, links
 * each contact field to its edit box and hooks a data-open handler that filters by the first
 * non-null key. On load the form either selects a matching row read-only, enters new mode when
 * nothing matches, or, when _ShowRow is false, opens as a list. The AppentData flag ties the load
 * handler, SetNewMode and DoInsert together. Saves write the owner keys back and go through the
 * base insert and update, or through a group-title record when a title id is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BaseF2;
using DataApp;
using Types;
using BaseOperationClass.Common;

namespace BelmeTra
{
	/// <summary>
	/// Contact-details form for one person, dependent or contact group. The owner keys passed in
	/// decide which record is loaded, and every save writes them back.
	/// </summary>
	public partial class frmComContact : frmBasicSimple
	{
		#region Construct
		/// <summary>
		/// The parameterless constructor only blanks the name fields and builds the designer
		/// controls. It does not call Initial, so no operation class, field links or data-open
		/// handler are set up.
		/// </summary>
		public frmComContact()
		{
			__st_PersonFullName = "";
			__st_ContactGroupTitleName= "";

			__st_ContactGroupTitleDName = "";



			InitializeComponent();
		}
		/// <summary>
		/// This passes no caller form info to the full constructor, so insert and update both end
		/// up allowed.
		/// </summary>
		public frmComContact(TData AData, object PersonId, object TitleId,object DependentID, string PFName,bool ShowRow, string DepName)
			: this(AData,PersonId,TitleId,DependentID,PFName,ShowRow, DepName, null)
		{
		}
        public frmComContact(TData AData, object PersonId, object TitleId,object DependentID, string PFName, bool ShowRow, string DepName, TFormInfo forminfo)
            : base(AData)
        {
            __st_PersonFullName = "";
            __st_ContactGroupTitleName = "";
            __st_ContactGroupTitleDName = "";

            _Person_ID = PersonId;
            _Title_ID = TitleId;
            _DependentID = DependentID;

            // The name is kept for new mode and the duplicate warning. It is not written into the
            // name box until Load.
            __st_PersonFullName = PFName;
            __st_DependentName = DepName;


            _ShowRow = ShowRow;


            // Initial reads the keys and _ShowRow set above when it builds the filter, so it must
            // run after them.
            Initial(AData);


            // The caption bar is shown only for a non-empty dependent name, and that name is
            // appended to whatever caption text the panel already has.
            pnlBaseBottom.CaptionVisible = (DepName != "" ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
            pnlBaseBottom.Text += DepName;

            // The form shrinks by 45 when there is no dependent caption and by 22 when there is
            // one. For example, a form 500 high becomes 455 or 478.
            this.Height -= (DepName == "" ? 45 : 22);

            // With a dependent name, the name box takes its label from the second message entry
            // instead of the designer text.
            txtPFullName.LabelText = DepName == "" ? txtPFullName.LabelText : TM_Msg[0];


            // The second settings command is shown only when a person id is given, because the
            // dependents list it opens is keyed by that id.
            this.CommandBarBaseSetting.Commands[1].Visible = (PersonId != null ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);


            

            // Insert is always allowed. Delete follows the caller's form info when one is given.
            if (forminfo != null)
            {
                this.FFormInfo.CanDelete = forminfo.CanDelete;
                this.FFormInfo.CanInsert = true;
                this.FFormInfo.CanUpdate = this.FFormInfo.CanUpdate;
            }
            else
            {
                // Without form info, insert and update are allowed and delete keeps the base
                // form's setting.
                this.FFormInfo.CanInsert = true;
                this.FFormInfo.CanUpdate = true;
            }
        }

        /// <summary>
        /// This person-only entry point also shows the two hint labels above the fields.
        /// </summary>
        public frmComContact(TData AData, object PersonId, string PFName)
            : this(AData, PersonId,null, null, PFName, true, "", null)
        {
            // These run after the chained constructor, so they override the hidden state the
            // designer gives both labels.
            lbl1.Visible = true;
            lbl2.Visible = true;
        }

        /// <summary>
        /// This opens a specific contact record by id. The dependent caption stays hidden, and the
        /// form shrinks by the full 45.
        /// </summary>
        public frmComContact(TData AData, object PersonId, string PFName, bool ShowRow, object ContactId)
			:base(AData)
		{
            // Only the contact id, person id, name and _ShowRow are set here. Title and dependent
            // ids stay null, so SaveChange writes null for them and DoInsert and DoUpdate take the
            // base path.
            __st_PersonFullName = "";
            __st_ContactGroupTitleName = "";
            __st_ContactGroupTitleDName = "";

			_ContactID = ContactId;
			_Person_ID = PersonId;
			__st_PersonFullName = PFName;
			_ShowRow = ShowRow;
			Initial(AData);


			pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.Height -= 45;

			txtPFullName.LabelText = txtPFullName.LabelText;

			this.CommandBarBaseSetting.Commands[1].Visible = (PersonId != null ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
			// Insert and update are allowed without any caller form info, and delete is left as
			// the base form sets it.
			this.FFormInfo.CanInsert = true;
			this.FFormInfo.CanUpdate = true;
		}

		/// <summary>
		/// All keys stay null and _ShowRow keeps its default of false. Initial therefore adds no
		/// filter, and the load handler opens the list layout.
		/// </summary>
		public frmComContact(TData AData)
			:base(AData)
		{
			__st_PersonFullName = "";
			__st_ContactGroupTitleName = "";

			__st_ContactGroupTitleDName = "";

			Initial(AData);
		}

		#endregion
		#region - Initial -
		/// <summary>
		/// True means single-record mode, with the grid hidden and one owner's record edited. False
		/// means list mode, with the grid open and no filter.
		/// </summary>
		private bool _ShowRow;
		/// <summary>
		/// This is the main operation object. The field links, the filter field names and the grid
		/// lookups in Load all refer to its fields.
		/// </summary>
		private BaseOperationClass.Common.ComContact AFComContact;
		private BaseOperationClass.Common.PersonCompnay AFAutoPersonCompnay;
		private BaseOperationClass.Auto.AutoContactGroupTitle AFAutoContactGroupTitle;
		private BaseOperationClass.Common.ComPersonDependent AFComPersonDependent;



		/// <summary>
		/// The owner keys are objects, so null means "not given". The filter, the load branches and
		/// SaveChange test or copy them as they are.
		/// </summary>
		private object _Person_ID;
		private object _Title_ID;
        private object _DependentID;



		/// <summary>
		/// The contact id takes priority over the person id in both the filter and the load
		/// handler.
		/// </summary>
		private object _ContactID;
		/// <summary>
		/// The load handler sets this when no matching record exists, and a successful insert
		/// clears it. SetNewMode checks it.
		/// </summary>
		private bool AppentData;

		/// <summary>
		/// The person name fills the name box in new mode and appears in the duplicate warning. The
		/// dependent name is used only in that warning.
		/// </summary>
		private string __st_PersonFullName;
		private string __st_DependentName;
		private string __st_ContactGroupTitleName;
        private string __st_ContactGroupTitleDName;

		/// <summary>
		/// This is the shared setup for every constructor except the parameterless one.
		/// </summary>
		private void Initial(TData a)
		{
			// The designer controls must exist before the field links below refer to the edit
			// boxes.
			InitializeComponent();

			// The grid panel starts closed. The load handler reopens it only when _ShowRow is
			// false.
			this.pnlJanusBaseGrid.Closed = true;

			// In single-record layout the editor panel docks at the top. The load handler moves it
			// to the bottom for list mode.
			this.pnlBaseBottom.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Top;
			// The contact operation object becomes the form's main operation class. Relations and
			// the open handler below depend on it.
			AFComContact = new BaseOperationClass.Common.ComContact(this.FData.MiddleLayer);

			this.AFAutoPersonCompnay = new BaseOperationClass.Common.PersonCompnay(this.FData.MiddleLayer);
			this.AFAutoContactGroupTitle = new BaseOperationClass.Auto.AutoContactGroupTitle(this.FData.MiddleLayer);
            this.AFComPersonDependent = new BaseOperationClass.Common.ComPersonDependent(this.FData.MiddleLayer);



			this.FOperationClass = this.AFComContact;
			#region Add Relation
			// Each call links a contact field to its edit box under the given field name. These
			// links are what load and save go through.
			this.FOperationClass.AddRealation(AFComContact.Address, this.txtA, "Address");
			this.FOperationClass.AddRealation(AFComContact.BoxPosti, this.txtBoxP, "BoxPosti");
			this.FOperationClass.AddRealation(AFComContact.Car, this.txtPDaß, "Car");
			this.FOperationClass.AddRealation(AFComContact.CodePosti, this.txtPoK, "CodePosti");
			this.FOperationClass.AddRealation(AFComContact.Description, this.txtD, "Description");
			this.FOperationClass.AddRealation(AFComContact.Email, this.txtEm, "Email");
			this.FOperationClass.AddRealation(AFComContact.Email1, this.txtEm1, "Email1");
			this.FOperationClass.AddRealation(AFComContact.Email2, this.txtEm2, "Email2");
			this.FOperationClass.AddRealation(AFComContact.Fax, this.txtFax12, "Fax");
			this.FOperationClass.AddRealation(AFComContact.HomeAddress, this.txtA2, "HomeAddress");
			this.FOperationClass.AddRealation(AFComContact.HomeFax, this.txtFaxH, "HomeFax");
			this.FOperationClass.AddRealation(AFComContact.Mobile, this.txtMobile, "Mobile");
			this.FOperationClass.AddRealation(AFComContact.Mobile2, this.txtMobile21, "Mobile2");
			this.FOperationClass.AddRealation(AFComContact.Pager, this.txtPager, "Pager");
			this.FOperationClass.AddRealation(AFComContact.Phone, this.txtPhone, "Phone");
			this.FOperationClass.AddRealation(AFComContact.Phone2, this.txtPhone2, "Phone2");
			this.FOperationClass.AddRealation(AFComContact.PhoneHome, this.txtPhoneH, "PhoneHome");
			this.FOperationClass.AddRealation(AFComContact.PhoneWork, this.txtPhoneW, "PhoneWork");
			this.FOperationClass.AddRealation(AFComContact.WebSite, this.txtWebSite, "WebSite");
			this.FOperationClass.AddRealation(AFComContact.WorkAddress, this.txtAW, "WorkAddress");
			this.FOperationClass.AddRealation(AFComContact.WorkFax, this.txtFaxW, "WorkFax");
			this.FOperationClass.AddRealation(AFComContact.OtherPhones, this.txtOtherPhone, "OtherPhones");
			#endregion
			#region

			// The filter is built once and captured by the handler below. Key values changed after
			// construction therefore do not change what is loaded.
			BaseOperationClass.TBaseOperation.TMethodInfo Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);

			

			// Only the first non-null key is used as the filter, in this order: contact, person,
			// dependent, title. When _ShowRow is false no filter is added, so the grid loads every
			// row.
			if (this._ShowRow)
			{
                if (_ContactID != null)
                {
                    Filter.Filters.AddManualFilters(AFComContact.ContactID.FieldName, _ContactID, Types.FilterInfo.eOperationType.Equal);
                }
				else if (_Person_ID != null)
				{
                    Filter.Filters.AddManualFilters(AFComContact.PersonID.FieldName, _Person_ID, Types.FilterInfo.eOperationType.Equal);
				}
                else if (_DependentID != null)
                {
                    Filter.Filters.AddManualFilters(AFComContact.DependentID.FieldName, _DependentID, Types.FilterInfo.eOperationType.Equal);
                }
                else if (_Title_ID != null)
                {
                    Filter.Filters.AddManualFilters(AFComContact.ContactGroupTitleID.FieldName, _Title_ID, Types.FilterInfo.eOperationType.Equal);
                }
			}

			string _Msg = "";

			// The filter built above is captured here and used each time the main data is opened.
			// A null table shows an error, and null is still returned to the caller.
			this.FOnOpenMainSp += delegate
			{
				// MainShow runs with the session id and the filter. The grid layout is set only
				// when a table comes back.
				System.Data.DataTable __dt = AFComContact.MainShow(this.FData.SessionId, Filter);
				if (__dt != null)
				{
					AFComContact.SetDataGrid1(this.MainGrid, (Types.InfoColumnValue[])null, ref _Msg, null);
					return __dt;
				}
				this.FData.MiddleLayer.MessageCenter.ShowMessageError("Error in loading contact information.", null);
				return __dt;
			};
			#endregion
		}
		/// <summary>
		/// The branch order here is contact or person, then title, then dependent. This differs
		/// from the filter, which checks the dependent before the title when both are given.
		/// </summary>
		private void frmPersonCompany_Load(object sender, System.EventArgs e)
		{
			if (_ShowRow)
			{
				// An existing matching row is shown read-only and New is disabled. If nothing
				// matches, the form opens in new mode instead.
				if (_Person_ID != null||_ContactID != null)
				{
					// The contact id is tried first. If that row is not found, the person id is
					// tried next.
					if (_ContactID != null&&MainGrid.selectRow(AFComContact.ContactID.FieldName, _ContactID))
					{
						// The name shown comes from the selected grid row, not from the name
						// passed by the caller.
						txtPFullName.Text = this.MainGrid.GetCurrentRow(false)[AFComContact.PersonFullName.GridFieldName].ToString();
						this.SetBrowseMode(true);
						this.btnBaseNew.Enabled = Janus.Windows.UI.InheritableBoolean.False;
					}
					else if (MainGrid.selectRow(AFComContact.PersonID.FieldName, _Person_ID))
					{
						txtPFullName.Text = this.MainGrid.GetCurrentRow(false)[AFComContact.PersonFullName.GridFieldName].ToString();
						this.SetBrowseMode(true);
						this.btnBaseNew.Enabled = Janus.Windows.UI.InheritableBoolean.False;
					}
					else
					{
						// AppentData is set before new mode is entered. That way the
						// SetNewMode(bool) override, whenever it is reached, lets new mode
						// through.
						AppentData = true;
						base.SetNewMode();
						pnlBaseBottom.Tag = _Person_ID;
						txtPFullName.Text = this.__st_PersonFullName;
						// Save and Cancel start disabled, and the changed flag is cleared. An
						// untouched new form therefore is not treated as edited.
						btnBaseCancel.Enabled =
							this.btnBaseSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
						this.IsChangedFieldValue = false;
					}
				}
                else if (_Title_ID != null)
				{
                    // A title match only switches to browse mode. The name box is not filled, and
                    // the New button keeps its current state.
                    if (MainGrid.selectRow(AFComContact.ContactGroupTitleID.FieldName, _Title_ID))
					{
						this.SetBrowseMode(true);
						return;
					}

					AppentData = true;
					base.SetNewMode();
					pnlBaseBottom.Tag = _Title_ID;

					btnBaseCancel.Enabled =
						this.btnBaseSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
					this.IsChangedFieldValue = false;
				}

                else if (_DependentID != null)
                {
                    // Here the name box shows the caller's name instead of a value from the grid
                    // row.
                    if (MainGrid.selectRow(AFComContact.DependentID.FieldName, _DependentID))
                    {
                        txtPFullName.Text = this.__st_PersonFullName;
                        this.SetBrowseMode(true);
                        return;
                    }

                    AppentData = true;
                    base.SetNewMode();
                    pnlBaseBottom.Tag = _Title_ID;
                    txtPFullName.Text = this.__st_PersonFullName;
                    btnBaseCancel.Enabled =
                        this.btnBaseSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    this.IsChangedFieldValue = false;
                }
			}
			else
			{
				// List mode opens the grid panel, docks the editor at the bottom and adds 300 to
				// the height to make room for the grid.
				pnlJanusBaseGrid.Closed = false;
				pnlBaseBottom.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Bottom;
				this.Height += 300;

				// In the unfiltered list, the given person's row is preselected.
				this.MainGrid.selectRow(AFComContact.PersonID.FieldName, _Person_ID);
			}
		}
		#endregion
		#region Event
		protected override bool SaveChange()
		{
			// All three owner keys are copied, even the null ones, before the base save runs. This
			// way the inserted or updated row carries exactly the owner this form was opened for.
			AFComContact.PersonID.Value = this._Person_ID;
			AFComContact.ContactGroupTitleID.Value = this._Title_ID;
			AFComContact.DependentID.Value = this._DependentID;

			// After a successful save, New is enabled again only in list mode. In single-record
			// mode it stays disabled, so a second record cannot be started from this form.
			if (base.SaveChange())
			{
				if (!this._ShowRow)
					btnBaseNew.Enabled = Janus.Windows.UI.InheritableBoolean.True;
				else
					btnBaseNew.Enabled = Janus.Windows.UI.InheritableBoolean.False;
				return true;
			}
			return false;
		}
		protected override bool SetNewMode(bool IsResetBinding)
		{
			// New mode is entered only while AppentData is set, that is, when the load found no
			// matching record. Otherwise this returns false, so a form opened on an existing
			// record cannot start a second one.
			return (AppentData ? base.SetNewMode(IsResetBinding) : false);
		}
		protected override int DoInsert(long SessionId)
		{
			int __it_returnValue = 0;

			// A title id that converts to 0, including null, uses the base insert. Any other value
			// inserts through the group-title object built by CS2.
			if (Types.CustomExtensions.ToInt(_Title_ID, 0) == 0)
			{
				__it_returnValue = base.DoInsert(SessionId);
			}
			else
			{
				__it_returnValue = AFComContact.MainInsert(SessionId, CS2());
				// The returned id is stored as ContactID so that later updates in this session
				// target the new row.
				AFComContact.ContactID.Value = __it_returnValue;
			}

			// A nonzero result means the insert succeeded. AppentData is then cleared, so
			// SetNewMode refuses from this point on.
			if (__it_returnValue!= 0)
			{
				AppentData = false;
			}
			return __it_returnValue;
		}
		protected override bool DoUpdate(long SessionId)
		{
			// This uses the same title-id rule as DoInsert, so a record is always updated the same
			// way it was inserted.
			if (Types.CustomExtensions.ToInt(_Title_ID, 0) == 0)
			{
				return base.DoUpdate(SessionId);
			}

			// Unlike DoInsert, this path copies no id back, because the record from CS2 already
			// carries the title id.
			return AFComContact.MainUpdate(SessionId, CS2());
		}
		/// <summary>
		/// This builds the group-title record used for inserts and updates keyed by title. It
		/// copies the title id and the two name boxes.
		/// </summary>
		private BaseOperationClass.Common.ComContactGroupTitle CS2()
		{
			// A new group-title object is built on each call, so each insert or update takes the
			// current text of the name boxes.
			BaseOperationClass.Common.ComContactGroupTitle __it_returnValue = new BaseOperationClass.Common.ComContactGroupTitle(FData.MiddleLayer);

			__it_returnValue.ContactGroupTitleID.Value = _Title_ID;
			__it_returnValue.ContactGroupTitleName.Value = txtPFullName.Text;
			// The visible name box supplies the group name, and the hidden second name box
			// supplies the other name field.
			__it_returnValue.ContactGroupTitleFName.Value = txtPFullName0.Text;

			return __it_returnValue;
		}
		#endregion
		#region Command Setting
		/// <summary>
		/// Only the dependents command is handled here. Clicks on other setting commands do nothing
		/// in this handler.
		/// </summary>
		private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			if (e.Command == this.cmdDependentPerson)
			{
				// _Person_ID must convert to an int here; a null converts to 0.
				frmDependentPerson d = new frmDependentPerson(FData,Convert.ToInt32(_Person_ID));
				// The dialog is modal, so this form waits until the dependents list closes.
				d.ShowDialog();
			}
		}
		#endregion
		/// <summary>
		/// Shown fires after Load, so this check sees the rows the form has already loaded.
		/// </summary>
		private void frmComContact_Shown(object sender, EventArgs e)
		{
			// A warning is shown when single-record mode matched more than one row, so the user
			// knows there are duplicate records for this owner.
			if (AFComContact.MainTable.Rows.Count > 1 && _ShowRow)
			{
				// The warning text is built from message entries, with the person and dependent
				// names placed between them. An empty dependent name leaves only the surrounding
				// entries.
				FData.MiddleLayer.MessageCenter.ShowMessage(TM_Msg[1] + __st_PersonFullName + TM_Msg[2] + __st_DependentName + TM_Msg[3], false);
			}
		}
        private void txtA_TextChanged(object sender, EventArgs e)
        {
            // The counter shows the current length of the address text followed by a fixed
            // caption.
            lb3.Text = txtA.Text.Length.ToString() + " تعداد حروف "; 

            // The length counter turns red below 10 or above 70 characters. For example, 5
            // characters shows red and 40 shows blue.
            if (txtA.Text.Length > 70 || txtA.Text.Length < 10)
            {
                lb3.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lb3.ForeColor = System.Drawing.Color.Blue;
            }
           
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Every CustomEdit declared from here down, except the two name boxes, is linked to a
		/// contact field in Initial.
		/// </summary>
		private CustomControls.CustomEdit txtPhone;
		private CustomControls.CustomEdit txtMobile;
		private CustomControls.CustomEdit txtPhoneW;
		private CustomControls.CustomEdit txtPhoneH;
		private CustomControls.CustomEdit txtD;
		private CustomControls.CustomEdit txtBoxP;
		private CustomControls.CustomEdit txtEm2;
		private CustomControls.CustomEdit txtPoK;
		private CustomControls.CustomEdit txtEm1;
		private CustomControls.CustomEdit txtWebSite;
		private CustomControls.CustomEdit txtEm;
		private CustomControls.CustomEdit txtAW;
		private CustomControls.CustomEdit txtA2;
		private CustomControls.CustomEdit txtA;
		private CustomControls.CustomEdit txtFaxW;
		private CustomControls.CustomEdit txtFaxH;
		private CustomControls.CustomEdit txtFax12;
		private CustomControls.CustomEdit txtPager;
		private CustomControls.CustomEdit txtPDaß;
		private CustomControls.CustomEdit txtMobile21;
		private CustomControls.CustomEdit txtPhone2;
		/// <summary>
		/// This name box is read-only. Its text comes from the caller or from the selected row, and
		/// CS2 uses it as the group name.
		/// </summary>
		private CustomControls.CustomEdit txtPFullName;
		private Janus.Windows.UI.CommandBars.UICommand uiCommandMain;
		/// <summary>
		/// Clicks on this command are handled in CommandBarBaseSetting_CommandClick, which opens
		/// the dependents dialog.
		/// </summary>
		private Janus.Windows.UI.CommandBars.UICommand cmdDependentPerson;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.Label lbl1;
		private CustomControls.CustomEdit txtOtherPhone;
		private System.Windows.Forms.Label lblOtherPhone;
		/// <summary>
		/// This name box is hidden, and CS2 copies its text into the other name field of the
		/// group-title record.
		/// </summary>
		private CustomControls.CustomEdit txtPFullName0;
		/// <summary>
		/// txtA_TextChanged updates this counter. It starts at 0 in the designer.
		/// </summary>
		private System.Windows.Forms.Label lb3;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComContact));
			this.txtPhone = new CustomControls.CustomEdit();
			this.txtPhoneH = new CustomControls.CustomEdit();
			this.txtMobile = new CustomControls.CustomEdit();
			this.txtPhoneW = new CustomControls.CustomEdit();
			this.txtFaxH = new CustomControls.CustomEdit();
			this.txtFax12 = new CustomControls.CustomEdit();
			this.txtPager = new CustomControls.CustomEdit();
			this.txtPDaß = new CustomControls.CustomEdit();
			this.txtAW = new CustomControls.CustomEdit();
			this.txtA2 = new CustomControls.CustomEdit();
			this.txtA = new CustomControls.CustomEdit();
			this.txtFaxW = new CustomControls.CustomEdit();
			this.txtWebSite = new CustomControls.CustomEdit();
			this.txtEm = new CustomControls.CustomEdit();
			this.txtPoK = new CustomControls.CustomEdit();
			this.txtEm1 = new CustomControls.CustomEdit();
			this.txtBoxP = new CustomControls.CustomEdit();
			this.txtEm2 = new CustomControls.CustomEdit();
			this.txtD = new CustomControls.CustomEdit();
			this.txtPhone2 = new CustomControls.CustomEdit();
			this.txtMobile21 = new CustomControls.CustomEdit();
			this.txtPFullName = new CustomControls.CustomEdit();
			this.uiCommandMain = new Janus.Windows.UI.CommandBars.UICommand("uiCommandMain");
			this.cmdDependentPerson = new Janus.Windows.UI.CommandBars.UICommand("cmdDependentPerson");
			this.lbl1 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.txtOtherPhone = new CustomControls.CustomEdit();
			this.lblOtherPhone = new System.Windows.Forms.Label();
			this.txtPFullName0 = new CustomControls.CustomEdit();
			this.lb3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Size = new System.Drawing.Size(874, 270);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.lb3);
			this.pnlBaseControl.Controls.Add(this.txtPFullName0);
			this.pnlBaseControl.Controls.Add(this.lblOtherPhone);
			this.pnlBaseControl.Controls.Add(this.txtOtherPhone);
			this.pnlBaseControl.Controls.Add(this.lbl2);
			this.pnlBaseControl.Controls.Add(this.lbl1);
			this.pnlBaseControl.Controls.Add(this.txtPFullName);
			this.pnlBaseControl.Controls.Add(this.txtMobile21);
			this.pnlBaseControl.Controls.Add(this.txtPhone2);
			this.pnlBaseControl.Controls.Add(this.txtPhone);
			this.pnlBaseControl.Controls.Add(this.txtBoxP);
			this.pnlBaseControl.Controls.Add(this.txtEm2);
			this.pnlBaseControl.Controls.Add(this.txtD);
			this.pnlBaseControl.Controls.Add(this.txtPoK);
			this.pnlBaseControl.Controls.Add(this.txtEm1);
			this.pnlBaseControl.Controls.Add(this.txtWebSite);
			this.pnlBaseControl.Controls.Add(this.txtEm);
			this.pnlBaseControl.Controls.Add(this.txtAW);
			this.pnlBaseControl.Controls.Add(this.txtA2);
			this.pnlBaseControl.Controls.Add(this.txtA);
			this.pnlBaseControl.Controls.Add(this.txtFaxW);
			this.pnlBaseControl.Controls.Add(this.txtFaxH);
			this.pnlBaseControl.Controls.Add(this.txtFax12);
			this.pnlBaseControl.Controls.Add(this.txtPager);
			this.pnlBaseControl.Controls.Add(this.txtMobile);
			this.pnlBaseControl.Controls.Add(this.txtPhoneW);
			this.pnlBaseControl.Controls.Add(this.txtPDaß);
			this.pnlBaseControl.Controls.Add(this.txtPhoneH);
			this.pnlBaseControl.Size = new System.Drawing.Size(874, 270);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPhoneH, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPDaß, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPhoneW, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtMobile, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPager, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtFax12, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtFaxH, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtFaxW, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtA, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtA2, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtAW, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtEm, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtWebSite, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtEm1, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPoK, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtD, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtEm2, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtBoxP, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPhone, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPhone2, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtMobile21, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPFullName, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.lbl1, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.lbl2, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtOtherPhone, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.lblOtherPhone, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtPFullName0, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.lb3, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlBaseBottom.Image = null;
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 66);
			this.pnlBaseBottom.Size = new System.Drawing.Size(876, 295);
			this.pnlBaseBottom.Text = "";
			// 
			// CommandManagerBaseMain
			// 
			this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommandMain});
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(778, 0);
			this.pictureBox1.Size = new System.Drawing.Size(98, 28);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(876, 38);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(876, 38);
			// 
			// MainGrid
			// 
			this.MainGrid.Size = new System.Drawing.Size(876, 6);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(876, 38);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(13, 7);
			this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(876, 28);
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 405);
			this.sbBaseMain.Size = new System.Drawing.Size(876, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDependentPerson});
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(132, 28);
			this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(8, 70);
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(-191, 54);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(-293, 44);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(876, 32);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(254, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(367, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(449, 7);
			// 
			// gbBaseCustomFields
			// 
			this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 361);
			this.gbBaseCustomFields.Size = new System.Drawing.Size(876, 44);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			// 
			// Design Time Panel Info:
			// 
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(876, 295), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(876, 38), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtPhone
			// 
			this.txtPhone.AllowNegative = false;
			this.txtPhone.AllowNewline = true;
			this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPhone.CanShowBigTextEdit = true;
			this.txtPhone.CanShowCalculate = false;
			this.txtPhone.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPhone.FloatCount = 4;
			this.txtPhone.Formul = "";
			this.txtPhone.IsCurency = false;
			this.txtPhone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPhone.LabelText = "Phone";
			this.txtPhone.LabelVisable = true;
			this.txtPhone.Location = new System.Drawing.Point(530, 35);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPhone.Size = new System.Drawing.Size(250, 21);
			this.txtPhone.TabIndex = 1;
			this.txtPhone.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPhone.Value = "";
			// 
			// txtPhoneH
			// 
			this.txtPhoneH.AllowNegative = false;
			this.txtPhoneH.AllowNewline = true;
			this.txtPhoneH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPhoneH.CanShowBigTextEdit = true;
			this.txtPhoneH.CanShowCalculate = false;
			this.txtPhoneH.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPhoneH.FloatCount = 4;
			this.txtPhoneH.Formul = "";
			this.txtPhoneH.IsCurency = false;
			this.txtPhoneH.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPhoneH.LabelText = "Home Phone";
			this.txtPhoneH.LabelVisable = true;
			this.txtPhoneH.Location = new System.Drawing.Point(530, 81);
			this.txtPhoneH.Name = "txtPhoneH";
			this.txtPhoneH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPhoneH.Size = new System.Drawing.Size(250, 21);
			this.txtPhoneH.TabIndex = 3;
			this.txtPhoneH.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPhoneH.Value = "";
			// 
			// txtMobile
			// 
			this.txtMobile.AllowNegative = false;
			this.txtMobile.AllowNewline = true;
			this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMobile.CanShowBigTextEdit = true;
			this.txtMobile.CanShowCalculate = false;
			this.txtMobile.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMobile.FloatCount = 4;
			this.txtMobile.Formul = "";
			this.txtMobile.IsCurency = false;
			this.txtMobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMobile.LabelText = "Mobile";
			this.txtMobile.LabelVisable = true;
			this.txtMobile.Location = new System.Drawing.Point(213, 58);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMobile.Size = new System.Drawing.Size(241, 21);
			this.txtMobile.TabIndex = 11;
			this.txtMobile.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtMobile.Value = "";
			// 
			// txtPhoneW
			// 
			this.txtPhoneW.AllowNegative = false;
			this.txtPhoneW.AllowNewline = true;
			this.txtPhoneW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPhoneW.CanShowBigTextEdit = true;
			this.txtPhoneW.CanShowCalculate = false;
			this.txtPhoneW.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPhoneW.FloatCount = 4;
			this.txtPhoneW.Formul = "";
			this.txtPhoneW.IsCurency = false;
			this.txtPhoneW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPhoneW.LabelText = "Work Phone";
			this.txtPhoneW.LabelVisable = true;
			this.txtPhoneW.Location = new System.Drawing.Point(213, 35);
			this.txtPhoneW.Name = "txtPhoneW";
			this.txtPhoneW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPhoneW.Size = new System.Drawing.Size(241, 21);
			this.txtPhoneW.TabIndex = 9;
			this.txtPhoneW.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPhoneW.Value = "";
			// 
			// txtFaxH
			// 
			this.txtFaxH.AllowNegative = false;
			this.txtFaxH.AllowNewline = true;
			this.txtFaxH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFaxH.CanShowBigTextEdit = true;
			this.txtFaxH.CanShowCalculate = false;
			this.txtFaxH.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFaxH.FloatCount = 4;
			this.txtFaxH.Formul = "";
			this.txtFaxH.IsCurency = false;
			this.txtFaxH.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFaxH.LabelText = "Home Fax";
			this.txtFaxH.LabelVisable = true;
			this.txtFaxH.Location = new System.Drawing.Point(70, 58);
			this.txtFaxH.Name = "txtFaxH";
			this.txtFaxH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFaxH.Size = new System.Drawing.Size(83, 21);
			this.txtFaxH.TabIndex = 12;
			this.txtFaxH.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtFaxH.Value = "";
			// 
			// txtFax12
			// 
			this.txtFax12.AllowNegative = false;
			this.txtFax12.AllowNewline = true;
			this.txtFax12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFax12.CanShowBigTextEdit = true;
			this.txtFax12.CanShowCalculate = false;
			this.txtFax12.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFax12.FloatCount = 4;
			this.txtFax12.Formul = "";
			this.txtFax12.IsCurency = false;
			this.txtFax12.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFax12.LabelText = "Fax";
			this.txtFax12.LabelVisable = true;
			this.txtFax12.Location = new System.Drawing.Point(70, 35);
			this.txtFax12.Name = "txtFax12";
			this.txtFax12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFax12.Size = new System.Drawing.Size(83, 21);
			this.txtFax12.TabIndex = 10;
			this.txtFax12.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtFax12.Value = "";
			// 
			// txtPager
			// 
			this.txtPager.AllowNegative = false;
			this.txtPager.AllowNewline = true;
			this.txtPager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPager.CanShowBigTextEdit = true;
			this.txtPager.CanShowCalculate = false;
			this.txtPager.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPager.FloatCount = 4;
			this.txtPager.Formul = "";
			this.txtPager.IsCurency = false;
			this.txtPager.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPager.LabelText = "Pager";
			this.txtPager.LabelVisable = true;
			this.txtPager.Location = new System.Drawing.Point(70, 81);
			this.txtPager.Name = "txtPager";
			this.txtPager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPager.Size = new System.Drawing.Size(83, 21);
			this.txtPager.TabIndex = 14;
			this.txtPager.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPager.Value = "";
			// 
			// txtPDaß
			// 
			this.txtPDaß.AllowNegative = false;
			this.txtPDaß.AllowNewline = true;
			this.txtPDaß.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPDaß.CanShowBigTextEdit = true;
			this.txtPDaß.CanShowCalculate = false;
			this.txtPDaß.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPDaß.FloatCount = 4;
			this.txtPDaß.Formul = "";
			this.txtPDaß.IsCurency = false;
			this.txtPDaß.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPDaß.LabelText = "Car Phone";
			this.txtPDaß.LabelVisable = true;
			this.txtPDaß.Location = new System.Drawing.Point(530, 198);
			this.txtPDaß.Name = "txtPDaß";
			this.txtPDaß.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPDaß.Size = new System.Drawing.Size(250, 21);
			this.txtPDaß.TabIndex = 21;
			this.txtPDaß.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPDaß.Value = "";
			// 
			// txtAW
			// 
			this.txtAW.AllowNegative = false;
			this.txtAW.AllowNewline = true;
			this.txtAW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAW.CanShowBigTextEdit = true;
			this.txtAW.CanShowCalculate = false;
			this.txtAW.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtAW.FloatCount = 4;
			this.txtAW.Formul = "";
			this.txtAW.IsCurency = false;
			this.txtAW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtAW.LabelText = "Work Address";
			this.txtAW.LabelVisable = true;
			this.txtAW.Location = new System.Drawing.Point(70, 174);
			this.txtAW.Name = "txtAW";
			this.txtAW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtAW.Size = new System.Drawing.Size(384, 21);
			this.txtAW.TabIndex = 17;
			this.txtAW.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtAW.Value = "";
			// 
			// txtA2
			// 
			this.txtA2.AllowNegative = false;
			this.txtA2.AllowNewline = true;
			this.txtA2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA2.CanShowBigTextEdit = true;
			this.txtA2.CanShowCalculate = false;
			this.txtA2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtA2.FloatCount = 4;
			this.txtA2.Formul = "";
			this.txtA2.IsCurency = false;
			this.txtA2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtA2.LabelText = "Home Address";
			this.txtA2.LabelVisable = true;
			this.txtA2.Location = new System.Drawing.Point(70, 151);
			this.txtA2.Name = "txtA2";
			this.txtA2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtA2.Size = new System.Drawing.Size(384, 21);
			this.txtA2.TabIndex = 16;
			this.txtA2.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtA2.Value = "";
			// 
			// txtA
			// 
			this.txtA.AllowNegative = false;
			this.txtA.AllowNewline = true;
			this.txtA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA.CanShowBigTextEdit = true;
			this.txtA.CanShowCalculate = false;
			this.txtA.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtA.FloatCount = 4;
			this.txtA.Formul = "";
			this.txtA.IsCurency = false;
			this.txtA.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtA.LabelText = "Address";
			this.txtA.LabelVisable = true;
			this.txtA.Location = new System.Drawing.Point(70, 104);
			this.txtA.Multiline = true;
			this.txtA.Name = "txtA";
			this.txtA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtA.Size = new System.Drawing.Size(384, 45);
			this.txtA.TabIndex = 15;
			this.txtA.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtA.Value = "";
			this.txtA.TextChanged += new System.EventHandler(this.txtA_TextChanged);
			// 
			// txtFaxW
			// 
			this.txtFaxW.AllowNegative = false;
			this.txtFaxW.AllowNewline = true;
			this.txtFaxW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFaxW.CanShowBigTextEdit = true;
			this.txtFaxW.CanShowCalculate = false;
			this.txtFaxW.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFaxW.FloatCount = 4;
			this.txtFaxW.Formul = "";
			this.txtFaxW.IsCurency = false;
			this.txtFaxW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFaxW.LabelText = "Work Fax";
			this.txtFaxW.LabelVisable = true;
			this.txtFaxW.Location = new System.Drawing.Point(70, 198);
			this.txtFaxW.Name = "txtFaxW";
			this.txtFaxW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFaxW.Size = new System.Drawing.Size(81, 21);
			this.txtFaxW.TabIndex = 20;
			this.txtFaxW.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtFaxW.Value = "";
			// 
			// txtWebSite
			// 
			this.txtWebSite.AllowNegative = false;
			this.txtWebSite.AllowNewline = true;
			this.txtWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWebSite.CanShowBigTextEdit = true;
			this.txtWebSite.CanShowCalculate = false;
			this.txtWebSite.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtWebSite.FloatCount = 4;
			this.txtWebSite.Formul = "";
			this.txtWebSite.IsCurency = false;
			this.txtWebSite.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtWebSite.LabelText = "Web Site";
			this.txtWebSite.LabelVisable = true;
			this.txtWebSite.Location = new System.Drawing.Point(530, 174);
			this.txtWebSite.Name = "txtWebSite";
			this.txtWebSite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtWebSite.Size = new System.Drawing.Size(250, 21);
			this.txtWebSite.TabIndex = 7;
			this.txtWebSite.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtWebSite.Value = "";
			// 
			// txtEm
			// 
			this.txtEm.AllowNegative = false;
			this.txtEm.AllowNewline = true;
			this.txtEm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEm.CanShowBigTextEdit = true;
			this.txtEm.CanShowCalculate = false;
			this.txtEm.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtEm.FloatCount = 4;
			this.txtEm.Formul = "";
			this.txtEm.IsCurency = false;
			this.txtEm.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtEm.LabelText = "Email";
			this.txtEm.LabelVisable = true;
			this.txtEm.Location = new System.Drawing.Point(530, 104);
			this.txtEm.Name = "txtEm";
			this.txtEm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtEm.Size = new System.Drawing.Size(250, 21);
			this.txtEm.TabIndex = 4;
			this.txtEm.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtEm.Value = "";
			// 
			// txtPoK
			// 
			this.txtPoK.AllowNegative = false;
			this.txtPoK.AllowNewline = true;
			this.txtPoK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPoK.CanShowBigTextEdit = true;
			this.txtPoK.CanShowCalculate = false;
			this.txtPoK.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPoK.FloatCount = 4;
			this.txtPoK.Formul = "";
			this.txtPoK.IsCurency = false;
			this.txtPoK.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPoK.LabelText = "Postal Code";
			this.txtPoK.LabelVisable = true;
			this.txtPoK.Location = new System.Drawing.Point(373, 198);
			this.txtPoK.Name = "txtPoK";
			this.txtPoK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPoK.Size = new System.Drawing.Size(81, 21);
			this.txtPoK.TabIndex = 18;
			this.txtPoK.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPoK.Value = "";
			// 
			// txtEm1
			// 
			this.txtEm1.AllowNegative = false;
			this.txtEm1.AllowNewline = true;
			this.txtEm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEm1.CanShowBigTextEdit = true;
			this.txtEm1.CanShowCalculate = false;
			this.txtEm1.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtEm1.FloatCount = 4;
			this.txtEm1.Formul = "";
			this.txtEm1.IsCurency = false;
			this.txtEm1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtEm1.LabelText = "Email 1";
			this.txtEm1.LabelVisable = true;
			this.txtEm1.Location = new System.Drawing.Point(530, 128);
			this.txtEm1.Name = "txtEm1";
			this.txtEm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtEm1.Size = new System.Drawing.Size(250, 21);
			this.txtEm1.TabIndex = 5;
			this.txtEm1.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtEm1.Value = "";
			// 
			// txtBoxP
			// 
			this.txtBoxP.AllowNegative = false;
			this.txtBoxP.AllowNewline = true;
			this.txtBoxP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBoxP.CanShowBigTextEdit = true;
			this.txtBoxP.CanShowCalculate = false;
			this.txtBoxP.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtBoxP.FloatCount = 4;
			this.txtBoxP.Formul = "";
			this.txtBoxP.IsCurency = false;
			this.txtBoxP.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBoxP.LabelText = "P.O. Box";
			this.txtBoxP.LabelVisable = true;
			this.txtBoxP.Location = new System.Drawing.Point(218, 198);
			this.txtBoxP.Name = "txtBoxP";
			this.txtBoxP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBoxP.Size = new System.Drawing.Size(81, 21);
			this.txtBoxP.TabIndex = 19;
			this.txtBoxP.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtBoxP.Value = "";
			// 
			// txtEm2
			// 
			this.txtEm2.AllowNegative = false;
			this.txtEm2.AllowNewline = true;
			this.txtEm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEm2.CanShowBigTextEdit = true;
			this.txtEm2.CanShowCalculate = false;
			this.txtEm2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtEm2.FloatCount = 4;
			this.txtEm2.Formul = "";
			this.txtEm2.IsCurency = false;
			this.txtEm2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtEm2.LabelText = "Email 2";
			this.txtEm2.LabelVisable = true;
			this.txtEm2.Location = new System.Drawing.Point(530, 151);
			this.txtEm2.Name = "txtEm2";
			this.txtEm2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtEm2.Size = new System.Drawing.Size(250, 21);
			this.txtEm2.TabIndex = 6;
			this.txtEm2.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtEm2.Value = "";
			// 
			// txtD
			// 
			this.txtD.AllowNegative = false;
			this.txtD.AllowNewline = true;
			this.txtD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtD.CanShowBigTextEdit = true;
			this.txtD.CanShowCalculate = false;
			this.txtD.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtD.FloatCount = 4;
			this.txtD.Formul = "";
			this.txtD.IsCurency = false;
			this.txtD.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtD.LabelText = "Description";
			this.txtD.LabelVisable = true;
			this.txtD.Location = new System.Drawing.Point(70, 222);
			this.txtD.Multiline = true;
			this.txtD.Name = "txtD";
			this.txtD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtD.Size = new System.Drawing.Size(710, 21);
			this.txtD.TabIndex = 8;
			this.txtD.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtD.Value = "";
			// 
			// txtPhone2
			// 
			this.txtPhone2.AllowNegative = false;
			this.txtPhone2.AllowNewline = true;
			this.txtPhone2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPhone2.CanShowBigTextEdit = true;
			this.txtPhone2.CanShowCalculate = false;
			this.txtPhone2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPhone2.FloatCount = 4;
			this.txtPhone2.Formul = "";
			this.txtPhone2.IsCurency = false;
			this.txtPhone2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPhone2.LabelText = "Phone 2";
			this.txtPhone2.LabelVisable = true;
			this.txtPhone2.Location = new System.Drawing.Point(530, 58);
			this.txtPhone2.Name = "txtPhone2";
			this.txtPhone2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPhone2.Size = new System.Drawing.Size(250, 21);
			this.txtPhone2.TabIndex = 2;
			this.txtPhone2.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPhone2.Value = "";
			// 
			// txtMobile21
			// 
			this.txtMobile21.AllowNegative = false;
			this.txtMobile21.AllowNewline = true;
			this.txtMobile21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMobile21.CanShowBigTextEdit = true;
			this.txtMobile21.CanShowCalculate = false;
			this.txtMobile21.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMobile21.FloatCount = 4;
			this.txtMobile21.Formul = "";
			this.txtMobile21.IsCurency = false;
			this.txtMobile21.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMobile21.LabelText = "Mobile 2";
			this.txtMobile21.LabelVisable = true;
			this.txtMobile21.Location = new System.Drawing.Point(213, 81);
			this.txtMobile21.Name = "txtMobile21";
			this.txtMobile21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMobile21.Size = new System.Drawing.Size(241, 21);
			this.txtMobile21.TabIndex = 13;
			this.txtMobile21.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtMobile21.Value = "";
			// 
			// txtPFullName
			// 
			this.txtPFullName.AllowNegative = false;
			this.txtPFullName.AllowNewline = true;
			this.txtPFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPFullName.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.txtPFullName.CanShowBigTextEdit = true;
			this.txtPFullName.CanShowCalculate = false;
			this.txtPFullName.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPFullName.FloatCount = 4;
			this.txtPFullName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtPFullName.Formul = "";
			this.txtPFullName.IsCurency = false;
			this.txtPFullName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPFullName.LabelText = "Full Name";
			this.txtPFullName.LabelVisable = true;
			this.txtPFullName.Location = new System.Drawing.Point(530, 6);
			this.txtPFullName.Name = "txtPFullName";
			this.txtPFullName.ReadOnly = true;
			this.txtPFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPFullName.Size = new System.Drawing.Size(250, 19);
			this.txtPFullName.TabIndex = 31;
			this.txtPFullName.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPFullName.Value = "";
			// 
			// uiCommandMain
			// 
			this.uiCommandMain.Key = "uiCommandMain";
			this.uiCommandMain.Name = "uiCommandMain";
			// 
			// cmdDependentPerson
			// 
			this.cmdDependentPerson.Image = ((System.Drawing.Image)(resources.GetObject("cmdDependentPerson.Image")));
			this.cmdDependentPerson.Key = "cmdDependentPerson";
			this.cmdDependentPerson.Name = "cmdDependentPerson";
			this.cmdDependentPerson.Text = "Dependent Persons";
			// 
			// lbl1
			// 
			this.lbl1.ForeColor = System.Drawing.Color.Red;
			this.lbl1.Location = new System.Drawing.Point(13, 5);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(384, 15);
			this.lbl1.TabIndex = 32;
			this.lbl1.Text = "Enter the contact details of this person.";
			this.lbl1.Visible = false;
			// 
			// lbl2
			// 
			this.lbl2.ForeColor = System.Drawing.Color.Red;
			this.lbl2.Location = new System.Drawing.Point(13, 20);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(384, 15);
			this.lbl2.TabIndex = 33;
			this.lbl2.Text = "Save to keep the changes.";
			this.lbl2.Visible = false;
			// 
			// txtOtherPhone
			// 
			this.txtOtherPhone.AllowNegative = false;
			this.txtOtherPhone.AllowNewline = true;
			this.txtOtherPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOtherPhone.CanShowBigTextEdit = true;
			this.txtOtherPhone.CanShowCalculate = false;
			this.txtOtherPhone.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtOtherPhone.FloatCount = 4;
			this.txtOtherPhone.Formul = "";
			this.txtOtherPhone.IsCurency = false;
			this.txtOtherPhone.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtOtherPhone.LabelText = "";
			this.txtOtherPhone.LabelVisable = false;
			this.txtOtherPhone.Location = new System.Drawing.Point(70, 246);
			this.txtOtherPhone.Multiline = true;
			this.txtOtherPhone.Name = "txtOtherPhone";
			this.txtOtherPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtOtherPhone.Size = new System.Drawing.Size(632, 21);
			this.txtOtherPhone.TabIndex = 34;
			this.txtOtherPhone.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtOtherPhone.Value = "";
			// 
			// lblOtherPhone
			// 
			this.lblOtherPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOtherPhone.AutoSize = true;
			this.lblOtherPhone.Location = new System.Drawing.Point(702, 250);
			this.lblOtherPhone.Name = "lblOtherPhone";
			this.lblOtherPhone.Size = new System.Drawing.Size(174, 13);
			this.lblOtherPhone.TabIndex = 35;
			this.lblOtherPhone.Text = "Other Phones";
			// 
			// txtPFullName0
			// 
			this.txtPFullName0.AllowNegative = false;
			this.txtPFullName0.AllowNewline = true;
			this.txtPFullName0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPFullName0.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.txtPFullName0.CanShowBigTextEdit = true;
			this.txtPFullName0.CanShowCalculate = false;
			this.txtPFullName0.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtPFullName0.FloatCount = 4;
			this.txtPFullName0.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtPFullName0.Formul = "";
			this.txtPFullName0.IsCurency = false;
			this.txtPFullName0.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtPFullName0.LabelText = "Latin Name";
			this.txtPFullName0.LabelVisable = true;
			this.txtPFullName0.Location = new System.Drawing.Point(204, 6);
			this.txtPFullName0.Name = "txtPFullName0";
			this.txtPFullName0.ReadOnly = true;
			this.txtPFullName0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPFullName0.Size = new System.Drawing.Size(250, 19);
			this.txtPFullName0.TabIndex = 36;
			this.txtPFullName0.TextType = CustomControls.CustomEdit.eTextType.Text;
			this.txtPFullName0.Value = "";
			this.txtPFullName0.Visible = false;
			// 
			// lb3
			// 
			this.lb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb3.ForeColor = System.Drawing.Color.Blue;
			this.lb3.Location = new System.Drawing.Point(0, 109);
			this.lb3.Name = "lb3";
			this.lb3.Size = new System.Drawing.Size(66, 16);
			this.lb3.TabIndex = 37;
			this.lb3.Text = "0";
			// 
			// frmComContact
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(876, 428);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmComContact";
			this.Text = "Contact Information";
			this.Load += new System.EventHandler(this.frmPersonCompany_Load);
			this.Shown += new System.EventHandler(this.frmComContact_Shown);
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			this.Controls.SetChildIndex(this.progressBaseMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
