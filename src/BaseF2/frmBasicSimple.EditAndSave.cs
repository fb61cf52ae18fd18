using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Types;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

namespace BaseF2
{
    /// <summary>
    /// The record cycle of the one-table form: new, browse, save (insert or update), delete and
    /// refresh of the operation's current record, and the handlers that the designer wires.
    /// </summary>
    public partial class frmBasicSimple : frmBase
    {
        public delegate DataTable TOnOpenMainSp();
        public delegate object TOnGetValue(TBaseOperation.FieldInfo Field);

        public event EventHandler btnBaseReadFromExcel_Start;
        public event EventHandler btnBaseReadFromExcel_End;

        #region DesignerControls
        protected UICommand Separator8;
        protected UICommand Separator11;
        protected UICommand Separator12;
        protected UICommand btnRoleAccess;
        protected UICommand btnBaseTransferInfo;
        protected UICommand btnReportFilter;
        protected UICommand btnMultiEdit;
        #endregion

        #region Modes
        protected virtual CustomGrid GetMainGrid()
        {
            return MainGrid;
        }

        protected virtual Control GetDefaultParentControl()
        {
            return GetPanelForAssignEventToControls();
        }

        protected virtual Control GetMultiSaveParentControl()
        {
            return GetDefaultParentControl();
        }

        protected virtual bool SetNewMode()
        {
            return SetNewMode(true);
        }

