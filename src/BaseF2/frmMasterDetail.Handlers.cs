using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;

namespace BaseF2
{
    public partial class frmMasterDetail
    {
        #region DesignerControls
        protected UICommand Separator4;
        protected UICommand btnAccessOther;
        protected UICommand btnDefualtValueExtraIns;
        protected UICommand btnDefualtValueExtraDel;
        protected UICommand cmdExtra;
        protected UICommand btnDefualtvalueDetailLock;
        protected UICommand btnDefualtvalueDetailDelLock;
        protected UICommand btnReportFilter;
        /// <summary>Holds the header's custom fields; shown only on the header tab of a form that has them.</summary>
        protected Janus.Windows.EditControls.UIGroupBox uiexpfCustomField = new Janus.Windows.EditControls.UIGroupBox() { Visible = false };
        protected CustomControls.DragControl dragControlHeader;
        protected TableLayoutPanel tlpDetailFields;
        #endregion

        /// <summary>The operation of the voucher type chosen in sbRefer, rebuilt when its node type changes.</summary>
        protected BaseOperationClass.TBaseOperation _referOperation;
        /// <summary>The node type that _referOperation was built for.</summary>
        private string _referNodeType;
        /// <summary>The control-query rows of the chosen reference.</summary>
        private System.Data.DataTable _referCtrlQuery;
        /// <summary>The caption of the voucher type chosen in sbRefer.</summary>
        private string _referCaption;
        /// <summary>Reset before each print so the report callbacks start without earlier state.</summary>
        private TBaseOperation.TMethodInfo _mi;
        private bool HasHeaderIds;

        /// <summary>Run after a successful export save, to close the form that asked for it.</summary>
        protected Action _CloseFormAction;
        /// <summary>
        /// A form's own display of a failed save; true when it has shown the failure itself.
        /// </summary>
        protected Func<bool> _ShowError;

        /// <summary>Ctrl+S saves as F6 does.</summary>
        private void SaveShortcut(object o)
        {
            if (btnSave.Enabled == InheritableBoolean.True && btnSave.Visible == InheritableBoolean.True)
                btn_Execute(uiCommandBar1, new CommandEventArgs(btnSave));
        }

        /// <summary>
        /// An edit in the detail grid marks the document changed and recomputes the custom
        /// formulas that depend on the edited column.
        /// </summary>
        private void DetailGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            if (_entercontrol && FormStat != eFormStat.fsMultiEdit)
                isChangefFieldValue = true;
            if (e.Column != null)
                ComputeCustomFormul(e.Column.DataMember);
        }

        private void DetailGrid_RaisedError(object sender, CustomControls.Common.RaisedErrorEventArg e)
        {
            FData.MiddleLayer.MessageCenter.ShowMessage(e.Message, false);
        }

        /// <summary>Double-clicking an error moves the detail grid to the row it is about.</summary>
        private void ErrorGrid_DoubleClick(object sender, EventArgs e)
        {
            DataRow error = ErrorGrid.GetCurrentRow(false);
            DataTable detail = DetailGrid.stringGrid.DataSource as DataTable;
            if (error == null || detail == null || !detail.Columns.Contains("RowId")) return;
            for (int i = 0; i < detail.Rows.Count; i++)
                if (detail.Rows[i].RowState != DataRowState.Deleted && detail.Rows[i]["RowId"].Equals(error["RowId"]))
                {
                    DetailGrid.stringGrid.Row = i;
                    DetailGrid.stringGrid.Focus();
                    return;
                }
        }

        private void OperationClass_InsertRecord(object sender, EventArgs e)
        {
            _headerId = _operationclass.GetKeyValue();
        }

        private void OperationClass_ResetBind(object sender, EventArgs e)
        {
            _headerId = 0;
        }
        /// <summary>The source operation whose vouchers MainData listed last.</summary>
        private TBaseOperation _referListed;

