/*
 * Handles the events and helper steps of a CRM record form: opening on a given record or
 * prefilling a new one from person data, moving focus after Enter, applying and saving grid column
 * layouts, and drawing status images in the grids. The Return-key handlers set the shared
 * _CurrentIndex flag, and the focus handlers consume it, so one Return press moves focus to a text
 * edit only once. For the current follow row, _SetEndAlarm either switches an existing schedule on
 * or off, or creates a new schedule and alarm and writes its id back into the row. When the user
 * switches between the customer tab and the other tabs, the grid layout is swapped and each side
 * keeps its own radio selection in _TabListStatus and _TabVoucherStatus.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Types;

namespace CrmF
{
    public partial class frmCrmInfo : frmBasicSimple
    {
        #region   <    E V E N T S   >

        /// <summary>
        /// The second branch runs only when _HeaderId is zero. In that branch, either a nonzero
        /// person id or a non-empty first name is enough to open a new record prefilled from the
        /// _Person*, _Phone and _Address fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
            positionTextBox.Visible = true;
            dependentSearch.ShowDesc2 = true;
            dependentSearch.Desc1With = 160;
            sbBaseMain.Visible = true;

            if (_HeaderId != 0)
            {
                radioOptionFour.Checked = true;
                // The fourth radio option is checked before the row is selected in MainGrid. The
                // detail row is looked up only when a header id is also given.
                MainGrid.selectRow(CrmInfo.CrmInfoId.GridFieldName, _HeaderId);

                if (_DetailId != 0)
                {
                    // A TagValue of 0 opens the follow grid tab, and any other value opens the
                    // contact tab. The next line searches FollowGrid by FollowId on the grid tab
                    // and by InfoReferId on any other tab.
                    if (TagValue == 0)
                        MainTabs.SelectedTab = gridTabPage;
                    else
                        MainTabs.SelectedTab = contactTabPage;

                    FollowGrid.selectRow(MainTabs.SelectedTab == gridTabPage ? OpFollow.FollowId.GridFieldName : OpCrmInfoRefer.InfoReferId.GridFieldName, _DetailId);
                }
            }
            else
            {
                if (_PersonId.ToInt() != 0 || _PersonFName.ToStringDBNULL() != "")
                {
                    SetNewMode(true);
                    // Substring(0, 10) keeps only the first 10 characters of the server date-time
                    // string, so that string must be at least 10 characters long.
                    string ServerDate = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    voucherDateEdit.Text = ServerDate.Substring(0, 10);
                    CompanySearch.KeyValue = _PersonId;
                    // The description shown in the company search is the first and last name
                    // joined by one space.
                    CompanySearch.Desc1Value = _PersonFName + " " + _PersonLName;
                    PhoneEdit.Text = _Phone;
                    AddressEdit.Text = _Address;
                }
            }

            // This check runs after both branches. A key value above zero therefore ends in browse
            // mode, even if SetNewMode ran just before it.
            if (FOperationClass.GetKeyValue() > 0)
            {
                SetBrowseMode(true);
            }
        }

        /// <summary>
        /// Consumes the flag set by the Return-key handlers. Focus moves to followDescEdit with the
        /// caret at the end of its text, and the flag is cleared so later focus events do nothing
        /// until Return is pressed again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnControlEnterFocus(object sender, EventArgs e)
        {
            if (_CurrentIndex)
            {
                followDescEdit.Focus();
                followDescEdit.SelectionStart = followDescEdit.Text.Length;
                _CurrentIndex = false;
            }
        }

        /// <summary>
        /// Only Return sets the flag, and other keys leave it as it was. The flag stays set until a
        /// focus handler clears it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReturnKeyPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _CurrentIndex = true;
        }

        /// <summary>
        /// Same body as OnReturnKeyPressed: Return sets _CurrentIndex, and the next focus handler
        /// that runs uses it and clears it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEnterKeyAllowFocus(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _CurrentIndex = true;
        }

        /// <summary>
        /// Same flag pattern as OnControlEnterFocus, but focus goes to generalRequirementEdit with
        /// the caret placed after its last character.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSecondaryControlFocus(object sender, EventArgs e)
        {
            if (_CurrentIndex)
            {
                generalRequirementEdit.Focus();
                generalRequirementEdit.SelectionStart = generalRequirementEdit.Text.Length;
                _CurrentIndex = false;
            }
        }

        /// <summary>
        /// For PersonGrid, SetColumn rebuilds the columns through PersonDependent and shows the
        /// returned message if that fails. SaveColumn stores the current layout. Any other action
        /// does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSelectColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SetColumn)
            {
                string Msg = string.Empty;
                if (!PersonDependent.SetDataGrid1(PersonGrid, null, ref Msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Msg, false); return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(PersonGrid);
            }
        }

        /// <summary>
        /// The grid and the voucher operation both depend on the tab selected when the action
        /// fires. Switching tabs therefore changes which grid is rebuilt or saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnVoucherColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SetColumn)
            {
                string Msg = string.Empty;
                if (!GetSelectedVoucher().SetDataGrid1(GetActiveDetailGrid(), null, ref Msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Msg, false); return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(GetActiveDetailGrid());
            }
        }
        #endregion

        #region  <   T H E   M E T H O D S   >

        /// <summary>
        /// Chooses the voucher operation from the selected tab: Proforma gives ProformaVoucher and
        /// Contract gives ContractVoucher. Every other tab, including the non-voucher tabs, falls
        /// back to FactorVoucher.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TBaseOperation GetSelectedVoucher()
        {
            if (MainTabs.SelectedTab == ProformaTabPage)
                return ProformaVoucher;
            else if (MainTabs.SelectedTab == ContractTabPage)
                return ContractVoucher;
            return FactorVoucher;
        }

        /// <summary>
        /// Fills guildSearch with the values of one field of the CrmInfo main table, keyed by the
        /// CrmInfo key field; sender is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadGuildNameTable(object sender)
        {
            commonOperationFour.GetOneFieldNameTable(FData.SessionId, CrmInfo.MainOpInfo.TableName, CrmInfo.KeyFieldName, CrmInfo.Guild.GridFieldName, "Gld_Id", ref guildSearch, "");
        }

        /// <summary>
        /// Empty handler: the event it is attached to has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnNoAction(object sender)
        {

        }

        /// <summary>
        /// Same lookup pattern as LoadGuildNameTable, but it fills callerSearch from the caller
        /// name field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadCallerNameTable(object sender)
        {
            callerOperation.GetOneFieldNameTable(FData.SessionId, CrmInfo.MainOpInfo.TableName, CrmInfo.KeyFieldName, CrmInfo.CallerName.GridFieldName, "Bsk_Id", ref callerSearch, "");
        }

        /// <summary>
        /// Same lookup pattern as LoadGuildNameTable, filling softwareSearch from the
        /// current-software field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadSoftwareNameTable(object sender)
        {
            commonOperationFive.GetOneFieldNameTable(FData.SessionId, CrmInfo.MainOpInfo.TableName, CrmInfo.KeyFieldName, CrmInfo.CurrentSoftware.GridFieldName, "CrmCurrSofts_Id", ref softwareSearch, "");
        }

        /// <summary>
        /// When the search form returns no rows, IsChangedFieldValue keeps its previous value.
        /// Otherwise it takes the search form's ChangeKeyValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSearchFormResult(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            IsChangedFieldValue = e.ChangeKeyValue;
        }

        /// <summary>
        /// Empty handler, so selecting in the attached control runs no extra logic here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSelectingNoOp(object sender, CustomControls.SelectingEventArgs e)
        {

        }

        /// <summary>
        /// Same behaviour as OnControlEnterFocus: when the Return flag is set, followDescEdit gets
        /// focus with the caret at the end, and the flag is cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMainControlFocus(object sender, EventArgs e)
        {
            if (_CurrentIndex)
            {
                followDescEdit.Focus();
                followDescEdit.SelectionStart = followDescEdit.Text.Length;
                _CurrentIndex = false;
            }
        }

        /// <summary>
        /// Receiver and person ids are read from the follow row only on the contact tab. On other
        /// tabs both stay null when passed on. Any exception from reading or from _SetEndAlarm is
        /// caught and dropped without a message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGridRowChanged(object sender, EventArgs e)
        {
            int? RecieverId = null, PersonId = null;
            try
            {
                if (MainTabs.SelectedTab == contactTabPage)
                {
                    RecieverId = FollowGrid.GetCurrentRow(false)[OpCrmInfoRefer.RecieverId.GridFieldName].ToInt();
                    PersonId = FollowGrid.GetCurrentRow(false)[OpCrmInfoRefer.PersonId.GridFieldName].ToInt();
                }
                _SetEndAlarm(RecieverId, PersonId);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Works on the current FollowGrid row. A ScheduleId above zero takes the toggle path;
        /// otherwise a new schedule and alarm are created. Both paths end by syncing actionButton
        /// with the row's IsEnable value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _SetEndAlarm(int? RecieverId, int? PersonId)
        {
            // The alarm and schedule operation objects are created on first use and kept in fields
            // for later calls.
            if (autoAlarmOperation == null)
                autoAlarmOperation = new BaseOperationClass.Auto.AutoAlarm(FData.MiddleLayer);

            DataRow row = FollowGrid.GetCurrentRow(false);
            if (row[OpFollow.ScheduleId.GridFieldName].ToInt() > 0)
            {
                if (scheduleOperation == null)
                    scheduleOperation = new BaseOperationClass.Common.ComSchadule(FData.MiddleLayer);

                scheduleOperation.ScheduleId.Value = row[OpFollow.ScheduleId.GridFieldName];
                // The value sent to the server is the opposite of the row's current IsEnable, read
                // with false as the fallback. Only the ScheduleId and IsEnable fields are passed
                // to MainUpdate.
                scheduleOperation.IsEnable.Value = !row[OpFollow.IsEnable.GridFieldName].ToBoolDBNULL(false);
                if (!scheduleOperation.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo> { scheduleOperation.ScheduleId, scheduleOperation.IsEnable }))
                {
                    FData.ShowMessageError();
                }
                else
                {
                    // The row is flipped only after the update succeeds, so after a failure the
                    // grid still shows the previous state.
                    row[OpFollow.IsEnable.GridFieldName] = (!row[OpFollow.IsEnable.GridFieldName].ToBoolDBNULL(false));
                }
            }
            else
            {
                autoAlarmOperation.FormId.Value = 783;
                // The header is the current MainGrid row's CrmInfoId. The detail is FollowId on
                // the grid tab or InfoReferId on other tabs, the same column choice OnFormLoad
                // uses to find the row again.
                autoAlarmOperation.HeaderId.Value = MainGrid.GetCurrentRow(false)[CrmInfo.CrmInfoId.GridFieldName];
                autoAlarmOperation.DetailId.Value = row[(MainTabs.SelectedTab == gridTabPage ? OpFollow.FollowId.GridFieldName : OpCrmInfoRefer.InfoReferId.GridFieldName)];
                // On the grid tab the alarm message is the follow description text. On other tabs
                // it is a fixed prefix followed by the company name of the current MainGrid row.
                autoAlarmOperation.Message.Value = (MainTabs.SelectedTab == gridTabPage ? followDescEdit.Text : "گزارش فعالیت " + MainGrid.GetCurrentRow(false)[CrmInfo.CompanyName.GridFieldName].ToStringDBNULL());
                ComScheduleUsers _ComScheduleUsers = new ComScheduleUsers(FData.MiddleLayer);

                _ComScheduleUsers.ScheduleType.Value = 21;
                // Tag is 0 on the grid tab and 1 otherwise, the same split OnFormLoad applies to
                // TagValue when choosing a tab. It is also passed to MainInsert as its last
                // argument.
                _ComScheduleUsers.Tag.Value = MainTabs.SelectedTab == gridTabPage ? 0 : 1;
                _ComScheduleUsers.ScheduleDuration.Value = 1;
                _ComScheduleUsers.DayDurationType.Value = 2;
                _ComScheduleUsers.DayDuration.Value = 1;
                _ComScheduleUsers.DayValue.Value = 1;
                // StartDate joins the follow date and time texts with a space, while StartTime
                // stays fixed at "00:00:00".
                _ComScheduleUsers.StartDate.Value = followDateEdit.Text + " " + followTimeEdit.Text;
                _ComScheduleUsers.StartTime.Value = "00:00:00";
                // The schedule description embeds the follow date and follow time texts. It is
                // also shown in the success message further down.
                _ComScheduleUsers.ScheduleDesc.Value = "زمانبندی ایمیل و پیام کوتاه دهنده از " + followDateEdit.Text + " تا " + followTimeEdit.Text + "شروع ارسال";
                _ComScheduleUsers.IsEnable.Value = true;
                _ComScheduleUsers.JobId.Value = 8;
                _ComScheduleUsers.ScheduleInsType.Value = 1;
                _ComScheduleUsers.JobShowType.Value = 1;
                _ComScheduleUsers.TableId.Value = 411;

                // A result of 0 from MainInsert counts as failure. The error is shown and the
                // method returns before the row or actionButton are touched.
                if (autoAlarmOperation.MainInsert(FData.SessionId, _ComScheduleUsers, RecieverId, PersonId, _ComScheduleUsers.Tag.Value.ToInt()) == 0)
                {
                    FData.ShowMessageError();
                    return;
                }

                // Writing the new ScheduleId into the row means the next call for this row takes
                // the toggle branch instead of inserting again.
                row[OpFollow.ScheduleId.GridFieldName] = autoAlarmOperation.ScheduleId.Value;
                row[OpFollow.IsEnable.GridFieldName] = true;
                FData.MiddleLayer.MessageCenter.ShowMessage("پیگیری برای موضوع : " + _ComScheduleUsers.ScheduleDesc.Value + " با موفقیت تشکیل گردید", true);

            }
            // The caption comes from the row's IsEnable as a boolean, while the image index is the
            // same value converted with ToInt.
            actionButton.Text = (row[OpFollow.IsEnable.GridFieldName].ToBoolDBNULL(false) == true ? "غیر فعال" : "فعال");
            actionButton.ImageIndex = row[OpFollow.IsEnable.GridFieldName].ToInt();
        }

        /// <summary>
        /// Null values are skipped. An IsEnable value of true gets image 0, and a followdate column
        /// (name matched case-insensitively) equal to ServerDateNow gets image 4. All other cells
        /// keep their default image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDrawStatusCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Value == null)
                return;

            if (e.Column.DataMember == OpFollow.IsEnable.GridFieldName)
            {
                if (e.Value.ToBoolDBNULL(false) == true)
                    e.ImageIndex = 0;
            }
            else if (e.Column.DataMember.ToLower() == "followdate")
            {
                // The comparison is done on text, so the cell value has to match ServerDateNow
                // character for character.
                if (("" + e.Value) == Types.History.MilaTools.ServerDateNow)
                {
                    e.ImageIndex = 4;
                }
            }
        }

        /// <summary>
        /// userSearch allows multiple selection only while the form is in the new state; in any
        /// other state it allows one selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateMultiSelectMode(object sender)
        {
            if (FFormStat == TFormStat.fsNew)
                userSearch.MultiSelect = true;
            else
                userSearch.MultiSelect = false;
        }

        /// <summary>
        /// Entering the customer tab hides the bottom panels, fills the form with the side panel,
        /// saves the current radio index as the voucher-side state and restores the list-side
        /// state. Leaving it reverses this, docking the side panel at the bottom with a height of
        /// 47.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTabPageChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (e.Page == CustomerTabPage)
            {
                pnlBaseBottom.Visible = pnlJanusBaseGrid.Visible = false;
                sidePanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
                _TabVoucherStatus = GetCheckedRadioIndex();
                // Customer data is loaded only while CompanyCrmInfo is null, so later visits reuse
                // what is already in CustomerGrid.
                if (CompanyCrmInfo == null)
                    ShowCrmInfoMain();
                SelectRadioByIndex(_TabListStatus);
            }
            else
            {
                pnlBaseBottom.Visible = pnlJanusBaseGrid.Visible = true;
                sidePanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Bottom;
                sidePanel.Height = 47;
                _TabListStatus = GetCheckedRadioIndex();
                SelectRadioByIndex(_TabVoucherStatus);
            }
        }

        /// <summary>
        /// Maps the checked radio to 0–3: Four gives 0, Three gives 1, Two gives 2, and anything
        /// else gives 3, including the case where none is checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetCheckedRadioIndex()
        {
            if (radioOptionFour.Checked == true)
                return 0;
            else
                if (radioOptionThree.Checked == true)
                return 1;
            else
                if (radioOptionTwo.Checked == true)
                return 2;
            else
                return 3;
        }

        /// <summary>
        /// OnStatusRadioChecked is detached before a radio is checked and attached again
        /// afterwards, so restoring a saved index does not fire it. An index outside 0–3 checks
        /// nothing, but the handlers are still re-attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectRadioByIndex(int cmbIndex)
        {
            radioOptionFour.CheckedChanged -= new System.EventHandler(OnStatusRadioChecked);
            radioOptionThree.CheckedChanged -= new System.EventHandler(OnStatusRadioChecked);
            radioOptionTwo.CheckedChanged -= new System.EventHandler(OnStatusRadioChecked);
            radioOptionOne.CheckedChanged -= new System.EventHandler(OnStatusRadioChecked);
            switch (cmbIndex)
            {
                case 0: radioOptionFour.Checked = true; break;
                case 1: radioOptionThree.Checked = true; break;
                case 2: radioOptionTwo.Checked = true; break;
                case 3: radioOptionOne.Checked = true; break;
            }
            radioOptionFour.CheckedChanged += new System.EventHandler(OnStatusRadioChecked);
            radioOptionThree.CheckedChanged += new System.EventHandler(OnStatusRadioChecked);
            radioOptionTwo.CheckedChanged += new System.EventHandler(OnStatusRadioChecked);
            radioOptionOne.CheckedChanged += new System.EventHandler(OnStatusRadioChecked);
        }

        /// <summary>
        /// Creates CompanyCrmInfo if it is missing and calls ShowMain with the current place-info
        /// and status-mode fields. A null result shows the error and stops. Otherwise CustomerGrid
        /// is laid out with _arrInfoColumnValue, and the message returned in s is not shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowCrmInfoMain()
        {
            if (CompanyCrmInfo == null)
                CompanyCrmInfo = new BaseOperationClass.Crm.CrmInfo(FData.MiddleLayer);
            DataTable tbl = CompanyCrmInfo.ShowMain(FData.SessionId, null, _ShowVoucherPlaceInfo, _StatusMode, true);
            if (tbl == null)
            {
                FData.ShowMessageError();
                return;
            }
            string s = "";
            CompanyCrmInfo.SetDataGrid1(CustomerGrid, _arrInfoColumnValue, ref s, null);
        }

        /// <summary>
        /// The same SetColumn/SaveColumn handling as the other column handlers, applied to
        /// CustomerGrid through CompanyCrmInfo. This assumes CompanyCrmInfo has already been
        /// created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCrmColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SetColumn)
            {
                string Msg = string.Empty;
                if (!CompanyCrmInfo.SetDataGrid1(CustomerGrid, null, ref Msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Msg, false); return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(CustomerGrid);
            }
        }

        /// <summary>
        /// Opens another form through FData.CreateForm with "#"-suffixed table and field names. The
        /// argument array holds FData, the same 783 used as FormId in _SetEndAlarm, the current
        /// CrmInfoId, the follow text, the tab-dependent follow or refer id, and the date and time
        /// joined by "#".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenCrmFormDialog(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on DBNull, so both the MainGrid row and this follow row need
            // non-null ids.
            DataRow rowFollow = FollowGrid.GetCurrentRow(false);
            FData.CreateForm(CrmInfo.TableName + "#",
                CrmInfo.FieldNameTitle + "#",
                CrmInfo.FieldName + "#",
                0,
                true,
                null,
                null,
                null,
                true,
                false,
                new object[] {
                FData,
                783,
                Convert.ToInt32(MainGrid.GetCurrentRow(false)[CrmInfo.CrmInfoId.GridFieldName]),
                followDescEdit.Text,
                Convert.ToInt32(rowFollow[(MainTabs.SelectedTab == gridTabPage ? OpFollow.FollowId.GridFieldName : OpCrmInfoRefer.InfoReferId.GridFieldName)]),
                followDateEdit.Text + "#" + followTimeEdit.Text
                });
        }

        /// <summary>
        /// Key value 188 is Keys.Oemcomma. When it is pressed, every 'و' anywhere in the phone text
        /// becomes ',', and the caret moves to the end because replacing the text resets it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPhoneKeyReplaceComma(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 188)
            {
                PhoneEdit.Text = PhoneEdit.Text.Replace('و', ',');
                PhoneEdit.SelectionStart = PhoneEdit.Text.Length;
            }
        }

        /// <summary>
        /// HasWorkFollow true gets image 2, AppointmentId above zero gets image 3, and followdate
        /// equal to ServerDateNow gets image 4. Unlike OnDrawStatusCellImage, there is no early
        /// return for a null value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDrawFollowCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember == CrmInfo.HasWorkFollow.GridFieldName)
            {
                if (e.Value.ToBoolDBNULL(false) == true)
                    e.ImageIndex = 2;
            }
            else if (e.Column.DataMember == CrmInfo.AppointmentId.GridFieldName)
            {
                if (e.Value.ToInt() > 0)
                    e.ImageIndex = 3;
            }
            else if (e.Column.DataMember.ToLower() == "followdate")
            {
                if (e.Value.ToStringDBNULL() == Types.History.MilaTools.ServerDateNow)
                {
                    e.ImageIndex = 4;
                }
            }
        }

        /// <summary>
        /// The same SetColumn/SaveColumn pattern for logGrid, using autoWorkFollowOperation to
        /// rebuild the columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDetailColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SetColumn)
            {
                string Msg = string.Empty;
                if (!autoWorkFollowOperation.SetDataGrid1(logGrid, null, ref Msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Msg, false); return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(logGrid);
            }
        }

        /// <summary>
        /// The State cell value is cast straight to int and used as the image index, so it must
        /// hold a boxed int whose value is a valid image index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDrawLogStateCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember == autoWorkFollowOperation.State.GridFieldName)
            {
                e.ImageIndex = (int)e.Value;
            }
        }

        /// <summary>
        /// The thread object is not kept or joined, so this method returns at once and no result or
        /// error comes back to the caller. A new Thread is a foreground thread by default, so it
        /// can keep the process running until it finishes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SendAutoRalbeto(int CrmComplaintId, int PersonId, string PersonName, string number, string VoucherDate)
        {
            // Automatic RALBETO is sent only for account ids 0, 1 and 4. For any other account the
            // call returns without doing anything.
            if (accountId.ExistIN(new int[] { 0, 1, 4 }) == false)
                return;

            // Sending runs on a separate thread so the form is not blocked. The arguments travel
            // as a List<object> in this exact order, which SendAutoRalbeto_Thread must read back in
            // the same order.
            System.Threading.Thread thr = new System.Threading.Thread(SendAutoRalbeto_Thread);
            // The two int arguments are boxed inside the list, so whoever reads the list has to
            // unbox them as int.
            thr.Start(new List<object> { CrmComplaintId, PersonId, PersonName, number, VoucherDate });
        }
        #endregion

    }
}
