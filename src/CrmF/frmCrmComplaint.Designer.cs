namespace CrmF
{
    using MHMiddle;
    using System;
    using Types;

    public partial class frmCrmComplaint : BaseF2.frmBasicSimple
    {
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (base.DesignMode)
            {
            }
            else
            {
                this.detailGroup.Parent = this.contactTabPage;
                this.codeSearch.Enabled = false;
                this.productSearch.Visible = this.customerSearch2.Visible = this._IsSaveCustomer;
                this.customerSearch.Visible = !this._IsSaveCustomer;
                if (this._IsSaveCustomer)
                {
                    this.detailGroup.Height = 0x70;
                    this.detailGroup.Visible = true;
                    this.companyFollowerSearch.Visible = this.contactEmailLabel.Visible = this.contactNameLabel.Visible = this.contactPhoneLabel.Visible = this.contactNameEdit.Visible = this.contactEmailEdit.Visible = this.thirdFactorSearch.Visible = this.firstFactorSearch.Visible = this.districtSearch.Visible = this.codeSearch.Visible = this.postalCodeEdit.Visible = this.cityEdit.Visible = this.contactPhoneEdit.Visible = false;
                    this.serviceCodeEdit.Visible = false;
                    this.contactTabPage.Text = "مشخصات شخص ارسال كننده";
                }
                else
                {
                    this.detailGroup.Height = 0;
                    this.serviceCodeEdit.Visible = true;
                    this.contactTabPage.Text = "مشخصات و پيگيري شكايت";
                }
                this.referText.Visible = true;
                this.referSearch.ShowDesc2 = true;
                this.referSearch.Desc1With = 160;
                if (this._HeaderId != 0)
                {
                    this.pendingRadio.Checked = true;
                    this.MainGrid.selectRow(this.complaint.CrmComplaintId.GridFieldName, this._HeaderId);
                    if (this._DetailId != 0)
                    {
                        if (this._Tag == 0)
                        {
                            this.mainTab.SelectedTab = this.complaintTabPage;
                        }
                        else
                        {
                            this.mainTab.SelectedTab = this.alarmTabPage;
                        }
                        this.complaintsGrid.selectRow((this.mainTab.SelectedTab == this.complaintTabPage) ? this.complaintFollows.ComplaintFollowId.GridFieldName : this.complaintRefer.ComplaintReferId.GridFieldName, this._DetailId);
                    }
                }
                else if ((this._PersonId.ToInt(0) != 0) || (this._PersonFName.ToStringDBNULL() != ""))
                {
                    this.SetNewMode(true);
                    string serverDateTime = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer).GetServerDateTime(this.FData.SessionId);
                    this.dateEdit.Text = serverDateTime.Substring(0, 10);
                    this.customerSearchBox.KeyValue = this._PersonId;
                    this.customerSearchBox.Desc1Value = this._PersonFName + " " + this._PersonLName;
                    this.nameEdit.Text = this._Phone;
                    this.addressEdit.Text = this._Address;
                }
                if (this.FOperationClass.GetKeyValue() > 0)
                {
                    this.SetBrowseMode(true);
                }
            }
        }

        private void OnSearchBoxEnterFocusEnd(object sender, EventArgs e)
        {
            if (this._CurrentIndex)
            {
                this.detailEdit.Focus();
                this.detailEdit.SelectionStart = this.detailEdit.Text.Length;
                this._CurrentIndex = false;
            }
        }

        private void OnSearchBoxKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this._CurrentIndex = true;
            }
        }

        private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this._CurrentIndex = true;
            }
        }

        private void OnDeferredFocusEnd(object sender, EventArgs e)
        {
            if (this._CurrentIndex)
            {
                this.codeEdit.Focus();
                this.codeEdit.SelectionStart = this.codeEdit.Text.Length;
                this._CurrentIndex = false;
            }
        }

        private void OnMainGridColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                string errorMessage = string.Empty;
                if (!this.dependentPerson.SetDataGrid1(this.followGrid, null, ref errorMessage, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage, false);
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.WriteSetting)
            {
                base.FindGridAndSaveColumn(this.followGrid);
            }
        }

        private void OnTabGridColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                string errorMessage = string.Empty;
                if (!this.GetActiveVoucher().SetDataGrid1(this.GetActiveGrid(), null, ref errorMessage, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage, false);
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.WriteSetting)
            {
                base.FindGridAndSaveColumn(this.GetActiveGrid());
            }
        }

        private BaseOperationClass.TBaseOperation GetActiveVoucher()
        {
            if (this.mainTab.SelectedTab == this.followsTab)
            {
                return this.proformaSale;
            }
            if (this.mainTab.SelectedTab == this.attachmentsTabPage)
            {
                return this.saleContract;
            }
            return this.saleFactor;
        }

        private void LoadCallerName(object sender)
        {
            this.contactInfo.GetOneFieldNameTable(this.FData.SessionId, this.complaint.MainOpInfo.TableName, this.complaint.KeyFieldName, this.complaint.CallerName.GridFieldName, "CrmCallerType", ref this.callerSearch, "");
        }

        private void OnSelecting(object sender, CustomControls.SelectingEventArgs e)
        {
        }

        private void OnSearchBoxEnterFocusEndAgain(object sender, EventArgs e)
        {
            if (this._CurrentIndex)
            {
                this.detailEdit.Focus();
                this.detailEdit.SelectionStart = this.detailEdit.Text.Length;
                this._CurrentIndex = false;
            }
        }

        private void OnFollowTabScheduleRequested(object sender, EventArgs e)
        {
            int? recieverId = null;
            int? personId = null;
            try
            {
                if (this.mainTab.SelectedTab == this.alarmTabPage)
                {
                    recieverId = new int?(this.complaintsGrid.GetCurrentRow(false)[this.complaintRefer.RecieverId.GridFieldName].ToInt(0));
                    personId = new int?(this.complaintsGrid.GetCurrentRow(false)[this.complaintRefer.PersonId.GridFieldName].ToInt(0));
                }
                this.SaveSchedule(recieverId, personId);
            }
            catch
            {
            }
        }

        private void SaveSchedule(int? RecieverId, int? PersonId)
        {
            if (this.autoAlarm == null)
            {
                this.autoAlarm = new BaseOperationClass.Auto.AutoAlarm(this.FData.MiddleLayer);
            }
            System.Data.DataRow currentRow = this.complaintsGrid.GetCurrentRow(false);
            if (currentRow[this.complaintFollows.ScheduleId.GridFieldName].ToInt(0) > 0)
            {
                if (this.schedule == null)
                {
                    this.schedule = new BaseOperationClass.Common.ComSchadule(this.FData.MiddleLayer);
                }
                this.schedule.ScheduleId.Value = currentRow[this.complaintFollows.ScheduleId.GridFieldName];
                this.schedule.IsEnable.Value = !currentRow[this.complaintFollows.IsEnable.GridFieldName].ToBoolDBNULL(false);
                if (!this.schedule.MainUpdate(this.FData.SessionId, new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> { this.schedule.ScheduleId, this.schedule.IsEnable }))
                {
                    this.FData.ShowMessageError();
                }
                else
                {
                    currentRow[this.complaintFollows.IsEnable.GridFieldName] = !currentRow[this.complaintFollows.IsEnable.GridFieldName].ToBoolDBNULL(false);
                }
            }
            else
            {
                this.autoAlarm.FormId.Value = this._IsSaveCustomer ? 0x1e7 : 0x149;
                this.autoAlarm.HeaderId.Value = this.MainGrid.GetCurrentRow(false)[this.complaint.CrmComplaintId.GridFieldName];
                this.autoAlarm.DetailId.Value = currentRow[(this.mainTab.SelectedTab == this.complaintTabPage) ? this.complaintFollows.ComplaintFollowId.GridFieldName : this.complaintRefer.ComplaintReferId.GridFieldName];
                this.autoAlarm.Message.Value = (this.mainTab.SelectedTab == this.complaintTabPage) ? this.detailEdit.Text : ("مشکل تماس گیرنده :" + this.MainGrid.GetCurrentRow(false)[this.complaint.CompanyName.GridFieldName].ToStringDBNULL());
                BaseOperationClass.Common.ComScheduleUsers users = new BaseOperationClass.Common.ComScheduleUsers(this.FData.MiddleLayer)
                {
                    ScheduleType = { Value = 0x15 },
                    Tag = { Value = (this.mainTab.SelectedTab == this.complaintTabPage) ? 0 : 1 },
                    ScheduleDuration = { Value = 1 },
                    DayDurationType = { Value = 2 },
                    DayDuration = { Value = 1 },
                    DayValue = { Value = 1 },
                    StartDate = { Value = this.dueDateEdit.Text + " " + this.durationEdit.Text },
                    StartTime = { Value = "8:30:00" },
                    ScheduleDesc = { Value = "تاریخ :" + this.dueDateEdit.Text + "- ساعت : " + this.durationEdit.Text + " یادآوری : " },
                    IsEnable = { Value = true },
                    JobId = { Value = 8 },
                    ScheduleInsType = { Value = 1 },
                    JobShowType = { Value = 1 },
                    TableId = { Value = 0x19b }
                };
                if (this.autoAlarm.MainInsert(this.FData.SessionId, users, RecieverId, PersonId, new int?(((BaseOperationClass.TBaseOperation.FieldInfo)users.Tag).Value.ToInt(0))) == 0)
                {
                    this.FData.ShowMessageError();
                    return;
                }
                currentRow[this.complaintFollows.ScheduleId.GridFieldName] = this.autoAlarm.ScheduleId.Value;
                currentRow[this.complaintFollows.IsEnable.GridFieldName] = true;
                this.FData.MiddleLayer.MessageCenter.ShowMessage("ایجاد قرار " + users.ScheduleDesc.Value + "صورت گرفت‍.", true);
            }
            this.browseButton.Text = currentRow[this.complaintFollows.IsEnable.GridFieldName].ToBoolDBNULL(false) ? "فعال" : "غیر فعال";
            this.browseButton.ImageIndex = currentRow[this.complaintFollows.IsEnable.GridFieldName].ToInt(0);
        }

        private void DrawIsEnableImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Value != null)
            {
                if ((e.Column.DataMember == this.complaintFollows.IsEnable.GridFieldName) && e.Value.ToBoolDBNULL(false))
                {
                    e.ImageIndex = 0;
                }
            }
        }

        private void UpdateMultiSelect(object sender)
        {
            if (this.FFormStat == BaseF2.frmBasicSimple.TFormStat.fsNew)
            {
                this.alarmSearch.MultiSelect = true;
            }
            else
            {
                this.alarmSearch.MultiSelect = false;
            }
        }

        private void OnTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (e.Page == this.costTabPage)
            {
                this.pnlBaseBottom.Visible = this.pnlJanusBaseGrid.Visible = false;
                this.filterPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
                this._TabVoucherStatus = this.GetSelectedStatus();
                if (this.relatedComplaint == null)
                {
                    this.LoadComplaintList();
                }
                this.SetSelectedStatus(this._TabListStatus);
            }
            else
            {
                this.pnlBaseBottom.Visible = this.pnlJanusBaseGrid.Visible = true;
                this.filterPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Top;
                this.filterPanel.Height = 0x2f;
                this._TabListStatus = this.GetSelectedStatus();
                this.SetSelectedStatus(this._TabVoucherStatus);
            }
        }

        private int GetSelectedStatus()
        {
            if (this.pendingRadio.Checked)
            {
                return 0;
            }
            if (this.closedRadio.Checked)
            {
                return 1;
            }
            if (this.openRadio.Checked)
            {
                return 2;
            }
            return 3;
        }

        private void SetSelectedStatus(int Stat)
        {
            this.pendingRadio.CheckedChanged -= new EventHandler(this.OnStatusModeChanged);
            this.closedRadio.CheckedChanged -= new EventHandler(this.OnStatusModeChanged);
            this.openRadio.CheckedChanged -= new EventHandler(this.OnStatusModeChanged);
            switch (Stat)
            {
                case 0:
                    this.pendingRadio.Checked = true;
                    break;

                case 1:
                    this.closedRadio.Checked = true;
                    break;

                case 2:
                    this.openRadio.Checked = true;
                    break;
            }
            this.pendingRadio.CheckedChanged += new EventHandler(this.OnStatusModeChanged);
            this.closedRadio.CheckedChanged += new EventHandler(this.OnStatusModeChanged);
            this.openRadio.CheckedChanged += new EventHandler(this.OnStatusModeChanged);
        }

        private void LoadComplaintList()
        {
            if (this.relatedComplaint == null)
            {
                this.relatedComplaint = new BaseOperationClass.Crm.CrmComplaint(this.FData.MiddleLayer);
                if (this._IsSaveCustomer)
                {
                    this.relatedComplaint.VoucherDate.Caption = "تاریخ وضعیت";
                }
            }
            new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer).Filters.AddManualFilters("IsSaveCustomer", this._IsSaveCustomer, Types.FilterInfo.eOperationType.Equal);
            if (this.relatedComplaint.ShowMain(this.FData.SessionId, null, this._ShowVoucherPlaceInfo, this._StatusMode, true, this._IsSaveCustomer) == null)
            {
                this.FData.ShowMessageError();
            }
            else
            {
                string errorMessage = "";
                ((BaseOperationClass.TBaseOperation)this.relatedComplaint).SetDataGrid1(this.costGrid, this._arrInfoColumnValue, ref errorMessage, null);
            }
        }

        private void OnComplaintGridColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                string errorMessage = string.Empty;
                if (!this.relatedComplaint.SetDataGrid1(this.costGrid, null, ref errorMessage, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage, false);
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.WriteSetting)
            {
                base.FindGridAndSaveColumn(this.costGrid);
            }
        }

        private void OpenComplaintForm(object sender, EventArgs e)
        {
            System.Data.DataRow currentRow = this.complaintsGrid.GetCurrentRow(false);
            this.FData.CreateForm("F_Crm", "frmCrmTracking", "BaseInfo", 0, true, null, null, null, true, false, new object[] { this.FData, this._IsSaveCustomer ? 0x1e7 : 0x149, Convert.ToInt32(this.MainGrid.GetCurrentRow(false)[this.complaint.CrmComplaintId.GridFieldName]), this.detailEdit.Text, Convert.ToInt32(currentRow[(this.mainTab.SelectedTab == this.complaintTabPage) ? this.complaintFollows.ComplaintFollowId.GridFieldName : this.complaintRefer.ComplaintReferId.GridFieldName]), this.dueDateEdit.Text + "_" + this.durationEdit.Text });
        }

        private void OnSearchOutput(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount != 0)
            {
                this.IsChangedFieldValue = e.ChangeKeyValue;
            }
        }

        private void DrawWorkImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember == this.complaint.HasWorkFollow.GridFieldName)
            {
                if (e.Value.ToBoolDBNULL(false))
                {
                    e.ImageIndex = 2;
                }
            }
            else if ((e.Column.DataMember == this.complaint.AppointmentId.GridFieldName) && (e.Value.ToInt(0) > 0))
            {
                e.ImageIndex = 3;
            }
        }

        private void DrawStateImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember == this.autoWorkFollow.State.GridFieldName)
            {
                e.ImageIndex = Convert.ToInt32(e.Value);
            }
        }

        private void OnWorkFollowGridColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                string errorMessage = string.Empty;
                if (!this.autoWorkFollow.SetDataGrid1(this.attachmentGrid, null, ref errorMessage, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage, false);
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.WriteSetting)
            {
                base.FindGridAndSaveColumn(this.attachmentGrid);
            }
        }

        private void ShowWorkFollow(System.Data.DataRow row)
        {
            if (this.autoWorkFollow == null)
            {
                this.autoWorkFollow = new BaseOperationClass.Auto.AutoWorkFollow(this.FData.MiddleLayer);
            }
            if (this.autoWorkFollow.MainShow(this.FData.SessionId, null, 0, null, null, null, new int?(this.complaint.MainOpInfo.TableId), new int?(row[this.complaint.CrmComplaintId.GridFieldName].ToInt(0))) == null)
            {
                this.FData.ShowMessageError();
            }
            else
            {
                string errorMessage = "";
                ((BaseOperationClass.TBaseOperation)this.autoWorkFollow).SetDataGrid1(this.attachmentGrid, this._arrInfoColumnValue, ref errorMessage, null);
            }
        }
    }
}
