/*
 * Loads complaints and their follow-ups, referrals and customer invoices into grids on a complaint
 * form, and handles cancel, refresh, delete selection, column-layout resets and the status and
 * customer pickers. OpenShowSp is the central load path: it picks the complaint list, the
 * follow-ups or LoadComplaintList from the selected tabs, and DoRefresh, DoCancel and the
 * status-mode radios all go through it. The ShowComplaint methods point FOperationClass at the
 * business object they display, so later base-form operations act on that object, and each load
 * builds a fresh filter in methodInfo. IsChangedFieldValue is cleared wherever data is loaded or a
 * search is typed, so only real edits count as unsaved changes.
 */
namespace CrmF
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using BaseF2;
    using BaseOperationClass.Crm;
    using BaseOperationClass.Common;
    using CustomControls;
    using BaseOperationClass;
    using BaseOperationClass.System;
    using BaseOperationClass.SaleVoucher;
    using BaseOperationClass.InvVoucher;
    using Janus.Windows.GridEX;
    using Types;

    public partial class frmCrmComplaint : frmBasicSimple
	{
        #region Methods

        /// <summary>
        /// Lists invoices filtered on the customer of the given complaint row and binds them to
        /// voucherGrid. The header object is created on first use and reused afterwards.
        /// </summary>
        private void ShowInvoiceVoucher(DataRow sr)
        {
            if (invoiceHeader == null)
            {
                invoiceHeader = new InvVoucherHeader(FData.MiddleLayer);
            }
            methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The filter value is 0 when there is no row or the customer id reads as 0; otherwise
            // the raw field is used. For example, a row whose customer id is 57 filters on 57, and
            // a null row filters on 0.
            methodInfo.Filters.AddManualFilters(Consts.NotConvertingState
                , (sr == null ? 0 : sr[complaint.CustomerTafsiliId.GridFieldName].ToInt(0)) == 0 ? 0 : sr[complaint.CustomerTafsiliId.GridFieldName]
                , Types.FilterInfo.eOperationType.Equal);

            invoiceHeader.MainShow(FData.SessionId, methodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
            String Err = "";
            invoiceHeader.SetDataGrid1(voucherGrid, _arrInfoColumnValue, ref Err);
        }

        /// <summary>
        /// Shows the follow-ups of the complaint in sr and makes complaintFollows the active
        /// operation class. It returns false, after an error message, when the load fails.
        /// </summary>
        private Boolean ShowComplaintFollows(DataRow sr)
        {
            FOperationClass = complaintFollows;
            methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // With no row the filter value is null rather than an id.
            methodInfo.Filters.AddManualFilters(Consts.ComplaintHId
                , sr == null ? null : sr[complaint.CrmComplaintId.GridFieldName]
                , Types.FilterInfo.eOperationType.Equal);
            if (complaintFollows.ShowMain(FData.SessionId, methodInfo, null, _IsSaveCustomer) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.coErrLoadTableInf, null);
                return false;
            }

            String Err = "";
            complaintFollows.SetDataGrid1(complaintsGrid, _arrInfoColumnValue, ref Err);
            // A key of 0 means there is no current follow-up record, so the form switches to new
            // mode.
            if (complaintFollows.GetKeyValue() == 0)
            {
                SetNewMode(true);
            }
            return true;
        }

        /// <summary>
        /// Works like ShowComplaintFollows, but filters the referral object on the complaint id
        /// through the ReferId filter.
        /// </summary>
        private Boolean ShowComplaintRefer(DataRow sr)
        {
            FOperationClass = complaintRefer;
            methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(Consts.ReferId
                , sr == null ? null : sr[complaint.CrmComplaintId.GridFieldName]
                , Types.FilterInfo.eOperationType.Equal);
            if (complaintRefer.MainShow(FData.SessionId, methodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.coErrLoadTableInf, null);
                return false;
            }
            String Err = "";
            complaintRefer.SetDataGrid1(complaintsGrid, _arrInfoColumnValue, ref Err);
            if (complaintRefer.GetKeyValue() == 0)
            {
                SetNewMode(true);
            }
            return true;
        }

        /// <summary>
        /// Returns true when the cancel went ahead and false when it was blocked or the user
        /// declined.
        /// </summary>
        protected override bool DoCancel()
        {
            if (btnBaseCancel.Enabled == Janus.Windows.UI.InheritableBoolean.False)
                return false;

            // A record that is still new has nothing to fall back to, so after confirmation the
            // whole list is reloaded through OpenShowSp.
            if (FFormStat == TFormStat.fsNew)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage(Consts.CancelChanges, new string[] { Consts.YesCancelAllOperationDo, Consts.No }) == 1)
                {
                    // Re-enables filling the controls when the current record changes, before the
                    // reload moves the grid.
                    FOperationClass.FillControlOnChangeRecord = true;
                    progressBaseMain.Visible = false;
                    OpenShowSp();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if ((IsChangedFieldValue) && (FData.MiddleLayer.MessageCenter.ShowMessage(Consts.CancelChangesAndOperation, new string[] { Consts.Yes, Consts.No }) == 1) || !IsChangedFieldValue)
            {
                if (MainGrid.CanFocus)
                    MainGrid.Focus();
                // Remembers the active control so that focus can be put back after the mode
                // switch.
                Control TmpCont = this.ActiveControl;

                // An empty grid has no record to browse, so the form drops into new mode instead.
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
                if (TmpCont != null)
                    if (TmpCont.CanFocus)
                        TmpCont.Focus();

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Handles column-setting actions from the detail grid's menu: a layout reset for the grid
        /// of the active tab, or saving column widths.
        /// </summary>
        private void HandleTabColumnSetting(object sender, SelectColumnSettingItemEventArgs e)
        {
            //اگر کاربر تنظیمات جدول را به حالت عادی باز گرداند
            complaintsGrid.TagSaveColumn = mainTab.SelectedTab.Name;
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.setting)
            {
                String Err = String.Empty;
                if (mainTab.SelectedTab == complaintTabPage)
                {
                    // LoadDependentRow is detached while the layout is rebuilt and reattached
                    // afterwards, then run once by hand so the dependent data matches followGrid's
                    // current row.
                    followGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(LoadDependentRow); ;

                    //بازگرداندن تنظیمات گرید به حالت عادی
                    if (!complaintFollows.SetDataGrid1(complaintsGrid, null, ref Err))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(Err);
                    }
                    followGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(LoadDependentRow); ;

                    LoadDependentRow(followGrid.GetCurrentRow());

                }
                else
                {
                    //بازگرداندن تنظیمات گرید به حالت عادی
                    if (!complaintRefer.SetDataGrid1(complaintsGrid, null, ref Err))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(Err);
                        return;
                    }
                }
            }
            // ذخیره عرض ستون ها در فایل
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                 FindGridAndSaveColumn(complaintsGrid);
            }
        }

        /// <summary>
        /// Opens the form linked to the double-clicked row of the active tab. Rows whose other-id
        /// field is DBNull are ignored.
        /// </summary>
        private void HandleCellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow dr = GetActiveGrid().GetCurrentRow();
            if (dr == null || dr[FData.MiddleLayer.GetDefaultFieldName("OtherIdGridFieldName")] == DBNull.Value) return;
            OpenUserForm(Convert.ToInt32(dr[FData.MiddleLayer.GetDefaultFieldName("PageIdGridFieldName")]), Convert.ToInt32(dr[FData.MiddleLayer.GetDefaultFieldName("OtherIdGridFieldName")]), null);
        }

        /// <summary>
        /// Maps the selected main tab to its grid, falling back to defaultGrid for any other tab.
        /// </summary>
        private CustomGrid GetActiveGrid()
        {
            if (mainTab.SelectedTab == voucherTab)
                return voucherGrid;
            else if (mainTab.SelectedTab == followsTab)
                return followsGrid;
            else if (mainTab.SelectedTab == attachmentsTabPage)
                return attachmentsGrid;
            return (defaultGrid);
        }

        /// <summary>
        /// Looks up the user's forms of the given type and opens the first match, passing the key
        /// of the active grid's current row. Nothing opens when the lookup returns no rows.
        /// </summary>
        private void OpenUserForm(int FormTypeId, int objId, int? OtherId)
        {
            SysForms SFModel = new SysForms(FData.MiddleLayer);
            TBaseOperation.TMethodInfo Fm = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            Fm.Filters.AddManualFilters(Consts.FormTypeId, FormTypeId.ToString(), Types.FilterInfo.eOperationType.Equal);

            System.Data.DataTable sr = SFModel.GetUserForms(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, false, Fm);
            if (sr == null || sr.Rows.Count <= 0)
                return;
            // The key column depends on the tab: the voucher header id on the voucher tab, and the
            // sale header id of proformaSale everywhere else.
            FData.CreateForm(sr.Rows[0][SFModel.DllName.GridFieldName].ToString(), sr.Rows[0][SFModel.FormName.GridFieldName].ToString(), sr.Rows[0][SFModel.FormCaption.GridFieldName].ToString()
                , FormTypeId, false, null, GetActiveGrid().GetCurrentRow()[(mainTab.SelectedTab == voucherTab) ? invoiceHeader.VoucherHeaderId.GridFieldName : ((SaleVoucher)proformaSale).SaleHeaderID.GridFieldName].ToInt(0), 0, true, false, null);
        }

        /// <summary>
        /// Typing in the search box must not count as editing the record, so the change flag is
        /// cleared.
        /// </summary>
        private void HandleSearchKeyDown(object sender, KeyEventArgs e)
        {
            IsChangedFieldValue = false;
        }

        private void HandleSearchKeyPress(object sender, KeyPressEventArgs e)
        {
            IsChangedFieldValue = false;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// The selected tab of mainTab is the default parent control, so base-form control handling
        /// follows whichever tab is on show.
        /// </summary>
        protected override System.Windows.Forms.Control GetDefaultParentControl()
        {
            return this.mainTab.SelectedTab;
        }

        protected override Control GetMultiSaveParentControl()
        {
            return mainTab.SelectedTab;
        }

        protected override Control GetPanelForAssignEventToControls()
        {
            return mainTab;
        }

        /// <summary>
        /// Reloads the data and then reselects the row that was current before, matched on
        /// FOperationClass's key field.
        /// </summary>
        protected override bool DoRefresh()
        {
            object Tmp;

            // Tab index 1 uses complaintsGrid and every other index uses MainGrid, and the same
            // rule is applied again when reselecting.
            DataRow Dr = (mainTab.SelectedIndex == 1 ? complaintsGrid.GetCurrentRow() : MainGrid.GetCurrentRow());
            if (Dr == null)
            {
                Tmp = null;
            }
            else
            {
                Tmp = Dr[FOperationClass.KeyFieldName];
            }
            bool So = OpenShowSp();
            if (So)
            {
                if (Tmp != null)
                {
                    if (mainTab.SelectedIndex == 1)
                    {
                        complaintsGrid.selectRow(FOperationClass.KeyFieldName, Tmp);
                    }
                    else
                    {
                        MainGrid.selectRow(FOperationClass.KeyFieldName, Tmp);
                    }
                }
            }
            return So;
        }

        /// <summary>
        /// On the schedule detail tab, main tabs 0 and 1 reload the complaint list and any other
        /// tab reloads follow-ups; other detail tabs use LoadComplaintList.
        /// </summary>
        protected override bool OpenShowSp()
        {
            if (detailTabs.SelectedTab == scheduleTabPage)
            {
                if (mainTab.SelectedIndex.ExistIN(new int[] { 0, 1 }))
                {
                    String Err = "";
                    // LoadRowDetails is detached so that it does not run while the grid is
                    // rebound. It is attached again on success and called once for the new current
                    // row.
                    MainGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(LoadRowDetails);
                    TBaseOperation.TMethodInfo _MethTmp = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    _MethTmp.Filters.AddManualFilters(Consts.IsSaveCustomerFieldName, _IsSaveCustomer, Types.FilterInfo.eOperationType.Equal);
                    // The category filter is added only when something is picked in
                    // customerSearch2, and it takes the list held in its Tag as an InList filter.
                    if (customerSearch2.KeyValue != null)
                    {
                        _MethTmp.Filters.AddManualFilters(CrmComplaintCategory.CrmComplaintCategoryName, customerSearch2.Tag as List<Object>, Types.FilterInfo.eOperationType.InList);

                    }
                    if ((complaint.ShowMain(FData.SessionId, _MethTmp, _ShowVoucherPlaceInfo, _StatusMode, false, _IsSaveCustomer) != null) && complaint.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref Err))
                    {
                        MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(LoadRowDetails);
                        LoadRowDetails(MainGrid.GetCurrentRow());
                        // In edit state the change flag is left alone so that pending edits are
                        // not hidden by the reload.
                        if (FFormStat != TFormStat.fsEdit)
                        {
                            IsChangedFieldValue = false;
                        }
                        return true;
                    }
                    return false;

                }
                else
                {
                    return ShowComplaintFollows(MainGrid.GetCurrentRow());
                }
            }
            else
            {
                LoadComplaintList();
                return true;

            }
        }

        /// <summary>
        /// Main tab 0 deletes from MainGrid and every other tab deletes from complaintsGrid, using
        /// the selected rows or else the current one.
        /// </summary>
        protected override List<DataRow> GetSelectedRowForDelete()
        {
            if (mainTab.SelectedIndex.ToInt() == 0)
                return MainGrid.GetSelectedOrCurrentDataRow();
            else return complaintsGrid.GetSelectedOrCurrentDataRow();
        }

        /// <summary>
        /// Shows the status and schedule state of a follow-up row. Every value is set by code and
        /// not by the user, so the change flag is cleared afterwards.
        /// </summary>
        private void ShowFollowState(DataRow sr)
        {
            if (mainTab.SelectedTab == complaintTabPage)
            {
                statusCombo.SelectedItem = sr == null ? null : statusCombo.Items[sr[complaintFollows.StatusId.GridFieldName]];
            }
            if (sr != null)
            {
                disabledRadio.Checked = !enabledRadio.Checked;
                IsChangedFieldValue = false;
                // Only rows with a positive schedule id show the enable state. The image index
                // comes from IsEnable read as a number (0 when missing), and all other rows use
                // image 0 and a fixed caption.
                if (sr[complaintFollows.ScheduleId.GridFieldName].ToInt(0) > 0)
                {
                    browseButton.Text = sr[complaintFollows.IsEnable.GridFieldName].ToBoolDBNULL(false) ? ResourceStrings.StringTable.U4vtCF2Exn(9714) : ResourceStrings.StringTable.U4vtCF2Exn(9702);
                    browseButton.ImageIndex = sr[complaintFollows.IsEnable.GridFieldName].ToInt(0);
                }
                else
                {
                    browseButton.Text = ResourceStrings.StringTable.U4vtCF2Exn(9732);
                    browseButton.ImageIndex = 0;
                }
            }
            else if (FOperationClass.GetKeyValue() == 0)
            {
                IsChangedFieldValue = false;
            }
        }

        /// <summary>
        /// Both radios of a group raise this event when the choice moves, so only the one that
        /// became checked acts. Its Tag holds the status mode that is passed on to ShowMain.
        /// </summary>
        private void OnStatusModeChanged(object sender, EventArgs e)
        {
            if ((sender as CustomRadioButton).Checked)
            {
                _StatusMode = (sender as CustomRadioButton).Tag.ToInt();
                if (detailTabs.SelectedTab == scheduleTabPage)
                {
                    OpenShowSp();
                }
                else
                {
                    LoadComplaintList();
                }

                // The day-count caption follows the checked radio. It is copied to the main grid's
                // column and to relatedComplaint when that exists.
                if (closedRadio.Checked)
                {
                    complaint.DayCount.Caption = "باز شده";
                }
                else if (openRadio.Checked)
                {
                    complaint.DayCount.Caption = "بسته شده";

                }
                else
                {
                    complaint.DayCount.Caption = "تاخیر";
                }

                MainGrid.gridMain.RootTable.Columns[complaint.DayCount.GridFieldName].Caption = complaint.DayCount.Caption;

                if (relatedComplaint != null)
                {
                    relatedComplaint.DayCount.Caption = complaint.DayCount.Caption;

                }



            }
        }

        private void OnStatusComboChanged(object sender, EventArgs e)
        {
            // Keeps the selected status value in the combo's Tag.
            statusCombo.Tag = statusCombo.SelectedValue;
        }

        /// <summary>
        /// Checking any radio wired here marks the record as changed.
        /// </summary>
        private void OnRadioChanged(object sender, EventArgs e)
        {
            if ((sender as CustomRadioButton).Checked)
                base.IsChangedFieldValue = true;
        }

        /// <summary>
        /// Copies the first selected person's details into the complaint controls and then loads
        /// that person's latest complaint details. An empty selection does nothing.
        /// </summary>
        private void OnCustomerSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            customerSearchBox.Tag = e.SelectRow.Rows[0][personCompany.PersonFName.GridFieldName].ToStringDBNULL();
            callerSearch.Tag = e.SelectRow.Rows[0][personCompany.PersonLName.GridFieldName].ToStringDBNULL();
            addressEdit.Text = e.SelectRow.Rows[0][personCompany.Address.GridFieldName].ToStringDBNULL();
            // A DBNull contact id is stored as null in the Tag.
            addressEdit.Tag = e.SelectRow.Rows[0][personCompany.ContactId.GridFieldName] == DBNull.Value ? null : e.SelectRow.Rows[0][personCompany.ContactId.GridFieldName];
            nameEdit.Text = e.SelectRow.Rows[0][personCompany.Phone.GridFieldName].ToStringDBNULL();
            phoneEdit.Text = e.SelectRow.Rows[0]["EmailAddress"].ToStringDBNULL();
            // A missing person id reads as 0.
            FillLastInfo(e.SelectRow.Rows[0][personCompany.PersonId.GridFieldName].ToInt(0));
        }


        /// <summary>
        /// Fills the caller and company-follower descriptions from the person's latest complaint.
        /// The query object is created on first use, and nothing changes when the query fails or
        /// returns no rows.
        /// </summary>
        private void FillLastInfo(int personId)
        {
            if (lastInfoComplaint == null)
            {
                lastInfoComplaint = new CrmComplaint(FData.MiddleLayer);
            }
            if (lastInfoComplaint.ShowLastInfo(FData.SessionId, null, personId) == null)
                return;
            if (lastInfoComplaint.MainTable.Rows.Count > 0)
            {
                callerSearch.Desc1Value = lastInfoComplaint.MainTable.Rows[0][lastInfoComplaint.CallerName.GridFieldName].ToStringDBNULL();
                companyFollowerSearch.Desc1Value = lastInfoComplaint.MainTable.Rows[0][lastInfoComplaint.CompanyFollowerName.GridFieldName].ToStringDBNULL();
            }
         }
            /// <summary>
            /// Enables the contact command once at least one contact has been picked.
            /// </summary>
            private void OnContactSelected(object sender, CustomControls.SearchFormOutputData e)
            {
                if (e.SelectRowCount == 0)
                    return;
                contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            }

        /// <summary>
        /// Main-grid version of HandleTabColumnSetting: a reset rebuilds the complaint layout with
        /// LoadRowDetails detached, then reloads the details of the current row.
        /// </summary>
        protected override void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            //اگر کاربر تنظیمات جدول را به حالت عادی باز گرداند
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.setting)
            {
                String Err = String.Empty;
                MainGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(LoadRowDetails);
                //بازگرداندن تنظیمات گرید به حالت عادی
                if (!complaint.SetDataGrid1(MainGrid, null, ref Err))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Err, false);
                }
                MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(LoadRowDetails);
                LoadRowDetails(MainGrid.GetCurrentRow());
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)// ذخیره عرض ستون ها در فایل
            {
                FindGridAndSaveColumn(MainGrid);
            }
        }



        #endregion

	}
}
