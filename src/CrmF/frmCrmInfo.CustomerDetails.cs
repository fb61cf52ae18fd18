/*
 * Partial code for the CRM info form that fills its detail panels and handles its commands. The
 * Show*Grid methods each replace the shared ActiveMethodInfo with a filter on the selected
 * CrmInfoId, load one voucher object and bind its grid, while LoadCustomerDetails,
 * FillContactFields, LoadPersonsByCompany and DisplayPersonDetails copy fields of the current row
 * or of loaded objects into editors. The person editors work together with SaveCommand,
 * IsChangedFieldValue and _DepOPStat: FTextChanged keeps those editors away from the base change
 * handler, and ConfirmDiscardChanges lets a row change be cancelled while a person entry is
 * unsaved. OnCommandClicked branches on the clicked command to create a customer, open a refer,
 * follow-up, customer-view, call, meeting or task form, or record the returned id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using Types;
using Janus.Windows.GridEX;
using DataApp;
using BaseOperationClass.Crm;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseOperationClass.System;
using BaseF2;
using Janus.Windows.GridEX.Design;
using CustomControls;
using System.Drawing.Printing;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using AutoF;

namespace CrmF
{
    public partial class frmCrmInfo : frmBasicSimple
    {
        #region " Access Method "

        /// <summary>
        /// Loads the SaleCustomer that matches the row's CustomerID and copies its description
        /// fields into the read-only edits; with no row the filter value is 0, and the customer
        /// object is disposed when the block ends.
        /// </summary>
        private void LoadCustomerDetails(DataRow currentRow)
        {
            using (SaleCustomer _person = new SaleCustomer(FData.MiddleLayer))
            {
                TMethodInfo mMethodInfo = new TMethodInfo(FData.MiddleLayer);
                mMethodInfo.Filters.AddManualFilters(_person.CustomerID.GridFieldName, currentRow == null ? (object)0 : currentRow[_person.CustomerID.GridFieldName]);
                _person.MainShow(FData.SessionId, mMethodInfo, null);
                BuySaleTypeEdit.Text = _person.BuySaleTypeDesc.Value.ToStringDBNULL();
                PaymentWayEdit.Text = _person.PaymentWayDesc.Value.ToStringDBNULL();
                GrandEdit.Text = _person.GrandDesc.Value.ToStringDBNULL();
                CustomerStatusEdit.Text = _person.CustomerStatusDesc.Value.ToStringDBNULL();
                CustomerRelaterEdit.Text = _person.CustomerRelaterName.Value.ToStringDBNULL();
                CustomerDescEdit.Text = _person.CustomerDesc.Value.ToStringDBNULL();
                GeoDescEdit.Text = _person.GeoDesc.Value.ToStringDBNULL();
            }
        }

        /// <summary>
        /// Replaces ActiveMethodInfo with a CrmInfoId filter (null when no row is selected), loads
        /// the proforma vouchers for the current session user, then binds them to ProformaGrid
        /// using the shared _arrInfoColumnValue.
        /// </summary>
        private void ShowProformaGrid(DataRow currentRow)
        {
            ActiveMethodInfo = new TMethodInfo(FData.MiddleLayer);
            ActiveMethodInfo.Filters.AddManualFilters(CrmInfo.CrmInfoId.GridFieldName, currentRow == null ? null : currentRow[CrmInfo.CrmInfoId.GridFieldName]);
            ProformaVoucher.MainShow(FData.SessionId, ActiveMethodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,this._ShowVoucherPlaceInfo);

            string message = "";
            ProformaVoucher.SetDataGrid1(ProformaGrid, this._arrInfoColumnValue , ref message , null);
        }
        /// <summary>
        /// Same flow as ShowProformaGrid but for ContractVoucher and ContractGrid; it also
        /// overwrites ActiveMethodInfo, so the most recent Show*Grid call decides which filter that
        /// field holds.
        /// </summary>
        private void ShowContractGrid(DataRow currentRow)
        {
            ActiveMethodInfo = new TMethodInfo(FData.MiddleLayer);
            ActiveMethodInfo.Filters.AddManualFilters(this.CrmInfo.CrmInfoId.GridFieldName, currentRow == null ? null : currentRow[this.CrmInfo.CrmInfoId.GridFieldName]);
            this.ContractVoucher.MainShow(this.FData.SessionId, ActiveMethodInfo,-1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,this._ShowVoucherPlaceInfo);

            string message = "";
            ContractVoucher.SetDataGrid1(ContractGrid, this._arrInfoColumnValue, ref message , null);
        }
        /// <summary>
        /// Same flow as ShowProformaGrid but for FactorVoucher and FactorGrid.
        /// </summary>
        private void ShowFactorGrid(DataRow currentRow)
        {
            ActiveMethodInfo = new TMethodInfo(FData.MiddleLayer);
            ActiveMethodInfo.Filters.AddManualFilters(this.CrmInfo.CrmInfoId.GridFieldName, currentRow == null ? null : currentRow[this.CrmInfo.CrmInfoId.GridFieldName]);
            this.FactorVoucher.MainShow(this.FData.SessionId, ActiveMethodInfo,-1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,this._ShowVoucherPlaceInfo);

            string message = "";
            FactorVoucher.SetDataGrid1(FactorGrid, this._arrInfoColumnValue, ref message , null);
        }

        /// <summary>
        /// Loads the dependent persons of the row's company; a new row or no row filters on 0.
        /// </summary>
        private void LoadPersonsByCompany(bool NewRow, DataRow currentRow)
        {
            TMethodInfo mMethodInfo = new TMethodInfo(FData.MiddleLayer);
            mMethodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.U4vtCF2Exn(21948), currentRow == null || NewRow ? (object)0 : currentRow[this.CrmInfo.CompanyId.GridFieldName]);
            // A null result from MainShow ends the method after the error message, so PersonGrid
            // keeps its previous binding.
            if (PersonDependent.MainShow(FData.SessionId, mMethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ResourceStrings.StringTable.U4vtCF2Exn(21968), null);
                return;
            }
            string message = "";
            // TagSaveColumn is set before SetDataGrid1 so the binding step already sees it.
            PersonGrid.TagSaveColumn = ResourceStrings.StringTable.U4vtCF2Exn(22090);
            PersonDependent.SetDataGrid1(PersonGrid, this._arrInfoColumnValue, ref message , null);

            // A zero key after loading puts _DepOPStat into the same true state
            // DisplayPersonDetails uses when there is no row.
            if (PersonDependent.GetKeyValue().ToInt(0) == 0)
            {
                this._DepOPStat = true;
            }
        }

        /// <summary>
        /// Copies the contact columns of the row into the edits, or clears all four when there is
        /// no row.
        /// </summary>
        private void FillContactFields(DataRow CurrentRow)
        {
            AddressEdit.Text = CurrentRow == null ? "" : CurrentRow[CrmInfo.Address.GridFieldName].ToStringDBNULL();
            PhoneEdit.Text = CurrentRow == null ? "" : CurrentRow[CrmInfo.Phone.GridFieldName].ToStringDBNULL();
            MobileEdit.Text = CurrentRow == null ? "" : CurrentRow[CrmInfo.Mobile.GridFieldName].ToStringDBNULL();
            FaxEdit.Text = CurrentRow == null ? "" : CurrentRow[CrmInfo.Fax.GridFieldName].ToStringDBNULL();
        }

        /// <summary>
        /// Shows one dependent person in the person editors and puts the commands into view mode.
        /// </summary>
        private void DisplayPersonDetails(DataRow currentRow)
        {
            // With no row it runs the contact command handler as if New had been clicked, so the
            // editors open for a fresh entry.
            if (currentRow == null)
            {
                OnContactCommand(null, new Janus.Windows.UI.CommandBars.CommandEventArgs(NewCommand));
                _DepOPStat = true;
                return;
            }
            _DepOPStat = false;
            DependentDescEdit.Text = currentRow[PersonDependent.DependentDesc.GridFieldName].ToStringDBNULL();
            PersonNameEdit.Text = currentRow[PersonDependent.PersonName.GridFieldName].ToStringDBNULL();
            PositionSearch.KeyValue = currentRow[PersonDependent.PersonPositionId.GridFieldName];
            PositionSearch.Desc1Value = currentRow[PersonDependent.PersonPositionDesc.GridFieldName].ToStringDBNULL();
            PersonMobileEdit.Text = currentRow[PersonDependent.Mobile.GridFieldName].ToStringDBNULL();
            // Save and Cancel are disabled, which also makes ConfirmDiscardChanges skip its prompt
            // for this row.
            SaveCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            CancelCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            NewCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            EditCommand.Enabled = currentRow != null ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            // Cleared after the edits are filled, so any change flag raised while assigning them
            // does not remain set.
            IsChangedFieldValue = false;
        }
        #endregion
        #region Form Event

        /// <summary>
        /// Returning true from ConfirmDiscardChanges cancels the grid's move to another row.
        /// </summary>
        private void OnRowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            if (ConfirmDiscardChanges())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true to keep the current row, false to let it change. It prompts only while
        /// SaveCommand is enabled and at least one person field holds a value; answering Yes
        /// returns false and the entry is dropped, answering No returns true.
        /// </summary>
        private bool ConfirmDiscardChanges()
        {
            if (SaveCommand.IsEnabled)
            {
                if (PersonNameEdit.Text != "" || DependentDescEdit.Text != "" || PositionSearch.KeyValue.ToInt(0) != 0 || PersonMobileEdit.Text != "")
                {
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(ResourceStrings.StringTable.U4vtCF2Exn(22120)))
                    {
                        return false; ;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Re-enables Save and clears the change flag; the enable comes first, so Save stays
        /// available after the flag is reset.
        /// </summary>
        private void ResetSaveState(object sender, EventArgs e)
        {
            SaveCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            IsChangedFieldValue = false;
        }

        /// <summary>
        /// Routes text changes to the base handler except for the three person edits and
        /// PositionSearch; those four controls never reach it, while every other CustomEdit,
        /// SearchBox or other sender does.
        /// </summary>
        protected override void FTextChanged(object sender, System.EventArgs e)
        {
            if (!(sender is CustomEdit) && !(sender is SearchBox))
            {
                base.FTextChanged(sender, e);
                return;
            }

            if (sender is CustomEdit)
            {
                string txtname = (sender as CustomEdit).Name;
                if (txtname != DependentDescEdit.Name && txtname != PersonMobileEdit.Name && txtname != PersonNameEdit.Name)
                {
                    base.FTextChanged(sender, e);
                }
            }
            else if (sender != PositionSearch)
            {
                base.FTextChanged(sender, e);
            }
        }

        /// <summary>
        /// CurrentRow is always taken from MainGrid, even when a branch works on a detail grid.
        /// </summary>
        private void OnCommandClicked(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            DataRow CurrentRow = this.MainGrid.GetCurrentRow(false);

            #region " new customer "
            if (e.Command == CreateCustomerCommand)
            {
                // Answering No leaves without any insert.
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(ResourceStrings.StringTable.U4vtCF2Exn(22196)) == false)
                    return;

                // Reads the user's defaults so GetCurrentUserKindValue(6) can supply the customer
                // class.
                SysUserDefault obj = new SysUserDefault(this.FData.MiddleLayer);
                TMethodInfo mMethodInfo = new TMethodInfo(this.FData.MiddleLayer);
                mMethodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.U4vtCF2Exn(22294), this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId);
                mMethodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.U4vtCF2Exn(22310), 6);
                obj.MainShow(this.FData.SessionId, null);

                SaleCustomer _Customer = new SaleCustomer(FData.MiddleLayer);
                _Customer.PersonID.Value = this.MainGrid.GetCurrentRow(false)[CrmInfo.CompanyId.GridFieldName];
                _Customer.CustomerTypeId.Value = 123001;
                _Customer.InActive.Value = false;
                _Customer.CustomerClassID.Value = obj.GetCurrentUserKindValue(6);
                // The insert uses the company id and the person's first and last names from the
                // row; a result of 0 means it failed.
                int res = _Customer.InsertCustomerForCrmInfo(FData.SessionId, CurrentRow[CrmInfo.CompanyId.GridFieldName].ToInt(0), CurrentRow[CrmInfo.PersonFName.GridFieldName].ToStringDBNULL(), CurrentRow[CrmInfo.PersonLName.GridFieldName].ToStringDBNULL());

                if (res == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(ResourceStrings.StringTable.U4vtCF2Exn(22322), null);
                    return;
                }

                // On success the command is disabled and the new id is written into the current
                // MainGrid row, so the row now carries it without a reload.
                CreateCustomerCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                MainGrid.GetCurrentRow(false)[ResourceStrings.StringTable.U4vtCF2Exn(22414)] = res;
                FData.MiddleLayer.MessageCenter.ShowMessage(ResourceStrings.StringTable.U4vtCF2Exn(22438), true);
            }
            #endregion
            else if (e.Command == ShowReferCommand)
            {
                DataRow referRow = GetActiveDetailGrid().GetCurrentRow(false);
                // Opens the refer form only when the detail row carries both required columns;
                // otherwise nothing happens.
                if (referRow.Table.Columns.Contains(ResourceStrings.StringTable.U4vtCF2Exn(22524)) && referRow.Table.Columns.Contains(ResourceStrings.StringTable.U4vtCF2Exn(22554)))
                {
                    DataTable selectedIds = FData.SelectedIds;
                    List<DataRow> selectedRows = GetActiveDetailGrid().GetSelectedDataRow();
                    // If the user selected no rows, the current row alone is passed on.
                    if (selectedRows.Count <= 0)
                    {
                        selectedRows.Add(GetActiveDetailGrid().GetCurrentRow(false));
                    }
                    foreach (DataRow selectedRow in selectedRows)
                    {
                        // These rows are added to the table that FData.SelectedIds handed out, which
                        // the refer form receives, with the two trailing columns left null.
                        selectedIds.Rows.Add(new object[] { selectedRow[ResourceStrings.StringTable.U4vtCF2Exn(22594)], null, null });
                    }
                    // The entity id follows the selected tab, and a DBNull in the second value is
                    // sent as 0 rather than failing Convert.ToInt32.
                    frmShowHeaderRefer referForm = new frmShowHeaderRefer(FData, GetActiveEntityId(),
                        Convert.ToInt32(referRow[ResourceStrings.StringTable.U4vtCF2Exn(22622)]),
                        Convert.ToInt32(referRow[ResourceStrings.StringTable.U4vtCF2Exn(22652)] == DBNull.Value ? (object)0 : referRow[ResourceStrings.StringTable.U4vtCF2Exn(22692)]),
                        selectedIds);
                    // The parent handle is registered before Show, and the form is shown
                    // non-modally, so this handler returns at once.
                    FData.SetParentForm((int)referForm.Handle);
                    referForm.Show();
                }
            }
            else if (e.Command == FollowUpCommand)
            {
                // A zero in this column opens a new appointment prefilled from the last follow-up;
                // otherwise the existing follow-up form opens.
                if (CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(22732)].ToInt(0) == 0)
                {
                    string lastFollowDate = CurrentRow[CrmInfo.LastFollowDate.GridFieldName].ToStringDBNULL();
                    string startTime = "";
                    TimeSpan startSpan = new TimeSpan();
                    TimeSpan durationSpan = new TimeSpan();
                    // The time is read from characters 11 to 15 as "HH:mm" and a one hour slot is
                    // built. For "09:30" start is 9:30 and the end text is "10:30"; for "23:30"
                    // the end span is 1.00:30:00, and rebuilding it from Hours and Minutes gives
                    // "00:30". If the string is 15 characters or shorter, start is empty and the
                    // end text is "00:00".
                    if (lastFollowDate.Length > 15)
                    {
                        startTime = lastFollowDate.Substring(11, 5);
                        startSpan = new TimeSpan(startTime.Substring(0, 2).ToInt(0), startTime.Substring(3, 2).ToInt(0), 0);
                        durationSpan = new TimeSpan(1, 0, 0);
                    }
                    // The first ten characters are taken as the day, used as both start and end
                    // day; a shorter string gives "".
                    string followDay = lastFollowDate.Length > 9 ? lastFollowDate.Substring(0, 10) : "";
                    TimeSpan endSpan = startSpan.Add(durationSpan);

                    // The session person is the only attendee, the subject is a fixed prefix plus
                    // the company name, and the body is the last follow-up description.
                    object appointmentForm = FData.CreateForm(ResourceStrings.StringTable.U4vtCF2Exn(22762), ResourceStrings.StringTable.U4vtCF2Exn(22784),
                        ResourceStrings.StringTable.U4vtCF2Exn(22818), 0, true, null, null, null, true, false,
                        FData, null, followDay, followDay, startTime, new TimeSpan(endSpan.Hours, endSpan.Minutes, 0).ToString().Substring(0, 5),
                        new object[] { FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId },
                        FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName,
                        new object[0], "",
                        ResourceStrings.StringTable.U4vtCF2Exn(22844) + CurrentRow[CrmInfo.CompanyName.GridFieldName].ToString(),
                        CurrentRow[CrmInfo.LastFollowDescr.GridFieldName].ToString(),
                        116001, false, FFormInfo.CanUpdate, FFormInfo.CanInsert,
                        CurrentRow[CrmInfo.CompanyId.GridFieldName],
                        FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName, "");

                    // A returned form with an appointment id above zero is written back into the
                    // row, so the next click takes the else branch.
                    if (appointmentForm != null)
                    {
                        object appointmentId = ((FrmNewApp)appointmentForm)._AppointmentId;
                        if (appointmentId.ToInt(0) > 0)
                        {
                            CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(22878)] = appointmentId;
                        }
                    }
                }
                else
                {
                    // Opens the follow-up form for the company, passing the follow date of the
                    // selected FollowGrid row or "" when none is selected.
                    DataRow followRow = FollowGrid.GetCurrentRow(false);
                    FData.CreateForm(ResourceStrings.StringTable.U4vtCF2Exn(22908), ResourceStrings.StringTable.U4vtCF2Exn(22930),
                        ResourceStrings.StringTable.U4vtCF2Exn(22974), 0, false, null, null, null, true, false,
                        FData, CurrentRow[CrmInfo.CompanyId.GridFieldName], followRow != null ? followRow[OpFollow.FollowDate.GridFieldName].ToStringDBNULL() : "");
                }
            }
            else if (e.Command == ViewCustomerCommand)
            {
                // On the customer tab the row comes from CustomerGrid and the title from the
                // company name column; on any other tab the row comes from MainGrid and the title
                // from CompanySearch.
                DataRow CrmIRow = (DetailTabs.SelectedTab == CustomerTabPage ? CustomerGrid : MainGrid).GetCurrentRow(false);
                FData.CreateForm(ResourceStrings.StringTable.U4vtCF2Exn(23000), ResourceStrings.StringTable.U4vtCF2Exn(23022),
                ResourceStrings.StringTable.U4vtCF2Exn(23064), 
                 0, false, null, null, null, true, false, FData, CrmInfo.MainOpInfo.TableId, CrmIRow[CrmInfo.CrmInfoId.GridFieldName].ToInt(0), (DetailTabs.SelectedTab == CustomerTabPage?
                 CurrentRow[CompanyCrmInfo.CompanyName.GridFieldName].ToStringDBNULL(): CompanySearch.Desc1Value));

            }
            else if (e.Command == CallCommand)
            {
                // The call, meeting and task branches all stop here if ValidateSelectedRow rejects
                // the row, and otherwise pass the same id, number, text and company name
                // arguments, differing only in their form strings and numeric argument.
                if (!ValidateSelectedRow(CurrentRow)) return;
                FData.CreateForm(FAE.FHWMVkFq8CY(47085), FAE.FHWMVkFq8CY(47147),

                    FAE.FHWMVkFq8CY(47273), 251, false, null, null, null, true, false, FData, CurrentRow[CrmInfo.CrmInfoId.GridFieldName].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23088)].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23112)].ToStringDBNULL(), CurrentRow[CrmInfo.CompanyName.GridFieldName].ToStringDBNULL());
            }
            else if (e.Command == MeetingCommand)
            {
                if (!ValidateSelectedRow(CurrentRow)) return;
                FData.CreateForm(FAE.FHWMVkFq8CY(47285),  FAE.FHWMVkFq8CY(47317),
                    FAE.FHWMVkFq8CY(47455), 252, false, null, null, null, true, false, FData, CurrentRow[CrmInfo.CrmInfoId.GridFieldName].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23140)].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23164)].ToStringDBNULL(), CurrentRow[CrmInfo.CompanyName.GridFieldName].ToStringDBNULL());

            }
            else if (e.Command == TaskCommand)
            {
                if (!ValidateSelectedRow(CurrentRow)) return;
                FData.CreateForm(FAE.FHWMVkFq8CY(47475), FAE.FHWMVkFq8CY(47507),
                FAE.FHWMVkFq8CY(47559), 254, false, null, null, null, true, false, FData, CurrentRow[CrmInfo.CrmInfoId.GridFieldName].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23192)].ToInt(0), CurrentRow[ResourceStrings.StringTable.U4vtCF2Exn(23216)].ToStringDBNULL(), CurrentRow[CrmInfo.CompanyName.GridFieldName].ToStringDBNULL());
            }
        }

        /// <summary>
        /// Returns false with a message when the checked column reads as 0, true otherwise.
        /// </summary>
        private bool ValidateSelectedRow(DataRow CrmInfoRow)
        {
            if (CrmInfoRow[ResourceStrings.StringTable.U4vtCF2Exn(23244)].ToInt(0) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ResourceStrings.StringTable.U4vtCF2Exn(23268), false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Proforma and contract tabs return their voucher's EntityId; any other tab falls through
        /// to the factor voucher.
        /// </summary>
        private int GetActiveEntityId()
        {
            if (this.MainTabs.SelectedTab == this.ProformaTabPage)
            {
                return ProformaVoucher.EntityId;
            }
            else if (this.MainTabs.SelectedTab == this.ContractTabPage)
            {
                return ContractVoucher.EntityId;
            }
            return FactorVoucher.EntityId;
        }
        #endregion
    }
}
