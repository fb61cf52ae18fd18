/*
 * Handles the command-bar actions of the master-detail form and loads its header, detail and
 * review grids. CommandAction_Executed matches the clicked command against the form's buttons and
 * calls helpers that open dialogs, save or delete detail default values, or show change logs.
 * Several helpers first check that the session's UserType is KarbarAsli, Releaser or
 * VoucherRegister. Header rows reach GridTop through OpenHeader, detail rows reach DetailGrid
 * through DoOpenDetail, and combined rows reach GridList through OpenHeaderDetail;
 * uiTab1_SelectedTabChanged triggers each load the first time its tab is shown. DoCopy turns the
 * current voucher into a new, unsaved one by clearing its keys and marking its detail rows as
 * Added.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using Types;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using System.Xml.Serialization;
using ClientService;

#endregion

namespace BaseF2
{
	public partial class frmMasterDetail : frmBase
	{
		/// <summary>
		/// Compares e.Command by reference against each command field in turn, and only the first
		/// match runs; an unlisted command does nothing. The three log buttons pass 1, 2 and 3 to
		/// FindShowChange. The detail default-value buttons share two methods: Ins and Del pass
		/// isLock false, while Lock and DelLock pass true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CommandAction_Executed(object sender, CommandEventArgs e)
        {
        
            
                if (e.Command == btnShowLogField)
                    ShowHeaderChangeLog();
                else if (e.Command == btnShowLogHeader)
                    FindShowChange(1);
                else if (e.Command == btnShowLogDetail)
                    FindShowChange(2);
                else if (e.Command == btnShowLogHeaderDetail)
                    FindShowChange(3);

                else if (e.Command == btnDefualtValueHeaderIns)
                    ShowDefaultForm(GetFormDefaultStat(), FFormInfo.FormId);
                else if (e.Command == btnDefualtValueHeaderDel)
                    DelDefaultForm(GetFormDefaultStat(), FFormInfo.FormId);
                else if (e.Command == btnReadFromExcel)
                    ImportFromExcel();


                else if (e.Command == btnShowRefer)
                    ShowHeaderRefer();
                else if (e.Command == btnNumbering)
                    ShowNumbering();
                else if (e.Command == btnShowShortKeys)
                    ShowShowShortKeys();
                else if (e.Command == btnShowFormRestrict)
                    ShowFormRestrict();
                else if (e.Command == btnDefualtvalueDetailIns)
                    defaultvalueDetail(false);
                else if (e.Command == btnDefualtvalueDetailDel)
                    DelDefaultDetail(false);
                else if (e.Command == btnDefualtvalueDetailLock)
                    defaultvalueDetail(true);
                else if (e.Command == btnDefualtvalueDetailDelLock)
                    DelDefaultDetail(true);
                else if (e.Command == btnbaseMultiEdit)
                    SetMultiEdit();
                else if (e.Command == cmdItemAccess1)
                    ShowUserAccessForm();
                else if (e.Command == btnAccessOther)
                    new FrmFormAccess(FData, this).Show();
                else if (e.Command == btnReportFilter)
                    ShowReportFilter();
          
            
           
        }
        /// <summary>
        /// Opens a non-modal FrmReportFilter for the current form and report state, but only for
        /// the three permitted user types; any other user gets the Message_No_Access message
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowReportFilter()
        {
           

            // GetSessionInfo is called once for each comparison, so up to three lookups happen for
            // a single check.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == eUserType.KarbarAsli || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == eUserType.Releaser || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == eUserType.VoucherRegister)
            {
                
                FrmReportFilter frm = new FrmReportFilter(FData, FFormInfo.FormId, GetReportStat());

                // The new form's handle goes to FData.SetParentForm before Show, the same order
                // ShowNumbering and ShowShowShortKeys use.
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();

            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessage(FaMessages.PublicMessage.Message_No_Access, false);
        }

         /// <summary>
         /// Uses the same three-user-type gate as ShowReportFilter, but refusal shows
         /// eBase_F2strm_0_70 and approval opens a modal dialog over tpHeader and DetailGrid. It is
         /// virtual, so a derived form can replace the whole behaviour.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowFormPlaceAccess()
        {
            
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.KarbarAsli &&
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.Releaser && FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.VoucherRegister)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.eBase_F2strm_0_70);

            }
            else
            {
                frmSearchBoxAccessPlace frm = new frmSearchBoxAccessPlace(FData, FFormInfo.FormId, tpHeader, DetailGrid);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the detail grid as this form's default values. With isLock false the whole detail
        /// DataTable is written as XML; with isLock true only the current detail row is written.
        /// The XML bytes are compressed and sent to InsertFromForm with the literal 1, where
        /// DelDefaultDetail sends 4. Any failure, including a false result, ends as a message box
        /// and not as a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void defaultvalueDetail(bool isLock)
        {
            DataRow drDetail = DetailGrid.stringGrid.GetCurrentRow(null);

            // Only the locked path reads drDetail, so a missing current row blocks that path
            // alone; the unlocked path continues even with no row selected.
            if (isLock && drDetail == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.E_LOCK_DEFAUL_VALUE_FROM_DETAIL, false);
                return;
            }

            // If the user answers No, the method returns before any data is serialized or sent.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(BaseF2.FaMessages.SysMessage.wDoYouWantToSaveDefaultValueAccordingToThisForm))
                return;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (!isLock)
                        (DetailGrid.stringGrid.DataSource as DataTable).WriteXml(ms);
                    else
                    {
                        // Clone copies the schema but no rows, so assigning ItemArray lines up
                        // column for column with the source row's table.
                        DataTable dtLockFormDefault= drDetail.Table.Clone();
                        DataRow row = dtLockFormDefault.NewRow();
                       

                        row.ItemArray = drDetail.ItemArray;
                        dtLockFormDefault.Rows.Add(row);

                        dtLockFormDefault.WriteXml(ms);

                    }

                    // ms.ToArray takes the whole stream regardless of its position, so the full
                    // XML is compressed.
                    byte[] btmsg = Types.CommonTask.Compress(ms.ToArray());

                    SysFormDefaults o = new SysFormDefaults(FData.MiddleLayer);

                    bool res = o.InsertFromForm(FData.SessionId, FFormInfo.FormId, "", "", "", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, "", btmsg, isLock);
                    // A false result is turned into an exception so the same catch block shows it
                    // as the failure message.
                    if (!res)
                        throw new Exception(Business.ConstantMessage.TRANSACTION_FAILED);

                    FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.wSaveValueAccordingForm);
                    // GetFormDefault is called only after a successful write; an exception skips
                    // both this call and the success message.
                    FData.MiddleLayer.GetFormDefault(FData.SessionId);
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
            }
        }



        /// <summary>
        /// Deletes the saved detail defaults after a Yes/No confirmation. It uses the same
        /// InsertFromForm call as defaultvalueDetail, but passes the literal 4 and an empty byte
        /// array, and forwards isLock unchanged. Declining the prompt does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DelDefaultDetail(bool isLock)
        {
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(BaseF2.FaMessages.SysMessage.wDoYouWantToDeleteDefaultValueAccordingToThisForm))
            {


                SysFormDefaults o = new SysFormDefaults(FData.MiddleLayer);

                try
                {
                    bool res = o.InsertFromForm(FData.SessionId, FFormInfo.FormId, "", "", "", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 4, "", new byte[0], isLock);
                    if (!res)
                        throw new Exception(Business.ConstantMessage.TRANSACTION_FAILED);

                    FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.wDeleteValueAccordingForm);
                    FData.MiddleLayer.GetFormDefault(FData.SessionId);
                }
                catch (Exception ex)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                }
            }

        }


        /// <summary>
        /// Applies the same three-user-type gate as ShowFormPlaceAccess, showing wNo_Access_F5 on
        /// refusal; otherwise it opens frmSetReadOnlyColumn modally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowFormRestrict()
        {
           

            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.KarbarAsli &&
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.Releaser && FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType != eUserType.VoucherRegister)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.wNo_Access_F5);

            }
            else
            {
                frmSetReadOnlyColumn frm = new frmSetReadOnlyColumn(FData, FFormInfo.FormId, tpHeader, DetailGrid);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The base form returns null; a derived form overrides this to give the voucher identity
        /// that ShowNumbering hands to FrmNumberingSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual int? GetVoucherIdentityForNumbering()
        {
            return null;
        }


        /// <summary>
        /// Scans only the direct children of con, not nested controls, for SearchBox controls. For
        /// each one it asks the operation class for the bound field infos and takes the first field
        /// whose name ends with "id". EndsWith is case-sensitive here, so for fields "Store_Code"
        /// and "Storeid" the pair becomes (LabelText, "DocInfo.Storeid"), while a field named
        /// "Store_ID" would not match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual List<NameValue> GetOtherInfoForNumbering(Control con)
        {
            List<NameValue> res = new List<NameValue>();
            foreach (Control c in con.Controls.OfType<Control>().Where(x => x is SearchBox))
            {
                List<TBaseOperation.FieldInfo> finfo = (_operationclass as TBaseOperation).GetControlFieldInfos(c);
                if (finfo != null)
                {
                    var v = finfo.Where(x => x.FieldName.EndsWith("id"));
                    if (v != null && v.Count() > 0)
                        res.Add(new NameValue((c as SearchBox).LabelText, "DocInfo." + v.First().FieldName));

                }
            }

            return res;

        }
        /// <summary>
        /// By default this reuses the voucher type id that the refer feature uses; override it to
        /// number by a different type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual int? GetVoucherTypeIdForAutoVoucherNumber()
        {
            return GetVoucherTypeIdForRefer();
        }


        /// <summary>
        /// Gathers the SearchBox fields on tpHeader, the voucher identity and the voucher type id,
        /// then opens FrmNumberingSet non-modally. There is no user-type check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowNumbering()
        {
            FrmNumberingSet frm = new FrmNumberingSet(FData, _operationclass, GetOtherInfoForNumbering(tpHeader), GetVoucherIdentityForNumbering(), GetVoucherTypeIdForAutoVoucherNumber());
            FData.SetParentForm((int)frm.Handle);
            frm.Show();
        }

        /// <summary>
        /// Lists the shortcut keys of menuStringGrid1 in a non-modal window, using the
        /// master-detail form type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowShowShortKeys()
        {

            frmShowShortkeys frm = new frmShowShortkeys(FData, frmShowShortkeys.eFormType.MasterDetail, menuStringGrid1);

            FData.SetParentForm(frm.Handle.ToInt32());
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Show();
        }

        /// <summary>
        /// Opens the same read-only-column dialog as ShowFormRestrict but skips its user-type gate,
        /// so callers must decide access themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowFormRestrictWithoutCheck()
        {
           
            frmSetReadOnlyColumn frm = new frmSetReadOnlyColumn(FData, FFormInfo.FormId, tpHeader, DetailGrid);
            frm.ShowDialog();
        }

      
        /// <summary>
        /// Returns silently in each of three cases: new mode, no current header row, or an entity
        /// id of 0. It also does nothing unless the header table has both Voucher_Place_ID and
        /// Voucher_Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowHeaderRefer()
        {

            if (FormStat == eFormStat.fsNew)
                return;

            DataRow drCurrent = GridTop.GetCurrentRow(false);
            if (drCurrent == null)
                return;


            int EntityId = GetOperationEntityId();
            if (EntityId == 0)
                return;

            if (drCurrent.Table.Columns.Contains("Voucher_Place_ID") && drCurrent.Table.Columns.Contains("Voucher_Index"))
            {

                // The table from FData.SelectedIds receives one row per selected header row; when
                // nothing is selected, the current row alone is used.
                DataTable selectedIds = FData.SelectedIds;

                List<DataRow> lstDr = GridTop.GetSelectedDataRow();
                if (!(lstDr.Count > 0))
                    lstDr.Add(GridTop.GetCurrentRow(false));

                // Rows are added to the table that FData.SelectedIds hands out, with the two other
                // columns left null.
                foreach (var dr in lstDr)
                    selectedIds.Rows.Add(dr[_operationclass.KeyFieldName], null, null);


                // A DBNull Voucher_Place_ID becomes 0 before conversion, while Voucher_ID is
                // converted as it stands.
                frmShowHeaderRefer frm = new frmShowHeaderRefer(FData, EntityId, Convert.ToInt32(drCurrent["Voucher_ID"]), Convert.ToInt32(drCurrent["Voucher_Place_ID"] == DBNull.Value ? 0 : drCurrent["Voucher_Place_ID"]), selectedIds);
                FData.SetParentForm((int)frm.Handle);
                frm.Show();

            }
        }



       


        /// <summary>
        /// Refuses to run in multi-edit mode and stops if SetBrowseMode(false) returns false. When
        /// GridTop has no data yet, it loads the header with GridTop_CurrentRowChanged detached, so
        /// binding does not fire the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _CommandAction_Executed(object sender, CommandEventArgs e)
        {

            if (FormStat == eFormStat.fsMultiEdit)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FaMessages.SysMessage.eBase_F2msg_0_50, false);
                return;
            }

            if (SetBrowseMode(false) == false)
                return;

            if (GridTop.DataSource == null)
            {
                try
                {
                    GridTop.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
                    // Exceptions from OpenHeader are swallowed, and the handler is attached again
                    // after the try in both outcomes. Because it was removed first, this leaves at
                    // most one subscription.
                    OpenHeader(true);
                }
                catch { }
                GridTop.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
            }

             // The current-row event was detached during loading, so when the header holds exactly
             // one row that row is passed to the handler by hand.
             if (GridTop.DataSource != null && (((GridTop.DataSource as BindingSource).DataSource as DataView).Table.Rows.Count == 1))
                 GridTop_CurrentRowChanged((((GridTop.DataSource as BindingSource).DataSource as DataView).Table.Rows[0]));

        }
        /// <summary>
        /// Names the detail column that holds the header key. DoCopy clears this column on every
        /// detail row, so override it when the detail table uses a different name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual string GetReferIdColName()
        {
            return "ParentID";
        }
        /// <summary>
        /// Copies the current voucher into new mode. Header Voucher_ID and Voucher_Code are
        /// cleared, each detail row's key, refer column, EntityType and IS_Delivery are cleared
        /// where present, and every detail row is marked Added. It returns true only when the copy
        /// was set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool DoCopy()
        {
			// Copy is allowed in browse mode, or in edit mode before any field has changed. For
			// example, fsEdit with _isChangefFieldValue false passes, while fsNew fails.
			if (_formStat != eFormStat.fsBrowse && (_formStat != eFormStat.fsEdit || _isChangefFieldValue)) // حالت ثبت جدید یا اصلاح و حالا بخواهیم تغییر بعد از اصلاح نرود
			{
				FData.MiddleLayer.MessageCenter.ShowMessage(BaseF2.FaMessages.SysMessage.WEditOrNew);
				return false;
			}

            DataRow drCurrent = GridTop.GetCurrentRow(false);
            if (drCurrent == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FaMessages.SysMessage.TABLE_GETCURRENTROW_NOSELECT);
                return false;
            }
            // A row whose IsBack is true is refused here; a null, DBNull or false IsBack lets
            // the copy go ahead.
            if (drCurrent.Table.Columns.Contains("IsBack") && drCurrent["IsBack"] != DBNull.Value && drCurrent["IsBack"] != null && Convert.ToBoolean(drCurrent["IsBack"]))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(FaMessages.SysMessage.TABLE_GETCURRENTROW_NOSELECT);
                return false;
            }
            
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(BaseF2.FaMessages.SysMessage._CopyYesNo) == false)
                return false;




           

            // New mode is entered before the keys are cleared, so the cleared values are left on
            // the new-mode state.
            SetNewMode(true, false); // حالت ثبت جدید


            // Voucher_Code is cleared only when a Voucher_ID field exists; the code assumes
            // Voucher_Code exists alongside it.
            TBaseOperation.FieldInfo fi = _operationclass.GetFieldInfo("Voucher_ID");
            if (fi != null)
            {
                fi.Value = DBNull.Value;
                _operationclass.GetFieldInfo("Voucher_Code").Value = DBNull.Value;
            }

            // These checks use the detail operation's field infos, while IS_Delivery below is
            // checked on the grid table's columns.
            bool ExistsParentID = _operationclass.FDetailOperation.GetFieldInfo(GetReferIdColName()) != null;
            bool ExistsEntityType = _operationclass.FDetailOperation.GetFieldInfo("EntityType") != null;
            
			bool IsDelivery = (DetailGrid.stringGrid.DataSource as DataTable).Columns.Contains("IS_Delivery");

        

            foreach (DataRow row in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                row[_operationclass.FDetailOperation.KeyFieldName] = DBNull.Value;

                if (ExistsParentID)
                    row[GetReferIdColName()] = DBNull.Value;

                if (ExistsEntityType)
                    row["EntityType"] = DBNull.Value;

				if(IsDelivery)
					row["IS_Delivery"] = DBNull.Value;
               

                // SetAdded throws unless a row is Unchanged, so AcceptChanges must come first;
                // together they make every copied row look new for the next save.
                row.AcceptChanges();
                row.SetAdded();
            }

            DetailGrid.stringGrid.Refresh();

            // Flags the form as changed, which also blocks a further DoCopy in edit mode through
            // the check at the top.
            isChangefFieldValue = true;

            return true;
        }



        /// <summary>
        /// Switches the layout by tab index: 0 shows header and detail, 1 shows the header grid
        /// with a fixed header height, and any other index shows only the review grid filling the
        /// panel. Data is loaded only on the first visit to tab 1 or to the review tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // Returns in design mode or before FData is set, since everything below reads the
            // session through FData.
            if (this.DesignMode || FData == null)
                return;

            SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId); 

            TabSelectindex(e.Page.Index);

            // The custom-field expander shows only on the header tab, and only when the form has
            // custom fields.
            uiexpfCustomField.Visible = (e.Page.Index == 0 && _HasCustomFields);

            if (e.Page.Index == 0) //پنل هدر
            {

                pnlHeader.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Top;
                pnlDetail.Visible = true;
                // A header height of 0 or less is treated as unset and keeps the current height.
                if (_headerHeight > 0)
                    pnlHeader.Height = _headerHeight;

                // Print is enabled only outside new mode, when the main table has at least one row
                // and the user may report.
                btnPrint.Enabled = (FormStat != eFormStat.fsNew && _operationclass.MainTable != null && _operationclass.MainTable.Rows.Count > 0 && SessionInfo.UserCanReport) ? InheritableBoolean.True : InheritableBoolean.False;
            }
            else if (e.Page.Index == 1) //پنل جزئیات
            {
                pnlHeader.Height = 250;
                pnlHeader.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Top;
                pnlDetail.Visible = true;
                // DoEvents processes pending window messages so the new layout appears before the
                // header load below.
                Application.DoEvents();

                if (GridTop.DataSource == null)
                {
                    // If SetBrowseMode refuses, the tab is switched back to the header and nothing
                    // is loaded.
                    if (SetBrowseMode(false) == false)
                    {
                        TabMain.SelectedTab = tpHeader;
                        return;
                    }
                    OpenHeader(false);


                    GridTop.btnShowSelector_Click(true);

                }


                btnPrint.Enabled = (FormStat != eFormStat.fsNew && _operationclass.MainTable != null && _operationclass.MainTable.Rows.Count > 0 && SessionInfo.UserCanReport) ? InheritableBoolean.True : InheritableBoolean.False;
				// The voucher-state radio buttons are created once per form; the flag stops
				// repeats on later visits to this tab.
				if (!_IsCreateVoucherStatRadioButton)
				{
					CreateVoucherStatRb();
					_IsCreateVoucherStatRadioButton = true;
				}

            }
            else //پنل گزارش
            {
                 pnlDetail.Visible = false;
                
                pnlHeader.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;

                Application.DoEvents();
                // Reloads only when GridList has no data source or its BindingSource has none, so
                // returning to this tab keeps the earlier results.
                if (GridList.gridMain.DataSource == null || (GridList.gridMain.DataSource as BindingSource).DataSource == null)
                    OpenHeaderDetail();

            }
        }



        /// <summary>
        /// Supplies the combined header-and-detail table for the review tab; override it to use a
        /// different query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual DataTable GetHeaderDetailDt()
        {
            return _operationclass.MainMDShow(FData.SessionId, _methodinfo, this._ShowVoucherPlaceInfo);
        }
        /// <summary>
        /// Returning false skips binding the review table to GridList while still fetching the
        /// table and setting the print button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool IsSetDataMdGrid()
        {
            return true;
        }
        /// <summary>
        /// A null table shows an error but does not stop the method. Print is disabled in that
        /// case, and the null table is still passed to SetDataMDGrid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OpenHeaderDetail()
        {


            _dtReviewData = GetHeaderDetailDt();

            if (_dtReviewData == null)
                FData.MiddleLayer.MessageCenter.ShowMessageError(FaMessages.SysMessage.ERROR_IN_GET_HEADER_AND_DETAIL, null);

            SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            btnPrint.Enabled = (_dtReviewData != null && SessionInfo.UserCanReport) ? InheritableBoolean.True : InheritableBoolean.False;

            string message = string.Empty;
            if (IsSetDataMdGrid() && !_operationclass.SetDataMDGrid(GridList, _arrInfoColumnValue, ref message, _dtReviewData))
                FData.MiddleLayer.MessageCenter.ShowMessage(message, false);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool OpenHeader(bool CanChangeTabOnEmpty)
        {
            // The state filter comes from the Tag of the first checked radio button in this order.
            // With none checked it stays "0", and each Tag must be a string that converts to an
            // int.
            string temp = "0";

            if (rbAllVoucher.Checked) temp = (string)rbAllVoucher.Tag;
            else if (rbDeleted.Checked) temp = (string)rbDeleted.Tag;
            else if (rbTempSave.Checked) temp = (string)rbTempSave.Tag;
            else if (rbNormal.Checked) temp = (string)rbNormal.Tag;

            DataTable dt=null;
            // The count box limits the query only when it is visible and above 0; otherwise the
            // overload without a count is used.
            if (txtVoucherCount.Visible && Convert.ToInt32(txtVoucherCount.Value)>0)
                dt= _operationclass.MainShow(FData.SessionId, _methodinfo, Convert.ToInt32(temp), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Convert.ToInt32(txtVoucherCount.Value), this._ShowVoucherPlaceInfo);
            else
                dt= _operationclass.MainShow(FData.SessionId, _methodinfo, Convert.ToInt32(temp), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, this._ShowVoucherPlaceInfo);



            try
            {
                // A null table shows an error and switches to new mode, while an empty table
                // switches silently. In both cases SetDataGrid1 still runs.
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(FaMessages.SysMessage.ERROR_IN_GET_HEADER_AND_DETAIL, null);
                    SetNewMode(CanChangeTabOnEmpty);
                }

                if (dt != null && dt.Rows.Count == 0)
                {
                    SetNewMode(CanChangeTabOnEmpty);
                   }

                string message = string.Empty;
                if (!_operationclass.SetDataGrid1(GridTop, _arrInfoColumnValue, ref message))
                    FData.MiddleLayer.MessageCenter.ShowMessage(message, false);
              

              
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message,ex);
            }
            // The selector is clicked after the try, so it runs even when binding threw.
            GridTop.btnShowSelector_Click(true);


            // Returns true for any non-null table, including an empty one.
            return dt !=null;
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual DataTable ShowDetail(object Key)
        {
            return _operationclass.ShowDetail(FData.SessionId, Key.ToInt(0));
        }
        /// <summary>
        /// Binds the detail table for the given header key. A null result shows an error and leaves
        /// the grid with a null source. An empty table gets one blank row. OpenDetail is raised
        /// with null arguments in every case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void DoOpenDetail(object key)
        {

            DataTable dt = ShowDetail(key);

            if (dt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(FaMessages.SysMessage.ERROR_IN_GET_DETAIL, null);

            }

            DetailGrid.stringGrid.DataSource = dt;
            if (dt != null && dt.Rows.Count == 0)
                dt.Rows.Add();

            if (OpenDetail != null)
                OpenDetail(this, null);
        }

        /// <summary>
        /// Finds public properties named Voucher_ID, Voucher_Code, Voucher_Date and IsBack on the
        /// operation class's runtime type, and expects each to hold a FieldInfo. It writes labelled
        /// values to status panels 2, 1 and 0; a missing property empties its panel, and a null
        /// Value leaves only the label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void SetStatusBarInfo()
        {
            var pi = _operationclass.GetType().GetProperty("Voucher_ID");
            if (pi != null)
                sbBaseMain.Panels[2].Text = "شماره سند سیستم : " + (pi.GetValue(_operationclass, null) as TBaseOperation.FieldInfo).Value?.ToString() + "                   ";
            else
                sbBaseMain.Panels[2].Text = string.Empty;


            pi = _operationclass.GetType().GetProperty("Voucher_Code");
            if (pi != null)
                sbBaseMain.Panels[1].Text = "شماره سند : " + (pi.GetValue(_operationclass, null) as TBaseOperation.FieldInfo).Value?.ToString() + "                   ";
            else
                sbBaseMain.Panels[1].Text = string.Empty;

            pi = _operationclass.GetType().GetProperty("Voucher_Date");
            if (pi != null)
                sbBaseMain.Panels[0].Text = "تاریخ سند : " + (pi.GetValue(_operationclass, null) as TBaseOperation.FieldInfo).Value?.ToString() + "                  ";
            else
                sbBaseMain.Panels[0].Text = string.Empty;


            // Panel 1's text was set again earlier in this call, so the IsBack suffix is appended
            // at most once even when this runs repeatedly. A true IsBack turns the panel maroon
            // and bold, and any other value resets its style.
            pi = _operationclass.GetType().GetProperty("IsBack");
            if (pi != null)
            {
                object value = (pi.GetValue(_operationclass, null) as TBaseOperation.FieldInfo).Value;
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                {
                    sbBaseMain.Panels[1].Text = sbBaseMain.Panels[1].Text + " " + " حذف شده";
                    sbBaseMain.Panels[1].FormatStyle.ForeColor = Color.Maroon;
                    sbBaseMain.Panels[1].FormatStyle.FontBold = Janus.Windows.UI.TriState.True;
                }
                else
                {
                    sbBaseMain.Panels[1].FormatStyle.ForeColor = Color.Empty;
                    sbBaseMain.Panels[1].FormatStyle.FontBold = Janus.Windows.UI.TriState.False;

                }
            }
            else
            {
                sbBaseMain.Panels[1].FormatStyle.ForeColor = Color.Empty;
                sbBaseMain.Panels[1].FormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            }

        }
    }
}