        /// <summary>
        /// Empties the record (when IsResetBinding) for a new entry. Unsaved changes of a record
        /// being edited are given up only with the user's consent.
        /// </summary>
        protected virtual bool SetNewMode(bool IsResetBinding)
        {
            if (IsChangedFieldValue && FFormStat != TFormStat.fsNew &&
                !FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برخي از اطلاعات ذخيره نشده اند. آيا مايل هستيد اين اطلاعات را از دست بدهيد ؟"))
                return false;
            FOperationClass.FillControlOnChangeRecord = true;
            if (IsResetBinding)
            {
                FOperationClass.ResetBinding();
                FOperationClass.SetAutoNumberField(FData.SessionId);
            }
            FOperationClass.ResumeBinding();
            FEnterControl = false;
            FormStat = TFormStat.fsNew;
            IsChangedFieldValue = false;
            btnBaseNew.Enabled = InheritableBoolean.True;
            btnBaseDelete.Enabled = InheritableBoolean.False;
            btnBaseEdit.Enabled = InheritableBoolean.False;
            btnCopy.Enabled = InheritableBoolean.False;
            if (FFirstControl != null && FFirstControl.CanFocus) FFirstControl.Focus();
            return true;
        }

        /// <summary>
        /// Shows the grid's current record. Unless forced, unsaved changes are given up only with
        /// the user's consent.
        /// </summary>
        protected virtual bool SetBrowseMode(bool isforce)
        {
            if (!isforce && IsChangedFieldValue &&
                !FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برخي از اطلاعات ذخيره نشده اند. آيا مايل هستيد اين اطلاعات را از دست بدهيد ؟"))
                return false;
            FOperationClass.FillControlOnChangeRecord = true;
            FEnterControl = false;
            DataRow row = GetMainGrid().GetCurrentRow(false);
            if (row != null) FOperationClass.SetCurrentRecord(row);
            FOperationClass.ResumeBinding();
            FEnterControl = false;
            FormStat = TFormStat.fsEdit;
            IsChangedFieldValue = false;
            btnBaseNew.Enabled = InheritableBoolean.True;
            btnBaseDelete.Enabled = (row != null) ? InheritableBoolean.True : InheritableBoolean.False;
            btnBaseEdit.Enabled = btnBaseDelete.Enabled;
            btnCopy.Enabled = btnBaseDelete.Enabled;
            SetStatusBarInfo();
            return true;
        }
        #endregion

        #region Save
        /// <summary>
        /// A new record gets the session's financial year in the operation's pYearId field, when
        /// the operation has one.
        /// </summary>
        public virtual void SetDefaultvalue(bool InsertMode, TBaseOperation op)
        {
            if (!InsertMode) return;
            System.Reflection.PropertyInfo p = op.GetType().GetProperty("pYearId");
            if (p != null)
                ((TBaseOperation.FieldInfo)p.GetValue(op, null)).Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
        }

        protected virtual int DoInsert(long SessionId)
        {
            return FOperationClass.MainInsert(SessionId);
        }

        protected virtual bool DoUpdate(long SessionId)
        {
            return FOperationClass.MainUpdate(SessionId);
        }

        /// <summary>
        /// The first bound control whose required field is empty, or null when all are filled.
        /// </summary>
        protected Control GetEmptyRequiredControl(Control Parent)
        {
            if (Parent == null) return null;
            foreach (Control c in Parent.Controls)
            {
                List<TBaseOperation.FieldInfo> fis = FOperationClass.GetControlFieldInfos(c);
                if (fis != null && fis.Any(fi => !fi.AllowNullWhenNew && (fi.Value == null || fi.Value == DBNull.Value || fi.Value.ToString().Trim() == "")))
                    return c;
                Control inner = (c is SearchBox || c is CustomEdit) ? null : GetEmptyRequiredControl(c);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// Inserts the new record or updates the current one, after the access and required-field
        /// checks, and reloads the list on the saved record.
        /// </summary>
        protected virtual bool SaveChange()
        {
            bool isNew = (FFormStat == TFormStat.fsNew);
            if (isNew && !FFormInfo.CanInsert)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان ثبت اطلاعات جدید وجود ندارد");
                return false;
            }
            if (!isNew && !FFormInfo.CanUpdate)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان ویرایش اطلاعات وجود ندارد");
                return false;
            }
            Control empty = GetEmptyRequiredControl(GetDefaultParentControl());
            if (empty != null)
            {
                SetRequiredMode(empty);
                List<TBaseOperation.FieldInfo> fis = FOperationClass.GetControlFieldInfos(empty);
                FData.MiddleLayer.MessageCenter.ShowMessage("مقدار " + fis[0].Caption + " وارد نشده است");
                if (empty.CanFocus) empty.Focus();
                return false;
            }
            SetDefaultvalue(isNew, FOperationClass);
            int key;
            bool ok;
            if (isNew)
            {
                key = DoInsert(FData.SessionId);
                ok = key > 0;
            }
            else
            {
                ok = DoUpdate(FData.SessionId);
                key = FOperationClass.GetKeyValue();
            }
            if (!ok)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(FOperationClass.ErrorMessage, null);
                return false;
            }
            _LastInsertUpdateRecordId = key;
            IsChangedFieldValue = false;
            OpenShowSp();
            LocateRecord(key);
            if (isNew && IsFastMode) SetNewMode();
            return true;
        }

        /// <summary>Makes the grid row of the record with key Key the current one.</summary>
        protected void LocateRecord(int Key)
        {
            DataTable dt = GetMainGrid().gridMain.DataSource as DataTable;
            if (dt == null || !dt.Columns.Contains(FOperationClass.KeyFieldName)) return;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (Convert.ToInt32(dt.Rows[i][FOperationClass.KeyFieldName]) == Key)
                {
                    GetMainGrid().gridMain.Row = i;
                    SetBrowseMode(true);
                    return;
                }
        }

        /// <summary>
        /// Multi-edit writes the fields of the controls under GetMultiSaveParentControl that hold a
        /// value to every selected row.
        /// </summary>
        protected virtual bool SaveMultiEdit()
        {
            List<TBaseOperation.FieldInfo> lf = new List<TBaseOperation.FieldInfo>();
            CollectFilledFields(GetMultiSaveParentControl(), lf);
            List<object> keys = MainGrid.GetSelectedRow<object>(FOperationClass.KeyFieldName);
            DataTable dt = MainGrid.gridMain.DataSource as DataTable;
            Dictionary<string, object> values = lf.ToDictionary(f => f.FieldName, f => f.Value);
            progressBaseMain.Visible = true;
            progressBaseMain.Maximum = keys.Count;
            progressBaseMain.Value = 0;
            foreach (DataRow dr in dt.Rows.Cast<DataRow>().Where(r => keys.Contains(r[FOperationClass.KeyFieldName])).ToList())
            {
                FOperationClass.SetCurrentRecord(dr);
                foreach (TBaseOperation.FieldInfo f in lf) f.Value = values[f.FieldName];
                GetSaveMultiOther(dr, lf);
                if (!FOperationClass.MainUpdate(FData.SessionId, lf))
                {
                    progressBaseMain.Visible = false;
                    FData.MiddleLayer.MessageCenter.ShowMessageError(FOperationClass.ErrorMessage, null);
                    return false;
                }
                progressBaseMain.Value++;
            }
            progressBaseMain.Visible = false;
            IsChangedFieldValue = false;
            OpenShowSp();
            return true;
        }

        private void CollectFilledFields(Control Parent, List<TBaseOperation.FieldInfo> lf)
        {
            if (Parent == null) return;
            foreach (Control c in Parent.Controls)
            {
                List<TBaseOperation.FieldInfo> fis = FOperationClass.GetControlFieldInfos(c);
                if (fis != null)
                    lf.AddRange(fis.Where(fi => fi.Value != null && fi.Value != DBNull.Value && fi.Value.ToString() != "" && !lf.Contains(fi)));
                else CollectFilledFields(c, lf);
            }
        }

        protected virtual void GetSaveMultiOther(DataRow dr, List<TBaseOperation.FieldInfo> lf)
        {
        }

        protected bool Save()
        {
            if (btnBaseSave.Enabled == InheritableBoolean.False || btnBaseSave.Visible == InheritableBoolean.False) return false;
            if (FFormStat == TFormStat.fsMultiEdit) return SaveMultiEdit();
            return SaveChange();
        }

        protected bool Edit()
        {
            if (!IsChangedFieldValue) return false;
            return SaveChange();
        }
        #endregion

        #region Delete, refresh, print
        protected virtual bool DoDelete(long SessionId, bool IsTemp)
        {
            return FOperationClass.MainDelete(SessionId);
        }

        protected virtual List<DataRow> GetSelectedRowForDelete()
        {
            DataRow row = MainGrid.GetCurrentRow(false);
            return row == null ? new List<DataRow>() : new List<DataRow>() { row };
        }

        /// <summary>
        /// Deletes the selected records after confirmation; without the delete right only a
        /// temporary delete is asked of DoDelete.
        /// </summary>
        protected virtual bool Delete()
        {
            if (btnBaseDelete.Enabled == InheritableBoolean.False || btnBaseDelete.Visible == InheritableBoolean.False) return false;
            if (FFormStat == TFormStat.fsNew)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("حالت فرم جديد ميباشد، بنابراين عملية حذف امکان پذير نمي باشد");
                return false;
            }
            if (!FFormInfo.CanDelete && !FFormInfo.CanDeleteTemp)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(Messages.MsgIncompleteAccess);
                return false;
            }
            List<DataRow> rows = GetSelectedRowForDelete();
            if (rows == null || rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری انتخاب نشده است");
                return false;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف " + rows.Count + " سطر انتخاب شده اطمینان دارید ؟"))
                return false;
            bool ok = true;
            FOperationClass.FillControlOnChangeRecord = false;
            foreach (DataRow dr in rows)
            {
                FOperationClass.SetCurrentRecord(dr);
                if (!DoDelete(FData.SessionId, !FFormInfo.CanDelete))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(FOperationClass.ErrorMessage, null);
                    ok = false;
                    break;
                }
            }
            FOperationClass.FillControlOnChangeRecord = true;
            IsChangedFieldValue = false;
            OpenShowSp();
            return ok;
        }

