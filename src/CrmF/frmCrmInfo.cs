/*
 * A partial Windows Forms screen for CRM records whose insert, update, delete, new-mode and
 * row-display logic branches on which tab of MainTabs is selected. On the follow tab the code
 * works on the CrmInfo record and its contact fields. On the grid tab it works on follow-ups
 * through OpFollow, and on the contact tab on referrals through OpCrmInfoRefer and the userSearch
 * selection. ShowRowDetails fills the chosen tab for the current MainGrid row and stores the row's
 * first and last person names in CompanySearch.Tag and guildSearch.Tag, which SetPersonFields
 * later reads back when saving. Fields such as _ContactId, _PersonFName, _PersonLName, _DepOPStat,
 * _ToDayDate and IsChangedFieldValue carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using BaseOperationClass;
using Types;
using WelreVel;

namespace CrmF
{
    public partial class frmCrmInfo : BaseF2.frmBasicSimple
    {
        #region  Methods
        /// <summary>
        /// Opens a form for the activated work row, passing its WorkFollowId, its WorkDesc as a
        /// DBNull-safe string and its CreateUserId; the two (int) casts unbox, so those cells must
        /// hold boxed int values.
        /// </summary>
        private void OnWorkRowAction(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            FData.CreateForm(ResourceStrings.StringTable.GetString(21086), ResourceStrings.StringTable.GetString(21108), ResourceStrings.StringTable.GetString(21158), 0, true, null, null, null, true, false, FData, (int)e.Row.Cells[autoWorkFollowOperation.WorkFollowId.GridFieldName].Value, e.Row.Cells[autoWorkFollowOperation.WorkDesc.GridFieldName].Value.ToStringDBNULL(), (int)e.Row.Cells[autoWorkFollowOperation.CreateUserId.GridFieldName].Value, 6);
        }

        /// <summary>
        /// Opens a voucher only when the activated row has a backing DataRow and the checked column
        /// is not DBNull; both ids are converted with Convert.ToInt32.
        /// </summary>
        private void OnVoucherRowAction(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            var dataRow = e.Row.GetDataRow();

            if (dataRow != null && dataRow[ResourceStrings.StringTable.GetString(21180)] != DBNull.Value)
            {
                OpenUserForm(Convert.ToInt32(dataRow[ResourceStrings.StringTable.GetString(21196)]), Convert.ToInt32(dataRow[invoiceHeaderOperation.VoucherHeaderId.GridFieldName]), null);
            }
        }

        /// <summary>
        /// Any key released in a bound field marks the form as changed, whether or not the text
        /// actually changed.
        /// </summary>
        private void OnFieldKeyUp(object sender, KeyEventArgs e)
        {
            IsChangedFieldValue = true;
        }

        /// <summary>
        /// Uses the MainGrid current row, not the row from the event arguments, for the values
        /// passed to the new form. When CreateForm returns a form, its Disposed event is hooked so
        /// that closing it refreshes the CRM row.
        /// </summary>
        private void OpenFollowUpForm(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            var dataRow = MainGrid.GetCurrentRow(false);
            object form = FData.CreateForm(ResourceStrings.StringTable.GetString(21212), ResourceStrings.StringTable.GetString(21232), ResourceStrings.StringTable.GetString(21272), 0, false, null, null, null, true, false, FData, dataRow[ResourceStrings.StringTable.GetString(21300)], CompanySearch.Desc1Value, true, dataRow[ResourceStrings.StringTable.GetString(21322)]);
            if (form != null)
            {
                (form as BaseF2.frmBasicSimple).Disposed += new EventHandler(OnFollowUpFormClosed);
            }
        }

        /// <summary>
        /// Reads the MainGrid current row again at close time, reloads that single row with
        /// otUpdate through UpdateGridRows, and refills the contact fields from it; this assumes
        /// the same row is still current.
        /// </summary>
        private void OnFollowUpFormClosed(object sender, EventArgs e)
        {
            var dataRow = MainGrid.GetCurrentRow(false);
            CrmInfo.UpdateGridRows(dataRow[CrmInfo.CrmInfoId.GridFieldName].ToInt(), TOperation.TOperationType.otUpdate, FData.SessionId, null);
            FillContactFields(dataRow);
        }

        /// <summary>
        /// An empty company name stops the save with a message and returns false; otherwise the
        /// base save logic decides the result.
        /// </summary>
        override protected bool SaveChange()
        {
            if (CompanySearch.Desc1Value == "")
            {

                FData.MiddleLayer.MessageCenter.ShowMessage("نام شرکت را انتخاب نمائید", false);
                return false;
            }
            return base.SaveChange();
        }

        /// <summary>
        /// Returns the new id (greater than zero) on success; 0 means nothing was inserted, which
        /// is also the result when no handled tab is selected.
        /// </summary>
        override protected int DoInsert(long SessionId)
        {
            int re = 0;
            if (MainTabs.SelectedTab == followTabPage)
            {
                // The cast needs KeyValue to be null or a boxed int. The company id is dropped
                // when nothing is chosen, or when the box has selected rows but none of them
                // passes MatchesSearchFilter.
                var companyId = (int?)CompanySearch.KeyValue;
                var rowItem = CompanySearch.GetSelectRows();
                if (CompanySearch.KeyValue == null || (rowItem != null && rowItem.AsEnumerable().Where(MatchesSearchFilter).FirstOrDefault() == null))
                {
                    companyId = null;
                }

                // With no current contact (_ContactId is 0), the id kept in AddressEdit.Tag is
                // used, but only if a company or any contact field is present. For example, with
                // _ContactId 0, PhoneEdit holding a number and AddressEdit.Tag 45, currentPersonId
                // becomes 45; with everything empty it stays 0.
                object currentPersonId = _ContactId;
                if (currentPersonId.ToInt() == 0)
                {
                    if (companyId.HasValue || AddressEdit.Text != "" || PhoneEdit.Text != "" || FaxEdit.Text != "" || MobileEdit.Text != "")
                    {
                        currentPersonId = AddressEdit.Tag.ToInt();
                    }
                }

                // Passing the company id makes SetPersonFields fall back to the name Tags instead
                // of the company text.
                SetPersonFields(companyId);
                // Takes the first row of commonInfoOperation.MainTable mapped through GetSaveData;
                // it is null when that table is empty.
                object Memo = commonInfoOperation.MainTable.AsEnumerable().Select(GetSaveData).FirstOrDefault();

                re = CrmInfo.MainInsert(SessionId, companyId, currentPersonId, Memo);
                // A positive result is the new record id; it is passed to SendAutoRalbeto and the
                // company box is locked so the saved record cannot be moved to another company.
                if (re > 0)
                {
                    CompanySearch.Enabled = false;
                    searchGroupBox.Enabled = true;
                    CreateCustomerCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                    // Passes CrmInfo.CompanyId.Value, not the local companyId, together with the
                    // current company name, mobile and voucher date.
                    SendAutoRalbeto(re, CrmInfo.CompanyId.Value.ToInt(), CompanySearch.Desc1Value, MobileEdit.Text, voucherDateEdit.Text);
                }
            }
            else if (MainTabs.SelectedTab == gridTabPage)
            {
                var dataRow = MainGrid.GetCurrentRow(false);
                // The date box temporarily holds the date, a separator and the time together while
                // it is saved. On failure it is cut back to its first 10 characters, so a retry
                // does not append the time twice.
                followDateEdit.Text = followDateEdit.Text + ResourceStrings.StringTable.GetString(21394) + followTimeEdit.Text;

                // Links the new follow-up to the CRM row selected in MainGrid.
                OpFollow.CrmInfoId.Value = dataRow[CrmInfo.CrmInfoId.GridFieldName];
                re = OpFollow.MainInsert(SessionId, dataRow[ResourceStrings.StringTable.GetString(21400)].ToInt(), statusComboBox.SelectedValue.ToInt());
                if (re > 0)
                {
                    actionButton.Enabled = true;

                    // Passing null makes RefreshFollowInfo use the MainGrid current row.
                    RefreshFollowInfo(null);
                }
                else
                {
                    if (followDateEdit.Text.Length > 10)
                    {
                        followDateEdit.Text = followDateEdit.Text.Substring(0, 10);
                    }

                }
            }
            else if (MainTabs.SelectedTab == contactTabPage)
            {
                // Each referral is a (user id, person id) pair. When userSearch has selected rows,
                // every row becomes one pair; otherwise a single pair is built from KeyValue and
                // Tag, where a null converts to 0 through ToInt.
                var dataRow = MainGrid.GetCurrentRow(false);
                var Memolst = new List<object[]>();
                if (userSearch.GetSelectRows() != null)
                {
                    foreach (DataRow item in userSearch.GetSelectRows().Rows)
                    {
                        Memolst.Add(new object[] { item[OpReferencUser.UserId.GridFieldName], item[OpReferencUser.PersonId.GridFieldName] });
                    }
                }
                else
                {
                    Memolst.Add(new object[] { userSearch.KeyValue.ToInt(), userSearch.Tag.ToInt() });
                }

                OpCrmInfoRefer.CrmInfoId.Value = dataRow[CrmInfo.CrmInfoId.GridFieldName];
                // Each entry is a pair of user id then person id, the same order _SetEndAlarm
                // reads back by index.
                re = OpCrmInfoRefer.MainInsert(FData.SessionId, Memolst.Select(x => (object)x).ToList());
                if (re > 0)
                {
                    foreach (var item in Memolst)
                    {
                        _SetEndAlarm(item[0].ToInt(), item[1].ToInt());
                    }
                }

                return re;
            }

            return re;
        }

        /// <summary>
        /// Reloads the follow-ups of the info row and compares the row's status column with the
        /// status of the current follow-up. When they differ, a radio option is set from
        /// statusComboBox (0 selects Four, 1 Three, 2 Two, 3 One, any other value none), and both
        /// grids reselect the ids captured before. Finally the last follow date, a separator, the
        /// time and the description are copied into the current MainGrid row.
        /// </summary>
        void RefreshFollowInfo(DataRow row = null)
        {
            if (row == null)
                row = MainGrid.GetCurrentRow(false);

            LoadOperationRecord(row);
            var lastFollowRow = FollowGrid.GetCurrentRow(false);

            if (row[ResourceStrings.StringTable.GetString(21424)].ToInt() != lastFollowRow[OpFollow.StatusId.GridFieldName].ToInt())
            {
                object infoId = row[CrmInfo.CrmInfoId.GridFieldName];
                object followId = lastFollowRow[OpFollow.FollowId.GridFieldName];

                switch (statusComboBox.SelectedValue.ToInt())
                {
                    case 0:
                        radioOptionFour.Checked = true;
                        break;
                    case 1:
                        radioOptionThree.Checked = true;
                        break;
                    case 2:
                        radioOptionTwo.Checked = true;
                        break;
                    case 3:
                        radioOptionOne.Checked = true;
                        break;
                    default:
                        break;
                }

                MainGrid.selectRow(CrmInfo.CrmInfoId.GridFieldName, infoId);
                FollowGrid.selectRow(OpFollow.FollowId.GridFieldName, followId);
            }

            row = MainGrid.GetCurrentRow(false);
            lastFollowRow = FollowGrid.GetCurrentRow(false);
            row[CrmInfo.LastFollowDate.GridFieldName] = lastFollowRow[OpFollow.FollowDate.GridFieldName].ToStringDBNULL() + ResourceStrings.StringTable.GetString(21452) + lastFollowRow[OpFollow.FollowTime.GridFieldName].ToStringDBNULL();
            row[CrmInfo.LastFollowDescr.GridFieldName] = lastFollowRow[OpFollow.FollowDescr.GridFieldName];
        }

        /// <summary>
        /// Returns true on success; the contact tab returns the referral update result directly,
        /// and any unhandled tab returns false.
        /// </summary>
        override protected bool DoUpdate(long SessionId)
        {
            var InfoRow = MainGrid.GetCurrentRow(false);

            bool isResult = false;
            if (MainTabs.SelectedTab == followTabPage)
            {
                // With null, an empty _PersonFName falls back to the company name and an empty
                // _PersonLName to an empty string.
                SetPersonFields(null);

                // The person counts as changed if any of address, phone, mobile or fax differs
                // from the grid row's value, with DBNull compared as a string.
                bool PersonChange = AddressEdit.Text != InfoRow[CrmInfo.Address.GridFieldName].ToStringDBNULL() ||
                          PhoneEdit.Text != InfoRow[CrmInfo.Phone.GridFieldName].ToStringDBNULL() ||
                          MobileEdit.Text != InfoRow[CrmInfo.Mobile.GridFieldName].ToStringDBNULL() ||
                          FaxEdit.Text != InfoRow[CrmInfo.Fax.GridFieldName].ToStringDBNULL();

                isResult = CrmInfo.MainUpdate(SessionId, InfoRow[CrmInfo.ContactID.GridFieldName], PersonChange);
            }
            else if (MainTabs.SelectedTab == gridTabPage)
            {
                var dataRow = MainGrid.GetCurrentRow(false);
                // Same date plus separator plus time combination as on insert; on failure it is
                // cut back to the first 10 characters.
                followDateEdit.Text = followDateEdit.Text + ResourceStrings.StringTable.GetString(21458) + followTimeEdit.Text;
                // On success the follow info is refreshed for the row read at the start of this
                // method.
                isResult = OpFollow.MainUpdate(SessionId, dataRow[ResourceStrings.StringTable.GetString(21464)].ToInt(), statusComboBox.SelectedValue.ToInt());

                if (isResult)
                {
                    RefreshFollowInfo(InfoRow);
                }
                else if (followDateEdit.Text.Length > 10)
                {
                    followDateEdit.Text = followDateEdit.Text.Substring(0, 10);
                }
            }
            else if (MainTabs.SelectedTab == contactTabPage)
            {
                // Only the receiver is taken from userSearch.KeyValue; the update works on
                // whatever referral record OpCrmInfoRefer currently holds.
                OpCrmInfoRefer.RecieverId.Value = userSearch.KeyValue;

                return OpCrmInfoRefer.MainUpdate(SessionId);
            }

            return isResult;

        }

        /// <summary>
        /// On the follow tab, the contact, company and customer ids are read before MainDelete so
        /// that DeleteOthers can still receive them afterwards. The grid and contact tabs use the
        /// base delete; any other tab reports true without deleting anything.
        /// </summary>
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {
            bool result = false;
            if (MainTabs.SelectedTab == followTabPage)
            {
                var dataRow = MainGrid.GetCurrentRow(false);
                var oldContactId = dataRow[CrmInfo.ContactID.GridFieldName];

                var oldCompanyId = dataRow[CrmInfo.CompanyId.GridFieldName];
                var oldCustomerId = dataRow[CrmInfo.CustomerId.GridFieldName];
                result = CrmInfo.MainDelete(SessionId);
                // DeleteOthers runs only when MainDelete succeeds; only MainDelete's result
                // is reported.
                if (result)
                    CrmInfo.DeleteOthers(SessionId, oldContactId, oldCompanyId, oldCustomerId);
            }
            else if (MainTabs.SelectedTab == gridTabPage || MainTabs.SelectedTab == contactTabPage)
            {
                result = base.DoDelete(SessionId, IsTemp);
            }
            else
            {
                return true;
            }

            return result;
        }

        /// <summary>
        /// Picks each name from the stored field when it is not empty. Otherwise the first name is
        /// CompanySearch.Tag when PersonId has a value and the company text when it does not; the
        /// last name is guildSearch.Tag or an empty string. For example, with an empty _PersonFName
        /// and PersonId null, PersonFName becomes CompanySearch.Desc1Value.
        /// </summary>
        void SetPersonFields(int? PersonId)
        {
            CrmInfo.PersonFName.Value = (_PersonFName.ToStringDBNULL() != "") ? (object)_PersonFName : (PersonId.HasValue ? CompanySearch.Tag : CompanySearch.Desc1Value);
            CrmInfo.PersonLName.Value = (_PersonLName.ToStringDBNULL() != "") ? (object)_PersonLName : (PersonId.HasValue ? guildSearch.Tag : "");

            CrmInfo.Address.Value = AddressEdit.Text;
            CrmInfo.Phone.Value = PhoneEdit.Text;
            CrmInfo.Mobile.Value = MobileEdit.Text;
            CrmInfo.Fax.Value = FaxEdit.Text;

        }

        /// <summary>
        /// Hides the details tab, and on the follow tab pre-checks option three before the base
        /// reset. Per-tab defaults are applied only when the base call succeeds.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            detailsTabPage.TabVisible = false;

            if (MainTabs.SelectedTab == followTabPage)
            {
                radioOptionThree.Checked = true;
            }


            bool res = base.SetNewMode(IsResetBinding);

            if (res)
            {
                if (MainTabs.SelectedTab == followTabPage)
                {
                    CompanySearch.Enabled = true;
                    searchGroupBox.Enabled = false;
                    FillContactFields(null);
                    // Passing true together with the current row lets LoadPersonsByCompany load
                    // for a new record; the person edit fields and AddressEdit.Tag are then
                    // cleared so DoInsert does not reuse an old contact id.
                    LoadPersonsByCompany(true, MainGrid.GetCurrentRow(false));
                    DependentDescEdit.Text = PersonNameEdit.Text = "";
                    PositionSearch.ClearAllField();
                    CreateCustomerCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    AddressEdit.Tag = null;
                    voucherDateEdit.Text = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDate(FData.SessionId);
                }
                else if (MainTabs.SelectedTab == gridTabPage)
                {
                    actionButton.Text = ResourceStrings.StringTable.GetString(21488);
                    actionButton.ImageIndex = 0;
                    actionButton.Enabled = false;
                    statusComboBox.SelectedIndex = 0;

                    // The server value is split by position: the first 10 characters become the
                    // date and the 5 characters starting at index 11 become the time, so for a
                    // "date time:seconds" layout the time box gets hours and minutes. The value
                    // needs at least 16 characters.
                    var currentDateTime = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    _ToDayDate = currentDateTime.Substring(0, 10);
                    followDateEdit.Text = _ToDayDate;
                    followTimeEdit.Text = currentDateTime.Substring(11, 5);
                }
                else if (MainTabs.SelectedTab == contactTabPage)
                {
                    actionButton.Text = ResourceStrings.StringTable.GetString(21506);
                    actionButton.ImageIndex = 0;
                    actionButton.Enabled = false;
                    var currentDateTime = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    _ToDayDate = currentDateTime.Substring(0, 10);
                    createDateEdit.Text = currentDateTime;
                    // Multi-select makes userSearch return selected rows, which DoInsert turns
                    // into one referral per row.
                    userSearch.MultiSelect = true;
                    userSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.DataRowView;

                }
            }

            return res;
        }

        /// <summary>
        /// Handles the command bar for the contact persons of a company. New sets _DepOPStat so the
        /// next Save inserts. Save copies the edit fields and uses the company id of the current
        /// MainGrid row as PersonID. The flag is cleared only after a successful insert, so later
        /// saves update the same person. A failed save shows an error and leaves the command states
        /// unchanged.
        /// </summary>
        void OnContactCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == NewCommand)
            {
                _DepOPStat = true;
                DependentDescEdit.Text = PersonNameEdit.Text = PersonMobileEdit.Text = "";
                PositionSearch.ClearAllField();
                NewCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                SaveCommand.Enabled = CancelCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                IsChangedFieldValue = false;

            }
            else if (e.Command == SaveCommand)
            {
                var saveResult = 0;
                PersonDependent.PersonID.Value = MainGrid.GetCurrentRow(false)[CrmInfo.CompanyId.GridFieldName];
                PersonDependent.InActive.Value = optionCheckBox.Checked;
                PersonDependent.PersonName.Value = PersonNameEdit.Text;
                PersonDependent.PersonPositionId.Value = PositionSearch.KeyValue;
                PersonDependent.DependentDesc.Value = DependentDescEdit.Text;
                PersonDependent.Mobile.Value = PersonMobileEdit.Text;

                if (_DepOPStat)
                {
                    saveResult = PersonDependent.MainInsert(FData.SessionId);
                    if (saveResult > 0)
                    {
                        _DepOPStat = false;
                    }

                }
                else
                {
                    // The boolean update result is mapped to 1 or 0 so both paths share the
                    // failure check below.
                    saveResult = PersonDependent.MainUpdate(FData.SessionId) ? 1 : 0;
                }
                if (saveResult == 0)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت / ویرایش اطلاعات گفتگو", null);
                    return;
                }
                NewCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                SaveCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            else if (e.Command == EditCommand)
            {
                // The edit command deletes the current dependent, but only after a yes/no
                // confirmation.
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا پاسخگویی را حذف نمائید؟"))
                {
                    PersonDependent.MainDelete(FData.SessionId);
                }
            }
            else if (e.Command == CancelCommand)
            {
                // Cancel redisplays the current PersonGrid row, discarding edits that were not
                // saved.
                DisplayPersonDetails(PersonGrid.GetCurrentRow(false));
            }

        }

        /// <summary>
        /// Opens a form for the double-clicked contact person, passing two of its columns and the
        /// current company name.
        /// </summary>
        void OnGridDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            FData.CreateForm(ResourceStrings.StringTable.GetString(21692), ResourceStrings.StringTable.GetString(21712), ResourceStrings.StringTable.GetString(21752), 0, false, null,
                null, null, true, false,
                FData, null, null, PersonGrid.GetCurrentRow(false)[ResourceStrings.StringTable.GetString(21780)], PersonGrid.GetCurrentRow(false)[ResourceStrings.StringTable.GetString(21806)].ToString(), true,
                CompanySearch.Desc1Value);
        }

        /// <summary>
        /// The details tab is visible only for a non-null row whose checked column is greater than
        /// zero. The action button is enabled before the early return, which is taken when
        /// PersonDependent is not set.
        /// </summary>
        void ShowRowDetails(DataRow row)
        {
            detailsTabPage.TabVisible = row != null && row[ResourceStrings.StringTable.GetString(21830)].ToInt() > 0;
            actionButton.Enabled = true;
            if (PersonDependent == null)
            {
                return;
            }
            if (MainTabs.SelectedTab == followTabPage)
            {
                FillContactFields(row);
                LoadPersonsByCompany(false, row);
            }
            else if (MainTabs.SelectedTab == gridTabPage)
            {
                // FollowGrid is a single control that is moved between the grid tab and the
                // contact tab, depending on which one is showing.
                FollowGrid.Parent = gridTabPage;
                LoadOperationRecord(row);
            }
            else if (MainTabs.SelectedTab == ProformaTabPage)
            {
                ShowProformaGrid(row);
            }
            else if (MainTabs.SelectedTab == ContractTabPage)
            {
                ShowContractGrid(row);
            }
            else if (MainTabs.SelectedTab == referTabPage)
            {
                ShowFactorGrid(row);
            }
            else if (MainTabs.SelectedTab == attachmentTabPage)
            {
                OpenVoucherForRow(row);
            }
            else if (MainTabs.SelectedTab == contactTabPage)
            {
                FollowGrid.Parent = contactTabPage;
                LoadAlternateOperationRecord(MainGrid.GetCurrentRow(false));
            }
            else if (MainTabs.SelectedTab == logTabPage)
            {
                ShowWorkFollowForRow(row);
            }
            else if (MainTabs.SelectedTab == detailsTabPage)
            {
                LoadCustomerDetails(row);
            }
            // The per-tab loaders run even for a null row; only the company and customer state
            // below needs a row.
            if (row == null)
            {
                return;
            }

            searchGroupBox.Enabled = true;
            // The customer command is enabled only while the checked column is DBNull, and its
            // caption is chosen by a second column in the same way.
            CreateCustomerCommand.Enabled = row[ResourceStrings.StringTable.GetString(21854)] != DBNull.Value ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
            CreateCustomerCommand.Text = row[ResourceStrings.StringTable.GetString(21878)] != DBNull.Value ? ResourceStrings.StringTable.GetString(21934) : ResourceStrings.StringTable.GetString(21902);

            CompanySearch.Enabled = false;
            // These Tags hold the row's first and last person names for SetPersonFields. Setting
            // KeyValue selects the company, while the box stays disabled so a saved record keeps
            // its company.
            CompanySearch.Tag = row[CrmInfo.PersonFName.GridFieldName].ToStringDBNULL();
            guildSearch.Tag = row[CrmInfo.PersonLName.GridFieldName].ToStringDBNULL();
            CompanySearch.KeyValue = row[CrmInfo.CompanyId.GridFieldName];

            // Cleared last, after the controls have been filled from the row, so the form does not
            // start out marked as changed.
            IsChangedFieldValue = false;
        }

        #endregion
    }
}
