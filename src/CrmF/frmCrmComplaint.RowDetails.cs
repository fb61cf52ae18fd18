/*
 * Keeps the detail area of the complaints form in step with the current complaint row.
 * LoadRowDetails runs when a MainGrid row becomes current, and OnTabSelectedChanged runs when the
 * tab changes; both refresh just the grid of the selected tab from that row. The per-tab loaders
 * share one pattern: build a TMethodInfo with a single equality filter on a value of the row, call
 * the operation's MainShow, then bind the result with SetDataGrid1. The dependent-person editors
 * share the _DepOPStat flag and contactCommand's enabled state, which ConfirmDiscardChanges reads
 * to guard row changes in both grids. OnCommandClick handles customer creation, referral,
 * appointment or follow forms, and export for the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataApp;
using BaseF2;
using Types;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using CustomControls;
using BaseOperationClass;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using FarsiLibrary.Win;
using System.Linq;
using BaseOperationClass.Sale;
using BaseOperationClass.System;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;

namespace CrmF
{
    public partial class frmCrmComplaint : BaseF2.frmBasicSimple

    {
        /// <summary>
        /// Opens a form through FData.CreateForm, with names taken from the string table. Its
        /// arguments are FData, two nulls, two values from followGrid's current row (the second as
        /// text), true, and the customer box's description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenCrmComplaintForm(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            FData.CreateForm(ResourceStrings.StringTable.GetString(7438),
                ResourceStrings.StringTable.GetString(7458),
                ResourceStrings.StringTable.GetString(7498),
                0, false, null, null, null, true, false,
                new object[] { FData, null, null, followGrid.GetCurrentRow(false)[ResourceStrings.StringTable.GetString(7526)
                ], followGrid.GetCurrentRow(false)[ResourceStrings.StringTable.GetString(7552)
                ].ToString(), true, customerSearchBox.Desc1Value });
        }
    

       /// <summary>
       /// Fills the detail area from row, the current complaint, which may be null. The contact
       /// texts and search tags come first, then the selected tab's grid, and finally the per-row
       /// command states, which are set only for a real row.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadRowDetails(System.Data.DataRow row)
        {
            // browseButton is enabled before the early return, so it is on even while
            // dependentPerson is missing.
            browseButton.Enabled = true;
            // LoadCompanyGrid calls dependentPerson.MainShow, so nothing below can run until
            // dependentPerson exists.
            if (dependentPerson == null)
                return;
            // SetContactTexts handles a null row itself by clearing the edits, so it runs before
            // the null check.
            SetContactTexts(row);
            if (row != null)
            {
                // The three search boxes keep their tag values from the row. With a null row they
                // keep their previous tags.
                firstFactorSearch.Tag = row[ResourceStrings.StringTable.GetString(7576)
                 ];
                districtSearch.Tag = row[ResourceStrings.StringTable.GetString(7600)
                 ];
                thirdFactorSearch.Tag = row[ResourceStrings.StringTable.GetString(7628)
                 ];
            }

            // Only the selected tab's grid is reloaded; the other tabs reload when they are
            // selected (OnTabSelectedChanged). With a null row the tab loaders filter on null,
            // except LoadCompanyGrid, which filters on 0.
            if (mainTab.SelectedTab == contactTabPage)
                LoadCompanyGrid(false, row);
            else if (mainTab.SelectedTab == complaintTabPage)
            {
                // complaintsGrid is shared by the complaint tab and the alarm tab, so it is moved
                // to the shown tab before it is filled.
                complaintsGrid.Parent = complaintTabPage;
                ShowComplaintFollows(row);
            }
            else if (mainTab.SelectedTab == followsTab)
                RefreshTabGridOne(row);
            else if (mainTab.SelectedTab == attachmentsTabPage)
                RefreshTabGridTwo(row);
            else if (mainTab.SelectedTab == referTabPage)
                RefreshTabGridThree(row);
            else if (mainTab.SelectedTab == voucherTab)
                ShowInvoiceVoucher(row);
            else if (mainTab.SelectedTab == alarmTabPage)
            {
                complaintsGrid.Parent = alarmTabPage;
                // This branch reads MainGrid's current row rather than the row argument.
                ShowComplaintRefer(MainGrid.GetCurrentRow(false));
            }
            else if (mainTab.SelectedTab == attachmentTabPage)
                ShowWorkFollow(row);
            // Without a row, detailGroup and the commands below keep whatever state they had.
            if (row == null)
                return;
            detailGroup.Enabled = true;
            // The command is enabled, and its text is set, only while the row's column is DBNull.
            // After a successful click, OnCommandClick disables it and writes the new customer id
            // into the current row.
            removeDetailCommand.Enabled = (row[ResourceStrings.StringTable.GetString(7660)
            ] == DBNull.Value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
            removeDetailCommand.Text = row[ResourceStrings.StringTable.GetString(7684)
            ] == DBNull.Value ? ResourceStrings.StringTable.GetString(7708)
             : ResourceStrings.StringTable.GetString(7740)
            ;
            // For an existing complaint the customer box is locked. Its tag and callerSearch's tag
            // hold the company's first and last names, and its key is the company id.
            customerSearchBox.Enabled = false;
            customerSearchBox.Tag = row[complaint.PersonFName.GridFieldName].ToStringDBNULL();
            callerSearch.Tag = row[complaint.PersonLName.GridFieldName].ToStringDBNULL();
            customerSearchBox.KeyValue = row[complaint.CompanyId.GridFieldName];
            // Cleared after every control above is filled, so the values just loaded start as
            // unchanged.
            IsChangedFieldValue = false;
        }

        /// <summary>
        /// Shows proformaSale's rows whose filtered column equals the row's value, or null when
        /// there is no row, in followsGrid. methodInfo is a field that is replaced on each call, so
        /// it holds the filter of the last refreshed tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshTabGridOne(System.Data.DataRow row)
        {
            methodInfo = new TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(7754), row == null ? null : row[ResourceStrings.StringTable.GetString(7778)
             ], Types.FilterInfo.eOperationType.Equal);
            // -1, the session's user id and _ShowVoucherPlaceInfo go to MainShow with the filter.
            // The grid is then bound through SetDataGrid1, and the message it returns by ref is
            // not used.
            proformaSale.MainShow(FData.SessionId, methodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
            string message = "";
            proformaSale.SetDataGrid1(followsGrid, _arrInfoColumnValue, ref message);
        }

        /// <summary>
        /// Same pattern as RefreshTabGridOne, for saleContract into attachmentsGrid, filtered on
        /// another column of the row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshTabGridTwo(System.Data.DataRow row)
        {
            methodInfo = new TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(7802), row == null ? null : row[ResourceStrings.StringTable.GetString(7826)
             ], Types.FilterInfo.eOperationType.Equal);
            saleContract.MainShow(FData.SessionId, methodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
            string message = "";
            saleContract.SetDataGrid1(attachmentsGrid, _arrInfoColumnValue, ref message);
        }

        /// <summary>
        /// Same pattern again, for saleFactor into defaultGrid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshTabGridThree(System.Data.DataRow row)
        {
            methodInfo = new TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(7850), row == null ? null : row[ResourceStrings.StringTable.GetString(7874)
             ], Types.FilterInfo.eOperationType.Equal);
            saleFactor.MainShow(FData.SessionId, methodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
            string message = "";
            saleFactor.SetDataGrid1(defaultGrid, _arrInfoColumnValue, ref message);
        }

        /// <summary>
        /// Loads dependentPerson's rows for the complaint's company into followGrid. With reset set
        /// or no row the filter value is 0; otherwise it is the row's CompanyId. For example, reset
        /// true with a row still filters on 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadCompanyGrid(Boolean reset, System.Data.DataRow row)
        {
            TMethodInfo info = new TMethodInfo(FData.MiddleLayer);
            info.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(7898), row == null | reset ? 0 : row[complaint.CompanyId.GridFieldName
             ], Types.FilterInfo.eOperationType.Equal);
            // A null result from MainShow shows an error and returns, leaving followGrid as it
            // was.
            if (dependentPerson.MainShow(FData.SessionId, info) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ResourceStrings.StringTable.GetString(7918)
                 , null);
                return;
            }
            string message = "";
            // TagSaveColumn is set before SetDataGrid1 binds the grid.
            followGrid.TagSaveColumn = ResourceStrings.StringTable.GetString(8040);
            dependentPerson.SetDataGrid1(followGrid, _arrInfoColumnValue, ref message);
            // A key value of 0 (ToInt(0) also gives 0 for values it cannot convert) sets
            // _DepOPStat true, the same state LoadDependentRow sets for a null row.
            if (dependentPerson.GetKeyValue().ToInt(0) == 0)
                _DepOPStat = true;
        }

        /// <summary>
        /// Clears the three edits for a null row. Otherwise it fills them from the complaint's
        /// Address, Phone and Fax columns, with DBNull turned into text by ToStringDBNULL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetContactTexts(System.Data.DataRow row)
        {
            addressEdit.Text = row == null ? "" : row[complaint.Address.GridFieldName].ToStringDBNULL();
            nameEdit.Text = row == null ? "" : row[complaint.Phone.GridFieldName].ToStringDBNULL();
            phoneEdit.Text = row == null ? "" : row[complaint.Fax.GridFieldName].ToStringDBNULL();
        }

        /// <summary>
        /// Shows a dependent-person row in the editors. A null row runs OnDependentCommandClick as
        /// if printCommand were clicked and sets _DepOPStat true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadDependentRow(System.Data.DataRow row)
        {
            if (row == null)
            {
                OnDependentCommandClick(null, new Janus.Windows.UI.CommandBars.CommandEventArgs(printCommand));
                _DepOPStat = true;
                return;
            }
            // For a real row _DepOPStat is false, and the five editors take the row's description,
            // name, position id and text, and mobile.
            _DepOPStat = false;
            amountEdit.Text = row[dependentPerson.DependentDesc.GridFieldName].ToStringDBNULL();
            noteEdit.Text = row[dependentPerson.PersonName.GridFieldName].ToStringDBNULL();
            employeeSearch.KeyValue = row[dependentPerson.PersonPositionId.GridFieldName];
            employeeSearch.Desc1Value = row[dependentPerson.PersonPositionDesc.GridFieldName].ToStringDBNULL();
            remarkEdit.Text = row[dependentPerson.Mobile.GridFieldName].ToStringDBNULL();
            // Save (contactCommand) and cancel turn off and print turns on. Since contactCommand
            // is off, ConfirmDiscardChanges will not ask until EnableSaveButton runs again.
            contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cancelCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            printCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            exitCommand.Enabled = row == null ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
            IsChangedFieldValue = false;
        }

        /// <summary>
        /// Cancels the dependent grid's row change when ConfirmDiscardChanges says to keep editing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleDependentRowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            if (ConfirmDiscardChanges())
                e.Cancel = true;
        }

        /// <summary>
        /// Returns true to keep the current edits, which cancels a row change. It asks only when
        /// contactCommand is enabled and at least one of noteEdit, amountEdit, remarkEdit or
        /// employeeSearch has a value. For example, with noteEdit "x", answering No returns true,
        /// while Yes returns false and lets the row change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Boolean ConfirmDiscardChanges()
        {
            if (contactCommand.IsEnabled)
                if (noteEdit.Text != "" || amountEdit.Text != "" || employeeSearch.KeyValue.ToInt(0) != 0 || remarkEdit.Text != "")
                {
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(ResourceStrings.StringTable.GetString(8070)
                     ))
                        return false;
                    else
                        return true;
                }
            // With nothing pending, or save disabled, the change goes ahead without a question.
            return false;
        }

        /// <summary>
        /// Uses the same guard as HandleDependentRowChanging, for the main grid's row change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleGridRowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            if (ConfirmDiscardChanges())
                e.Cancel = true;
        }

        /// <summary>
        /// Turns on contactCommand, which also arms ConfirmDiscardChanges, and clears
        /// IsChangedFieldValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EnableSaveButton(object sender, System.EventArgs e)
        {
            contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            IsChangedFieldValue = false;
        }

        /// <summary>
        /// Text changes outside CustomEdit and SearchBox go to the base handler. SearchBox changes
        /// are not passed on. CustomEdit changes are passed on except from noteEdit, remarkEdit and
        /// amountEdit, which are matched by Name, so the dependent editors do not mark the main
        /// record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void FTextChanged(object sender, System.EventArgs e)
        {
            if (!(sender is CustomControls.CustomEdit) && !(sender is CustomControls.SearchBox))
            {
                base.FTextChanged(sender, e);
                return;
            }
            if (sender is CustomControls.CustomEdit)
            {
                string controlName;
                controlName = (sender as Control).Name;
                if (controlName != noteEdit.Name && controlName != remarkEdit.Name && controlName != amountEdit.Name)
                    base.FTextChanged(sender, e);
            }
        }

        /// <summary>
        /// Dispatches the form's commands by comparing e.Command with each command field; a command
        /// that matches none does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == removeDetailCommand)
            {
                // Creates a sale customer for the current complaint's company once the user
                // confirms.
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(ResourceStrings.StringTable.GetString(8146)
                 ) == false)
                    return;
                SysUserDefault userDefault = new SysUserDefault(FData.MiddleLayer);
                TMethodInfo filterInfo = new TMethodInfo(FData.MiddleLayer);
                filterInfo.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(8244)
                     , FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, FilterInfo.eOperationType.Equal);
                filterInfo.Filters.AddManualFilters(ResourceStrings.StringTable.GetString(8260)
                     , 6, FilterInfo.eOperationType.Equal);
                // The user defaults are loaded so that GetCurrentUserKindValue(6) can supply the
                // customer class.
                userDefault.MainShow(FData.SessionId);
                SaleCustomer saleCustomer = new SaleCustomer(FData.MiddleLayer);
                saleCustomer.PersonID.Value = MainGrid.GetCurrentRow(false)[complaint.CompanyId.GridFieldName];
                saleCustomer.CustomerTypeId.Value = 123001;
                saleCustomer.InActive.Value = false;
                saleCustomer.CustomerClassID.Value = userDefault.GetCurrentUserKindValue(6);
                System.Data.DataRow customerRow = MainGrid.GetCurrentRow(false);
                // The customer is inserted from the row's company id, first name and last name; a
                // result of 0 means it failed.
                int customerId = saleCustomer.InsertCustomerForCrmInfo(FData.SessionId, customerRow[complaint.CompanyId.GridFieldName].ToInt(0), customerRow[complaint.PersonFName.GridFieldName].ToStringDBNULL(), customerRow[complaint.PersonLName.GridFieldName].ToStringDBNULL());
                if (customerId == 0)
                {
                    // On failure an error is shown and the row and command are left unchanged.
                    FData.MiddleLayer.MessageCenter.ShowMessageError(ResourceStrings.StringTable.GetString(8272)
                     , null);
                    return;
                }
                // On success the command is disabled at once and the new id is written into the
                // current MainGrid row without a reload.
                removeDetailCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                MainGrid.GetCurrentRow(false)[ResourceStrings.StringTable.GetString(8364)
                 ] = customerId;
                FData.MiddleLayer.MessageCenter.ShowMessage(ResourceStrings.StringTable.GetString(8388)
                 , true);
            }
            else if (e.Command == addReferCommand)
            {
                // Refers rows of the active grid only when its current row has both of the needed
                // columns; otherwise the click does nothing.
                System.Data.DataRow currentRow = GetActiveGrid().GetCurrentRow(false);
                if (currentRow.Table.Columns.Contains(ResourceStrings.StringTable.GetString(8474)
                     ) && currentRow.Table.Columns.Contains(ResourceStrings.StringTable.GetString(8504)
                     ))
                {
                    System.Data.DataTable selectedIds = FData.SelectedIds;
                    System.Collections.Generic.List<System.Data.DataRow> selectedRows = GetActiveGrid().GetSelectedDataRow();
                    // With no multi-selection, the current row alone is referred. Rows are
                    // added to the table that FData.SelectedIds hands out.
                    if (selectedRows.Count <= 0)
                        selectedRows.Add(GetActiveGrid().GetCurrentRow(false));
                    foreach (System.Data.DataRow selectedRow in selectedRows)
                        selectedIds.Rows.Add(selectedRow[ResourceStrings.StringTable.GetString(8544)
                         ], null, null);
                    // The referral form gets the active tab's entity id, one column of the current
                    // row as an int, and another column with DBNull read as 0, plus the collected
                    // ids.
                    frmShowHeaderRefer referForm = new frmShowHeaderRefer(FData, GetActiveEntityId(), Convert.ToInt32(currentRow[ResourceStrings.StringTable.GetString(8572)
                     ]), Convert.ToInt32(currentRow[ResourceStrings.StringTable.GetString(8602)
                     ] == DBNull.Value ? (object)0 : currentRow[ResourceStrings.StringTable.GetString(8642)
                    ]), selectedIds);
                    // Reading referForm.Handle creates the window handle, which
                    // FData.SetParentForm receives before the form is shown.
                    FData.SetParentForm(referForm.Handle.ToInt32());
                    referForm.Show();
                }
            }
            else if (e.Command == editVoucherCommand)
            {
                // A column read as 0 (or DBNull, via ToInt(0)) on the current complaint opens the
                // appointment form; any other value opens the follow form below.
                System.Data.DataRow selectedRow = MainGrid.GetCurrentRow(false);
                if (selectedRow[ResourceStrings.StringTable.GetString(8682)
                 ].ToInt(0) == 0)
                {
                    String lastFollowDate, followTime;
                    lastFollowDate = selectedRow[complaint.LastFollowDate.GridFieldName].ToStringDBNULL();
                    followTime = "";
                    TimeSpan baseTime = new TimeSpan();

                    TimeSpan addTime = new TimeSpan();

                    // A last-follow value longer than 15 characters has its characters 11 to 15
                    // taken as "HH:mm". For "14:30", baseTime is 14:30 and one hour is added, so
                    // the end time is "15:30", and 23:30 gives "00:30" because only Hours and
                    // Minutes are kept. Shorter values leave both spans zero, giving an end time
                    // of "00:00".
                    if (lastFollowDate.Length > 15)
                    {
                        followTime = lastFollowDate.Substring(11, 5);

                        baseTime = new TimeSpan(followTime.Substring(0, 2).ToInt(0)

 , followTime.Substring(3, 2).ToInt(0)
 , 0);
                        addTime = new TimeSpan(1, 0, 0);
                    }

                    // The first 10 characters of the last follow are passed as both start and end
                    // date, followed by the times, the creator's id and name, a title joined with
                    // the company name, the last follow's text, 116001, the form's update and
                    // insert rights, and the company id.
                    object createdForm = FData.CreateForm(
                        ResourceStrings.StringTable.GetString(8712)
                         , ResourceStrings.StringTable.GetString(8734)
                         , ResourceStrings.StringTable.GetString(8768)
                         , 0, true, null, null, null, true, false,
                        new object[] { FData, null, lastFollowDate.Length > 9 ? lastFollowDate.Substring(0, 10) : "", lastFollowDate.Length > 9 ? lastFollowDate.Substring(0, 10) : ""
                    , followTime, new TimeSpan((baseTime.Add(addTime)).Hours, (baseTime.Add(addTime)).Minutes, 0).ToString().Substring(0, 5)


                    , new object[] { selectedRow[complaint.CreateUserId.GridFieldName
                    ] }, selectedRow[complaint.CreatorName.GridFieldName
                    ].ToString()
                    , new object[] { }, "",
                    ResourceStrings.StringTable.GetString(8794)
                     + selectedRow[complaint.CompanyName.GridFieldName
                    ].ToString()
                    , selectedRow[complaint.LastFollowDescr.GridFieldName
                    ].ToString(),
                        116001, false, FFormInfo.CanUpdate, FFormInfo.CanInsert, selectedRow[complaint.CompanyId.GridFieldName
                    ], "", ""
                        }
                        );
                    // The created form is cast to AutoF.FrmNewApp. A positive _AppointmentId is
                    // written into the current row.
                    if (createdForm != null)
                    {
                        object appointmentId = ((AutoF.FrmNewApp)createdForm)._AppointmentId;
                        if (appointmentId.ToInt(0) > 0)
                            selectedRow[ResourceStrings.StringTable.GetString(8828)] = appointmentId;
                    }
                }
                else
                {
                    // Otherwise the follow form gets the company id and the follow date of
                    // complaintsGrid's current row, or "" when it has none.
                    System.Data.DataRow followRow = complaintsGrid.GetCurrentRow(false);
                    FData.CreateForm(ResourceStrings.StringTable.GetString(8858)
                     , ResourceStrings.StringTable.GetString(8880)
                     , ResourceStrings.StringTable.GetString(8924)
                     , 0, false, null, null, null, true, false,
                        new object[] { FData, selectedRow[complaint.CompanyId.GridFieldName
                    ], followRow != null ? followRow[complaintFollows.FollowDate.GridFieldName
                    ].ToStringDBNULL() : "" });
                }
            }
            else if (e.Command == exportVoucherCommand)
            {
                // On the cost tab the row comes from costGrid and the name from relatedComplaint's
                // CompanyName column. Elsewhere the row comes from MainGrid and the name from the
                // customer box. In both cases the id is read through complaint.CrmComplaintId's
                // column name.
                var grid = detailTabs.SelectedTab == costTabPage ? costGrid : MainGrid;
                System.Data.DataRow exportRow = grid.GetCurrentRow(false);
                FData.CreateForm(ResourceStrings.StringTable.GetString(8950),
                    ResourceStrings.StringTable.GetString(8972),
                    ResourceStrings.StringTable.GetString(9014),
                    0, false, null, null, null, true, false,
                    new object[] { FData, complaint.MainOpInfo.TableId, exportRow[complaint.CrmComplaintId.GridFieldName
                ].ToInt(0)
                ,detailTabs.SelectedTab == costTabPage? exportRow[relatedComplaint.CompanyName.GridFieldName].ToStringDBNULL():customerSearchBox.Desc1Value});
            }
        }

        /// <summary>
        /// Gives proformaSale's entity for followsTab and saleContract's for attachmentsTabPage;
        /// every other tab falls to saleFactor's. These pair with RefreshTabGridOne, Two and Three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetActiveEntityId()
        {
            if (mainTab.SelectedTab == followsTab) return proformaSale.EntityId;
            
            if (mainTab.SelectedTab == attachmentsTabPage)
                return saleContract.EntityId;
            else
                return saleFactor.EntityId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTabSelectedChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // complaintsGrid's TagSaveColumn follows the selected tab's name, including tabs where
            // the grid is not shown.
            complaintsGrid.TagSaveColumn = mainTab.SelectedTab.Name;
            if (mainTab.SelectedTab == complaintTabPage)
            {
                // The search button, browse button and complaintsGrid move together, so they
                // appear on whichever of the complaint and alarm tabs is shown.
                searchButton.Parent = browseButton.Parent = complaintsGrid.Parent = complaintTabPage;
                ShowComplaintFollows(MainGrid.GetCurrentRow(false));
            }
            else if (mainTab.SelectedTab == contactTabPage)
                LoadCompanyGrid(false, MainGrid.GetCurrentRow(false));
            else if (mainTab.SelectedTab == followsTab)
                RefreshTabGridOne(MainGrid.GetCurrentRow(false));
            else if (mainTab.SelectedTab == attachmentsTabPage)
                RefreshTabGridTwo(MainGrid.GetCurrentRow(false));
            else if (mainTab.SelectedTab == referTabPage)
                RefreshTabGridThree(MainGrid.GetCurrentRow(false));
            else if (mainTab.SelectedTab == voucherTab)
                ShowInvoiceVoucher(MainGrid.GetCurrentRow(false));
            else if (mainTab.SelectedTab == alarmTabPage)
            {
                searchButton.Parent = browseButton.Parent = complaintsGrid.Parent = alarmTabPage;
                ShowComplaintRefer(MainGrid.GetCurrentRow(false));
            }
            else if (mainTab.SelectedTab == attachmentTabPage)
                ShowWorkFollow(MainGrid.GetCurrentRow(false));
            else FOperationClass = complaint;
            // The command bar is disabled while followsTab is shown and enabled on every other
            // tab.
            CommandBarBase.Enabled = (mainTab.SelectedTab != followsTab);

            // Referral is offered only on tabs after the first two, counted by SelectedIndex.
            addReferCommand.Visible = mainTab.SelectedIndex > 1 ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            browseButton.Visible = true;
        }
    }

}