        protected virtual bool DoRefresh()
        {
            return OpenShowSp();
        }

        protected virtual void DoPrint()
        {
            PrintShortcut();
        }
        #endregion

        #region Designer events
        void CommandBarMain_CommandClick(object sender, CommandEventArgs e)
        {
            if (DesignMode) return;
            if (e.Command == btnBaseNew) SetNewMode();
            else if (e.Command == btnBaseSave) Save();
            else if (e.Command == btnBaseEdit) Edit();
            else if (e.Command == btnBaseCancel) DoCancel();
            else if (e.Command == btnBaseDelete) Delete();
            else if (e.Command == btnBaseRefresh) DoRefresh();
            else if (e.Command == btnCopy) DoCopy();
            else if (e.Command == btnBasePrint || e.Command == cmdBasePrint || e.Command == cmdBasePrint1) DoPrint();
        }

        void Escape_Click(object sender, EventArgs e)
        {
            DoCancel();
        }

        protected virtual void MainGrid_CurrentRowChanged(DataRow row)
        {
            if (FFormStat == TFormStat.fsMultiEdit || row == null) return;
            FOperationClass.SetCurrentRecord(row);
            FEnterControl = false;
            FormStat = TFormStat.fsEdit;
            IsChangedFieldValue = false;
            OnRecordChanged(row);
        }

