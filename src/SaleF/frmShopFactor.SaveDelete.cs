/*
 * Handles saving, deleting and cancelling on a sale header-and-detail form, along with the edit
 * tracking those actions depend on. The control-enter and text-change handlers set the dirty flag
 * isChangefFieldValue, which DoCancel reads to decide whether to ask before discarding edits.
 * SaveChange checks the insert, update and row-delete permissions and prepares the row states of
 * the detail table. It then passes the table to _operationclass.DoSaveChange and reloads the saved
 * header and its detail. DeleteRows checks every selected header row, asks for one confirmation,
 * then deletes the rows one by one.
 */
namespace SaleF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.SaleVoucher;
    using CustomControls;
    using CustomControls.Common;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;
    using eFormStat = BaseF2.frmMasterDetail.eFormStat;

    public partial class frmShopFactor : frmBase
    {
        /// <summary>
        /// When the cursor moves in a new detail row, that row is filled with default values. An
        /// empty clone of the operation's template table is filled by SetFormDetaildefualt, and its
        /// first row is copied over the current row. The form is then marked as changed, and any
        /// exception is shown as a message instead of being thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_NewRowCellMoving(object sender, CellMoveingEventArgs e)
        {
            try
            {
                DataTable tmp = this._operationclass._emptydatatable.Clone();
                this.SetFormDetaildefualt(ref tmp, true);
                // If the default filler returns null or no rows, the current row is left as it is.
                if ((tmp != null) && (tmp.Rows.Count > 0))
                {
                    // Assigning ItemArray overwrites every column, so IsUsed is saved first and
                    // written back afterwards.
                    object obj2 = e.CurrentDataRow["IsUsed"];
                    e.CurrentDataRow.ItemArray = tmp.Rows[0].ItemArray;
                    e.CurrentDataRow["IsUsed"] = obj2;
                    this.isChangefFieldValue = true;
                    tmp.Rows.Clear();
                    tmp = null;
                }
            }
            catch (Exception exception)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError(exception.Message, null);
            }
        }

        /// <summary>
        /// Sets the dirty flag to the value of _entercontrol. Text changes made before any control
        /// has been entered therefore set the flag to false. In multi-edit mode the flag is not
        /// touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FTextChanged(object sender, EventArgs e)
        {
            if (this.FormStat != eFormStat.fsMultiEdit)
            {
                this.isChangefFieldValue = this._entercontrol;
            }
        }

        /// <summary>
        /// Records that an input control got focus, so later text changes count as user edits in
        /// FTextChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FControlEnter(object sender, EventArgs e)
        {
            this._entercontrol = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.OpenTry();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveChange();
        }

        /// <summary>
        /// Returns true without saving when the save button is disabled. Returns false when a
        /// permission check or the save fails, and true after a successful save and reload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool SaveChange()
        {
            if (!this.btnSaveData.Enabled)
            {
                return true;
            }
            try
            {
                this.TxtRegNo.Focus();
                this.txtFactorDate.Focus();
            }
            catch
            {
            }
            // Defaults are applied before the permission checks; the argument tells
            // SetDefaultvalue whether the document is new.
            this.SetDefaultvalue(this._formStat == eFormStat.fsNew);
            if (this._formStat == eFormStat.fsNew)
            {
                if (!this.FFormInfo.CanInsert)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز لازم برای افزودن سطر را ندارید");
                    return false;
                }
            }
            else
            {
                if (!this.FFormInfo.CanUpdate)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز لازم برای اصلاح اطلاعات را ندارید");
                    return false;
                }
                // Without row-delete permission, an edit that has any detail row in the Deleted
                // state is refused before anything is saved.
                if (!this.FFormInfo.CanDelRow)
                {
                    EnumerableRowCollection<DataRow> source = (this.DetailsGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where<DataRow>(x => x.RowState == DataRowState.Deleted);
                    if ((source != null) && (source.Count<DataRow>() > 0))
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز لازم برای حذف سطر را ندارید");
                        return false;
                    }
                }
            }
            // Empty rows are removed before the row states are rewritten, so they are never sent
            // to the save.
            this.DetailsGrid.DeleteEmptyRow();
            // A new document must insert every remaining row. SetAdded works only on Unchanged
            // rows, so Modified rows are first reset with AcceptChanges. Rows that are already
            // Added are left alone.
            if (this.FormStat == eFormStat.fsNew)
            {
                foreach (DataRow dr in (this.DetailsGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    if ((dr.RowState == DataRowState.Modified) || (dr.RowState == DataRowState.Unchanged))
                    {
                        dr.AcceptChanges();
                        dr.SetAdded();
                    }
                }
            }
            // IsExistFildCashID is looked up by reflection, first on the operation class and then
            // on this form. If neither defines it, the next step is skipped.
            PropertyInfo info = this._operationclass.GetType().GetProperty("IsExistFildCashID");
            if (info == null)
            {
                info = base.GetType().GetProperty("IsExistFildCashID");
            }
            // The property is read from whichever object matches its declaring type. When editing
            // and its field value converts to 0, every Unchanged detail row is marked Modified, so
            // the whole detail goes to DoSaveChange and not only the edited rows.
            if (((info != null) && (this._formStat != eFormStat.fsNew)) && ((info.GetValue(info.DeclaringType.IsInstanceOfType(this._operationclass) ? (object)this._operationclass : this, null) as TBaseOperation.FieldInfo).Value.ToInt(0) == 0))
            {
                foreach (DataRow dr in (this.DetailsGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged)
                    {
                        dr.SetModified();
                    }
                }
            }
            // The row-changing handler is detached for the save and attached again before each of
            // the two returns below, so it stays subscribed only once.
            this.GridSearch.RowChanging -= new CustomGrid.OnRowChanging(this._stringGrid_RowChanging);
            if (!this._operationclass.DoSaveChange(FData.SessionId, this.DetailsGrid.stringGrid.DataSource as DataTable, this._formStat == eFormStat.fsNew, false, null))
            {
                // A non-null ErrorListDatatable means that particular rows failed, and the user is
                // pointed to them. Otherwise the general formatted message 106001 is shown.
                if (this._operationclass.ErrorListDatatable != null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("تعدادی از ردیفهای ویرایش شده به علت وجود خطا ثبت نشدند. ابتدا ردیف را انتخاب و سپس با دکمه   ردیف اشتباه  خطای مربوطه را مشاهده کنید.", false);
                }
                else
                {
                    this.FData.MiddleLayer.ShowFormatedMess(106001, true, false, new string[0]);
                }
                // An emptied detail table gets one blank row back, so the grid still has a row for
                // entry.
                if ((this.DetailsGrid.stringGrid.DataSource as DataTable).Rows.Count == 0)
                {
                    (this.DetailsGrid.stringGrid.DataSource as DataTable).Rows.Add();
                }
                this.GridSearch.RowChanging += new CustomGrid.OnRowChanging(this._stringGrid_RowChanging);
                return false;
            }
            // AutoMessage is shown only when it converts to a non-empty string.
            if (((TBaseOperation)this._operationclass).AutoMessage.ToStringDBNULL() != "")
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(((TBaseOperation)this._operationclass).AutoMessage);
            }
            // After a successful save the form is reset, and the header with key GetKeyValue() is
            // reopened with its detail and document list reloaded.
            this.frmShopFactor_AfterFormClosing(true);
            this.DoOpenDetail(((TBaseOperation)this._operationclass).GetKeyValue());
            this.ReloadTrhDocumentDetailList(((TBaseOperation)this._operationclass).GetKeyValue());
            // With IsLastRowAferSave set, the last row of the reloaded detail is selected by its
            // key, and the grid column moves to the last visible column. Errors here are reported
            // but do not turn the save into a failure.
            if (this.FData.SysSetting.CommonSystem.IsLastRowAferSave)
            {
                try
                {
                    DataTable table = this.DetailsGrid.stringGrid.DataSource as DataTable;
                    if ((table != null) && (table.Rows.Count > 0))
                    {
                        int num = table.Rows[table.Rows.Count - 1][this._operationclass.FDetailOperation.MainOpInfo.KeyName].ToInt(0);
                        this.DetailsGrid.selectRow<int>(this._operationclass.FDetailOperation.KeyFieldName, num);
                        // The last visible entry in ColInfo is matched to a GridEX column by
                        // comparing its BindingMember with DataMember, which gives the column
                        // index to select.
                        ColumnInfo item = this.DetailsGrid.stringGrid.ColInfo.Where<ColumnInfo>(x => x.Visable).LastOrDefault<ColumnInfo>();
                        if (item != null)
                        {
                            GridEXColumn column = this.DetailsGrid.stringGrid.RootTable.Columns.OfType<GridEXColumn>().Where<GridEXColumn>(x => x.DataMember == item.BindingMember).FirstOrDefault<GridEXColumn>();
                            if (column != null)
                            {
                                this.DetailsGrid.stringGrid.Col = column.Index;
                            }
                        }
                        this.DetailsGrid.Focus();
                    }
                }
                catch (Exception exception)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowError(exception.Message, DateTime.Now, 0, "", false);
                }
            }
            this.GridSearch.RowChanging += new CustomGrid.OnRowChanging(this._stringGrid_RowChanging);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteRows();
        }

        /// <summary>
        /// Deletes the selected or current header rows in two passes. The first pass checks each
        /// row's delete mode and permission and can refuse the whole action. The second pass
        /// deletes the rows one by one and stops at the first failure, so earlier deletions stay
        /// done. Returns true when the button is disabled or when every row was deleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool DeleteRows()
        {
            if (!this.btnDeleteFactor.Enabled)
            {
                return true;
            }
            try
            {
                if (this._formStat == eFormStat.fsNew)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("در حالت افزودن سطر امکان حذف وجود ندارد");
                    return false;
                }
                string message = "";
                List<DataRow> selectedOrCurrentDataRow = this.GridSearch.GetSelectedOrCurrentDataRow();
                bool flag = true;
                if ((selectedOrCurrentDataRow == null) || (selectedOrCurrentDataRow.Count <= 0))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("شما هیچ سطری را برای حذف انتخاب نکرده اید");
                    return false;
                }
                // Shift is read once before any dialog appears, so both passes choose the same
                // delete mode.
                Keys modifierKeys = Control.ModifierKeys;
                foreach (DataRow row in selectedOrCurrentDataRow)
                {
                    flag = true;
                    bool flag2 = row.Table.Columns.Contains("IsVAT");
                    // A row with IsVAT true never goes through DoDeleteTemp. Without CanDelete the
                    // whole action is refused at once; with it, the row is forced to MainDelete.
                    if ((flag2 && (row["IsVAT"] != DBNull.Value)) && ((bool)row["IsVAT"]))
                    {
                        if (!this.FFormInfo.CanDelete)
                        {
                            this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجازنمی باشید.زیرا علی الحساب مالیات بر ارزش افزوده را به سامانه-ارسال کرده اید");
                            flag = false;
                            return false;
                        }
                        flag = false;
                    }
                    // flag ends up true only when the table has an IsVAT column, the row's IsVAT
                    // is not true, and Shift is not held. True means DoDeleteTemp, which needs
                    // CanDeleteTemp; false means MainDelete, which needs CanDelete. For example,
                    // holding Shift on a row with IsVAT false gives false, so the row needs
                    // CanDelete.
                    flag = flag2 ? flag && (modifierKeys != Keys.Shift) : false;
                    if (flag)
                    {
                        message = "آیا مایل به حذف کردن سطر هستید؟";
                    }
                    else
                    {
                        message = "آیا مایل به حذف موقت سطر هستید؟";
                    }
                    if ((!flag && !this.FFormInfo.CanDelete) || (flag && !this.FFormInfo.CanDeleteTemp))
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز لازم برای حذف اطلاعات را ندارید امکان " + (flag ? "حذف دائم" : "حذف موقت") + " وجود ندارد");
                        return false;
                    }
                }
                // Only one confirmation is shown, worded for the last checked row, and each row is
                // then deleted in its own mode.
                if (!this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(message))
                {
                    return false;
                }
                foreach (DataRow row in selectedOrCurrentDataRow)
                {
                    // The mode is recomputed with the same rules as the first pass, so each row is
                    // deleted in the mode whose permission was checked there.
                    flag = row.Table.Columns.Contains("IsVAT") && !((row["IsVAT"] != DBNull.Value) && ((bool)row["IsVAT"])) && (modifierKeys != Keys.Shift);
                    ((TBaseOperation)this._operationclass).SetKeyValue(row[((TBaseOperation)this._operationclass).KeyFieldName]);
                    if ((flag && !((TBaseOperation)this._operationclass).DoDeleteTemp(FData.SessionId, true, true)) || (!flag && !((TBaseOperation)this._operationclass).MainDelete(FData.SessionId)))
                    {
                        // The generic error is not shown when the operation's MessageType is
                        // SimpleWithOkBox.
                        if (((TBaseOperation)this._operationclass).MessageType != eMessageType.SimpleWithOkBox)
                        {
                            this.FData.MiddleLayer.MessageCenter.ShowMessageError("در عملیات حذف خطایی رخ داده است", null);
                        }
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // An exception produces two messages: its own text, then a general failure notice.
                this.FData.MiddleLayer.MessageCenter.ShowError(exception.Message, DateTime.Now, 0, "", false);
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("حذف رکورد با مشکل مواجه شده است", null);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DoCancel();
        }

        /// <summary>
        /// Returns true when PReIOwkP3C is disabled or after the user confirms discarding the
        /// changes. Returns false when the user declines, and also when there were no changes and
        /// the current search row is simply shown again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool DoCancel()
        {
            if (!this.PReIOwkP3C.Enabled)
            {
                return true;
            }
            if (this.isChangefFieldValue && this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در حالت اصلاح هستید آیا مایل به خروج هستید؟"))
            {
                // When GridSearch has no rows, the dirty flag is cleared and the form restarts
                // through OpenTry. Otherwise the key of the current row, cast directly to int,
                // reopens that row's detail before the form is reset.
                if (this.GridSearch.GridMain.RowCount == 0)
                {
                    this.isChangefFieldValue = false;
                    this.OpenTry();
                }
                else
                {
                    ((TBaseOperation)this._operationclass).ResumeBinding();
                    int num = (int)this.GridSearch.GetCurrentRow(false)[((TBaseOperation)this._operationclass).KeyFieldName];
                    this.DoOpenDetail(num);
                    this.frmShopFactor_AfterFormClosing(true);
                }
                return true;
            }
            // The user declined to discard, so the edits stay and nothing is reloaded.
            if (this.isChangefFieldValue)
            {
                return false;
            }
            // With no pending changes, binding is resumed and the current search row is shown
            // again through dataGridMain_CurrentRowChanged, then the form is reset.
            if (this.GridSearch.DataSource != null)
            {
                ((TBaseOperation)this._operationclass).ResumeBinding();
                DataRow r = this.GridSearch.GetCurrentRow(false);
                int num2 = (int)r[((TBaseOperation)this._operationclass).KeyFieldName];
                this.dataGridMain_CurrentRowChanged(r);
                this.frmShopFactor_AfterFormClosing(true);
            }
            return false;
        }

        /// <summary>
        /// Cancels the grid menu's row-delete item when editing an existing document without
        /// CanDelRow; in a new document, row deletion is not restricted here. The refusal message
        /// appears whenever e.Cancel is true at this point, whatever set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void menuStringGrid1_ItemClicking(object sender, ItemClickingEventArgs e)
        {
            if (e.MenuItem.Type == CustomToolStripMenuItem.eType.RowDelete)
            {
                if (this._formStat != eFormStat.fsNew)
                {
                    e.Cancel = !this.FFormInfo.CanDelRow;
                }
            }
            if (e.Cancel)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجازنمی باشید.زیرا امکان حذف ردیف خطا دار را ندارید");
            }
        }

        /// <summary>
        /// Creates SaleF.frmGoodsExit through CreateClass with FData, the constant 1, the header
        /// id, the detail flag, a description and the main header id. It then registers the new
        /// form's handle as parent and shows it without blocking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowGoodsExitInfo(int HeadId, bool IsShowForDetail, string GoodsDesc, int MainHeadId)
        {
            Form item = (Form)base.CreateClass("SaleF", "SaleF.frmGoodsExit", new object[] { this.FData, 1, HeadId, IsShowForDetail, GoodsDesc, MainHeadId });
            this.FData.SetParentForm((int)item.Handle);
            item.Show();
        }

        /// <summary>
        /// Acts only when the current detail row has a non-null SaleDetailID. It passes that id,
        /// the row's ServiceGoodsDesc text and the main SaleHeaderID value to ShowGoodsExitInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowGoodsExitForDetail(object sender)
        {
            DataRow currentRow = this.DetailsGrid.stringGrid.GetCurrentRow(null);
            if ((currentRow != null) && (currentRow[this._Main.Detail.SaleDetailID.GridFieldName] != DBNull.Value))
            {
                this.ShowGoodsExitInfo(Convert.ToInt32(currentRow[this._Main.Detail.SaleDetailID.GridFieldName]), true, currentRow[this._Main.Detail.ServiceGoodsDesc.GridFieldName].ToString(), Convert.ToInt32(this._Main.SaleHeaderID.Value));
            }
        }
    }
}
