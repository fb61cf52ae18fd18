/*
 * A complaint-tracking form that registers a caller's complaint, records follow-up steps on it and
 * refers it to users, each on its own tab of mainTab. DoInsert, DoUpdate and DoDelete branch on
 * the selected tab and send the form's field values to the matching data object: complaint,
 * complaintFollows or complaintRefer. After a complaint is inserted, SendAutoRalbeto starts a
 * background thread that fills ralbetoTemplate and sends it to the number in serviceCodeEdit.
 * SetNewMode prepares each tab for a new record using the server's date and time, and the
 * dependent-member commands drive their own insert/update cycle through the _DepOPStat flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.StatusBar;
using Types;
using WelreVel;
using MHMess;
using BaseOperationClass;
using BaseOperationClass.System;
using MHMiddle;
using BaseF2;
using Janus.Windows.UI.Dock;
using CustomControls;
using CustomControls.Ralbeto;
using DataApp;

namespace CrmF
{
    public partial class frmCrmComplaint : frmBasicSimple
    {
        #region Events
        /// <summary>
        /// Opens the work-follow form for the clicked row, passing the row's id, description and
        /// creator; the (int) casts require those cells to hold integers, so a DBNull there throws
        /// before the form opens.
        /// </summary>
        private void OpenFollowForm(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            FData.CreateForm("AutoF", "frmShowWorkFollow",
                 "CrmComplaint", 0, true, null, null, null, true, false, new Object[]
                 {FData,(int)e.Row.Cells[autoWorkFollow.WorkFollowId.GridFieldName].Value,
                     e.Row.Cells[autoWorkFollow.WorkDesc.GridFieldName].Value.ToStringDBNULL(),
                     (int)e.Row.Cells[autoWorkFollow.CreateUserId.GridFieldName].Value, 6});
        }
        /// <summary>
        /// Builds a method-info whose manual filter restricts rows to those whose IsSaveCustomer
        /// equals the form's current _IsSaveCustomer mode, then loads the main table through
        /// complaint.ShowMain with the same flag.
        /// </summary>
        private DataTable LoadVoucherPlaceTable()
        {
            TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _MethodInfo.Filters.AddManualFilters("IsSaveCustomer",_IsSaveCustomer, Types.FilterInfo.eOperationType.Equal);
            return complaint.ShowMain(FData.SessionId, _MethodInfo, _ShowVoucherPlaceInfo, 0, false, _IsSaveCustomer);
        }
        private void OpenVoucherDocument(object sender, RowActionEventArgs e)
        {
            // Rows without a VoucherNo have no linked document, so a null row or a DBNull voucher
            // number ends the handler before any form is opened.
            DataRow _Row = CustomControls.CustomExtensions.GetDataRow(e.Row);
            if (_Row == null || _Row["VoucherNo"] == DBNull.Value)
                return;
            OpenUserForm(Convert.ToInt32(_Row["VoucherTypeID"]),
                    Convert.ToInt32(_Row[invoiceHeader.VoucherHeaderId.GridFieldName]),null);

        }

        private void OnEditKeyDown(object sender, KeyEventArgs e)
        {
            // Any key press in a bound editor marks the record as changed, even keys that leave
            // the text unchanged.
            IsChangedFieldValue = true;
        }

        #endregion

        #region AddressEvents
        private void OpenPersonsAddress(object sender, RowActionEventArgs e)
        {
            // The row is read when the address form opens; its ContactId and PersonId are passed
            // along with the customer's display name.
            DataRow _Row = MainGrid.GetCurrentRow();
            object frmName = FData.CreateForm("CrmF.frmPersonsAddress", "PersonsAddress", "PersonsAddress",
                0, false, null, null, null, true, false,
                new object[] { FData,  _Row["ContactId"],customerSearchBox.Desc1Value,true,_Row["PersonId"]});

            // CreateForm may return null; only when a form is returned is Disposed hooked, so the
            // complaint row is reloaded after the address form closes.
            if (frmName != null)
                (frmName as frmBasicSimple).Disposed += new EventHandler(OnComplaintFormDisposed);

        }
        private void OnComplaintFormDisposed(object sender, EventArgs e)
        {
            // Uses whichever main-grid row is current when the address form closes, re-selects it
            // from the data layer with otSelect and then refreshes the contact text boxes from it.
            DataRow _Row = MainGrid.GetCurrentRow();
            complaint.IsSaveCustomer.Value = _IsSaveCustomer;
            complaint.UpdateGridRows(_Row[complaint.CrmComplaintId.GridFieldName].ToInt(0), TOperation.TOperationType.otSelect, FData.SessionId);
            SetContactTexts(_Row);
        }
        #endregion

        #region MainMethodFunction
        protected override bool SaveChange()
        {
            // Validation runs before base.SaveChange: an empty customer name always blocks saving
            // and returns false without calling the base.
            if (customerSearchBox.Desc1Value == "")
            {  
                FData.MiddleLayer.MessageCenter.ShowMessage("اطلاعات تماس به طور کامل وارد نشده است", false);
                return false;
            }
            // The service-code check applies only on the general tab and only when _IsSaveCustomer
            // is false; in customer-save mode an empty serviceCodeEdit is accepted.
            if (mainTab.SelectedTab == generalTabPage
                && _IsSaveCustomer == false && (serviceCodeEdit.Text == ""))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا شماره تماس حضوری درصورتین که گیرنده مشتری می باشد را وارد نمایید ", false);
                return false;
            }
            return base.SaveChange();
        }
        protected void SendAutoRalbeto(int CrmComplaintId,
            int PersonId, string PersonName, 
            string number,string VoucherDate,string Time)
        {

            // Automatic RALBETO goes out only when currentRowIndex is 0, 1 or 4; any other value
            // returns before a thread is started, so nothing is sent and no error is shown.
            if (!(currentRowIndex == 0 || currentRowIndex == 1 || currentRowIndex == 4))
                return;

            // The send runs on a separate thread so the insert returns without waiting on the RALBETO
            // service; the thread only receives a boxed list of values, never the controls
            // themselves.
            Thread thrSendAutoRalbeto = new Thread(new ParameterizedThreadStart(SendAutoRalbeto_Thread));
            thrSendAutoRalbeto.Start
                (new List<Object>() {CrmComplaintId,PersonId, PersonName, number, VoucherDate,Time});      
        }
        protected void SendAutoRalbeto_Thread(Object obj)
        {
            // Wraps MessageCenter.ShowMessage in InvokeWait so an error text produced on the
            // worker thread is shown on the UI thread.
            Action<string> act_InvokeMsg = (strMessage) => { this.InvokeWait(() => FData.MiddleLayer.MessageCenter.ShowMessage(strMessage)); };

            // The order of items must match the list built in SendAutoRalbeto: complaint id, person
            // id, name, number, voucher date, time.
            List<Object> Params = obj as List<Object>;

            // Every item is turned into text with ToString, so the ids arrive as their decimal
            // strings; a null item would throw here.
            string CrmComplaintId = Params[0].ToString();
            string PersonId = Params[1].ToString();
            string PersonName = Params[2].ToString();
            string number = Params[3].ToString();
            string VoucherDate = Params[4].ToString();
            string Time = Params[5].ToString();

            // The template placeholders are replaced one by one; a placeholder missing from
            // ralbetoTemplate is simply left out of the message.
            string message = ralbetoTemplate.Replace("[شماره_شکایت]", CrmComplaintId);
            message = message.Replace("[تاریخ_ثبت]", VoucherDate);
            message = message.Replace("[زمان]", Time);

            // The sender is built from the form's current grid, row, search and sender-name fields
            // at the moment the thread runs, not at the moment the send was requested.
            RalbetoAutoSend _RalbetoAutoSend = new RalbetoAutoSend(null, gridIndex, currentRowIndex,
                searchText, codeText, nameText, ralbetoSenderName, 0, 0, base.SaveRalbetoLog);

            List<RalbetoOutInfo> pList = new List<RalbetoOutInfo>();
            // With an empty number the list stays empty, but Send is still called with it.
            if (number != "")
                pList.Add(new RalbetoOutInfo(ralbetoSenderName, number, message, PersonId.ToInt(0), 0));
            string lastError = "";
            // The error text is shown only when Send returns false; InvokeRequired is true on this
            // worker thread, so the message is marshalled to the UI.
            if (!_RalbetoAutoSend.Send(pList,ref lastError) && InvokeRequired)
                Invoke(act_InvokeMsg,lastError);
        }
        #endregion

        #region Insert Methods
        /// <summary>
        /// عملیات درج
        /// </summary>
        /// <returns>بازگشت جواب در صورت موفق بودن عملیات درج</returns>
        protected override int DoInsert(long SessionId)
        {
            // Stays 0 when no tab branch runs, so an unknown tab reports a failed insert.
            int _CrmComplaintId = 0;

            // درج اطلاعات صحبت
            if (mainTab.SelectedTab == generalTabPage)
            {
                // The customer-save flag is pushed onto the data object before any field is filled
                // so MainInsert sees the current mode.
                complaint.IsSaveCustomer.Value = _IsSaveCustomer;

                Nullable<int> _PersonId = (Nullable<int>)customerSearchBox.KeyValue;
                object _ContactID = _ContactId;
                   
                    // When the form holds no contact id yet, the id stored in addressEdit.Tag is
                    // used, but only if a person is chosen or any of the address, name or phone
                    // boxes holds text; otherwise the 0 or null value is passed on.
                    if (_ContactID.ToInt(0) == 0)
                    {
                        if (_PersonId.HasValue || addressEdit.Text != ""
                            || nameEdit.Text != "" || phoneEdit.Text != "")
                        {
                                _ContactID = addressEdit.Tag
                                    .ToInt(0);
                        }
                    }

                    // Copies names, address and the two phone fields onto complaint; with a person
                    // id the first name comes from customerSearchBox.Tag instead of its display
                    // text.
                    FillPersonFields(_PersonId);

                    var newRow = gridOperation.MainTable.AsEnumerable().Select<DataRow, object>(GetCommonIdValue).FirstOrDefault();
              
                    // A positive return is the new complaint id; 0 or less means the insert failed
                    // and none of the follow-up steps below run.
                    _CrmComplaintId = complaint.MainInsert(SessionId,_PersonId, _ContactID, 0);

                    if (_CrmComplaintId > 0)
                    {
                        // After a successful insert the customer can no longer be changed and the
                        // detail group opens for dependent entries.
                        customerSearchBox.Enabled = false;
                        detailGroup.Enabled = true;
                        removeDetailCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                        // The text of serviceCodeEdit is the destination number, dateEdit the
                        // registration date and voucherDateEdit the time placed into the message.
                        SendAutoRalbeto(_CrmComplaintId, _PersonId.ToInt(0), customerSearchBox.Desc1Value,
                            serviceCodeEdit.Text, dateEdit.Text, voucherDateEdit.Text);
                    }

                }
            // درج اطلاعات پیگیری 
            else if (mainTab.SelectedTab == complaintTabPage)
            {
                DataRow _Row = MainGrid.GetCurrentRow();
                // The time is appended to the due date so the follow step is stored with both;
                // e.g. a 10-character date plus " " plus "hh:mm" gives 16 characters.
                dueDateEdit.Text += " " + durationEdit.Text;
               // The follow step is attached to the complaint selected in the main grid, so a row
               // must be current.
               complaintFollows.CrmComplaintId.Value = _Row[complaint.CrmComplaintId.GridFieldName];
                complaintFollows._IsSaveCustomer = _IsSaveCustomer;

                // Only when the current row's follow is marked succeeded is its follow id passed
                // as the old follow id.
                if (_Row["IsFollowSucceed"].ToBoolDBNULL(false))
                    complaintFollows.OldComplaintFollowId.Value = _Row[complaintFollows.ComplaintFollowId.GridFieldName];

                   // The current complaint step and the chosen status are passed in; a positive
                   // result enables the next-step button.
                   _CrmComplaintId = complaintFollows.MainInsert(SessionId, _Row["ComplaintStepId"].ToInt(0), statusCombo.SelectedValue.ToInt(0));
                   if (_CrmComplaintId > 0)
                        browseButton.Enabled = true;
                   else if (dueDateEdit.Text.Length > 10)
                       dueDateEdit.Text = dueDateEdit.Text.Substring(0, 10);
                  
            }
            // درج اطلاعات ارجاع
            else if (mainTab.SelectedTab == alarmTabPage)
            {
                DataRow _Row = MainGrid.GetCurrentRow();
                // Each entry is a pair of user id and person id.
                List<object[]>  _UserList = new List<object[]>();
                // With rows picked in multi-select mode every selected row adds a pair; otherwise
                // a single pair is taken from the search box's key and tag, which become 0 when
                // empty.
                if (alarmSearch.GetSelectRows() != null)
                { 
                    foreach (DataRow _dr in alarmSearch.GetSelectRows().Rows)
                        _UserList.Add(new object[] { _dr[currentUser.UserId.GridFieldName], _dr[currentUser.PersonId.GridFieldName] });
                }
                else
                    _UserList.Add(new object[] { alarmSearch.KeyValue.ToInt(0), alarmSearch.Tag.ToInt(0) });

                complaintRefer.CrmComplaintId.Value = _Row[complaint.CrmComplaintId.GridFieldName];
                // The pairs are boxed as objects and passed as one list so one call records the
                // referral for all receivers.
                _CrmComplaintId = complaintRefer.MainInsert(FData.SessionId, _UserList.Select(c => c as object).ToList());
                if (_CrmComplaintId > 0)
                {
                    // A schedule entry is saved per receiver only after the referral insert
                    // succeeds.
                    foreach (object[] c in _UserList)
                        SaveSchedule(new Nullable<int>(c[0].ToInt(0)), new Nullable<int>(c[1].ToInt(0)));
                }
                return _CrmComplaintId;
            }

            return _CrmComplaintId;
        }
        #endregion

        #region UpdateMethods
        /// <summary>
        /// Refreshes the follow list and the complaint row after a follow step is saved; with no
        /// row given, the current main-grid row is used.
        /// </summary>
        private void RefreshComplaintRow(DataRow _Row = null)
        {
            if (_Row == null)
                _Row = MainGrid.GetCurrentRow();

            ShowComplaintFollows(_Row);

            // بروزرسانی پیگیری های عملیاتی 
            DataRow _dr = complaintsGrid.GetCurrentRow();
            // When the complaint's step differs from the selected follow's status, the complaint
            // row is reloaded and the status radios are reset.
            if (_Row[complaint.ComplaintStepId.GridFieldName].ToInt(0) != _dr[complaintFollows.StatusId.GridFieldName].ToInt(0))
            {
                var _CrmComplaintId = _Row[complaint.CrmComplaintId.GridFieldName];
                var _ComplaintFollowId = _dr[complaintFollows.ComplaintFollowId.GridFieldName];
                // The radio chosen comes from the status combo: 0 checks pending, 1 closed, 2
                // open; any other value leaves the radios as they are.
                var currentStepId = statusCombo.SelectedValue.ToInt(0);

                // Reloading the row can move the grid's position, so both grids are re-selected
                // afterwards by the ids read beforehand.
                complaint.UpdateGridRows(_CrmComplaintId.ToInt(0),
                    WelreVel.TOperation.TOperationType.otUpdate, FData.SessionId);
                switch (currentStepId)
                {
                    case 0:
                        pendingRadio.Checked = true;
                        break;
                    case 1:
                        closedRadio.Checked = true;
                        break;
                    case 2:
                        openRadio.Checked = true;
                        break;
                }

                MainGrid.selectRow(complaint.CrmComplaintId.GridFieldName, _CrmComplaintId);
                complaintsGrid.selectRow(complaintFollows.ComplaintFollowId.GridFieldName, _ComplaintFollowId);
            }

            // The row is read again because the reload above may have replaced it; the last-follow
            // date and description are then written straight into the grid row.
            _Row = MainGrid.GetCurrentRow();
            _Row[complaint.LastFollowDate.GridFieldName] = dueDateEdit.Text + " " + durationEdit.Text;
            _Row[complaint.LastFollowDescr.GridFieldName] = detailEdit.Text;



        }
        protected override bool DoUpdate(long SessionId)
        {
            DataRow _Row = MainGrid.GetCurrentRow();
            bool result = false;

            if (mainTab.SelectedTab == generalTabPage || mainTab.SelectedTab == contactTabPage)
            {
                // A complaint with a positive CrmComplaintNo is already registered and its contact
                // data is locked; a message is shown and the update returns false.
                if (_Row["CrmComplaintNo"].ToInt(0) > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("این تماس ثبت شده است و امکان ویرایش اطلاعات تماس وجود ندارد", false);
                    return false;
                }
                else
                {
                    // Called without a person id, so the name falls back to the display name and
                    // an empty last name unless the stored name fields are set.
                    FillPersonFields();
                    // Contacts are rewritten only when any of the three boxes differs from the
                    // row; e.g. changing only addressEdit makes UpdateContacts true.
                    bool UpdateContacts = addressEdit.Text != _Row[complaint.Address.GridFieldName].ToStringDBNULL()
                        || nameEdit.Text != _Row[complaint.Phone.GridFieldName].ToStringDBNULL()
                        || phoneEdit.Text != _Row[complaint.Fax.GridFieldName].ToStringDBNULL();

                    result = complaint.MainUpdate(SessionId, _Row[complaint.ContactID.GridFieldName], UpdateContacts);
                }
            }
            else if (mainTab.SelectedTab == complaintTabPage)
            {
                DataRow _ComplaintRow = MainGrid.GetCurrentRow();
                // A follow step marked succeeded cannot be edited unless the form is in
                // customer-save mode.
                if (complaintsGrid.GetCurrentRow()[complaintFollows.IsFollowSucceed.GridFieldName].ToBoolDBNULL(false) && !_IsSaveCustomer)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("به دلیل موفقیت گام پیگیری امکان ویرایش این گام پیگیری وجود ندارد.", false);
                    return false;
                }
                else
                {
                    // The time is appended to the due date here as well; after the update the
                    // text is cut back to its first 10 characters.
                    dueDateEdit.Text += " " + durationEdit.Text;

                    // The complaint's number from the main row and the chosen status go with the
                    // update of the current follow step.
                    result = complaintFollows.MainUpdate(SessionId, _ComplaintRow["CrmComplaintNo"].ToInt(0), statusCombo.SelectedValue.ToInt(0));
                    if (dueDateEdit.Text.Length > 10)
                        dueDateEdit.Text = dueDateEdit.Text.Substring(0, 10);
                }
            }
            else if (mainTab.SelectedTab == alarmTabPage)
            {
                // Only the receiver is changed when a referral is updated.
                complaintRefer.RecieverId.Value = alarmSearch.KeyValue;
                return complaintRefer.MainUpdate(SessionId);
            }

            return result;
        }
        #endregion

        #region DeleteMethods
        /// <summary>
        /// عملیات حذف رکورد
        /// </summary>
        /// <param name="SessionId">آی دی نشست جاری</param>
        /// <param name="IsTemp">آیا حذف موقت باشد؟</param>
        /// <returns>موفق یا ناموفق بودن حذف</returns>
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {
            bool result = false;

            if (mainTab.SelectedTab == generalTabPage)
            {
                // The person removed with the complaint is the row's CompanyId, and it must be set
                // before the base delete clears the row.
                personCompany.PersonId.Value = MainGrid.GetCurrentRow()[complaint.CompanyId.GridFieldName];
                result = base.DoDelete(SessionId, IsTemp);
                if (result)
                {
                    using (SysValue _Sys = new SysValue(FData.MiddleLayer))
                    {
                        // If that person is still referenced in PrsnLegalMembers, the complaint
                        // delete alone is reported as success and the person is kept; otherwise
                        // the result of deleting the person is returned.
                        if (_Sys.CheckHasRowConstraint(SessionId, "PrsnLegalMembers", personCompany.PersonId.Value))
                            return true;
                        else
                            result = personCompany.MainDelete(FData.SessionId);
                    }
                }
            }
            else if (mainTab.SelectedTab == complaintTabPage || mainTab.SelectedTab == alarmTabPage)
            {
                result = base.DoDelete(SessionId, IsTemp);
            }
            else
                return true;

            return result;
        }
        #endregion

        #region Functions
        private void FillPersonFields(Nullable<int>PersonId=null)
        {
            complaint.IsSaveCustomer.Value = _IsSaveCustomer;

            // First name precedence: a stored _PersonFName wins, else customerSearchBox.Tag when a
            // person id is given, else customerSearchBox.Desc1Value.
            complaint.PersonFName.Value = (_PersonFName.ToStringDBNULL() != "") ?
                _PersonFName : (PersonId.HasValue) ? customerSearchBox.Tag : customerSearchBox.Desc1Value;

            // Last name follows the same order, using callerSearch.Tag for a chosen person and an
            // empty string otherwise.
            complaint.PersonLName.Value = (_PersonLName.ToStringDBNULL() != "") ?
                _PersonLName : (PersonId.HasValue) ? callerSearch.Tag : "";

            // addressEdit fills Address, nameEdit fills Phone and phoneEdit fills Fax; DoUpdate
            // compares the same pairs.
            complaint.Address.Value = addressEdit.Text;
            complaint.Phone.Value = nameEdit.Text;
            complaint.Fax.Value = phoneEdit.Text;
        }
        #endregion

        #region Methods
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // New records start from the general tab when the contact tab is open, so the
            // general-tab setup below runs for them.
            if (mainTab.SelectedTab == contactTabPage)
                mainTab.SelectedTab = generalTabPage;

            if (mainTab.SelectedTab == generalTabPage)
                pendingRadio.Checked = true;

            // Tab-specific setup runs only when the base reports the form entered new mode.
            bool bRes = base.SetNewMode(IsResetBinding);

            if (bRes == true)
            {
                if (mainTab.SelectedTab == generalTabPage)
                {
                    customerSearchBox.Enabled = true;
                    detailGroup.Enabled = false;

                    SetContactTexts(null);
                    LoadCompanyGrid(true, MainGrid.GetCurrentRow());

                    amountEdit.Text = noteEdit.Text = "";
                    employeeSearch.ClearAllField();
                    removeDetailCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;

                    // Clearing the tag stops DoInsert from reusing the previous contact id.
                    addressEdit.Tag = null;

                    string serverdt = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    // Splits the server date-time text: Substring(0, 10) is taken as the date and
                    // Substring(11, 5) skips the separator at index 10 and takes hh:mm; a shorter
                    // string throws here.
                    dateEdit.Text = serverdt.Substring(0, 10);
                    voucherDateEdit.Text = serverdt.Substring(11, 5);

                }
                else if (mainTab.SelectedTab == complaintTabPage)
                {

                    browseButton.Text = "ثبت گام بعدی";
                    browseButton.ImageIndex = 0;
                    browseButton.Enabled = false;

                    statusCombo.SelectedIndex = 0;
                    string serverdt = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    // Today's date is kept in _ToDayDate as well as shown in the due date box.
                    _ToDayDate = serverdt.Substring(0, 10);
                    dueDateEdit.Text = _ToDayDate;
                    durationEdit.Text = serverdt.Substring(11, 5);

                }
                else if (mainTab.SelectedTab == alarmTabPage)
                {
                    browseButton.Text = "ثبت ارجاع";
                    browseButton.ImageIndex = 0;
                    browseButton.Enabled = false;

                    string serverdt = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    _ToDayDate = serverdt.Substring(0, 10);
                    alarmNoteEdit.Text = serverdt;

                    // The referral tab allows several receivers, which DoInsert reads through
                    // GetSelectRows.
                    alarmSearch.MultiSelect = true;
                    alarmSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None; ;
                }
            }
            return bRes;
        }

        private void OnDependentCommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == printCommand)
            {
                // Starts new-member mode: the fields are cleared, printCommand is disabled until a
                // save succeeds, and the change flag is reset so the cleared fields do not count
                // as edits.
                _DepOPStat = true;// باز کردن حالت درج عضو جدید

                noteEdit.Text = remarkEdit.Text = amountEdit.Text = "";
                employeeSearch.ClearAllField();

                printCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cancelCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                base.IsChangedFieldValue = false;
            }
            else if (e.Command == contactCommand)
            {
                int _Start = 0;
                // The dependent member is linked to the current row's CompanyId; all its fields
                // are copied from the detail editors before saving.
                dependentPerson.PersonID.Value = MainGrid.GetCurrentRow()[complaint.CompanyId.GridFieldName];
                dependentPerson.InActive.Value = activeCheckBox.Checked;
                dependentPerson.PersonName.Value = noteEdit.Text;
                dependentPerson.PersonPositionId.Value = employeeSearch.KeyValue;
                dependentPerson.DependentDesc.Value = amountEdit.Text;
                dependentPerson.Mobile.Value = remarkEdit.Text;

                // In new-member mode an insert is made and the mode closes once it returns a
                // positive id; otherwise the current member is updated and true maps to 1.
                if (_DepOPStat == true)
                {
                    _Start = dependentPerson.MainInsert(FData.SessionId);
                    if (_Start > 0)
                        _DepOPStat = false;// بستن حالت درج عضو جدید
                }
                else
                    _Start = (dependentPerson.MainUpdate(FData.SessionId) == true) ? 1 : 0;
                // A 0 result shows an error and keeps the commands unchanged so the user can
                // retry.
                if (_Start == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("انجام عملیات با خطا مواجه شد!!", null);
                    return;
                }

                printCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;// فعال کردن حالت درج عضو جدید
                contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            else if (e.Command == exitCommand)
            {
                // Deletion runs only after the user answers yes.
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به وضعیت فعال و غیر فعال بودن هستید؟"))
                    dependentPerson.MainDelete(FData.SessionId);

            }
            else if (e.Command == cancelCommand)
            {
                // Cancelling reloads the editors from the follow grid's current row and discards
                // unsaved edits.
                LoadDependentRow(followGrid.GetCurrentRow());
            }
        }
        #endregion
    }
}