        /// <summary>
        /// The list of both refer boxes. sbSelectReferHeader's Showing (sbSelectReferHeader_MDClick) builds the
        /// operation of the kind chosen in sbRefer right before the box asks: it gets that kind's vouchers,
        /// narrowed by GetMethodInfoForReferHeader. sbRefer gets the kinds of source of this form's voucher type.
        /// </summary>
        private DataTable MainData(string filterStr)
        {
            if (_referOperation != null && _referOperation != _referListed)
            {
                _referListed = _referOperation;
                DataRow kind = sbRefer.GetSelectRows().Rows[0];
                int systemId = Convert.ToInt32(kind["SystemId"]), voucherTypeId = Convert.ToInt32(kind["VoucherTypeId"]);
                return _referOperation.MainShow(FData.SessionId, Convert.ToInt32(kind["EntityId"]), GetVoucherTypeIdForRefer(), voucherTypeId, null,
                    GetMethodInfoForReferHeader(systemId, voucherTypeId), false, "", _ShowVoucherPlaceInfo);
            }
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("DestVoucherTypeId", GetVoucherTypeIdForRefer(), Types.FilterInfo.eOperationType.Equal);
            return _SysRefer.MainShow(FData.SessionId, mi);
        }

        /// <summary>The detail rows of the reference chosen in sbRefer, for sbReferDet.</summary>
        private DataTable sbReferDet_MethodGetData(string filterStr)
        {
            DataTable dtRefer = sbRefer.GetSelectRows();
            if (dtRefer == null || dtRefer.Rows.Count == 0 || _referOperation == null) return null;
            DataRow r = dtRefer.Rows[0];
            int systemId = Convert.ToInt32(r["SystemId"]);
            int? entityId = r["EntityId"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["EntityId"]);
            int? voucherTypeId = r["VoucherTypeId"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["VoucherTypeId"]);
            return GetReferDet(_referOperation, systemId, entityId, voucherTypeId, null, _CtrlReferPress, filterStr)
                ?? ReferDetOpen(_referOperation, systemId, entityId, voucherTypeId, null, _CtrlReferPress, filterStr);
        }

        /// <summary>Clearing the reference type drops the operation that was built for it.</summary>
        private void sbRefer_Cleared(object sender, ClearedEventArgs e)
        {
            if (_referOperation != null)
            {
                _referOperation.Dispose();
                _referOperation = null;
            }
            _referNodeType = null;
            _referCaption = null;
        }

        /// <summary>
        /// Multi-edit: the selected documents of the list take the header values typed next; only
        /// save and cancel stay enabled.
        /// </summary>
        protected virtual void SetMultiEdit()
        {
            if (FormStat == eFormStat.fsMultiEdit) return;
            if (GridTop.GetSelectedOrCurrentDataRow().Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری انتخاب نشده است");
                return;
            }
            if (!SetBrowseMode(false)) return;
            _operationclass.ResetBinding();
            FormStat = eFormStat.fsMultiEdit;
            btnNew.Enabled = InheritableBoolean.False;
            btnDelete.Enabled = InheritableBoolean.False;
            btnSave.Enabled = InheritableBoolean.True;
            btnCancel.Enabled = InheritableBoolean.True;
            FData.MiddleLayer.MessageCenter.ShowMessage("در حالت ویرایش گروهی لطفا پس از اعمال تغییرات جهت اعمال تغییرات بر روی سطر های انتخاب شده دکمه ذخیره را فشار دهید");
        }

        protected virtual bool SaveMultiEdit()
        {
            MultiSave(GridTop.GetSelectedOrCurrentDataRow());
            isChangefFieldValue = false;
            return SetBrowseMode(true);
        }

        /// <summary>The header tab shows the custom fields and the detail; the list tabs do not.</summary>
        protected virtual void TabSelectindex(int index)
        {
            pnlDetail.Visible = (index == 0);
        }

        /// <summary>The detail grid's cells show their row's errors as a hint.</summary>
        private void ConfigureDetailGridErrorHint()
        {
            DetailGrid.FormattingRow += ryGridTop_RowLoaded;
        }

        private void lblVoucherStatus_DoubleClick(object sender, EventArgs e)
        {
            DoCancel();
        }

        private void frmMasterDetail_Shown(object sender, EventArgs e)
        {
            if (_firstcontrol != null && _firstcontrol.CanFocus) _firstcontrol.Focus();
        }