        /// <summary>Rows whose inactive field is set are shown in red.</summary>
        void MainGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            if (_InActiveField == null || e.Row.RowType != RowType.Record) return;
            object v = (e.Row.DataRow as DataRowView)?[_InActiveField.GridFieldName];
            if (v is bool && (bool)v) e.Row.RowStyle = _formatstyleRed;
        }

        protected virtual void rbAllVoucher_Click(object sender, EventArgs e)
        {
            OpenShowSp();
        }

        protected virtual void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {
        }

        void sbReferDet_Showing(object sender)
        {
        }

        void sbRefer_Selected(object sender, SearchFormOutputData e)
        {
        }

        void sbRefer_Showing(object sender)
        {
            InitReferSearchBox(sender);
        }

        void SearchBox_TextChanged(object sender, EventArgs e)
        {
            FTextChanged(sender, e);
        }

        /// <summary>The import asks the form for the fields it sets on every imported row.</summary>
        List<KeyValue<string, string>> ReadFromExcel_GetExtraFields(TBaseOperation op)
        {
            return GetExcelExtraFields(op);
        }

        void pnlBaseBottom_LocationChanged(object sender, EventArgs e)
        {
            progressBaseMain.Top = pnlBaseBottom.Top + 4;
        }

        void pnlJanusGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) DoCancel();
            else if (e.KeyCode == Keys.F2) SetNewMode();
            else if (e.KeyCode == Keys.F5) DoRefresh();
        }

        void frmBasicSimple_Load(object sender, EventArgs e)
        {
            FormEvent_Load(sender, e);
        }

        void frmBasicSimple_SizeChanged(object sender, EventArgs e)
        {
            progressBaseMain.Top = pnlBaseBottom.Top + 4;
        }

        /// <summary>Closing with unsaved changes needs the user's consent.</summary>
        void frmBasicSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChangedFieldValue && !FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تغییرات شما ذخیره نشده است. فرم بسته شود ؟"))
                e.Cancel = true;
        }

        void frmBasicSimple_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FOperationClass != null) FOperationClass.Dispose();
        }

        void FOperation_ResetBind(object sender, EventArgs e)
        {
            FEnterControl = false;
        }

        void FOperation_FillControl(object sender, EventArgs e)
        {
            FEnterControl = false;
        }

        void FOperation_InsertRecord(object sender, EventArgs e)
        {
            _LastInsertUpdateRecordId = FOperationClass.GetKeyValue();
        }
        #endregion

        /// <summary>
        /// One radio button for each new-voucher status of the operation's entity (SysFlowChart),
        /// placed right to left beside the normal button; its Tag holds the status, and its click
        /// shows the rows of that status, as the status buttons of the designer do (rbAllVoucher_Click).
        /// </summary>
        protected void CreateVoucherStatRb()
        {
            using (var flow = new BaseOperationClass.System.SysFlowChart(FData.MiddleLayer))
            {
                Control c = rbNormal;
                if (flow.GetEntityNewVoucherStatId(FData.SessionId, FOperationClass.EntityId) == null) return;
                foreach (DataRow dr in flow.MainTable.Rows)
                {
                    var r = new Janus.Windows.EditControls.UIRadioButton { VisualStyleManager = FData.StyleManager, Anchor = AnchorStyles.Top | AnchorStyles.Right, AutoSize = false, Width = 90 };
                    r.Text = dr["StatName"].ToStringDBNULL();
                    r.Tag = dr["StatusId"].ToInt();
                    r.Click += rbAllVoucher_Click;
                    r.Top = c.Top;
                    r.Left = c.Left - r.Width - 5;
                    gbBaseVoucherStat.Controls.Add(r);
                    c = r;
                }
            }
        }
    }

    /// <summary>The status texts of the one-table form.</summary>
    public static class Messages
    {
        public const string MsgNew = "حالت : جدید";
        public const string MsgNewNull = "حالت : جدید (خالی)";
        public const string MsgEdit = "حالت : ویرایش";
        public const string MsgBrowse = "حالت : نمایش";
        public const string msgMultiEdit = "حالت : ویرایش گروهی";
        public const string MsgError = "خطا در دریافت اطلاعات";
        public const string MsgIncompleteAccess = "دسترسی شما کامل نیست";
    }
}
