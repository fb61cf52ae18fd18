/*
 * Drives the master-detail form through its modes. ChangeFormDesign switches the command buttons
 * for the new, edit and browse states. SetNewMode and SetBrowseMode ask before discarding unsaved
 * changes, reset the status bar, error grid and header colours, and store the state in _formStat.
 * The load handler initializes the operation class, wires the grids and header controls to shared
 * handlers, and then enters new mode unless the form shows a single record. Change tracking rests
 * on two shared flags: _entercontrol, set when a control is entered and cleared in browse mode,
 * and isChangefFieldValue, which the text-change handler copies from it and the mode methods
 * check. DeleteRows chooses a temporary or permanent delete for each selected row, and
 * ComputeCustomFormul recomputes detail-row formula columns when a column they depend on changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms; 
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.Tab;
using System.Reflection;
using System.Data.SqlClient;
using CustomControls;
using ClientService;
using Janus.Windows.UI.StatusBar;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;
using System.Linq;

using Types;
using DataApp;


namespace BaseF2
{
    public partial class frmMasterDetail : frmBase
    {
        #region Protected Functions
        /// <summary>
        /// Change Button And Other Things For Special Form Stat
        /// </summary>
        /// <param name="fs">Form Stat</param>
        protected virtual void ChangeFormDesign(eFormStat fs)
        {

            // States other than new, edit and browse, such as multi-edit, match no case and leave
            // every button as it was.
            switch (fs)
            {
                // New and edit set the buttons the same way: save, temporary save and cancel are
                // on, and new, delete, refresh, print and copy are off. In each case SaveTemp
                // copies Save's state.
                case eFormStat.fsNew:
                    btnNew.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                    btnSave.IsEnabled = true;
                    btnSaveTemp.IsEnabled = btnSave.IsEnabled;                    
                    btnCancel.IsEnabled = true;
                    btnRefresh.IsEnabled = false;
                    btnPrint.IsEnabled = false;
                    btnCopy.IsEnabled = false;
                    break;
                case eFormStat.fsEdit:
                    btnSave.IsEnabled = true;
                    btnSaveTemp.IsEnabled = btnSave.IsEnabled;    
                    btnCancel.IsEnabled = true;
                    btnNew.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                    btnRefresh.IsEnabled = false;
                    btnPrint.IsEnabled = false;
                    btnCopy.IsEnabled = false;
                    break;
                case eFormStat.fsBrowse:
                    btnSave.IsEnabled = false;
                    btnSaveTemp.IsEnabled = btnSave.IsEnabled;    
                    btnCancel.IsEnabled = false;
                    btnNew.IsEnabled = true;
                    // Delete is offered when either permanent or temporary delete is permitted;
                    // DeleteRows later checks the specific right each row needs.
                    btnDelete.IsEnabled = (FFormInfo.CanDelete || FFormInfo.CanDeleteTemp);
                    btnRefresh.IsEnabled = true;
                    // Printing follows the session's report right, which is looked up again on
                    // every switch to browse.
                    btnPrint.IsEnabled = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserCanReport;
                    btnCopy.IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// New Mode ,Clear Form And Clear Detail If ClearDetail = True
        /// </summary>
        protected virtual bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {

            // With unsaved edits the user is asked first; a refusal returns false and leaves the
            // mode, controls and detail rows untouched.
            if (isChangefFieldValue)
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برخي از اطلاعات ذخيره نشده اند. آيا مايل هستيد اين اطلاعيات را حذف کنيد ؟"))
                    return false;
            }


            _formStat = eFormStat.fsNew;
            ChangeFormDesign(_formStat);
            // Status bar panel 2 shows the user name, panel 1 shows the mode in bold with the
            // default colour, and panel 0 shows the place description from the session.
            Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            sbBaseMain.Panels[2].Text = "کاربر: " + si.UserName;
            sbBaseMain.Panels[1].FormatStyle.ForeColor = System.Drawing.Color.Empty;
            sbBaseMain.Panels[1].FormatStyle.FontBold = Janus.Windows.UI.TriState.True;            
            sbBaseMain.Panels[1].Text = "حالت : جديد";
            sbBaseMain.Panels[0].Text = "دوره مالي: " + si.PlaceDesc;

            // Any error list from an earlier save is hidden, and _HasDefaultDetail is reset so
            // that it reflects only the defaults added by this call.
            this.ErrorGrid.Visible = false;
            splitterError.Visible = false;
            _HasDefaultDetail = false;

            if (ClearDetail)
            {
                // The detail grid is rebound to the shared table, now emptied.
                // SetFormDetaildefualt may then fill it with default rows and returns whether it
                // did.
                _operationclass._emptydatatable.Rows.Clear();
                DetailGrid.stringGrid.DataSource = _operationclass._emptydatatable;

                _HasDefaultDetail = SetFormDetaildefualt(ref _operationclass._emptydatatable, false);
                _operationclass.ResetBinding();

                DetailGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Computation);

                // If the grid's table holds rows that were not reported as defaults, its first row
                // goes to DetailGrid_OnAddNewRow as though newly added, with a null sender. Any
                // exception is shown to the user and new mode continues.
                if (!_HasDefaultDetail && (DetailGrid.stringGrid.DataSource as DataTable).Rows.Count > 0)
                {
                    try
                    {
                        CellMoveingEventArgs e = new CellMoveingEventArgs((DataRow)(DetailGrid.stringGrid.DataSource as DataTable).Rows[0], null, null, 0);
                        DetailGrid_OnAddNewRow(null, e);
                    }
                    catch (Exception ex)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
                    }
                }
            }
            // The voucher date starts from the server's date, not the client clock, and the
            // SysValue helper is disposed right after.
            using (BaseOperationClass.System.SysValue sys = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
            {
                dpVoucherDate.Text = sys.GetServerDate(FData.SessionId);
            }          

            SetFormDefault();

            // Default detail rows count as unsaved changes, so leaving new mode while they exist
            // brings up the prompt. A form without defaults starts clean.
            isChangefFieldValue = _HasDefaultDetail;
            sbRefer.Enabled = true;
            sbSelectReferHeader.Enabled = true;

            // With CanChangeTabOnEmpty the header tab is brought to the front; the detail grid's
            // current column goes back to the first one either way.
            if (CanChangeTabOnEmpty && TabMain.SelectedTab.Index != 0)
                TabMain.SelectedTab = tpHeader;
            DetailGrid.stringGrid.Col = 0;

            // In export mode, or when an export detail table is present, the detail grid is filled
            // from that table and Save is enabled directly.
            if (_ExportMode || _ExportDetailTable != null)
            {
                DetailGrid.SetDataSourceForAutomaticDoc(_ExportDetailTable);
                DetailGrid.InitializRowNumber();
                btnSave.Enabled = InheritableBoolean.True;
            }

            //جهت مخفي کردن ستون رفرنس به علت الزام در فرم مالي
            ShowHideRef_NumberColumn(false, false);
            _operationclass.SetAutoNumberField(FData.SessionId);

            return true;
        }

        /// <summary>
        /// Copies name/value pairs onto the matching header fields and their bound controls. Names
        /// that match no field of the operation class are skipped without error.
        /// </summary>
        protected void SetHeaderFromList(List<Types.NameValue> lst)
        {
            foreach (Types.NameValue nv in lst)
            {
                BaseOperationClass.TBaseOperation.FieldInfo f = _operationclass.GetFieldInfo(nv.Name);
                if (f != null)
                {
                    f.Value = nv.Value;
                    _operationclass.SetControlValueFromField(f);
                }
            }
        }
     
        /// <summary>
        /// New Mode ,Clear Form And Clear Detail
        /// </summary>
        protected virtual bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // Shorthand that always clears and refills the detail grid.
            return SetNewMode(CanChangeTabOnEmpty, true);
        }

        /// <summary>
        /// Brows Mode
        /// </summary>
        protected virtual bool SetBrowseMode(bool isforce)
        {
            // With isforce true the unsaved-changes question is skipped. Otherwise a refusal
            // returns false and the form stays in its current mode.
            if (!isforce)
            {
                if (_isChangefFieldValue)
                {
                    bool t = false;
                    // Only the wording differs: a new record would be dropped, an edited one would
                    // lose its changes.
                    if (_formStat == eFormStat.fsNew)
                        t = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برخي از اطلاعات ذخيره نشده اند. آيا مايل هستيد اين اطلاعيات را حذف کنيد ؟");
                    else
                        t = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برخي از اطلاعات ذخيره نشده اند. آيا مايل هستيد اين اطلاعيات را از دست بدهيد ؟");

                    if (!t)
                        return false;
                }
            }

            _formStat = eFormStat.fsBrowse;
            ChangeFormDesign(_formStat);

            // Clearing _entercontrol means text changes raised while code loads a record into the
            // controls do not set isChangefFieldValue until the user enters a control again.
            isChangefFieldValue = false;
            _entercontrol = false;

            ErrorGrid.Visible = false;
            splitterError.Visible = false;
            // The operation class's error list is dropped along with the grid, so DeleteRows' null
            // check will not bring back stale errors.
            _operationclass.ErrorListDatatable = null;

            SetStatusBarInfo();

            // Only direct children of the header tab are recoloured, which removes the
            // required-field highlight set by FTextLeave.
            foreach (Control t in tpHeader.Controls)
                BackToNormalMode(t);

            return true;
        }
        
        /// <summary>
        /// After Save One Record , Change to Brows Mode
        /// </summary>
        protected virtual void SetSaveMode()
        {
            FormStat = eFormStat.fsBrowse;
        }

        /// <summary>
        /// Hook for derived forms. Returning false exempts the row from the already-deleted test,
        /// and DeleteTemp may be changed by reference. The base version returns true and leaves
        /// DeleteTemp as it is.
        /// </summary>
        protected virtual bool CheckDelIsDeleted(DataRow dr, ref bool DeleteTemp)
        {
            return true;
        }

        /// <summary>
        /// Hook for derived forms: returning false for any row aborts the whole delete before a
        /// confirmation is shown or any row is removed.
        /// </summary>
        protected virtual bool CheckBeforDel(DataRow dr)
        {
            return true;
        }

        /// <summary>
        /// Delete Record Or Records
        /// </summary>
        protected virtual bool DeleteRows()
        {
            try
            {
                if (_formStat == eFormStat.fsNew)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("حالت فرم جديد ميباشد، بنابراين عملية حذف امکان پذير نمي باشد");
                    return false;
                }
                string temp = "";

                // Rows come from the top grid's selection, or from its current row when nothing is
                // selected. A null or empty result stops with a request to pick a record.
                List<DataRow> drs = GridTop.GetSelectedOrCurrentDataRow();

                bool DeleteTemp = true;
                List<bool> modes = new List<bool>();

                if (drs == null || !(drs.Count > 0))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا در ليست گريد  ،سند را مشخص نماييد");
                    return false;
                }
                //Steps :1.Check delete Datas 2.Get Delete Message (Hard Delete,Temporary Delete) 
                //        3.Confirm Delete
                //Step1 :
                Keys kCtrlState = Control.ModifierKeys;

                // The modifier keys are read once, before any dialog opens, so Shift held when
                // delete is invoked applies to every row. Each row starts as a temporary delete
                // and may be turned into a permanent one.
                foreach (DataRow dr in drs)
                {
                    DeleteTemp = true;
                    if (!CheckBeforDel(dr))
                        return false;

                    bool hasIsdeletedField = dr.Table.Columns.Contains("Isdeleted");


                    // A row already flagged Isdeleted can only be removed permanently, which needs
                    // CanDelete; without that right the whole operation stops.
                    if (CheckDelIsDeleted(dr, ref DeleteTemp)
                        && hasIsdeletedField
                        && dr["Isdeleted"] != DBNull.Value
                        && (bool)dr["Isdeleted"])
                    {
                        if (!FFormInfo.CanDelete)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("اين سند قبلا حذف شده است و شما مجوز حذف کامل اطلاعات از سيستم را نداريد");
                            DeleteTemp = false;
                            return false;
                        }
                        else
                            DeleteTemp = false;
                    }

                    // A temporary delete needs an Isdeleted column. Without one, or when exactly
                    // Shift is held with no other modifier, the row is deleted permanently.
                    if (hasIsdeletedField)
                        DeleteTemp = DeleteTemp && kCtrlState != Keys.Shift;
                    else
                        DeleteTemp = false;


                    if (DeleteTemp)
                        temp = "اين سند براي همه کساني که تغييراتي را بر روي آن اعمال کرده اند و همچنين شما حذف خواهد شد! آيا مايليد حذف شود؟ ";
                    else
                        temp = "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟";

                    // Each row is checked against the right its own mode needs, and one refused
                    // row aborts the batch before anything is deleted.
                    if ((!DeleteTemp && !FFormInfo.CanDelete) ||
                        (DeleteTemp && !FFormInfo.CanDeleteTemp))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز " + (DeleteTemp ? "حذف موقت" : "حذف کامل") + " سند را نداريد.");
                        return false;
                    }
                    // modes stays parallel to drs, with one entry per row in the same order, and
                    // the delete loop reads it back by index.
                    modes.Add(DeleteTemp);

                }

                // A single confirmation covers all selected rows. Its text warns of permanent
                // removal when any row will be deleted permanently. Each row keeps its own mode.
                if (modes.Contains(false))
                    temp = "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟";
                // Example: two selected rows, the first already flagged Isdeleted and the second
                // not, with Shift released, give modes [false, true]. The permanent-removal
                // warning is shown once; then the first row goes through MainDelete and the second
                // through DoDeleteTemp.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(temp))
                    return false;



                //Step3.
                foreach (DataRow dr in drs)
                {
                    DeleteTemp = modes[drs.IndexOf(dr)];
                    // The operation class acts on its current key, so the key is set from each row
                    // before that row's delete call.
                    _operationclass.SetKeyValue(dr[GetHeaderKeyName()]);

                    // The first failing row ends the loop, and rows deleted before it stay
                    // deleted. The generic error is not shown when the operation class reports
                    // InformationWithCheck. If it holds an error list, that list is shown in the
                    // error grid.
                    if ((DeleteTemp && _operationclass.DoDeleteTemp(FData.SessionId, true, true) == false) ||
                        (!DeleteTemp && _operationclass.MainDelete(FData.SessionId) == false))
                    {
                        if (_operationclass.MessageType != Types.eMessageType.InformationWithCheck)
                            FData.MiddleLayer.MessageCenter.ShowMessageError("عمليات با خطا مواجه شد", null);

                        if (_operationclass.ErrorListDatatable != null)
                            ShowErrorGrid();

                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged under the method name and reported with a
                // generic message, and the method returns false.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "DeleteRows", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("عمليات حذف با خطا مواجه شده است.", null);
            }
            return false;
        }


        /// <summary>
        /// Multi-edit mode is not tracked. Otherwise the change flag copies _entercontrol, so text
        /// set by code while that flag is false does not count. A counted change also recolours the
        /// control at once through FTextLeave.
        /// </summary>
        protected virtual void FTextChanged(object sender, EventArgs e)
        {
            if (FormStat != eFormStat.fsMultiEdit)
            {
                isChangefFieldValue = _entercontrol;
                if (isChangefFieldValue)
                    FTextLeave(sender, e);
            }
        }

        protected virtual void FControlEnter(object sender, EventArgs e)
        {
            _entercontrol = true;
        }
        /// <summary>
        /// Required fields get FData.RequiredColor, but a read-only CustomEdit keeps
        /// _ReadOnlyColor. Control types other than CustomEdit and SearchBox are left unchanged.
        /// </summary>
        protected void SetRequiredMode(object t)
        {
            if (t is CustomEdit)
            {
                var te = (CustomControls.CustomEdit)t;
                ((Janus.Windows.GridEX.EditControls.EditBase)te).BackColor = ((CustomControls.CustomEdit)t).ReadOnly ? _ReadOnlyColor : FData.RequiredColor;
            }
            else if (t is CustomControls.SearchBox)
                ((CustomControls.SearchBox)t).BackColorAll = FData.RequiredColor;

        }

        /// <summary>
        /// Reverses SetRequiredMode using FData.NormalColor, again keeping a read-only CustomEdit
        /// in _ReadOnlyColor.
        /// </summary>
        protected void BackToNormalMode(object t)
        {
            if (t is CustomEdit)
            {
                var te = (CustomControls.CustomEdit)t;
                ((Janus.Windows.GridEX.EditControls.EditBase)te).BackColor = ((CustomControls.CustomEdit)t).ReadOnly ? _ReadOnlyColor : FData.NormalColor;
            }
            else if (t is CustomControls.SearchBox)
                ((CustomControls.SearchBox)t).BackColorAll = FData.NormalColor;
        }

        /// <summary>
        /// Set Color For Empty Text Box
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Args</param>
        protected virtual void FTextLeave(object sender, EventArgs e)
        {
            // A control left while the form closes (its operation is already released) has nothing to mark.
            if (_FormClosing) return;
            // One control may be bound to several fields, and it counts as required when any of
            // them has IsRequired set. A null list, meaning the control is bound to no field,
            // leaves the colour alone.
            List<BaseOperationClass.TBaseOperation.FieldInfo> lst = _operationclass.GetControlFieldInfos(sender as Control);
            if (lst != null)
            {
                bool requiredcontrol = lst.Where(x => (bool)x.IsRequired).Count() > 0;
                // A CustomEdit is judged empty by its Text and a SearchBox by Desc1Value. A
                // required, empty control is highlighted, and anything else is reset to normal.
                if (sender is CustomControls.CustomEdit)
                    if (requiredcontrol && ((CustomControls.CustomEdit)sender).Text == "")
                        SetRequiredMode(sender);
                    else
                        BackToNormalMode(sender);

                else if (sender is CustomControls.SearchBox)
                    if (requiredcontrol && ((CustomControls.SearchBox)sender).Desc1Value == "")
                        SetRequiredMode(sender);
                    else
                        BackToNormalMode(sender);
            }
        }
       
        #endregion

        /// <summary>
        /// Call BaseOperationClass Methods
        /// </summary>
        /// <param name="ClassName">Class Name</param>
        /// <param name="MethodName">Method Name</param>
        /// <param name="ParamName">Parameter Name</param>
        /// <param name="ParamType">Parameter Type</param>
        /// <returns>Null renurned if Method Invalid</returns>
        public override object GetMethodParameterValue(string ClassName, string MethodName, string ParamName, Type ParamType, Types.ReportParamType rt, int RowIndex)
        {
            // Only parameters of type TMethodInfo are filled; for any other type the result is
            // null, whatever class, method or row is named.
            if (ParamType == typeof(BaseOperationClass.TBaseOperation.TMethodInfo))
            {
                BaseOperationClass.TBaseOperation.TMethodInfo Res = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The top grid is asked for the values of the key field in its selected rows. With
                // none selected, the filter is an equality on the form's current key. Otherwise it
                // is an IN list of the selected values, each of which must unbox as an int.
                List<Object> CurrentRow = GridTop.GetSelectedRow(_operationclass.KeyFieldName);
                if (CurrentRow.Count <= 0)
                    Res.Filters.AddManualFilters(_operationclass.KeyFieldName, _operationclass.GetKeyValue().ToString(), Types.FilterInfo.eOperationType.Equal);
                else
                {
                    List<Object> SelectedProf = new List<Object>();
                    foreach (int a in CurrentRow)
                        SelectedProf.Add(a);
                    Res.Filters.AddManualFilters(_operationclass.KeyFieldName, SelectedProf, Types.FilterInfo.eOperationType.InSqlList);
                }
                return Res;
            }
            else
                return null;
        }
        private void frmMasterDetail_Load(object sender, EventArgs e)
        {
            // Nothing is wired up while the form is open in the designer.
            if (this.DesignMode)
                return;

            CreateRefrenceControl();
           // The restriction button is shown to Admin, FullAccess and LimitAccess users; the
           // session is looked up separately for each comparison.
           btnShowFormRestrict.Visible = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Admin || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.FullAccess || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.LimitAccess ? Janus.Windows.UI.InheritableBoolean.True : InheritableBoolean.False;
           DetailGrid.stringGrid.SelectedBox += new CustomControls.StringGrid.OnSelectedBox(sbReferDet_Expanded); ;
           // If the operation class fails to initialize, the message is shown and loading stops
           // here. Grid events, error columns, control wiring and new mode are all skipped.
           if (!_operationclass.Initialize(FData.SessionId))
           {
               FData.MiddleLayer.MessageCenter.ShowMessageError("کلاس عمليات مقداردهي اوليه نشده است.", null);
               return;
           }

           GridTop.ShowToolBarPanel = true;
           GridList.ShowToolBarPanel = true;

           // GridTop and GridList share one double-click handler.
           GridTop.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(GridTop_CellDoubleClick);
           GridList.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(GridTop_CellDoubleClick);
           GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
           ErrorGrid.GridMain.DoubleClick += new EventHandler(ErrorGrid_DoubleClick);
           DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(DetailGrid_ChangedAnyValue);
           DetailGrid.RaisedError += new CustomControls.StringGridEX.OnRaisedError(DetailGrid_RaisedError);

           DetailGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(stringGrid1_RowLoaded);
           _operationclass.InsertRecord += new BaseOperationClass.TBaseOperation.OnInsertRecord(OperationClass_InsertRecord);
           // Records the header panel's height as laid out at load time.
           _headerHeight = pnlHeader.Height;

            // The error grid gets two columns bound to RowNumber and Text, and the Text column
            // cannot be edited.
            Janus.Windows.GridEX.GridEXColumn gc;
            gc = new Janus.Windows.GridEX.GridEXColumn();
            gc.Caption = "شماره";
            gc.DataMember = "RowNumber";
            gc.Width = 80;
            ErrorGrid.GridMain.RootTable.Columns.Add(gc);

            gc = new Janus.Windows.GridEX.GridEXColumn();
            gc.Caption = "متن پيام";
            gc.ColumnType = Janus.Windows.GridEX.ColumnType.Text;
            gc.EditType = Janus.Windows.GridEX.EditType.NoEdit;
            gc.DataMember = "Text";
            gc.Width = 750;
            ErrorGrid.GridMain.RootTable.Columns.Add(gc);

           _operationclass.ResetBind += new BaseOperationClass.TBaseOperation.OnResetBiniding(OperationClass_ResetBind);
           // The controls collected are the header controls, the non-grid controls in uiPanel1Container,
           // and the top button controls of each grid there. Only these receive the session, the
           // change tracking and the required-field coloring.
           List<Control> TabList = tpHeader.Controls.OfType<Control>().ToList();
           TabList.AddRange(uiPanel1Container.Controls.OfType<Control>().Where(x => !(x is CustomControls.CustomGrid)).ToList());
           TabList.AddRange(uiPanel1Container.Controls.OfType<Control>().Where(x => (x is CustomControls.CustomGrid)).Select(x => ((CustomControls.CustomGrid)x).ButtonControlTop).ToList());

            // Each collected control that has a SessionId or MiddleLayer property receives the
            // form's value through reflection, whatever its type.
            foreach (Control TabCtrl in TabList)
            {
                if (TabCtrl.GetType().GetProperty("SessionId") != null)
                    (TabCtrl.GetType().GetProperty("SessionId")).SetValue(TabCtrl, FData.SessionId, null);

                if (TabCtrl.GetType().GetProperty("MiddleLayer") != null)
                    (TabCtrl.GetType().GetProperty("MiddleLayer")).SetValue(TabCtrl, FData.MiddleLayer, null);
                
                // If several collected controls have TabIndex 0, the last one in list order
                // becomes _firstcontrol.
                if (TabCtrl.TabIndex == 0)
                    _firstcontrol = TabCtrl;
                   
                // Change events are wired by type, and the first matching type in this order wins.
                // Every collected control also gets the Leave and Enter handlers below, so
                // required colouring and the entered flag apply to all of them.
                if (TabCtrl is CustomControls.CustomEdit)
                    ((CustomControls.CustomEdit)TabCtrl).TextChanged += new EventHandler(FTextChanged);
                else if (TabCtrl is Janus.Windows.GridEX.EditControls.MaskEdit)
                    ((Janus.Windows.GridEX.EditControls.MaskEdit)TabCtrl).TextChanged += new EventHandler(FTextChanged);
                else if (TabCtrl is CustomControls.CustomCheckBox)
                    ((CustomControls.CustomCheckBox)TabCtrl).CheckedChanged += new EventHandler(FTextChanged);
                else if (TabCtrl is CustomControls.SearchBox)
                    ((CustomControls.SearchBox)TabCtrl).TextChanged += new CustomControls.SearchBox.OnTextChanged(FTextChanged); 
                else if (TabCtrl is CustomControls.CustomMaskEdit)
                    ((CustomControls.CustomMaskEdit)TabCtrl).TextChanged += new EventHandler(FTextChanged);


                TabCtrl.Leave += new EventHandler(FTextLeave);
                TabCtrl.Enter += new EventHandler(FControlEnter);

            }

            /*بخش ايجاد فيلد دينامينک کالم ها*/
            CreateGridColumn();
            
            // A form opened to show a single record skips new mode. _entercontrol is raised only
            // after SetNewMode, and from then on every tracked text change counts as unsaved.
            if (!_IsShowOneId)
                SetNewMode(true);
            _entercontrol = true;

            // Ctrl+S is bound to SaveShortcut through the form's key action list.
            _KeyActionList.Item.Add(new Action<object>(SaveShortcut), Keys.Control | Keys.S);
        }
        /// <summary>
        /// محاسه فرمولهاي زير گروه ها
        /// </summary>
        /// <param name="CurrentCol"></param>
        protected void ComputeCustomFormul(String CurrentCol )
        {
            // Nothing happens without a formula list; otherwise only formulas whose CondCol equals
            // the changed column are recomputed.
            if (_CustomCols_CustomFormul == null)
                return;
          
                var i1 = _CustomCols_CustomFormul.Where(x => x.CondCol==CurrentCol).ToList() ;

                foreach (CustomFormul x in i1)
                {

                    // Every formula works on the detail grid's current row. If there is none, the
                    // method returns at once and skips any remaining formulas.
                    DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                    try
                    {
                        if (dr == null)
                            return;
                        string Formul = x.Formul;


                        // Each |name| placeholder becomes the row's value in single quotes, or
                        // NULL for a missing value, or the header's voucher date for Voucherdate.
                        // Example: with OtherCols [Qty] and Qty = 3, the text |Qty|*2 becomes
                        // '3'*2.
                        foreach (string c in x.OtherCols)
                            Formul = Formul.Replace("|" + c + "|", c == "Voucherdate" ? "'" + dpVoucherDate.Text + "'" : (dr[c] != null && dr[c] != DBNull.Value) ? ("'" + dr[c].ToStringDBNULL() + "'") : "NULL");

                        // Each match is one character that is not a percent sign followed by a run
                        // of digits, so the leading character is part of m.Value. Slashes and plus
                        // signs are removed into tt. The replacement below keeps the leading
                        // character and replaces the rest of m.Value.
                        foreach (Match m in Regex.Matches(Formul, "[^\\%]([0-9]+)"))
                        {
                            string tt = m.Value.Replace("/", "").Replace("+", "");

                            // frmDate reads the first quoted year/month/day literal in the
                            // formula and ToDate the second. If either literal is missing,
                            // indexing throws, the catch below runs, and the target column is
                            // set to DBNull.
                            string frmDate = Regex.Matches(Formul, "(\\'((1[2-4]\\d\\d)|(14[0-3]\\d)|([0-1]?\\d?\\d?\\d))\\/((1[0-2])|(0[1-9])|(\\d))\\/((3[0-1])|([1-2][0-9])|(0[1-9])|(\\d))\\')")[0].Value.Replace("'", "").Replace("-", "").Replace("/", "");
                            string ToDate = Regex.Matches(Formul, "(\\'((1[2-4]\\d\\d)|(14[0-3]\\d)|([0-1]?\\d?\\d?\\d))\\/((1[0-2])|(0[1-9])|(\\d))\\/((3[0-1])|([1-2][0-9])|(0[1-9])|(\\d))\\')")[1].Value.Replace("'", "").Replace("-", "").Replace("/", "");

                            // _tt stays 0 when either date literal reduces to an empty string.
                            // Otherwise both are read as Persian dates, converted to Gregorian and
                            // subtracted first minus second, so a first date ten days after the
                            // second gives 10.
                            double _tt = 0;

                            if (frmDate != "" && ToDate != "")
                            {
                                FarsiLibrary.Utils.PersianDate MinDatePr = new FarsiLibrary.Utils.PersianDate(frmDate);
                                FarsiLibrary.Utils.PersianDate MaxDatePr = new FarsiLibrary.Utils.PersianDate(ToDate);
                                DateTime MinDate = DateTime.Parse(FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(MinDatePr));
                                DateTime MaxDate = DateTime.Parse(FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(MaxDatePr));
                                _tt = (MinDate - MaxDate).TotalDays;
                            }
                            // Every occurrence of the matched text is replaced: its leading
                            // character is kept and the day count takes the place of the rest. The
                            // match collection was built from Formul before the loop, while the
                            // date lookups read Formul as already changed.
                            Formul = Formul.Replace(m.Value, m.Value.Substring(0, 1) + _tt.ToString());
                            using (DataTable dt = new DataTable())
                            {
                                // DataTable.Compute evaluates the expression text, and the result
                                // is written to the target column on each pass of the match loop.
                                // When there is no match, the column keeps its previous value.
                                dr[x.FormulColName] = dt.Compute(Formul, "");
                            }
                        }
                    }
                    catch (Exception et)
                    {
                        // A failure is logged under the method name and blanks the target column,
                        // and then the next formula is tried.
                        FData.MiddleLayer.ShowError(et.Message, "ComputeCustomFormul");
                        dr[x.FormulColName] = DBNull.Value;
                    }
                }
            
        }

        protected override int GetCustomFieldsDetailTableId()
        {
            // Returns 0 when no detail operation is set; otherwise it returns the detail
            // operation's table id.
            return _operationclass.FDetailOperation == null ? 0 : _operationclass.FDetailOperation.MainOpInfo.TableId;
        }
    }
}
