/*
 * Handles the toolbar commands and grid events of a single-table data-entry form.
 * CommandBarSetting_CommandClick routes each settings command to a helper, and most helpers open a
 * secondary window that is parented to FData through SetParentForm before Show; the Excel import
 * instead runs as a modal dialog. The form's mode lives in FFormStat/FormStat, and copy, cancel,
 * multi-edit and grid row changes read or switch it through SetNewMode and SetBrowseMode.
 * AssignEventToControls and SetControlsReadOnly both walk the control tree breadth-first. Many
 * virtual members return null, zero or false so that derived forms can supply numbering, refer and
 * print details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using MHMiddle;
using Reports;
using Types;

namespace BaseF2
{
    public partial class frmBasicSimple : frmBase
    {
        /// <summary>
        /// Routes the print shortcut to DoPrint; Sender is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPrintshortcut(object Sender)
        {
            DoPrint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool DoCopy()
        {
            // A copy needs an existing record, so it is refused in new-record mode and when the
            // grid has no current row.
            if (FFormStat == TFormStat.fsNew)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("در حالت ثبت جدید امکان استفاده از این دکمه وجود ندارد");
                return false;
            }
            if (MainGrid.GetCurrentRow(false) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری جهت نمایش وجود ندارد");
                return false;
            }
            // A return value of 1 here is the first button ("yes"); any other answer stops the copy.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا مطمئن هستید که سطر فعلی کپی شود ؟", "بلی", "خیر") != 1) return false;
            // The copy itself is the switch into new-record mode, and SetNewMode's result becomes
            // the return value.
            return this.SetNewMode(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool DoCancel()
        {
            // Returns false whenever the cancel button itself is disabled or hidden, whatever the
            // form state.
            if (btnBaseCancel.@Enabled == InheritableBoolean.@False || btnBaseCancel.@Visible == InheritableBoolean.@False) return false;
            if (FFormStat == TFormStat.fsMultiEdit)
            {
                // Leaving multi-edit reverses SetMultiEdit: FillControlOnChangeRecord goes back to
                // true, the progress bar is hidden and OpenShowSp runs; any other answer keeps
                // multi-edit active.
                if (FData.MiddleLayer.MessageCenter.ShowMessage("با لغو  اعمال تغییرات صورت نمی گیرد؟", "لغو", "ادامه") == 1)
                {
                    FOperationClass.FillControlOnChangeRecord = true;
                    progressBaseMain.Visible = false;
                    OpenShowSp();
                    return true;
                }
                return false;
            }
            else
            {
            // Passes when nothing changed, or when something changed and the user picks the first
            // button; the trailing IsChangedFieldValue test repeats the middle one and does not
            // change the result.
            if ((IsChangedFieldValue == false) || (IsChangedFieldValue && FData.MiddleLayer.MessageCenter.ShowMessage("تغییرات شما ذخیره نشده است لغو می‌کنید؟", "لغو", "ادامه·") == 1 && (IsChangedFieldValue)))
            {
                // The grid takes focus first, and the control that is active afterwards is
                // remembered so it can be focused again after the mode switch.
                if (MainGrid.CanFocus == true) MainGrid.Focus();
                Control f = this.ActiveControl;
                // An empty grid has no record to go back to, so the change flag is cleared and the
                // form enters new-record mode; otherwise binding resumes and browse mode is
                // restored.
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
                if ((f != null) && f.CanFocus == true) f.Focus();
                return true;
            }
            return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void CommandBarSetting_CommandClick(object sender, CommandEventArgs e)
        {
            // Commands do nothing in the designer.
            if (DesignMode) return;

            // Commands are matched by reference against the form's command objects; a command that
            // matches none is ignored.
            if (e.Command == btnBaseSelectLog)
                ShowSelectedRowsLog(FOperationClass);
            else if (e.Command == btnBaseShowLog)
                ShowfrmShowLog(FOperationClass);
            else if (e.Command == BtnDefaultValues)
                SaveDefaultValues();
            else if (e.Command == btnBaseNumbering)
                ShowNumbering();
            else if (e.Command == btnShowShortKeys)
                ShowShowShortKeys();
            else if (e.Command == btnMultiEdit)
                SetMultiEdit();
            else if (e.Command == btnBaseReadFromExcel)
                ReadFromExcel();
            else if (e.Command == btnItemAccess)
                ShowUserAccessForm();
            else if (e.Command == btnReportFilter)
                ShowReportFilter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowReportFilter()
        {
            // Super, Admin and Normal users may open the report filter, and every other user type
            // gets a message; the session info is fetched again for each comparison.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Super ||
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Admin || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Normal)
            {
                // The filter window receives the form id and the current report state from
                // GetReportStat.
                FrmReportFilter f = new FrmReportFilter(FData,FFormInfo.FormId,GetReportStat());
                // Reading Handle creates the window handle, so the new form is parented before it
                // is shown.
                FData.SetParentForm(f.Handle.ToInt32());
                f.Show();
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("فقط کاربران گروه مدیران دارای مجوز فیلترینگ گزارشات می باشند", false);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int GetCustomFieldsTableId()
        {
            // Custom fields are tied to the main table of FOperationClass.
            return FOperationClass.MainOpInfo.TableId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual Control GetCustomFieldMainParent()
        {
            // Custom fields are placed under pnlBaseControl unless a derived form overrides this.
            return pnlBaseControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int GetCRMState()
        {
            // The default CRM state is 0; derived forms override it.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int? GetCrmPersonId()
        {
            // With no override there is no CRM person, so the result is null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ReadFromExcel()
        {
            // The import form gets the operation from GetExcelOp, InsertDataFromExcell as its
            // insert callback and the form id.
            frmReadFromExcelBasic frm = new frmReadFromExcelBasic(FData, GetExcelOp(), InsertDataFromExcell , FFormInfo.FormId);
            frm.OnGetExtraFields += ReadFromExcel_GetExtraFields;
            // The start event is raised with the dialog as sender. The end event sits in finally,
            // so it fires even if the dialog throws, and its sender is this form.
            if (btnBaseReadFromExcel_Start != null)  btnBaseReadFromExcel_Start(frm, new EventArgs());
            try
            {
                frm.ShowDialog();
            }
            finally
            {
                if (btnBaseReadFromExcel_End != null) btnBaseReadFromExcel_End(this, new EventArgs());
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual TBaseOperation GetExcelOp()
        {
            return this.FOperationClass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual CustomException InsertDataFromExcell (TBaseOperation baseOperation)
        {
            // Returns null on success and a CustomException on failure, so the import dialog gets
            // errors as values instead of exceptions.
            CustomException rt = null;
            try
            {
                // Default values are applied to the operation passed in before the insert.
                SetDefaultvalue(true, baseOperation);
                int LastId = InsertExcelMethod(baseOperation);
                // An id of 0 or less counts as a failure. For example, a return of 0 throws with
                // LastMessage, and the catch returns that text, a newline and the fixed stop
                // notice.
                if (LastId <= 0) throw new Exception(baseOperation.LastMessage);

            }
            catch (Exception e)
            {
                rt = new CustomException(e.Message + "\n" +
                                             "عملیات متوقف شد ، شما می توانید به تمامی محتویات درون فایل اکسل دسترسی داشته باشید");

            }
            return rt;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SetMultiEdit()
        {
            // Calling this again while already in multi-edit does nothing.
            if (FFormStat == TFormStat.fsMultiEdit) return;

            // At least one selected row with a key value is required.
            List<Object> searchResult = MainGrid.GetSelectedRow(FOperationClass.KeyFieldName);
            if (searchResult.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری انتخاب نشده است");
                return;
            }
            // FillControlOnChangeRecord stays false for the whole multi-edit session, and DoCancel
            // sets it back to true.
            FOperationClass.ResetBinding();
            FOperationClass.FillControlOnChangeRecord = false;
            FormStat = TFormStat.fsMultiEdit;


            // Among these buttons only cancel and save stay enabled; new, edit, delete and copy
            // are disabled until the mode ends.
            btnBaseCancel.@Enabled = InheritableBoolean.@True;

            btnBaseNew.@Enabled = InheritableBoolean.@False;
            btnBaseEdit.@Enabled = InheritableBoolean.@False;
            btnBaseDelete.@Enabled = InheritableBoolean.@False;
            btnCopy.@Enabled = InheritableBoolean.@False;

            btnBaseSave.@Enabled = InheritableBoolean.@True;

            toolBarBaseMain.Refresh();

            FData.MiddleLayer.MessageCenter.ShowMessage("در حالت ویرایش گروهی لطفا پس از اعمال تغییرات جهت اعمال تغییرات بر روی سطر های انتخاب شده دکمه ذخیره را فشار دهید");
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int? GetVoucherIdentityForNumbering()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int? GetVoucherTypeId()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<NameValue> GetOtherInfoForNumbering(Control con )
        {
            List<NameValue> rt = new List<NameValue>();
            // Only direct children of con are checked, so a SearchBox inside a nested container is
            // not included.
            IEnumerable<Control> t = con.Controls.OfType<Control>().Where(x => x is SearchBox);
            foreach (Control co in t)
            {
                // Each SearchBox with at least one updatable field adds a pair of its label text
                // and the first updatable field's name; a box with no field infos or no updatable
                // field adds nothing.
                List<TBaseOperation.FieldInfo> fi = FOperationClass.GetControlFieldInfos(co);
                if (fi != null)
                {
                    IEnumerable<TBaseOperation.FieldInfo> f = fi.Where(x => x.CanUpdate);
                    if (f != null && f.Count() > 0) rt.Add(new NameValue((co as SearchBox).LabelText, f.First().FieldName));
                }

            }
            return rt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void ShowNumbering()
        {
            // The numbering form gets the SearchBox pairs from pnlBaseControl and the voucher
            // identity and type id, which are null unless overridden.
            FrmNumberingSet f = new FrmNumberingSet(FData,FOperationClass, GetOtherInfoForNumbering(pnlBaseControl) ,GetVoucherIdentityForNumbering(),GetVoucherTypeId());
            FData.SetParentForm(f.Handle.ToInt32());
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowShowShortKeys()
        {
            // Opens the shortcut list in its Simple form-type variant.
            frmShowShortkeys f = new frmShowShortkeys(FData,frmShowShortkeys.eFormType.Simple);
            FData.SetParentForm(f.Handle.ToInt32());
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int GetEntityId()
        {
            return FOperationClass.EntityId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowChange()
        {
            // Does nothing without a current row. The key column must hold Int32 values, because
            // the boxed value is unboxed with a direct cast.
            DataRow DR = MainGrid.GetCurrentRow(false);
            if (DR == null) return;
            frmShowChange f = new frmShowChange(FData,(int)DR[FOperationClass.KeyFieldName], GetEntityId(), FOperationClass.MainOpInfo.TableId);
            FData.SetParentForm(f.Handle.ToInt32());
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveDefaultValues()
        {
            // Nothing is saved unless the user confirms. Defaults are saved from the
            // pnlBaseControl controls under the current form id.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مطمئن به ذخیره سازی اطلاعات هستید؟") == false) return;
            SaveFormDefault(pnlBaseControl,"", FFormInfo.FormId);
            FData.MiddleLayer.MessageCenter.ShowMessage("با موفقیت اطلاعات ذخیره گردید");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowSelectedRowsLog(TBaseOperation operation)
        {
            // The selected-rows log is the row-restricted overload of the log window.
            ShowfrmShowLog(operation,true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void ShowfrmShowLog(TBaseOperation bp)
        {
            ShowfrmShowLog(bp, false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void ShowfrmShowLog(TBaseOperation bp,bool CurrentRow)
        {
            frmShowLog f;
            if (CurrentRow)
            {
                // Keys are read from the selected rows, or the current row when none is selected,
                // using FOperationClass.KeyFieldName and not bp's key. The window is then limited
                // to those ids, while the overload without rows shows the log unfiltered by row.
                List<int> A = new List<int>();
                foreach (DataRow DR in MainGrid.GetSelectedOrCurrentDataRow())
                    A.Add(DR[FOperationClass.KeyFieldName].ToInt());
                f = new frmShowLog(FData, bp, false, A);
            }
            else f = new frmShowLog(FData, bp, false);
            FData.SetParentForm(f.Handle.ToInt32());
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DoNothing()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetOperationFilter()
        {
            // The filter window is filled from FOperationClass before it is shown.
            frmShowFilter f = new frmShowFilter(FData);
            FData.SetParentForm(f.Handle.ToInt32());
            f.ShowFilter(FOperationClass);
            f.Show();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        void IgnoreEvent(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MainGrid_RowChanging(object sender, RowChangingEventArgs e)
        {
            // In multi-edit the grid moves freely. Otherwise a move between two real rows, both
            // indexes 0 or more, must pass SetBrowseMode(false); if that returns false, for
            // example going from row 3 to row 4, the move is cancelled and the old row stays
            // current.
            if (FormStat == TFormStat.fsMultiEdit) return;
            if ((e.NewRowIndex >= 0) && (e.OldRowIndex >= 0))
                if (SetBrowseMode(false) == false) e.Cancel = true;
        }


    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual List<Control> ControlsNotAssignEvent()
        {
            // The default null excludes no container from event assignment.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AssignEventToControls(Control items)
        {
            // A null root is ignored.
            if (items == null) return;

            // ct acts as a queue: containers are appended while the index loop runs and are
            // reached later. An excluded container is skipped with its children and any containers
            // below it, and the root itself can be excluded.
            List<Control> ct = new List<Control>();
            List<Control> ControlsNotAssign = ControlsNotAssignEvent();
            ct.Add(items);
            for (int i = 0; i < ct.Count; i++)
            {
                if (ControlsNotAssign != null && ControlsNotAssign.IndexOf(ct[i]) >= 0) continue;
                foreach (Control c in ct[i].Controls)
                {
                    if (c.HasChildren == true) ct.Add(c);
                    // Later matches overwrite earlier ones, so FFirstControl ends up as the last
                    // tab-index-0 child seen whose parent is none of the four composite control
                    // types.
                    if (c.TabIndex == 0 && !(ct[i] is CustomMaskEdit) &&
                        !(ct[i] is CustomEdit) &&
                        !(ct[i] is SearchBox) &&
                        !(ct[i] is CustomGrid)) FFirstControl = c;

                    // Change events are wired by type: SearchBox gets its own handler and the
                    // other editors share FTextChanged. The type checks run in order, so only the
                    // first matching branch applies.
                    if (c is CustomEdit) (c as CustomEdit).TextChanged += FTextChanged;
                    else if (c is MaskEdit) (c as MaskEdit).TextChanged += FTextChanged;
                    else if (c is CustomCheckBox)
                    {
                        (c as CustomCheckBox).CheckedChanged += FTextChanged; 
                    }
                    else if (c is CustomComboBox) (c as CustomComboBox).TextChanged += FTextChanged;
                    else if (c is SearchBox) (c as SearchBox).TextChanged += SearchBox_TextChanged;

                    // Every visited child, containers included, gets enter and leave handlers;
                    // running this twice on the same tree attaches every handler a second time.
                    c.Enter += FControlEnter;
                    c.Leave += FTextLeave;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetControlsReadOnly(bool readOnly)
        {
            // Uses the same breadth-first walk, starting at pnlBaseControl and with no exclusion
            // list.
            List<Control> ct = new List<Control>();
            ct.Add(pnlBaseControl);
            for (int i = 0; i < ct.Count; i++)
            {
                foreach (Control c in ct[i].Controls)
                {
                    if (c.HasChildren == true) ct.Add(c);

                    // Any control with a public ReadOnly property is set through reflection, so
                    // that property must be a writable bool for SetValue to succeed.
                    PropertyInfo p = c.GetType().GetProperty("ReadOnly");
                    if (p != null) p.SetValue(c, readOnly, null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // A save action writes the grid's column settings and shows any error text; a delete
            // action goes to FindGridAndSaveColumn; other actions are ignored.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingActionSave)
            {
                string Err = string.Empty;
                if (FOperationClass.SetDataGrid1(MainGrid, null, ref Err) == false) FData.MiddleLayer.MessageCenter.ShowMessage(Err, false);
                return;
            }
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingActionDelete)
            {
                FindGridAndSaveColumn(MainGrid);
                return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnRecordChanged(DataRow row)
        {
            // Each record change refreshes the status bar.
            SetStatusBarInfo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SetStatusBarInfo()
        {
            // A hidden status bar is not updated.
            if (sbBaseMain.Visible == false) return;

            TBaseOperation.FieldInfo fi;
            // Panels 2, 1 and 0 show the creator, the creation date and the document number; a
            // missing field blanks its panel with a single space.
            fi = FOperationClass.GetFieldInfo_WithCustom("CreatorUser");
            if (fi != null) sbBaseMain.Panels[2].Text = " " + fi.Value.ToStringDBNULL() + " :کاربر ثبت کننده";
            else sbBaseMain.Panels[2].Text = " ";

            fi = FOperationClass.GetFieldInfo_WithCustom("CreationDate");
            if (fi != null) sbBaseMain.Panels[1].Text = " " + fi.Value.ToStringDBNULL() + " :تاریخ ثبت";
            else sbBaseMain.Panels[1].Text = " ";

            fi = FOperationClass.GetFieldInfo_WithCustom("DocNo");
            if (fi != null) sbBaseMain.Panels[0].Text = " " + fi.Value.ToStringDBNULL() + " :شماره سند";
            else sbBaseMain.Panels[0].Text = " ";

            // A true Draft value colours panel 1 maroon, while null, DBNull, false or a missing
            // field resets it. A non-null value that is not a bool would fail the unboxing cast.
            fi = FOperationClass.GetFieldInfo_WithCustom("Draft");
            if (fi != null)
            {
                object o = fi.Value;
                if (o != null && o != DBNull.Value && (Boolean)o)
                    sbBaseMain.Panels[1].FormatStyle.ForeColor = System.Drawing.Color.Maroon;
                else
                    sbBaseMain.Panels[1].FormatStyle.ForeColor = System.Drawing.Color.Empty;
            }
            else
                sbBaseMain.Panels[1].FormatStyle.ForeColor = System.Drawing.Color.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmBasicSimple_Shown(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // The two settings bars sit one after another to the right of the base bar;
            // CommandBarBase_SizeChanged repeats this layout after resizes.
            CommandBarFromSetting.Left = CommandBarBase.Width;
            CommandBarBaseSetting.Left = CommandBarFromSetting.Width + CommandBarFromSetting.Left;

            lblVoucherStatus.Width = 80;
            // The status label is fixed at 80 px and kept 16 px from the right edge; for a form
            // 1000 px wide, Left = 1000 - 80 - 16 = 904.
            lblVoucherStatus.Left = this.Width - lblVoucherStatus.Width - 16;
            // FFirstControl comes from AssignEventToControls.
            if (FFirstControl != null && FFirstControl.CanFocus == true) FFirstControl.Focus();
            // The cached InActive field decides which path GridMain_LoadingRow takes; rows loaded
            // before Shown see null and use the column check.
            if (FOperationClass != null)_InActiveField = FOperationClass.GetFieldInfo("InActive");

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void GridMain_LoadingRow(object sender, RowLoadEventArgs e)
        {
            // With the field cached, Convert.ToBoolean is used; otherwise the value is read only
            // if the table has an InActive column, and DBNull counts as false. Any exception, such
            // as Convert.ToBoolean on DBNull, is swallowed and leaves the row style unchanged.
            if (_InActiveField != null)
            {
                try
                {
                    if (Convert.ToBoolean((e.Row.DataRow as DataRowView)["InActive"])) e.Row.RowStyle = _formatstyleRed;
                }
                catch { }
            }
            else
            {
                if (e.Row.Table.Columns.Contains("InActive"))
                {
                    try
                    {
                        if (((e.Row.DataRow as DataRowView)["InActive"]).ToBoolDBNULL(false) == true) e.Row.RowStyle = _formatstyleRed;
                    }
                    catch { }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool SetCustomPrintMethodParam(String ClassName, String MethodName, String ParamName, Type ParamType, int RowIndex, Types.ReportParamType rt, ref object Value)
        {
            // The default sets no Value and returns false; derived forms override it for custom
            // print parameters.
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void CommandBarBase_SizeChanged(object sender, EventArgs e)
        {
            CommandBarFromSetting.Left = CommandBarBase.Width;
            CommandBarBaseSetting.Left = CommandBarFromSetting.Width + CommandBarFromSetting.Left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void pnlBaseBottom_Resize(object sender, EventArgs e)
        {
            // Keeps the progress bar 4 px below the top of the bottom panel.
            progressBaseMain.Top = pnlBaseBottom.Top + 4;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int GetVoucherTypeIdForRefer()
        {
            // The default 0 is passed by ReferDetOpen as the refer voucher type.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitReferSearchBox(object sender)
        {
            SysRefer sr = new SysRefer(FData.MiddleLayer);
            // The search box stays hidden while the search form is open and is shown again before
            // the result is returned.
            sbRefer.MethodGetData = delegate
            {
                SearchFormOutputData fc;
                sbRefer.@Visible = false;
                // _typeForm picks the view and filter: VoucherType uses vwVoucherType filtered by
                // _VouchTypes, EntityType uses vwEntityType, and anything else uses vwReferDetail.
                if (_typeForm == EntityForm.VoucherType)
                {
                    sbRefer.SearchTable = "vwVoucherType";
                     fc = (SearchFormOutputData)ShowSearchForm(sbRefer, FData, new vwVoucherTypeFilter(_VouchTypes, true));
                }
                else if (_typeForm == EntityForm.EntityType)
                {
                    sbRefer.SearchTable = "vwEntityType";
                    fc = (SearchFormOutputData)ShowSearchForm(sbRefer, FData, new vwEntityTypeFilter());
                }
                else
                {
                    sbRefer.SearchTable = "vwReferDetail";
                    fc = (SearchFormOutputData)ShowSearchForm(sbRefer, FData, new vwReferDetailFilter());
                }
                sbRefer.@Visible = true;
                return fc;
            };

            // The grid setup, key field and description field all come from a SysRefer instance;
            // the key is the VoucherTypeId grid field and the description is EntityCaption.
            sbRefer.SetDataGrid = sr.SetDataGrid1;
            sbRefer.KeyFieldName = sr.VoucherTypeId.GridFieldName;
            sbRefer.Desc1FieldName = sr.EntityCaption.GridFieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void sbRefer_OtherFilter(object sender, SearchFormOutputData e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual TBaseOperation.TMethodInfo GetMethodInfoForReferDetail(int RefSystemId, int RefVoucherTypeId)
        {
            // Returns null unless a derived form supplies a method for this system and voucher
            // type.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void AfterRefDetialFilled(System.Data.DataRow DR)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual DataTable ReferDetOpen(TBaseOperation bo,int SystemId,int? EntityId,int? VoucherTypeId,List<int> HeaderIds,bool WithTolerance,string ExtraFilter)
        {
            // bo must be a TBaseMasterDetailOperation, or the cast throws. A non-empty HeaderIds
            // limits the result to those headers and ignores ExtraFilter. A null or empty list,
            // for example, takes the second path, where a null VoucherTypeId becomes 0 for
            // GetMethodInfoForReferDetail, and ExtraFilter and _ShowVoucherPlaceInfo are passed
            // on.
            if (HeaderIds != null && HeaderIds.Count > 0)
                return ((TBaseMasterDetailOperation)bo).MainMDShow(FData.SessionId, EntityId, GetVoucherTypeIdForRefer(), VoucherTypeId, HeaderIds, WithTolerance: WithTolerance);
            else
                return ((TBaseMasterDetailOperation)bo).MainMDShow(FData.SessionId, EntityId, GetVoucherTypeIdForRefer(), VoucherTypeId, GetMethodInfoForReferDetail(SystemId,VoucherTypeId??0),WithTolerance:WithTolerance,ExtraFilter:ExtraFilter,ShowVoucherPlaceInfo:_ShowVoucherPlaceInfo);
        }

        
    }


    

}