        private void frmMasterDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_referOperation != null) _referOperation.Dispose();
            _referOperation = null;
        }

        /// <summary>Typing in the detail grid counts as an edit of the document.</summary>
        private void DetailGrid_Enter(object sender, EventArgs e)
        {
            _entercontrol = true;
        }

        private void ErrorGrid_CurrentRowChanged(DataRow row)
        {
            if (row != null) lblVoucherStatus.Text = row["Text"].ToString();
        }

        private void timerBase_Tick(object sender, EventArgs e)
        {
            timerBase.Stop();
        }

        public virtual void cbOtherInfo_CommandClick(object sender, CommandEventArgs e)
        {
        }

        public virtual void cbOtherInfo_CommandPopup(object sender, CommandEventArgs e)
        {
        }

        /// <summary>
        /// A field kind dragged from the design bar onto the header tab becomes a new control of
        /// that kind where it is dropped.
        /// </summary>
        private void tpHeader_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(DragItem)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void tpHeader_DragDrop(object sender, DragEventArgs e)
        {
            DragItem item = e.Data.GetData(typeof(DragItem)) as DragItem;
            if (item == null) return;
            Control c = item.Kind == DragItem.eKind.SearchBox ? (Control)new SearchBox()
                : item.Kind == DragItem.eKind.ComboBox ? (Control)new CustomComboBox() : new CustomEdit();
            c.Location = tpHeader.PointToClient(new Point(e.X, e.Y));
            tpHeader.Controls.Add(c);
            item.Object = c;
        }
        /// <summary>The document row that the list has current, or null.</summary>
        public DataRow GetCurrentRow()
        {
            return GridTop.GetCurrentRow(false);
        }
        /// <summary>The field kind picked on the design bar, dragged onto the header tab next.</summary>
        private DragItem.eKind? _designKind;

        private void CommandBarDesign_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == btnAddText) _designKind = DragItem.eKind.TextBox;
            else if (e.Command == btnAddCombo) _designKind = DragItem.eKind.ComboBox;
            else if (e.Command == btnAddSearchBox) _designKind = DragItem.eKind.SearchBox;
            else _designKind = null;
            // The design bar's column command adds a column to the detail grid.
            if (e.Command == btnConfigureColumn)
                new frmConfigureControl(FData, frmConfigureControl.eFormStat.AddColumn, new frmConfigureControl.InputDataClass(DetailGrid, GetCustomFieldsDetailTableId(), false, GetType().ToString(), FFormInfo.FormId)).ShowDialog();
        }

        private void CommandBarDesign_MouseDown(object sender, MouseEventArgs e)
        {
            if (_designKind.HasValue)
                DoDragDrop(new DragItem(_designKind.Value), DragDropEffects.Move);
        }

        /// <summary>Keeps the detail grid's rows, each with its state, for this form and user (SysTempSave).</summary>
        private void SaveTempDetail(object sender)
        {
            DataTable source = DetailGrid.stringGrid.DataSource as DataTable;
            if (source == null) return;
            DataTable rows = source.Clone();
            rows.TableName = "TempDetail";
            rows.Columns.Add(Constant.TempSaveString.TSDetail.RowState, typeof(int));
            foreach (DataRow r in source.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                rows.Rows.Add(r.ItemArray.Concat(new object[] { (int)r.RowState }).ToArray());
            using (MemoryStream ms = new MemoryStream())
            {
                rows.WriteXml(ms, XmlWriteMode.WriteSchema);
                _SysTempSave.TempSaveId.Value = null;
                _SysTempSave.FormId.Value = FFormInfo.FormId;
                _SysTempSave.UserId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
                _SysTempSave.PelvarenTmpData.Value = ms.ToArray();
                if (_SysTempSave.MainInsert(FData.SessionId) == 0)
                    FData.MiddleLayer.MessageCenter.ShowMessage(_SysTempSave.ErrorMessage, false);
            }
        }

        /// <summary>Lists this form's and user's kept rows (FrmTempData); the chosen ones come back into the detail grid.</summary>
        private void ShowTempData(object sender)
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("FormId", FFormInfo.FormId);
            mi.Filters.AddManualFilters("UserId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
            _SysTempSave.MainShow(FData.SessionId, mi);
            FrmTempData frm = new FrmTempData(FData, _SysTempSave);
            frm.SelectTemp += dt => (DetailGrid.stringGrid.DataSource as DataTable)?.Merge(dt);
            FData.SetParentForm(frm.Handle.ToInt32());
            frm.Show();
        }
    }
}
