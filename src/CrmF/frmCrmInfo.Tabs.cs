/*
 * Drives the tab pages of a CRM customer screen: switching MainTabs makes each page load its own
 * data for the customer row currently selected in MainGrid. The follow-up and contact tabs share
 * one grid, FollowGrid, plus actionButton and confirmButton, which are moved onto whichever of the
 * two pages is shown; FOperationClass is switched to OpFollow or contactOperation so that later
 * save, cancel, delete and refresh calls act on that operation. OpenShowSp and DoRefresh choose
 * what to reload from the DetailTabs page and the MainTabs index, and DoCancel chooses between
 * leaving edit mode and discarding changes. IsChangedFieldValue is the shared dirty flag: loads
 * and key handlers clear it, and the radio buttons set it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using ResourceStrings;
using BaseOperationClass.Crm;
using Types;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.System;
using BaseOperationClass.Auto;
using BaseOperationClass.SaleVoucher;
using Janus.Windows.UI.CommandBars;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

namespace CrmF
{
    public partial class frmCrmInfo : frmBasicSimple
    {
        /// <summary>
        /// Each branch loads data for MainGrid's current row, which is null when the customer list
        /// is empty; each loader handles that null itself.
        /// </summary>
        private void OnMainTabSelectionChanged(object sender, TabEventArgs e)
        {
            // Set before any branch runs because FollowGrid serves two tabs, so its
            // column-settings tag must name the page being shown.
            FollowGrid.TagSaveColumn = MainTabs.SelectedTab.Name;
            if (MainTabs.SelectedTab == gridTabPage)
            {
                CustomGrid grid;
                UITabPage page;
                UIButton confirm;
                System.Windows.Forms.Button action;
                confirm = confirmButton;
                action = actionButton;
                grid = FollowGrid;
                page = gridTabPage;
                Control parent;
                Control pageControl = page;
                // A control has only one parent, so the shared grid and buttons must be moved here
                // first; otherwise they would stay on the contact page and this page would show
                // nothing.
                grid.Parent = page;
                action.Parent = parent = pageControl;
                confirm.Parent = parent;
                // Also rebinds FOperationClass to OpFollow, so form commands from here on act on
                // follow-up records.
                LoadOperationRecord(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == ProformaTabPage))
            {
                ShowProformaGrid(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == ContractTabPage))
            {
                ShowContractGrid(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == referTabPage))
            {
                ShowFactorGrid(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == attachmentTabPage))
            {
                OpenVoucherForRow(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == contactTabPage))
            {
                UIButton contactConfirm;
                System.Windows.Forms.Button contactAction;
                CustomGrid contactGrid;
                UITabPage contactPage;
                contactConfirm = confirmButton;
                contactAction = actionButton;
                contactGrid = FollowGrid;
                contactPage = contactTabPage;
                Control contactParent;
                Control contactPageControl = contactPage;
                // Same reparenting as the follow-up tab, but the grid is then bound to
                // contactOperation instead of OpFollow.
                contactGrid.Parent = contactPage;
                contactAction.Parent = contactParent = contactPageControl;
                contactConfirm.Parent = contactParent;
                LoadAlternateOperationRecord(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == logTabPage))
            {
                ShowWorkFollowForRow(MainGrid.GetCurrentRow());
            }
            else if ((MainTabs.SelectedTab == detailsTabPage))
            {
                LoadCustomerDetails(MainGrid.GetCurrentRow());
            }
            else
            {
                // The customer list itself hands FOperationClass back to CrmInfo; the dirty flag
                // is cleared only when a saved record is current (key above 0), so an unsaved new
                // record keeps its changed state.
                FOperationClass = CrmInfo;
                if (FOperationClass != null && FOperationClass.GetKeyValue() > 0)
                {
                    IsChangedFieldValue = false;
                }
                ShowRowDetails(MainGrid.GetCurrentRow());
            }
            // The command bar is disabled only while the proforma tab is shown and re-enabled on
            // any other tab.
            CommandBarBase.Enabled = !(MainTabs.SelectedTab == ProformaTabPage);
            // Shown for tab indexes 2 and up, that is, for every tab after the first two.
            ShowReferCommand.Visible = MainTabs.SelectedIndex > 1 ? InheritableBoolean.True : InheritableBoolean.False;
            actionButton.Visible = true;
        }

        /// <summary>
        /// The AutoWorkFollow instance is created on first use and reused; the log grid is reloaded
        /// on every call.
        /// </summary>
        private void ShowWorkFollowForRow(DataRow row)
        {
            if (autoWorkFollowOperation == null)
            {
                autoWorkFollowOperation = new AutoWorkFollow(FData.MiddleLayer);
            }
            // Loads the activity log filtered by the CRM table id and the selected customer's id.
            // The id falls back to 0 when the value does not convert or no customer row is current.
            if (autoWorkFollowOperation.MainShow(FData.SessionId, null, 0, null, null, null, new int?(CrmInfo.MainOpInfo.TableId), new int?(row == null ? 0 : row[CrmInfo.CrmInfoId.GridFieldName].ToInt(0))) == null)
            {
                // A null result means the load failed; the error is shown and logGrid keeps its
                // previous contents.
                FData.ShowMessageError();
            }
            else
            {
                string input = "";
                autoWorkFollowOperation.SetDataGrid1(logGrid, _arrInfoColumnValue, ref input, null);
            }
        }

        /// <summary>
        /// The voucher operation is created lazily. Its filter value is the customer's tafsili id,
        /// or 0 when there is no row or the id converts to 0; for example, a DBNull id gives
        /// ToInt(0) = 0, so the filter value is 0, while a value such as 57 is passed through as
        /// the raw row value.
        /// </summary>
        private void OpenVoucherForRow(DataRow row)
        {
            if (invoiceHeaderOperation == null)
            {
                invoiceHeaderOperation = new InvVoucherHeader(FData.MiddleLayer);
            }
            ActiveMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            ActiveMethodInfo.Filters.AddManualFilters(StringTable.U4vtCF2Exn(23356), row == null || row[CrmInfo.CustomerTafsiliId.GridFieldName].ToInt(0) == 0 ? 0 : (object)row[CrmInfo.CustomerTafsiliId.GridFieldName], FilterInfo.eOperationType.eoEqual);
            // The MainShow result is not checked here, so attachmentGrid is rebound even if the
            // load returned nothing.
            invoiceHeaderOperation.MainShow(FData.SessionId, ActiveMethodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
            string input = "";
            invoiceHeaderOperation.SetDataGrid1(attachmentGrid, _arrInfoColumnValue, ref input, null);
        }

        /// <summary>
        /// Returns false after showing an error when MainShow yields null, otherwise true;
        /// OpenShowSp passes that result on as its own.
        /// </summary>
        private bool LoadOperationRecord(DataRow row)
        {
            FOperationClass = OpFollow;
            ActiveMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The filter value is null when no customer row is current, rather than 0 as in the
            // voucher loader.
            ActiveMethodInfo.Filters.AddManualFilters(StringTable.U4vtCF2Exn(23378), row == null ? null : row[CrmInfo.CrmInfoId.GridFieldName], FilterInfo.eOperationType.eoEqual);
            if (OpFollow.MainShow(FData.SessionId, ActiveMethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.U4vtCF2Exn(23400), null);
                return false;
            }
            string input = "";
            OpFollow.SetDataGrid1(FollowGrid, _arrInfoColumnValue, ref input, null);
            // A key of 0 after loading means the customer has no follow-up yet, so the form goes
            // into new mode to let the user enter the first one.
            if (OpFollow.GetKeyValue() == 0)
            {
                SetNewMode(true);
            }
            return true;
        }

        /// <summary>
        /// Mirrors LoadOperationRecord for contactOperation, with its own filter field and error
        /// text, binding the same FollowGrid.
        /// </summary>
        private bool LoadAlternateOperationRecord(DataRow row)
        {
            FOperationClass = contactOperation;
            ActiveMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            ActiveMethodInfo.Filters.AddManualFilters(StringTable.U4vtCF2Exn(23522), row == null ? null : row[CrmInfo.CrmInfoId.GridFieldName], FilterInfo.eOperationType.eoEqual);
            if (contactOperation.MainShow(FData.SessionId, ActiveMethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.U4vtCF2Exn(23544), null);
                return false;
            }
            string input = "";
            contactOperation.SetDataGrid1(FollowGrid, _arrInfoColumnValue, ref input, null);
            if (contactOperation.GetKeyValue() == 0)
            {
                SetNewMode(true);
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the cancel was actually carried out.
        /// </summary>
        protected override bool DoCancel()
        {
            // Guards the paths that reach DoCancel without the button, such as a shortcut, while
            // cancel is disabled.
            if (btnBaseCancel.Enabled == InheritableBoolean.False)
            {
                return false;
            }

            
            // In edit mode the user picks one of two options. Answer 1 sets
            // FillControlOnChangeRecord, hides the progress bar and reloads through OpenShowSp;
            // any other answer keeps editing and returns false.
            if (FFormStat == TFormStat.fsEdit)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage(StringTable.U4vtCF2Exn(23664), new[] { StringTable.U4vtCF2Exn(23734), StringTable.U4vtCF2Exn(23744) }) == 1)
                {
                    FOperationClass.FillControlOnChangeRecord = true;
                    progressBaseMain.Visible = false;
                    OpenShowSp();
                    return true;
                }
                return false;
            }

            // Outside edit mode the prompt appears only when fields have changed; with no changes
            // the reset below runs straight away.
            if (!IsChangedFieldValue || FData.MiddleLayer.MessageCenter.ShowMessage(StringTable.U4vtCF2Exn(23754), new[] { StringTable.U4vtCF2Exn(23848), StringTable.U4vtCF2Exn(23858) }) == 1)
            {
                if (MainGrid.CanFocus)
                {
                    MainGrid.Focus();
                }
                // Read after MainGrid was asked to take focus, so this is whichever control is
                // active at that point; it is refocused once the mode switch is done.
                Control previousControl = ActiveControl;
                // An empty list leaves no record to browse, so the form falls back to new mode;
                // otherwise binding resumes and browse mode returns.
                if (MainGrid.GridMain.RowCount == 0)
                {
                    IsChangedFieldValue = false;
                    SetNewMode();
                }
                else
                {
                    FOperationClass.ResumeBinding();
                    SetBrowseMode(true);
                }
                if ((previousControl != null) && previousControl.CanFocus)
                {
                    previousControl.Focus();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the column-settings menu of FollowGrid, again tagging it with the current tab
        /// name first.
        /// </summary>
        private void OnTabSelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            FollowGrid.TagSaveColumn = MainTabs.SelectedTab.Name;
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.eaRestoreDefaultSetting)
            {
                string str = string.Empty;
                if (MainTabs.SelectedTab == gridTabPage)
                {
                    // DisplayPersonDetails is detached while the grid is rebound so that it
                    // doesn't run for each intermediate row change, then reattached and called
                    // once for the row that ends up current.
                    PersonGrid.CurrentRowChanged -= DisplayPersonDetails;
                    if (!OpFollow.SetDataGrid1(FollowGrid, null, ref str, null))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(str);
                    }
                    PersonGrid.CurrentRowChanged += DisplayPersonDetails;
                    DisplayPersonDetails(PersonGrid.GetCurrentRow());
                }
                else if (!contactOperation.SetDataGrid1(FollowGrid, null, ref str, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(str);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.eaSaveColumn)
            {
                FindGridAndSaveColumn(FollowGrid);
            }
        }

        private void OnGridCellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            // Only the active detail grid is consulted; see GetActiveDetailGrid for which grid
            // each tab maps to.
            System.Data.DataRow row = GetActiveDetailGrid().GetCurrentRow();
            // Does nothing when no row is current or the checked column is DBNull.
            if ((row == null) || (row[StringTable.U4vtCF2Exn(23868)] == DBNull.Value))
            {
                return;
            }
            OpenUserForm(Convert.ToInt32(row[StringTable.U4vtCF2Exn(23884)]), Convert.ToInt32(row[StringTable.U4vtCF2Exn(23900)]), null);
        }

        /// <summary>
        /// Any tab other than attachment, proforma or contract falls back to FactorGrid.
        /// </summary>
        private CustomGrid GetActiveDetailGrid()
        {
            if (MainTabs.SelectedTab == attachmentTabPage)
            {
                return attachmentGrid;
            }
            if (MainTabs.SelectedTab == ProformaTabPage)
            {
                return ProformaGrid;
            }
            if (MainTabs.SelectedTab == ContractTabPage)
            {
                return ContractGrid;
            }
            return FactorGrid;
        }

        private void OpenUserForm(int formId, int recordId, int? OtherId)
        {
            // Looks the form id up among the forms available to the current session's user;
            // nothing opens when no row matches.
            SysForms forms = new SysForms(FData.MiddleLayer);
            TBaseOperation.TMethodInfo dsMenuFormRowFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            dsMenuFormRowFilter.Filters.AddManualFilters(StringTable.U4vtCF2Exn(23928), formId.ToString(), FilterInfo.eOperationType.eoEqual);
            System.Data.DataTable userForms = forms.GetUserForms(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, false, dsMenuFormRowFilter);
            if ((userForms == null) || (userForms.Rows.Count <= 0))
            {
                return;
            }
            // The dll, form name and caption come from the first matching row. The record id
            // handed to CreateForm is read from the active detail grid's current row: the voucher
            // header id on the attachment tab, otherwise ProformaVoucher's sale header id,
            // converted with ToInt(0).
            FData.CreateForm(userForms.Rows[0][forms.DllName.GridFieldName].ToString(), userForms.Rows[0][forms.FormName.GridFieldName].ToString(), userForms.Rows[0][forms.FormCaption.GridFieldName].ToString(), formId, false, null, new int?(GetActiveDetailGrid().GetCurrentRow()[(MainTabs.SelectedTab == attachmentTabPage) ? invoiceHeaderOperation.VoucherHeaderId.GridFieldName : ((SaleVoucher)ProformaVoucher).SaleHeaderID.GridFieldName].ToInt(0)), new int?(0), true, false, null);
        }

        /// <summary>
        /// Both key handlers clear the dirty flag, so typing in the controls they are attached to
        /// does not by itself bring up DoCancel's discard prompt.
        /// </summary>
        private void OnKeyDownResetChanged(object sender, KeyEventArgs e)
        {
            IsChangedFieldValue = false;
        }

        private void OnKeyPressResetChanged(object sender, KeyPressEventArgs e)
        {
            IsChangedFieldValue = false;
        }

        /// <summary>
        /// These three base-class hooks point the base form at the visible page, or at the whole
        /// tab control for event wiring, rather than at a fixed panel.
        /// </summary>
        protected override Control GetDefaultParentControl()
        {
            return MainTabs.SelectedTab;
        }

        protected override Control GetMultiSaveParentControl()
        {
            return MainTabs.SelectedTab;
        }

        protected override Control GetPanelForAssignEventToControls()
        {
            return MainTabs;
        }

        /// <summary>
        /// Remembers the current row's key, reloads, and reselects that key on success; the key
        /// column comes from FOperationClass, so it must belong to the operation the current tab
        /// bound.
        /// </summary>
        protected override bool DoRefresh()
        {
            object keyValue = null;
            // Tab index 1 reads from FollowGrid and every other index from MainGrid.
            DataRow row = (MainTabs.SelectedIndex == 1) ? FollowGrid.GetCurrentRow() : MainGrid.GetCurrentRow();
            if (row != null)
            {
                keyValue = row[FOperationClass.KeyFieldName];
            }
            // With no current row, keyValue stays null and the reload runs without reselecting
            // anything.
            bool flag = OpenShowSp();
            if (flag && (keyValue != null))
            {
                if (MainTabs.SelectedIndex == 1)
                {
                    FollowGrid.selectRow(FOperationClass.KeyFieldName, keyValue);
                    return flag;
                }
                MainGrid.selectRow(FOperationClass.KeyFieldName, keyValue);
            }
            return flag;
        }

        protected override bool OpenShowSp()
        {
            // When DetailTabs shows any page other than the summary, the list is rebuilt through
            // ShowCrmInfoMain and the result is always true.
            if (DetailTabs.SelectedTab == summaryTabPage)
            {
                // Tabs 0 and 1 reload the customer list itself; any other tab only reloads
                // follow-ups (contacts on the contact tab) for the current customer.
                if (MainTabs.SelectedIndex.ExistIN(0, 1))
                {
                    string input = "";
                    // ShowRowDetails is detached while MainGrid is rebound so that the rebind
                    // doesn't run it once per row change; on success it is reattached and run once
                    // for the new current row.
                    MainGrid.CurrentRowChanged -= ShowRowDetails;
                    System.Data.DataTable table = CrmInfo.ShowMain(FData.SessionId, null, _ShowVoucherPlaceInfo, _StatusMode, false);
                    if ((table != null) && CrmInfo.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref input, null))
                    {
                        MainGrid.CurrentRowChanged += ShowRowDetails;
                        ShowRowDetails(MainGrid.GetCurrentRow());
                        // In edit mode the flag is left alone so pending edits still trigger the
                        // discard prompt.
                        if (FFormStat != TFormStat.fsEdit)
                        {
                            IsChangedFieldValue = false;
                        }
                        return true;
                    }
                    return false;
                }
                // The contact tab reloads contacts; every other tab reaches the follow-up loader,
                // including tabs that don't show FollowGrid.
                return (MainTabs.SelectedTab == contactTabPage) ? LoadAlternateOperationRecord(MainGrid.GetCurrentRow()) : LoadOperationRecord(MainGrid.GetCurrentRow());
            }
            ShowCrmInfoMain();
            return true;
        }

        protected override List<DataRow> GetSelectedRowForDelete()
        {
            // Tab 0 deletes customers from MainGrid; every other tab deletes from FollowGrid,
            // whatever grid that tab displays.
            if (MainTabs.SelectedIndex == 0)
            {
                return MainGrid.GetSelectedOrCurrentDataRow();
            }
            return FollowGrid.GetSelectedOrCurrentDataRow();
        }

        private void FillControlsFromRow(DataRow row)
        {
            if ((MainTabs.SelectedTab == gridTabPage))
            {
                // The combos are filled only on the follow-up tab, using the row's status and
                // priority values as keys into each combo's Items.
                statusComboBox.SelectedItem = (row == null ? null : statusComboBox.Items[row[OpFollow.StatusId.GridFieldName]]);
                priorityComboBox.SelectedItem = (row == null ? null : priorityComboBox.Items[row[OpFollow.Priority.GridFieldName]]);
            }
            if (row != null)
            {
                // radioOptionFive is kept as the opposite of callerSellerRadio.
                radioOptionFive.Checked = !callerSellerRadio.Checked;
                IsChangedFieldValue = false;
                // A row with a schedule id above 0 takes its button text from IsEnable (DBNull
                // counts as false) and its image from IsEnable converted with a fallback of 0; a
                // row without a schedule gets the third text and image 0.
                if (row[OpFollow.ScheduleId.GridFieldName].ToInt(0) > 0)
                {
                    actionButton.Text = row[OpFollow.IsEnable.GridFieldName].ToBoolDBNULL(false) ? StringTable.U4vtCF2Exn(23956) : StringTable.U4vtCF2Exn(23944);
                    actionButton.ImageIndex = row[OpFollow.IsEnable.GridFieldName].ToInt(0);
                }
                else
                {
                    actionButton.Text = StringTable.U4vtCF2Exn(23974);
                    actionButton.ImageIndex = 0;
                }
                SetBrowseMode(true);
            }
            else if (FOperationClass.GetKeyValue() == 0)
            {
                IsChangedFieldValue = false;
            }
        }

        /// <summary>
        /// Only the radio that became checked acts; its Tag, converted with a fallback of 0,
        /// becomes _StatusMode, which OpenShowSp passes to CrmInfo.ShowMain.
        /// </summary>
        private void OnStatusRadioChecked(object sender, EventArgs e)
        {
            if ((sender as CustomRadioButton).Checked)
            {
                _StatusMode = ((CustomRadioButton)sender).Tag.ToInt(0);
                if (DetailTabs.SelectedTab == summaryTabPage)
                {
                    OpenShowSp();
                }
                else
                {
                    ShowCrmInfoMain();
                }
            }
        }

        private void OnComboSelectedValueChanged(object sender, EventArgs e)
        {
            // Mirrors the selected status value into the combo's Tag.
            statusComboBox.Tag = statusComboBox.SelectedValue;
        }

        private void OnRadioCheckedMarkChanged(object sender, EventArgs e)
        {
            // Only the radio that became checked marks the form as changed.
            if ((sender as CustomRadioButton).Checked)
            {
                IsChangedFieldValue = true;
            }
        }

        private void OnPersonSearchSelected(object sender, SearchFormOutputData e)
        {
            // Only the first selected row is used. The first and last names go into the Tag of
            // CompanySearch and guildSearch, AddressEdit.Tag gets the contact id or null for
            // DBNull, and the person's last CRM info is then loaded.
            if (e.SelectRowCount != 0)
            {
                CompanySearch.Tag = e.SelectRow.Rows[0][companyOperation.PersonFName.GridFieldName].ToStringDBNULL();
                guildSearch.Tag = e.SelectRow.Rows[0][companyOperation.PersonLName.GridFieldName].ToStringDBNULL();
                AddressEdit.Text = e.SelectRow.Rows[0][companyOperation.Address.GridFieldName].ToStringDBNULL();
                AddressEdit.Tag = e.SelectRow.Rows[0][companyOperation.ContactId.GridFieldName] == DBNull.Value ? null : e.SelectRow.Rows[0][companyOperation.ContactId.GridFieldName];
                PhoneEdit.Text = e.SelectRow.Rows[0][companyOperation.Phone.GridFieldName].ToStringDBNULL();
                MobileEdit.Text = e.SelectRow.Rows[0][companyOperation.Mobile.GridFieldName].ToStringDBNULL();
                FaxEdit.Text = e.SelectRow.Rows[0][StringTable.U4vtCF2Exn(23992)].ToStringDBNULL();
                LoadCrmInfo(e.SelectRow.Rows[0][companyOperation.PersonId.GridFieldName].ToInt(0));
            }
        }

        private void LoadCrmInfo(int personId)
        {
            // Uses a second CrmInfo instance, created on first use, so this lookup does not reload
            // the CrmInfo instance behind MainGrid.
            if (secondCrmInfoOperation == null)
            {
                secondCrmInfoOperation = new BaseOperationClass.Crm.CrmInfo(FData.MiddleLayer);
            }
            // A null result or an empty table leaves the acquaintance, caller, software and guild
            // fields unchanged; only the first row is read.
            if (secondCrmInfoOperation.ShowLastInfo(FData.SessionId, null, personId) != null)
            {
                if (secondCrmInfoOperation.MainTable.Rows.Count > 0)
                {
                    acquaintanceSearch.KeyValue = secondCrmInfoOperation.MainTable.Rows[0][secondCrmInfoOperation.AcquaintanceMethodId.GridFieldName];
                    acquaintanceSearch.Desc1Value = secondCrmInfoOperation.MainTable.Rows[0][secondCrmInfoOperation.AcquaintanceMethodDesc.GridFieldName].ToStringDBNULL();
                    callerSearch.Desc1Value = secondCrmInfoOperation.MainTable.Rows[0][secondCrmInfoOperation.CallerName.GridFieldName].ToStringDBNULL();
                    softwareSearch.Desc1Value = secondCrmInfoOperation.MainTable.Rows[0][secondCrmInfoOperation.CurrentSoftware.GridFieldName].ToStringDBNULL();
                    guildSearch.Desc1Value = secondCrmInfoOperation.MainTable.Rows[0][secondCrmInfoOperation.Guild.GridFieldName].ToStringDBNULL();
                }
            }
        }

        private void OnSearchEnableButton(object sender, SearchFormOutputData e)
        {
            // Save is enabled only when the search returned a selection; an empty selection leaves
            // it as it was.
            if (e.SelectRowCount != 0)
            {
                SaveCommand.Enabled = InheritableBoolean.True;
            }
        }

        protected override void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
         // Same detach, rebind, reattach pattern as in OpOnTabSelectColumnSettingItem, but for
         // MainGrid bound to CrmInfo.
         if (e.Action == SelectColumnSettingItemEventArgs.eAction.eaRestoreDefaultSetting)
         { 
             string str = string.Empty;
             MainGrid.CurrentRowChanged -= ShowRowDetails;
             if (!CrmInfo.SetDataGrid1(MainGrid, null, ref str, null))
             {
              FData.MiddleLayer.MessageCenter.ShowMessage(str, false);
             }
             MainGrid.CurrentRowChanged += ShowRowDetails;
             ShowRowDetails(MainGrid.GetCurrentRow());
         }
         else if (e.Action == SelectColumnSettingItemEventArgs.eAction.eaSaveColumn)
         {
          FindGridAndSaveColumn(MainGrid);
         }
        }
    }
}
