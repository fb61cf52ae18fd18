/*
 * Runs the header side of a master-detail form: toolbar shortcut keys, header row changes that
 * reload the detail grid, jumps from the combined list to a header and detail row, change logs,
 * report rows, reference lookups and cleanup when the form closes. Most members work through the
 * shared `_operationclass`, `FormStat` and `_isChangefFieldValue`. `frmMasterDetail_FormClosing`
 * sets `_FormClosing` before it disposes `_operationclass`, and `GridTop_CurrentRowChanged` checks
 * that flag first, so row events during teardown do nothing. `rbTableRow_Click` unhooks the
 * row-change handler while it reloads the header data and then calls the handler once by hand.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Types;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass;
using BaseOperationClass.System;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using System.Drawing;
using System.Linq;
using Janus.Windows.UI.Dock;
using DataApp;

namespace BaseF2
{
    public partial class frmMasterDetail : frmBase
    {
        /// <summary>
        /// A header key of 0 means no saved header row, so the attachment save is cancelled;
        /// otherwise the attachment is tied to the current header key and the main table id.
        /// </summary>
        protected virtual void frmSaleContract_BeforeSaveAttachment(object sender, BeforeSaveAttachmentEventArgs e)
        {
            if(_operationclass.GetKeyValue() == 0)
                e.Cancel = true;
            else
            {
                e.HeaderId = _operationclass.GetKeyValue();
                e.TableId = _operationclass.MainOpInfo.TableId;
            }
        }

        /// <summary>
        /// Each shortcut fires its toolbar command only when that button is both enabled and
        /// visible, by sending it through `btn_Execute` as a click on `uiCommandBar1`; returning
        /// true stops further handling of the key. The first matching clause wins, so F6 and
        /// Ctrl+F6 never collide because `keyData` holds the modifiers.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            CommandEventArgs args = null;
            if (keyData == Keys.F2 && btnNew.Enabled == InheritableBoolean.True && btnNew.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnNew);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else if (keyData == Keys.F6 && btnSave.Enabled == InheritableBoolean.True && btnSave.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnSave);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else if (keyData == Keys.Escape && btnCancel.Enabled == InheritableBoolean.True && btnCancel.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnCancel);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Delete) && btnDelete.Enabled == InheritableBoolean.True && btnDelete.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnDelete);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else if (keyData == Keys.F5 && btnRefresh.Enabled == InheritableBoolean.True && btnRefresh.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnRefresh);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.F6) && btnSaveTemp.Enabled == InheritableBoolean.True && btnSaveTemp.Visible == InheritableBoolean.True)
            {
                args = new CommandEventArgs(btnSaveTemp);
                btn_Execute(uiCommandBar1, args);
                return true;
            }
            else
                if (msg.Msg == 0x0100)
                {
                    // Only items with a shortcut are checked, and the first with an equal
                    // `ShortcutKeys` and a non-null `Method` runs; a matching item without a
                    // method does not end the search.
                    foreach (CustomToolStripMenuItem item in menuStringGrid1.Items.OfType<CustomToolStripMenuItem>().Where(p => p.ShortcutKeys != Keys.None))
                    {
                        if (item.ShortcutKeys == keyData)
                        {
                            if (item.Method != null)
                            {
                                item.Method(item);
                                return true;
                            }
                        }
                    }
                }
            // Keys not handled above go to the base class so normal form key processing still
            // happens.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Overridable so derived forms can change which header key other code reads.
        /// </summary>
        protected virtual object GetHeaderKeyValue()
        {
            return _operationclass.GetKeyValue();
        }

        /// <summary>
        /// The name returned here is the column read from `GridTop` rows in
        /// `GridTop_CurrentRowChanged`, `ShowChange` and `GridTop_CellDoubleClick`.
        /// </summary>
        protected virtual string GetHeaderKeyName()
        {
            return _operationclass.KeyFieldName;
        }

        /// <summary>
        /// Empty hook that runs just before `DoOpenDetail` with the same key, inside the same try
        /// block.
        /// </summary>
        protected virtual void BeforeDetailOpen(object key)
        {

        }

        /// <summary>
        /// With no row the key becomes 0, so the detail side is opened for key 0. The reference
        /// lookup is enabled only while no reference value is set, and the header selector follows
        /// it. Errors from the hook or `DoOpenDetail` are shown as a message and not rethrown. This
        /// keeps the RefNumber column update below running in every case, and DBNull counts as
        /// false.
        /// </summary>
        protected void GridTop_CurrentRowChanged(DataRow dr)
        {
            if (_FormClosing) return;
            object key;

            if (dr == null)
                key = 0;
            else
                key = dr[GetHeaderKeyName()];
            SetStatusBarInfo();
            sbRefer.Enabled =  sbRefer.KeyValue == null || sbRefer.KeyValue == DBNull.Value;
            sbSelectReferHeader.Enabled = sbRefer.Enabled;

            try
            {
                BeforeDetailOpen(key);
                DoOpenDetail(key);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
            }
            if (dr!=null && dr.Table.Columns.Contains("RefNumber"))
                ShowHideRef_NumberColumn(dr["RefNumber"].ToBoolDBNULL(false), true);
            else
                ShowHideRef_NumberColumn(false, true);
        }

        protected virtual void CreateGridColumn()
        {

        }

        /// <summary>
        /// Shared by `GridTop` and the list grid. On `GridTop` a double click only switches to the
        /// header tab, and only when there are rows. From the list it leaves editing, loads the
        /// header data if none is bound, and reads both keys as int. It then selects the header
        /// row, switches tabs and selects the detail row last, after the header row it belongs to.
        /// </summary>
        private void GridTop_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            if (sender == GridTop)
            {
                if (GridTop.GridMain.RowCount > 0)
                    TabMain.SelectedTab = tpHeader;
            }
            else
            {
                if (SetBrowseMode(false))
                {
                    if (GridTop.DataSource == null)
                    {
                        if (!OpenHeader(true))
                            return;
                    }
                    int HKey = (int)GridList.GetCurrentRow(false)[GetHeaderKeyName()];
                    int DKey = (int)GridList.GetCurrentRow(false)[_operationclass.FDetailOperation.KeyFieldName];
                    GridTop.selectRow(GetHeaderKeyName(), HKey);
                    TabMain.SelectedTab = tpHeader;
                    DetailGrid.selectRow(_operationclass.FDetailOperation.KeyFieldName, DKey);
                }
            }
        }

        /// <summary>
        /// Checks only moves between two real rows (both indexes &gt;= 0). In multi-edit state the
        /// move is cancelled with a message. Otherwise the form must first switch to browse mode,
        /// or the move is cancelled.
        /// </summary>
        protected virtual void GridTop_RowChanging(object sender, RowChangingEventArgs e)
        {
            if (e.NewRowIndex >= 0 && e.OldRowIndex >= 0)
            {
                if (FormStat == eFormStat.fsMultiEdit)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا کلیه ویرایش های جاری را ذخیره نمائید .", false);
                    e.Cancel = true;
                }
                else
                    if (!SetBrowseMode(false))
                        e.Cancel = true;
            }
        }

        /// <summary>
        /// Does nothing without a current header row; the key is cast to int, so the key column
        /// must hold an int. The window is modeless and parented through its handle.
        /// </summary>
        protected void ShowChange()
        {
            DataRow dr = GridTop.GetCurrentRow(false);
            if (dr == null)
                return;
            frmShowChange frm = new frmShowChange(FData, (int)dr[GetHeaderKeyName()], GetOperationEntityId(), _operationclass.MainOpInfo.TableId);
            FData.SetParentForm((int)frm.Handle);
            frm.Show();
        }

        #region Default Layout

        /// <summary>
        /// Only a yes answer saves the current `tpHeader` layout as the default for this state and
        /// form id.
        /// </summary>
        protected virtual void ShowDefaultForm(string _State, int _FormId)
        {
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به ذخیره حالت فرم به عنوان حالت پیش فرض می باشید ؟"))
                return;
            SaveFormDefault(tpHeader, _State, _FormId);
            FData.MiddleLayer.MessageCenter.ShowMessage("حالت فرم بعنوان حالت پیش فرض تنظیم گردید .");

        }
        /// <summary>
        /// Two answer buttons are offered, and a result of 1 returns with nothing stored. Any other
        /// result writes a defaults record through `SysFormDefaults.InsertFromForm` with empty
        /// values. It then reloads the session's form defaults so the change takes effect.
        /// </summary>
        protected virtual void DelDefaultForm(string _State, int _FormId)
        {
            List<string> MenuList = new List<string>();
            MenuList.Add("بله");
            MenuList.Add("خیر");

            if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا هنگام حذف فرم پیش فرض، فرم به حالت اولیه بازگردد ؟", MenuList.ToArray()) == 1)
                return;

            SysFormDefaults sfd = new SysFormDefaults( FData.MiddleLayer);
            sfd.InsertFromForm(FData.SessionId, _FormId, "", "", "", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 3, _State, null, false);
            FData.MiddleLayer.MessageCenter.ShowMessage("حالت پیش فرض مربوط به فرم حذف گردید");

            FData.MiddleLayer.GetFormDefault(FData.SessionId);
        }
        #endregion
        #region Import & Export from&to Excel

        /// <summary>
        /// The shared form info gets this form's id before the dialog opens. `BeforeReadFromExcel`
        /// lets a subclass adjust the dialog, which imports into `DetailGrid` and calls
        /// `DoAfterInportFromExcel` afterwards. The dialog is modal, so this call blocks until it
        /// closes.
        /// </summary>
        private void ImportFromExcel()
        {
            FData.GetFormInfo().FormId = FFormInfo.FormId;
            frmReadFromExcel frmImport = new frmReadFromExcel(FData, DetailGrid, DoAfterInportFromExcel);
            BeforeReadFromExcel(frmImport);
            frmImport.ShowDialog();
        }

        protected virtual void BeforeReadFromExcel(frmReadFromExcel frm)
        {
        }

        #endregion Import & Export from&to Excel

        #region Filter
        /// <summary>
        /// Opens a modeless window parented to this session, showing the filter of the main
        /// operation.
        /// </summary>
        protected void GetOperationFilter()
        {
            frmShowFilter frm = new frmShowFilter(FData);
            FData.SetParentForm((int)frm.Handle);
            frm.ShowFilter(_operationclass);
            frm.Show();
        }

        #endregion Filter

        /// <summary>
        /// Table id 3 with the selected list shows the main operation's log, limited to the
        /// selected or current header rows.
        /// </summary>
        private void ShowHeaderChangeLog()
        {
            FindShowChangeLog(3, true);
        }

        void FindShowChange(int tableid)
        {
            FindShowChangeLog(tableid, false);
        }

        /// <summary>
        /// Table id 2 shows the detail operation's log. Any other id shows the main operation's
        /// log, passing true only for id 3. Selected keys are collected from `GridTop` only when
        /// `is_selected_list` is true; otherwise null is passed.
        /// </summary>
        void FindShowChangeLog(int tableid, bool is_selected_list)
        {
            frmShowLog frm;
            List<int> checkedRow = new List<int>();
            if (is_selected_list)
            {
                foreach (var item in GridTop.GetSelectedOrCurrentDataRow())
                {
                    checkedRow.Add((int)item[_operationclass.KeyFieldName].ToInt(0));
                }
            }

            if (tableid == 2)
                frm = new frmShowLog(FData, _operationclass.FDetailOperation, false);
            else
                frm = new frmShowLog(FData, _operationclass, tableid == 3, is_selected_list ? checkedRow : null);
            FData.SetParentForm((int)frm.Handle);
            frm.Show();
        }

        /// <summary>
        /// Picks report rows by source. Detail reports are refused in the none state or when
        /// unsaved edits exist, and use the checked detail rows or the current one. On the
        /// header-detail tab the list grid is used, otherwise `GridTop`. With no selection,
        /// `DataView.Table.Copy()` copies every row of the underlying table, including rows the
        /// view filters out.
        /// </summary>
        protected override object GetReportDataTable_Form(ReportData rd)
        {
            if (rd.IsForDetail)
            {
                if (FormStat == eFormStat.fsNone || _isChangefFieldValue)
                {
                    FData.MiddleLayer.ShowError("امکان گرفتن گزارش جزئیات بجز دیتاهای ذخیره شده نمی باشید");
                    return null;
                }
                GridEXRow[] checkedrows = DetailGrid.stringGrid.GetCheckedRows();
                // A null or empty checked set falls back to a one-row table built from the current
                // detail row.
                if (checkedrows == null || checkedrows.Count() <= 0)
                    return new DataRow[] { DetailGrid.stringGrid.GetCurrentRow() }.CopyToDataTable();
                else
                {
                        return checkedrows.Select(p => p.GetDataRow()).ToList().CopyToDataTable();
                }
            }
            else if(TabMain.SelectedTab==tpHeaderDetail)
            {
                List<DataRow> SelectedRows = GridList.GetSelectedDataRow();
                if (SelectedRows == null || SelectedRows.Count<=0)
                    return GridList.GetDatView().Table.Copy();
                else
                    return SelectedRows.CopyToDataTable();
            }
            else
            {
                List<DataRow> SelectedRows = GridTop.GetSelectedDataRow();
                if (SelectedRows == null || SelectedRows.Count <= 0)
                    return GridTop.GetDatView().Table.Copy();
                else
                    return SelectedRows.CopyToDataTable();
            }
        }

        

        /// <summary>
        /// Clicking an already checked button does nothing, and the switch is refused unless the
        /// form can leave editing. The button's `Tag` is parsed as an int and passed to `MainShow`.
        /// The row-change handler is removed while `MainShow` reloads the header data, then
        /// restored and called once with the new current row. In the temporary-save view, saving is
        /// enabled when the form allows updates.
        /// </summary>
        private void rbTableRow_Click(object sender, EventArgs e)
        {
            UIRadioButton rb = sender as UIRadioButton;
            if (rb.Checked)
                return;
            if (!SetBrowseMode(false))
                return;
            rb.Checked = true;
            GridTop.CurrentRowChanged -= GridTop_CurrentRowChanged;
            _operationclass.MainShow(FData.SessionId, _methodinfo, Convert.ToInt32(rb.Tag.ToString()), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,_ShowVoucherPlaceInfo);
            GridTop.CurrentRowChanged += GridTop_CurrentRowChanged;
            GridTop_CurrentRowChanged(GridTop.GetCurrentRow());
            if (rbTempSave.Checked && FFormInfo.CanUpdate)
                btnSave.Enabled = InheritableBoolean.True;
        }

        /// <summary>
        /// Colors the second cell red when the row's `RowId` appears in
        /// `_operationclass.ErrorListDatatable`. Rows are skipped when there is no error table or
        /// the `RowId` is DBNull. Any exception, such as a missing `RowId` column, is swallowed and
        /// the row stays unstyled.
        /// </summary>
        private void ryGridTop_RowLoaded(object sender, RowLoadEventArgs e)
        {
            try
            {
                if (_operationclass.ErrorListDatatable == null || (e.Row.DataRow as DataRowView).Row["RowId"] == DBNull.Value)
                    return;

                int errorCount = _operationclass.ErrorListDatatable.AsEnumerable().Where(p => p["RowId"].Equals((e.Row.DataRow as DataRowView).Row["RowId"])).Count();
                if (errorCount > 0)
                {
                    e.Row.Cells[1].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[1].FormatStyle.BackColor = Color.Red;
                }
            }
            catch { }
        }

        /// <summary>
        /// With unsaved edits the user picks an answer. Closing the prompt or choosing cancel keeps
        /// the form open. Choosing yes closes only if `SaveChange` succeeds, and choosing no closes
        /// without saving.
        /// </summary>
        void frmMasterDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isChangefFieldValue)
            {
                // Answers count the buttons from 1: 1 yes, 2 no, 3 cancel; 0 is the prompt closed without an answer.
                int msgRes = FData.MiddleLayer.MessageCenter.ShowMessage("داده ای برای ذخیره شدن وجود دارد .آیا مایل به ذخیره آنها هستید ؟", new string[] { "بله", "خیر", "انصراف" });
                // Cancel or no answer keeps the form open, and 1 ("yes") saves before closing,
                // keeping the form open if the save fails.
                if (msgRes == 0 || msgRes == 3)
                    e.Cancel = true;
                else if (msgRes == 1)
                {
                    e.Cancel = !SaveChange(false);
                }
                else if (msgRes == 2)
                    e.Cancel = false;
            }


            // Cleanup runs only when the close goes ahead, including when another handler already
            // left `e.Cancel` false.
            if (e.Cancel == false)
            {
                // Set before disposal so `GridTop_CurrentRowChanged`, which needs
                // `_operationclass`, returns early during teardown.
                _FormClosing = true;

                if (_SysTempSave != null)
                {
                    _SysTempSave.Dispose();
                }
                if (_operationclass != null)
                {
                    _operationclass.Dispose();
                    _operationclass = null;
                    
                }
                if (_dtReviewData != null)
                {
                    _dtReviewData.Rows.Clear();
                    _dtReviewData.Dispose();
                    _dtReviewData = null;
                }
                if (_ExportAccInfoList != null)
                {
                    _ExportAccInfoList.Clear();
                    _ExportAccInfoList = null;
                }
                if (_ExportDetailTable != null)
                {
                    _ExportDetailTable.Rows.Clear();
                    _ExportDetailTable.Dispose();
                    _ExportDetailTable = null;
                }
                if (_PrintSelectedRow != null)
                {
                    _PrintSelectedRow.Clear();
                    _PrintSelectedRow = null;
                }
            }
        }

        /// <summary>
        /// Rows whose `IsChecked` cell is true get `_formatstyleRed`. A missing column, DBNull or
        /// false leaves the style unchanged, and errors such as a non-bool value are swallowed.
        /// </summary>
        void stringGrid1_RowLoaded(object sender, RowLoadEventArgs e)
        {
            try
            {
                GridEXRow dr = e.Row;
                if (dr == null || !dr.Table.Columns.Contains("IsChecked"))
                    return;

                if (dr.Cells["IsChecked"].Value == DBNull.Value || (bool)dr.Cells["IsChecked"].Value == false)
                    return;
                if ((bool)dr.Cells["IsChecked"].Value == true)
                    e.Row.RowStyle = _formatstyleRed;
            }
            catch { }
        }

        /// <summary>
        /// After a field is added through the column settings, the grid is rebuilt with
        /// `SetDataGrid1` and any error text is shown. A save-setting action stores the grid's
        /// columns.
        /// </summary>
        void GridTop_Load(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.afterAddField)
            {
                string err = string.Empty;

                if (!_operationclass.SetDataGrid1(GridTop, null, ref err))
                    FData.MiddleLayer.MessageCenter.ShowMessage(err, false);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.saveSetting)
            {
                FindGridAndSaveColumn(GridTop);
            }
        }

        /// <summary>
        /// Same as the header grid handler, but the rebuild uses `SetDataMDGrid` with
        /// `_dtReviewData`.
        /// </summary>
        void GridList_Load(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.afterAddField)
            {
                string err = string.Empty;

                if (!_operationclass.SetDataMDGrid(GridList, null, ref err, _dtReviewData))
                    FData.MiddleLayer.MessageCenter.ShowMessage(err, false);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.saveSetting)
            {
                FindGridAndSaveColumn(GridList);
            }
        }

        /// <summary>
        /// Source 0 clears the print submenu. Sources 1 and 2 clear it and add the default and
        /// Crystal report commands, so repeated calls never duplicate them. Other values leave the
        /// menu as it is.
        /// </summary>
        void SetPrintCommands(int printSource)
        {
            if (printSource == 0)
            {

                btnPrint.Commands.Clear();
                btnPrint.ToolTipText = "نمایش سریع چاپ گزارش از جدول اصلی";
            }
            else if (printSource == 1 || printSource == 2)
            {
                btnPrint.Commands.Clear();

                btnPrint.Commands.Add(btnDefualtReport);
                btnPrint.Commands.Add(btnCrystalReport);
                btnPrint.ToolTipText = "نمایش سریع چاپ گزارش از جدول جزئیات";
            }
        }

        /// <summary>
        /// Outside the none state, deleting a row is allowed only when `CanDelRow` is true. The
        /// message appears whenever `e.Cancel` ends up true, including when another handler already
        /// cancelled.
        /// </summary>
        protected virtual void menuStringGrid1_ItemClicking(object sender, CustomControls.Common.ItemClickingEventArgs e)
        {
            if (e.MenuItem.Type == CustomToolStripMenuItem.eType.DelRow && FormStat != eFormStat.fsNone)
                e.Cancel = !FFormInfo.CanDelRow;
            if (e.Cancel)
                FData.MiddleLayer.MessageCenter.ShowMessage("جهت حذف رکورد جدول از حالت نمایش خارج شوید.");
        }

        /// <summary>
        /// Default 0; derived forms override these refer hooks to give their own values.
        /// </summary>
        protected virtual int GetVoucherTypeIdForRefer()
        {
            return 0;
        }
        protected virtual int GetOperationEntityId()
        {
            return _operationclass.EntityId;
        }
        protected virtual int? GetSourceEntityIdForRefer()
        {
            return null;
        }

        /// <summary>
        /// Builds a `SysRefer` and wires `sbRefer` to it: rows come from `MainData`, grid setup
        /// from `SysRefer`, the key from the voucher type field and the description from the entity
        /// caption field.
        /// </summary>
        private void CreateRefrenceControl()
        {
            _SysRefer = new BaseOperationClass.System.SysRefer(FData.MiddleLayer);
            sbRefer.MethodGetData = MainData;
            sbRefer.SetDataGrid = _SysRefer.SetDataGrid1;
            sbRefer.KeyFieldName = _SysRefer.VoucherTypeId.GridFieldName;
            sbRefer.Desc1FieldName = _SysRefer.EntityCaption.GridFieldName;
        }

        /// <summary>
        /// When a row is picked, its `IsModule` value (DBNull as false) decides whether the
        /// RefNumber column is shown.
        /// </summary>
        void sbRefer_SearchEvent(object sender, SearchFormOutputData fodata)
        {
            if (fodata.SelectAnyRow)
                ShowHideRef_NumberColumn(sbRefer.GetSelectRows().Rows[0]["IsModule"].ToBoolDBNULL(false), false);
        }

        /// <summary>
        /// Requires a chosen reference with at least one row. Any previous `_referOperation` is
        /// disposed before a new one is built from the row's class name and base type caption. The
        /// caption and whether Ctrl was held are kept. Master-detail operations use their own key
        /// field for both key and description; others use `GetKeyFieldNameForRefer`.
        /// </summary>
        void sbSelectReferHeader_MDClick(object sender)
        {
            if (sbRefer.KeyValue == null || sbRefer.KeyValue == DBNull.Value)
                return;
            DataTable dt = sbRefer.GetSelectRows();
            if (!(dt.Rows.Count > 0))
                return;
            if (_referOperation != null)
            {
                _referOperation.Dispose();
                _referOperation = null;
            }

            _referOperation = (TBaseOperation)CreateClass(dt.Rows[0]["ClassName"].ToString(), dt.Rows[0]["BaseTypeCaption"].ToString(), null);
            _referCaption = dt.Rows[0]["Caption"].ToString();
            _CtrlReferPress = ModifierKeys == System.Windows.Forms.Keys.Control;

            sbSelectReferHeader.MethodGetData = MainData;
            sbSelectReferHeader.SetDataGrid = _referOperation.SetDataGrid1;
            if (_referOperation is TBaseMasterDetailOperation)
            {
                sbSelectReferHeader.KeyFieldName = _referOperation.KeyFieldName;
                sbSelectReferHeader.Desc1FieldName = _referOperation.KeyFieldName;
            }
            else
            {
                sbSelectReferHeader.KeyFieldName = _referOperation.GetKeyFieldNameForRefer();
                sbSelectReferHeader.Desc1FieldName = _referOperation.GetKeyFieldNameForRefer();
            }
            
        }

        /// <summary>
        /// Default null; overrides supply the method used to fetch reference headers.
        /// </summary>
        protected virtual TBaseOperation.TMethodInfo GetMethodInfoForReferHeader(int RefSystemId, int RefVoucherTypeId)
        {
            return null;
        }

        /// <summary>
        /// Default null; overrides supply the method used to fetch reference details for the given
        /// header ids.
        /// </summary>
        protected virtual TBaseOperation.TMethodInfo GetMethodInfoForReferDetail(int RefSystemId, int RefVoucherTypeId, List<int> HeaderIds)
        {
            return null;
        }

        /// <summary>
        /// Returns the header key field, the detail key field and "HDID". Overrides can extend the
        /// list.
        /// </summary>
        protected virtual List<string> GetColumnNameForNotReferFill()
        {
            List<string> ColumnName = new List<string>();
            ColumnName.Add(_operationclass.KeyFieldName);
            ColumnName.Add(_operationclass.FDetailOperation.KeyFieldName);
            ColumnName.Add( "HDID");
            return ColumnName;
        }

        /// <summary>
        /// Empty hook run after a reference header is filled.
        /// </summary>
        protected virtual void AfterRefHeaderFilled(DataRow SelectedRow)
        {
            
        }
        /// <summary>
        /// Empty hook run after a reference detail row is filled.
        /// </summary>
        protected virtual void AfterRefDetialFilled(DataRow DR)
        {
        }
        /// <summary>
        /// Default null; overrides return the reference detail rows for the given system, entity,
        /// voucher type and headers.
        /// </summary>
        protected virtual DataTable GetReferDet(TBaseOperation bo, int SystemId, int? EntityId, int? VoucherTypeId, List<int> HeaderIds,bool WithTolerance,string ExtraFilter)
        {
            return null;
        }
    }

}
