/*
 * Handles saving, cancelling, refreshing and printing for a master/detail voucher form, as one
 * part of the frmMasterDetail class. Toolbar commands arrive in btn_Execute, which sends them to
 * SaveChange, MultiSave, MultiSave_Temp, DeleteRows, DoCancel, DoRefresh, DoPrint or DoCopy.
 * SaveChange checks form permissions first. It then takes one of two routes: an export route,
 * which does a temporary save and then calls the ExportSave callback, or a normal DoSaveChange
 * call on _operationclass with the detail grid's DataTable. On failure it shows the operation's
 * ErrorListDatatable in ErrorGrid. The multi-row paths create a separate operation object by
 * reflection and save the selected header rows one at a time, stopping at the first failure, while
 * DoPrint opens FrmPrintReport and answers its row callbacks from this form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using Janus.Windows.GridEX;
using Janus.Data;
using System.Data;
using Janus.Windows.GridEX.EditControls;
using Types;
using Janus.Windows.EditControls;
using CustomControls;
using System.Reflection;
using ClientService;

namespace BaseF2
{
    public partial class frmMasterDetail : BaseF2.frmBase
    {
        /// <summary>
        /// Hides every detail-grid column whose type is CustomField, then makes visible again only
        /// the columns named by entries of c1 whose IsUnit is false. When such a column has a
        /// ShowField, its companion column named with a "_Title" suffix is shown instead of the
        /// column itself.
        /// </summary>
        protected override void GetCustomFieldsDetialAct(List<CustomFieldAct> c1, int val)
        {
            foreach (ColumnInfo c in DetailGrid.stringGrid.ColInfo.Where(ch => ch.Type == "CustomField"))
                c.Visable = false;
            foreach (CustomFieldAct c in c1.Where(ch => !ch.IsUnit))
            {
                if (!string.IsNullOrEmpty(DetailGrid.stringGrid[c.ChildFieldName].ShowField))
                    DetailGrid.stringGrid[c.ChildFieldName + "_Title"].Visable = true;
                else
                    DetailGrid.stringGrid[c.ChildFieldName].Visable = true;
            }
        }

        #region CreateVoucherStatRb
        /// <summary>
        /// Adds one radio button for each status row that SysFlowChart.GetEntityNewVoucherStatId
        /// returns for this entity. The buttons are placed in a line running leftwards inside
        /// uiGroupBox1. Each button's Tag holds the StatusId as an int and its Text holds StatName.
        /// </summary>
        protected void CreateVoucherStatRb()
        {
            try
            {
                BaseOperationClass.System.SysFlowChart flow = new BaseOperationClass.System.SysFlowChart(FData.MiddleLayer);
                // c is the control the next button is placed against: rbTempSave when it is
                // visible, otherwise rbNormal. After each button is placed, that button becomes
                // the new anchor. Each button sits 90 + 5 pixels further left, so the first lands
                // at anchor.Left - 95 and the second at anchor.Left - 190.
                Control c = rbTempSave.Visible ? rbTempSave : rbNormal;
                flow.GetEntityNewVoucherStatId(FData.SessionId, _operationclass.EntityId);
                if (flow.MainTable != null)
                {
                    foreach (DataRow dr in flow.MainTable.Rows)
                    {
                        UIRadioButton r = new UIRadioButton();
                        r.VisualStyleManager = FData.StyleManager;
                        r.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        r.AutoSize = false;
                        r.Width = 90;
                        // AutoCheck is off, so a click does not toggle the check mark by itself.
                        // The click only raises rbTableRow_Click, which can read the status id
                        // from Tag.
                        r.AutoCheck = false;
                        r.Text = dr["StatName"].ToStringDBNULL();
                        r.Tag = dr["StatusId"].ToInt();
                        r.Click += new EventHandler(rbTableRow_Click);
                        // A button placed next to rbNormal is raised 2 pixels to line up with it.
                        // Later buttons take the Top of the previously added button.
                        r.Top = c == rbNormal ? c.Top - 2 : c.Top;
                        r.Left = c.Left - (r.Width) - 5;
                        c = r;
                        r.Parent = uiGroupBox1;
                        uiGroupBox1.Controls.Add(r);
                    }
                }
                flow.Dispose();
            }
            catch (Exception ex)
            {
                // Failures in the status lookup or in creating the controls are reported through
                // the message center and are not rethrown.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message,
                     DateTime.Now, 0, "", false);
            }
        }
        #endregion CreateVoucherStatRb

        #region SetDefaultvalue
        /// <summary>
        /// In insert mode, looks up a property named pYearId on the operation object by reflection.
        /// If it exists, its FieldInfo value is set to the session's YearId. Operation classes
        /// without that property are left as they are. Because the method is virtual, derived forms
        /// can override it to fill other defaults.
        /// </summary>
        public virtual void SetDefaultvalue(bool InsertMode)
        {
            if (InsertMode)
            {
                PropertyInfo p = _operationclass.GetType().GetProperty("pYearId");
                if (p != null)
                {
                    // The cast requires the property to hold a TBaseOperation.FieldInfo; any other
                    // type makes the cast throw.
                    TBaseOperation.FieldInfo fI=(TBaseOperation.FieldInfo)p.GetValue(_operationclass,null);
                    fI.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                }
            }
        }
        #endregion SetDefaultvalue

        #region GetExtraOperations
        /// <summary>
        /// Supplies the extra operations that SaveChange and MultiSave pass to DoSaveChange. This
        /// base version supplies null.
        /// </summary>
        protected virtual WelreVel.TOperations GetExtraOperations(eFormStat FormStat)
        {
            return null;
        }
        #endregion GetExtraOperations

        #region ShowErrorGrid
        /// <summary>
        /// Binds ErrorGrid to the default view of the operation's error table and shows it together
        /// with its splitter. SendToBack changes the grid's z-order among its sibling controls.
        /// SaveChange and MultiSave repeat the same steps inline.
        /// </summary>
        protected virtual void ShowErrorGrid()
        {
            ErrorGrid.DataSource = _operationclass.ErrorListDatatable.DefaultView;
            splitterError.Visible = true;
            ErrorGrid.Visible = true;
            ErrorGrid.SendToBack();
        }
        #endregion ShowErrorGrid

        #region SaveChange
        /// <summary>
        /// Saves the current header and its detail rows. Returns true only when the save succeeded,
        /// or when the export callback reports success. The steps run in this order: commit the
        /// pending edit, fill defaults, check permissions, check the export-selection guard, clean
        /// up empty rows, adjust row states, then save. IsTempSave only reaches DoSaveChange on the
        /// normal route; the export route always calls DoSaveChangeTemp.
        /// </summary>
        protected virtual bool SaveChange(bool IsTempSave)
        {

            try
            {
                // Moving focus between the two header editors makes the control that had focus go
                // through its leave and validate path before values are read. Any error from
                // focusing is ignored.
                txtVoucherNumber.Focus();
                dpVoucherDate.Focus();
            }
            catch
            {
            }

            {
                // Defaults are filled before the permission checks, so pYearId is set even when
                // the save is then refused.
                SetDefaultvalue(_formStat == eFormStat.fsNew);
                if (_formStat == eFormStat.fsNew)
                {
                    if (!FFormInfo.CanInsert)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("امکان ثبت اطلاعات جدید وجود ندارد");
                        return false;
                    }
                }
                else
                {
                    if (!FFormInfo.CanUpdate)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("امکان ویرایش اطلاعات وجود ندارد");
                        return false;
                    }
                    // Without row-delete permission, an edit is refused if the detail table holds
                    // any row in the Deleted state. A deleted row stays in the DataTable until
                    // changes are accepted, which is why it can still be found here.
                    if (!FFormInfo.CanDelRow)
                    {
                        if (((DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(ch => ch.RowState == DataRowState.Deleted)) != null
                            && (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(ch => ch.RowState == DataRowState.Deleted).Count() > 0)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("امکان حذف ردیف وجود ندارد");
                            return false;
                        }
                    }
                }

            }
            // For a new record, if _ExportAccInfoList is set while export mode is off, the save is
            // refused with a message. This guard runs before any grid cleanup.
            if (FormStat == eFormStat.fsNew && _ExportAccInfoList != null && _ExportMode == false)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("حالت گزینش فعال می باشد ، لطفا ابتدا ردیف جدید را تائید و در حالت افزودن قرار بگیرید ", false);
                return false;
            }
            // Empty detail rows are removed, and any error grid from an earlier attempt is hidden,
            // before the new attempt.
            DetailGrid.DeleteEmptyRow();
            ErrorGrid.Visible=false;

            #region Bugs#14453
            //به دلیل فرآیند تغییر وضعیت به موقت نیاز به ثبت اتفاق تغیر وضعیت به موقت برای سند می باشد که برای این امر ردیف های موجود در فاکتور را برای تغییر یا ایجاد سند موقت جدید 
            //تغیر وضعیت میدهیم
            if (FormStat == eFormStat.fsNew)
            {
                // For a new voucher, each detail row that is Unchanged or Modified is turned into
                // an Added row. AcceptChanges first brings a Modified row back to Unchanged,
                // keeping its current values, because DataRow.SetAdded only accepts Unchanged
                // rows. SetAdded then marks the row for insertion. Rows that are already Added are
                // left as they are.
                foreach (DataRow dr in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
                    {
                        dr.AcceptChanges();
                        dr.SetAdded();
                    }
                }
            }
            #endregion
            if (_ExportMode)
            {
                // Export route: a temporary save of the detail table comes first. Only if it
                // succeeds is ExportSave called with the operation and _ExportAccInfoList to
                // finalise the export.
                if (_operationclass.DoSaveChangeTemp(FData.SessionId, null, DetailGrid.stringGrid.DataSource as DataTable, true, false))
                {
                    // اعمال تغییرات در عملیات خروجی و فعال کردن حالت عادی 
                    // در اینجا در صورت وجود خطا گزارش داده میشود
                    if (ExportSave != null)
                    {
                        bool IsSuccess = ExportSave(_operationclass, _ExportAccInfoList);
                        if (!IsSuccess)
                        {
                            // On a failed export, if there is no error table a general error is
                            // shown and the grid is cleared and hidden. If there is an error
                            // table, it is shown through ShowErrorGrid.
                            if (_operationclass.ErrorListDatatable == null)
                            {
                                ErrorGrid.DataSource = null;
                                ErrorGrid.Visible = false;
                                FData.MiddleLayer.MessageCenter.ShowMessageError("هنگام ثبت الگوی قطعی فاکتور خروجی با خطا مواجه شدیم ."
                             , null);
                            }
                            else
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage("ذخیره فاکتور خروجی با عدم موفقیت مواجه شد.", false);
                                ShowErrorGrid();
                            }
                        }
                        else
                        {
                            // On success, export mode is switched off and the close action runs if
                            // one is set. Then AfterSave is called and the record is reopened in
                            // browse mode by its key. The callback's result becomes the return
                            // value.
                            _ExportMode = false;
                            FData.MiddleLayer.MessageCenter.ShowMessage("فاکتور خروجی با موفقیت ایجاد گردید.", true);
                            if (_CloseFormAction != null)
                                _CloseFormAction();
                            _operationclass.AfterSave(FData.SessionId, true);
                            SetBrowseMode(true);
                            DoOpenDetail(_operationclass.GetKeyValue());
                        }
                        return IsSuccess;
                    }
                    else
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("هنگام ثبت الگوی قطعی فاکتور خروجی با خطا مواجه شدیم ."
                             + "\n" + "الگوی ایجاد فاکتور خروجی شناسائی نشد.", null);
                        return false;
                    }

                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("هنگام ثبت الگوی موقت فاکتور خروجی با خطا مواجه شدیم .", null);
                    return false;
                }
            }
            else
            {
                // Multi-edit mode skips the single-record logic below and returns whatever
                // SaveMultiEdit returns.
                if (FormStat == eFormStat.fsMultiEdit)
                    return SaveMultiEdit();

                if (!IsTempSave)
                {
                    #region 13354  وقتی ما یک فاکتوری که وضعیت آن تائیدی میباشد را عادی میکنیم وضعیت همان فاکتور عادی نمیشود در صورتی که باید این تغییر انجام  شود
                    // The pVoucherStatId property is looked up on the operation class first, then
                    // on the form's own type. Its value is always read from _operationclass. The
                    // row-state change below applies only to a normal save of an existing record
                    // whose status converts to 0; a null or 0 status gives 0, while a status of 5
                    // skips it.
                    PropertyInfo tempPropVoucherStatId = _operationclass.GetType().GetProperty("pVoucherStatId");
                    if (tempPropVoucherStatId == null)
                        tempPropVoucherStatId = this.GetType().GetProperty("pVoucherStatId");
                    if (tempPropVoucherStatId != null)
                    {
                        if (_formStat != eFormStat.fsNew && ((tempPropVoucherStatId.GetValue(_operationclass, null) as TBaseOperation.FieldInfo).Value).ToInt(0) == 0)
                        {
                            foreach (DataRow dr in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
                            {
                                //فقط ردیف هایی که موجودند در این شرط می آیند
                                if (dr.RowState == DataRowState.Unchanged)
                                    //تغییر داده شود وضعیت آنها به تغییر یافته و در اصل اگر
                                    //در نتیجه در تابع بعدی کوئری صدازده میشود و می توانیم وضعیت را به متغیرها ست کنیم
                                    dr.SetModified();
                            }
                        }
                    }
                    #endregion

                }
                // The extra operations, the detail table, the insert flag and the temp flag all go
                // into a single DoSaveChange call.
                WelreVel.TOperations eo = GetExtraOperations(_formStat);
                if (!_operationclass.DoSaveChange(FData.SessionId, (DetailGrid.stringGrid.DataSource as DataTable),
                            _formStat == eFormStat.fsNew, IsTempSave, eo))
                {
                    // When a _ShowError callback is set and returns true, the failure counts as
                    // handled. The method then returns false with no further message and without
                    // the empty-row padding below.
                    if (_ShowError != null)
                    {
                        bool tvres= _ShowError();
                        if (tvres)
                        {
                            return false;
                        }

                    }
                    // When an error table is present it is shown in ErrorGrid. Otherwise a generic
                    // formatted message from the middle layer is shown.
                    if (_operationclass.ErrorListDatatable != null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عدم موفقیت در ذخیره سازی اطلاعات", false);
                        ErrorGrid.DataSource = _operationclass.ErrorListDatatable.DefaultView;
                        splitterError.Visible = true;
                        ErrorGrid.Visible = true;
                        ErrorGrid.SendToBack();

                    }
                    else
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                    }

                    //این کار بخاطر بعضی از گزارشها هست که بدون ردیف سند خطا میدهند
                    if ((DetailGrid.stringGrid.DataSource as DataTable).Rows.Count == 0)
                        (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add();

                    return false;
                }
                else
                {
                    // The operation's AutoMessage is shown after a successful save, unless the
                    // NotShowAutoMess system setting is on or the message converts to an empty
                    // string.
                    if (!FData.SysSetting.CommonSystem.NotShowAutoMess &&
                       _operationclass.AutoMessage.ToStringDBNULL() != "")
                        FData.MiddleLayer.MessageCenter.ShowMessage(_operationclass.AutoMessage);
                    if (_CloseFormAction != null)
                        _CloseFormAction();

                    // Browse mode is restored and the record is reopened by its header key. This
                    // refills the detail grid that the last-row selection below reads.
                    SetBrowseMode(true);
                    DoOpenDetail(GetHeaderKeyValue());
                    // With the IsLastRowAferSave setting on, the last detail row is selected by
                    // its key. The current column moves to the last ColInfo entry that has
                    // VDisplayIndex >= 0, and the grid gets focus. Errors in this step are only
                    // shown; the save still returns true.
                    if (FData.SysSetting.CommonSystem.IsLastRowAferSave)
                    {
                        try
                        {
                            DataTable FTable = DetailGrid.stringGrid.DataSource as DataTable;
                            if (FTable != null)
                            {
                                if (FTable.Rows.Count > 0)
                                {
                                    // With 3 detail rows this reads the key column of Rows[2]. A
                                    // value that cannot be converted gives 0.
                                    int aKeyID = FTable.Rows[FTable.Rows.Count - 1][_operationclass.FDetailOperation.MainOpInfo.KeyName].ToInt(0);

                                    DetailGrid.selectRow<int>(_operationclass.FDetailOperation.KeyFieldName, aKeyID);

                                    var TCI = DetailGrid.stringGrid.ColInfo.Where(ch => ch.VDisplayIndex >= 0).LastOrDefault();
                                    if (TCI != null)
                                    {
                                        GridEXColumn TGridColumn = ((GridEX)DetailGrid.stringGrid).RootTable.Columns.OfType<GridEXColumn>()
                                            .Where(cln => cln.Key == TCI.FieldName).FirstOrDefault();
                                        if (TGridColumn != null)
                                            ((GridEX)DetailGrid.stringGrid).Col = TGridColumn.Index;
                                    }
                                    DetailGrid.Focus();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "", false);
                        }
                    }
                    return true;
                }
            }

        }
        #endregion SaveChange
        #region DoRefresh
        /// <summary>
        /// On the header-detail tab, only the detail view is reloaded. Otherwise the method leaves
        /// edit mode, and stops if SetBrowseMode(false) refuses. It then remembers the key of the
        /// current top-grid row, reloads the header list and selects that key again.
        /// </summary>
        protected virtual void DoRefresh()
        {
            if (TabMain.SelectedTab == tpHeaderDetail)
                OpenHeaderDetail();
            else
            {
                if (!SetBrowseMode(false))
                    return;
                object aVal = null;
                DataRow dr = GridTop.GetCurrentRow(false);
                if (dr != null)
                    aVal = dr[GetHeaderKeyName()];
                OpenHeader(true);
                if (aVal != null)
                    GridTop.selectRow(GetHeaderKeyName(), aVal);
            }
        }
        #endregion DoRefresh

        #region DoCancel
        /// <summary>
        /// Returns true when the user confirmed discarding the edits and the form was restored, and
        /// false when the user declined. It also returns false when nothing changed outside
        /// multi-edit mode.
        /// </summary>
        protected virtual bool DoCancel()
        {
            if (FormStat == eFormStat.fsMultiEdit)
            {
                // In multi-edit mode, only an answer of 1 from the two-button dialog restores
                // browse mode and reloads the header list. Any other answer keeps the edits.
                if (FData.MiddleLayer.MessageCenter.ShowMessage("ویرایش های اعمال شده حذف و به حالت قبل باز گشت خواهید داشت," + "\r\n" + " آیا مطمئن هستید؟", new string[] { "بله", "خیر" }) == 1)
                {
                    _operationclass.FillControlOnChangeRecord = true;
                    progressBaseMain.Visible = false;
                    SetBrowseMode(true);
                    OpenHeader(true);
                    return true;
                }
                return false;
            }
            else
            {
                if (isChangefFieldValue)
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ردیف جاری تغییر یافته است آیا به حالت قبل بازگردید"))
                    {
                        // When the header grid has no rows, the change flag is cleared and the
                        // form goes to new mode. Otherwise binding is resumed and the current
                        // header row is reopened by its key. Both branches refresh the status bar.
                        if (GridTop.GridMain.RowCount == 0)
                        {
                            isChangefFieldValue = false;
                            SetNewMode(true);
                        }
                        else
                        {
                            _operationclass.ResumeBinding();
                            // The key is cast directly to int, so the header key column must hold
                            // a boxed int and the grid must have a current row.
                            int aKeyVal = (int)GridTop.GetCurrentRow(false)[GetHeaderKeyName()];
                            DoOpenDetail(aKeyVal);
                            SetBrowseMode(true);
                        }
                        SetStatusBarInfo();
                        return true;
                    }
                    else
                        return false;

            }
            return false;
        }
        #endregion DoCancel

        #region btn_Execute
        /// <summary>
        /// Sends each toolbar command to its handler. Save and SaveTemp switch to a multi-row path
        /// only when all of these hold: an existing record, the opposite status radio is checked,
        /// more than one header row is selected, and the user confirms. If the user declines,
        /// nothing is saved.
        /// </summary>
        private void btn_Execute(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == btnNew)
                SetNewMode(true);
            #region Save
            else if (e.Command == btnSave)  // دکمه ذخیره
            {
                // For example, with rbTempSave checked and 3 rows selected, one confirmation calls
                // MultiSave for all 3. With 1 row, or in a new record, SaveChange(false) runs.
                if (rbTempSave.Checked && FormStat != eFormStat.fsNew)
                {
                    List<DataRow> tempRows = GridTop.GetSelectedOrCurrentDataRow();
                    if (tempRows.Count <= 1)
                        SaveChange(false);
                    else if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعداد "+tempRows.Count.ToString()+" سطر انتخاب شده  آیا مایل به ویرایش همه  سطور هستید "))
                        MultiSave(tempRows);
                 }
                else
                    SaveChange(false);
            }
            #endregion Save

            #region SaveTemp
            else if (e.Command == btnSaveTemp)  // دکمه ذخیره
            {
                List<DataRow> tempRows = GridTop.GetSelectedOrCurrentDataRow();
                // With rbNormal checked on an existing record and 2 or more rows selected, the
                // user is asked and MultiSave_Temp runs. Every other case saves the current record
                // as temporary.
                if (rbNormal.Checked && FormStat != eFormStat.fsNew && tempRows.Count>1)
                {
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعداد " + tempRows.Count.ToString() + " سطر انتخاب شده  آیا مایل به ویرایش همه  سطور هستید "))
                        MultiSave_Temp(tempRows);
                }
                else
                    SaveChange(true);
            }
            #endregion SaveTemp

            else if (e.Command == btnDelete)  // دکمه حذف ردیف
                DeleteRows();
            else if (e.Command == btnCancel)  // دکمه ابطال
                DoCancel();
            else if (e.Command == btnRefresh)  // دکمه تازه سازی
                DoRefresh();
            
            

            else if ((e.Command == btnPrint && TabMain.SelectedTab == tpHeader) || e.Command == btnCrystalReport)  // دکمه چاپ
            {
                // The print command on the header tab and the Crystal report command both go to
                // DoPrint.
                DoPrint(); 
            }
            
            
            else if ((e.Command == btnPrint && TabMain.SelectedTab == tpHeaderDetail) || e.Command == btnDefualtReport)  // چاپ
            {
                // The print command on the header-detail tab and the default-report command both
                // show the default report. It uses GridList when the header-detail tab is open and
                // GridTop otherwise.
                if (TabMain.SelectedTab == tpHeaderDetail)
                    ShowDefualtReport(GridList);
                else
                    ShowDefualtReport(GridTop);
                
            }
            else if (e.Command == btnCopy)  // کپی
            {
                DoCopy();
            }

        }
        #endregion btn_Execute

        #region MultiSave
        /// <summary>
        /// Saves each selected header row again, one by one, through a new instance of the
        /// operation class. The instance is created by reflection, so that class needs a public
        /// constructor taking the middle layer. For each row, the header is loaded with MainShow
        /// filtered by its key and the details with ShowDetail. Every detail row is marked Modified
        /// and DoSaveChange is called as a non-temporary update. The first null load or failed save
        /// stops the loop. The header list is reloaded only when no step set the error flag.
        /// </summary>
        protected virtual void MultiSave(List<DataRow> drs)
        {
            if ( !FFormInfo.CanUpdate)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان ویرایش اطلاعات وجود ندارد");
                return;
            }
            WelreVel.TOperations eo = GetExtraOperations(_formStat);
            TBaseMasterDetailOperation t = Activator.CreateInstance(_operationclass.GetType(),
                new object[] { FData.MiddleLayer }) as TBaseMasterDetailOperation;
            t.Initialize(FData.SessionId);
            bool hasErrror = false;
            int FRowsIndex = 0;
            try
            {
                t.IsUpdateGrid = false;
                SessionInformation s = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                foreach (DataRow dr in drs)
                {
                    // Each row's key, converted with a fallback of 0, is both the filter for
                    // MainShow and the header id passed to ShowDetail.
                    FRowsIndex = dr[t.KeyFieldName].ToInt(0);
                    TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    mi.Filters.AddManualFilters("" + t.KeyFieldName + "", FRowsIndex, FilterInfo.eOperationType.otEqual);
                    DataTable nt = t.MainShow(FData.SessionId, mi, 0, s.UserId,null);
                    if (nt == null)
                    {
                        hasErrror = true;
                        FData.MiddleLayer.MessageCenter.ShowMessageError(" در ویرایش گروهی " + "\r\n" +
                            "اطلاعات رکورد مذکور برای ویرایش بازیابی نشد", null);
                        break;
                    }
                    DataTable nt1 = t.ShowDetail(FData.SessionId, FRowsIndex);
                    if (nt1 == null)
                    {
                        hasErrror = true;
                        FData.MiddleLayer.MessageCenter.ShowMessageError(" در ویرایش گروهی " + "\r\n" +
                            "جزئیات رکورد  مذکور  برای ویرایش بازیابی نشد", null);
                        break;
                    }
                    //تغییر داده شود وضعیت آنها به تغییر یافته و در اصل اگر
                    //در نتیجه در تابع بعدی کوئری صدازده میشود و می توانیم وضعیت را به متغیرها ست کنیم
                    foreach (DataRow dr1 in nt1.Rows) dr1.SetModified();

                    if (!t.DoSaveChange(FData.SessionId, nt1, false, false, eo))
                    {
                        hasErrror = true;
                        // A failed row shows the helper's own error table in ErrorGrid, not the
                        // one from _operationclass. Without a table, a general error message is
                        // shown.
                        if (t.ErrorListDatatable != null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("عدم موفقیت در ذخیره سازی گروهی اطلاعات", false);
                            ErrorGrid.DataSource = t.ErrorListDatatable.DefaultView;
                            splitterError.Visible = true;
                            ErrorGrid.Visible = true;
                            ErrorGrid.SendToBack();

                        }
                        else
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("در ذخیره سازی گروهی"
                             , null);
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("در زمان ویرایش گروهی خطائی رخ داده است "+
                                                             "\n نام خطا : ", e);
            }
            if (!hasErrror)
                OpenHeader(false);

        }
        #endregion MultiSave
        /// <summary>
        /// چک اولیه ایکه آیا ردیف مهیای ویرایش گروهی است
        /// </summary>
        protected virtual bool CheckBeforMultiSave(DataRow dr, out string err)
        {
            // The base version accepts every row with an empty message. An override that returns
            // false with a message in err stops MultiSave_Temp before that row.
            err = "";
            return true;
        }
        #region MultiSave_Temp
        /// <summary>
        /// Sets pVoucherStatId to 0 for each selected header row, using a disposable helper created
        /// by reflection and its MainUpdate method. Detail rows are not read or saved here. If the
        /// helper exposes no pVoucherStatId field, the user is asked to retry and nothing is
        /// changed.
        /// </summary>
        protected virtual void MultiSave_Temp(List<DataRow> drs)
        {
            if (!FFormInfo.CanUpdate)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان ویرایش اطلاعات وجود ندارد");
                return;
            }

            string err = "";
            WelreVel.TOperations eo = GetExtraOperations(_formStat);
            using (TBaseMasterDetailOperation t = Activator.CreateInstance(_operationclass.GetType(),
                new object[] { FData.MiddleLayer }) as TBaseMasterDetailOperation)
            {
                t.Initialize(FData.SessionId);
                bool hasErrror = false;
                int FRowsIndex = 0;
                TBaseOperation.FieldInfo pVoucherStatIdFieldInfo = t.GetFieldInfo("pVoucherStatId");
                if (pVoucherStatIdFieldInfo == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای  انجام عملیات ویرایش گروهی به صورت موقت مجدد سعی نمایید", false);
                    return;
                }
                TBaseOperation.FieldInfo pKeyIdFieldInfo = t.GetFieldInfo(t.KeyFieldName);
                try
                {
                    t.IsUpdateGrid = false;
                    SessionInformation s = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    // Each row goes through these steps in order: the CheckBeforMultiSave check, a
                    // reload by key that must return at least one row, SetKeyValue, the status
                    // change, then MainUpdate. The first failing step sets the error flag and
                    // stops the remaining rows. Rows handled earlier keep their new status.
                    foreach (DataRow dr in drs)
                    {
                        FRowsIndex = dr[t.KeyFieldName].ToInt(0);
                        #region بازبینی
                        if (!CheckBeforMultiSave(dr, out err))
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage(err, false);
                            hasErrror = true;
                            break;
                        }
                        #endregion
                        TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                        mi.Filters.AddManualFilters("" + t.KeyFieldName + "", FRowsIndex, FilterInfo.eOperationType.otEqual);
                        DataTable nt = t.MainShow(FData.SessionId, mi, 1, s.UserId,null);
                        if (nt == null)
                        {
                            hasErrror = true;
                            FData.MiddleLayer.MessageCenter.ShowMessageError(" در زمان بازیابی رکورد قبل از  موقت سازی خطائی رخ داده است ", null);
                            break;
                        }
                        if (nt.Rows.Count == 0)
                        {
                            hasErrror = true;
                            FData.MiddleLayer.MessageCenter.ShowMessageError(" رکوردی برای بازیابی یافت نشد " + "\r\n" +
                              "لطفا با مدیر سیستم تماس حاصل فرمایید", null);
                            break;
                        }
                        t.SetKeyValue(FRowsIndex);
                        // The status is written after MainShow and SetKeyValue, so 0 is the last
                        // value put into the field before MainUpdate.
                        pVoucherStatIdFieldInfo.Value = 0;
                        if (!t.MainUpdate(FData.SessionId))
                        {
                            hasErrror = true;
                            FData.MiddleLayer.MessageCenter.ShowMessageError("در ذخیره سازی گروهی"
                             , null);
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("در زمان تغییر وضعیت به موقت گروهی خطائی رخ داده است "
                        + "\n نام خطا : ", e);
                }
                // This message is shown when an error flag was set.
                if (hasErrror)
                    FData.MiddleLayer.MessageCenter.ShowMessage("عملیات تغییر وضعیت به موقت برخی از سطور با خطای مواجه شد ", true);
            }
        }
        #endregion MultiSave_Temp
        #region GetReportStat
        /// <summary>
        /// Supplies the report-state key that DoPrint passes to FrmPrintReport: a fixed key on the
        /// header-detail tab, and null on every other tab.
        /// </summary>
        protected override string GetReportStat()
        {
            if (TabMain.SelectedTab == tpHeaderDetail)
                return "FailureRepair_FixFailure";
            return null;
        }
        #endregion GetReportStat
        /// <summary>
        /// Opens FrmPrintReport modally with the operation class's type name, the report state and
        /// a print count. The count is the number of selected rows, or 1 when none are selected, so
        /// no selection gives 1 and four selected rows give 4. The form also receives the
        /// selected-or-current rows, and this form answers its callbacks.
        /// </summary>
        protected virtual void DoPrint()
        {
            string aRptStat = GetReportStat();
            // The shared form info takes this form's FormId before the report form is created.
            FData.GetFormInfo().FormId = FFormInfo.FormId;
            _PrintSelectedRow = GridTop.GetSelectedDataRow();
            SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            FrmPrintReport aFrm = new FrmPrintReport(FData, _operationclass.GetType().ToString(), aRptStat,
                _PrintSelectedRow.Count == 0 ? 1 : _PrintSelectedRow.Count, GridTop.GetSelectedOrCurrentDataRow());
            // The report form asks by the index of the printed row; the mail, fax and person of a
            // row are the ones this form's own callbacks give.
            aFrm.GetRowMail += new FrmPrintReport.OnGetRowMail(
            delegate(int RowId)
            {
                return GetRowMail != null ? GetRowMail(RowId) : null;
            }
            );
            aFrm.GetRowFax += new FrmPrintReport.OnGetRowFax(
            delegate(int RowId)
            {
                return GetRowFax != null ? GetRowFax(RowId) : null;
            }
            );
            aFrm.GetPersonId += new FrmPrintReport.OnGetPersonId(
            delegate(int RowId)
            {
                return GetPersonId != null ? GetPersonId(RowId) : 0;
            }
            );
            List<DataRow> printRows = GridTop.GetSelectedOrCurrentDataRow();
            // Maps a print-row index to a DocBookHeaderId. TableId and FormTitle are set first
            // because out parameters must be assigned on every return path. The code reads the
            // header key of printRows[RowId] and loads extra info filtered by that key and the
            // entity. It returns the first row's DocBookHeaderId, or 0 when the index is past the
            // list or nothing is found.
            aFrm.GetHeaderId += new FrmPrintReport.OnGetHeaderId(delegate(int RowId, out int TableId, out string FormTitle)
            {
                TableId = _operationclass.MainOpInfo.TableId;
                FormTitle = Text;
                if (RowId >= printRows.Count)
                    return 0;
                int Id = printRows[RowId][GetHeaderKeyName()].ToInt(0);
                TBaseOperation.TMethodInfo mii = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mii.Filters.AddManualFilters(GetHeaderKeyName(), Id, FilterInfo.eOperationType.otEqual);
                mii.Filters.AddManualFilters("EntityId", _operationclass.FFormInfo.EntityId, FilterInfo.eOperationType.otEqual);
                DataTable aTemp = _operationclass.GetMainExtraInfo(FData.SessionId, mii);
                if (aTemp != null && aTemp.Rows.Count > 0)
                    return aTemp.Rows[0]["DocBookHeaderId"].ToInt(0);
                return 0;
            }
            );
            aFrm.GetMethodParamType += new FrmPrintReport.TGetMethodParamType(GetMethodParameterType);
            aFrm.GetFormDataTable += new FrmPrintReport.TGetFormDataTable(GetReportDataTable_Form);
            aFrm.GetCrystalParamVal += new FrmPrintReport.TGetCrystalParameterValue(GetCrystalParameterValue);
            // _mi and HasHeaderIds are reset before the report form starts asking for method
            // parameter values through the handlers attached here.
            _mi = null;
            HasHeaderIds = false;
            aFrm.GetMethodParamVal += new FrmPrintReport.TGetMethodParameterValue(GetMethodParameterValue);
            try
            {
                // ShowDialog blocks until the report form closes. Any exception from showing it is
                // reported as a message.
                aFrm.ShowDialog();
                aFrm.Dispose();
                aFrm = null;

            }
            catch (Exception e)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(e.Message, false);
            }


        }

        /// <summary>
        /// Virtual parameter lookup that receives the class, method and parameter name, the
        /// parameter type, the report parameter kind and the row index. The base version returns
        /// null for every request.
        /// </summary>
        public virtual object GetMethodParam_Child(string ClassName, string MethodName, string ParamName,
             Type ParamType, Types.ReportParamType rt, int RowIndex)
        {
            return null;
        }

        #region OnPrintshortcut
        protected override void OnPrintshortcut(object Sender)
        {
            // The print shortcut takes the same path as the print command on the header tab.
            DoPrint();
        }
        #endregion OnPrintshortcut
    }
}
