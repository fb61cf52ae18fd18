/*
 * Handles ribbon and grid actions on the current row of MainGrid: opening history,
 * control-parameter and document forms, filling the gridDetail info panel with the record behind
 * the row, recording or updating a voucher control, and running a batch of constant controls on a
 * background worker behind a progress dialog. ShowForm looks up the user's form by form coding id
 * and opens it through OpenForm, so the click handlers only work out the coding id, show mode and
 * menu ids. GetLastControl sets DescStat to New and then refreshes the panel through GetRowInfo.
 * The report overrides feed print data from _PrintDt and _KeyValueAllForPrint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Types;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.System;

namespace BaseF2
{
    public partial class frmControl : frmBase
    {
        #region AdvanceControlAddF2

        #region Form

        /// <summary>
        /// Opens form coding 202 as a dialog for the selected row, passing the row's
        /// DefaultShowMenuId first and the current system id second as form parameters.
        /// </summary>
        void miHistory_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            DataRow dr = MainGrid.GetCurrentRow();
            int MenuId = GetCurrentSystemId();
            if (dr == null)
                return;
            ShowForm(202, null, TBaseOperation.eShowType.Dialog, Convert.ToInt32(dr["DefaultShowMenuId"]), MenuId);
        }

        void OpenControlForm(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            int MenuId = GetCurrentSystemId();
            // Zero means no system id was resolved, so no form is opened.
            if (MenuId == 0)
                return;
            OpenForm(TBaseOperation.eShowType.Others, "SysControlParameter", "ShowControlList", "فرم اعمال محدودیت", 202, false, null, null, new object[] { MenuId }, 0, null, null, null, null, false);
        }

        /// <summary>
        /// Asks for the forms visible to _ThisUserId, filtered on FormCodingId, and opens the first
        /// match; if none is returned it does nothing. The form receives _MenuId, followed by
        /// OtherId only when OtherId has a value, so a null OtherId gives a one-element parameter
        /// array.
        /// </summary>
        void ShowForm(int InCodingId, Action<object> act, TBaseOperation.eShowType ShowAs, int _MenuId,
                         int? OtherId)
        {
            SysForms sf = new SysForms(FData.MiddleLayer);
            TBaseOperation.TMethodInfo smi2 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            smi2.Filters.AddManualFilters("FormCodingId", InCodingId.ToString());
            DataTable dt2 = sf.GetUserForms(FData.SessionId, _ThisUserId, false, smi2);
            if (dt2 == null || dt2.Rows.Count <= 0)
                return;
            object[] param;
            if (OtherId.HasValue)
                param = new object[] { _MenuId, OtherId };
            else
                param = new object[] { _MenuId };
            // Assembly, form name and caption come from the first returned row, in the columns
            // named by the SysForms field definitions.
            OpenForm(ShowAs, dt2.Rows[0][sf.DllName.GridFieldName].ToString(), dt2.Rows[0][sf.FormName.GridFieldName].ToString(), dt2.Rows[0][sf.FormCaption.GridFieldName].ToString(), InCodingId, false, null, null, param, 0, null, null, act, null, false);
        }

        void MainGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow dr = MainGrid.GetCurrentRow();
            // Rows without a Temp_Id have no document behind them and are ignored.
            if (dr == null || dr["Temp_Id"] == DBNull.Value)
                return;
            TBaseOperation.eShowType ShowType;
            Action<object> act;
            // In effect, with either radio button checked, a row that has a Temp_DocDate and a
            // Temp_DocStatus of 5 opens in EditOrShow mode with frmVC_Load as callback; every
            // other row opens in Main mode with no callback.
            if ((rdoDetailed.Checked && dr["Temp_DocDate"] != DBNull.Value && (Convert.ToInt32(dr["Temp_DocStatus"]) == 5 || Convert.ToInt32(dr["Temp_DocStatus"]) == 5)) ||
                (rdoAll.Checked && dr["Temp_DocDate"] != DBNull.Value && Convert.ToInt32(dr["Temp_DocStatus"]) == 5))
            {
                ShowType = TBaseOperation.eShowType.EditOrShow;
                act = frmVC_Load;
            }
            else
            {
                ShowType = TBaseOperation.eShowType.Main;
                act = null;
            }
            // Opens the document's own form by its DocFormCodingId and DocDefaultShowMenuId, with
            // no extra id.
            ShowForm(Convert.ToInt32(dr["DocFormCodingId"]), act, ShowType, Convert.ToInt32(dr["DocDefaultShowMenuId"]), null);
        }

        #endregion

        #region AdvanceControl

        #region Last Control

        void GetLastControl(DataRow dr)
        {
            if (dr == null)
                return;
            // The history command is enabled only when the row has a MinConLevelToEdit column
            // holding a non-null, nonzero value; a missing column or DBNull disables it.
            cmdBoardHistory.Enabled = dr != null && dr.Table.Columns.Contains("MinConLevelToEdit") && dr["MinConLevelToEdit"]!=DBNull.Value && (int)dr["MinConLevelToEdit"] != 0;
            // The returned table is only tested for null, which shows message 300089; the info
            // panel is refreshed in both cases.
            DataTable LastControl = _Wf.GetLastVoucherControl(FData.SessionId, dr["VoucherHeaderId"].ToInt(), dr["VoucherStatId"].ToInt());
            // With DescStat set to New, the next miAddControl_Click takes its update branch,
            // because only Browse and NewEdit lead to an insert.
            DescStat = eDescStat.New;
            if (LastControl == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("300089");
            }
            GetRowInfo(true);
        }
        #endregion

        #region Columns InfoPanel

        /// <summary>
        /// Does nothing when gridDetail is hidden or no row is selected. Otherwise it creates the
        /// business class named by the row's AssemblyName and ClassName and loads the record whose
        /// key equals the row's SelectedId.
        /// </summary>
        protected void GetRowInfo(bool WithColumnSave)
        {
            if (!gridDetail.Visible)
                return;
            DataRow dr = MainGrid.GetCurrentRow();
            if (dr == null)
                return;
            // The created object is disposed by the using block once the grid is filled; a class
            // that is not a TBaseOperation yields null and leaves the panel untouched.
            using (var obj = CreateClass(dr["AssemblyName"].ToString(), dr["ClassName"].ToString(), null) as TBaseOperation)
            {
                if (obj != null)
                {
                    string error = "";
                    var smi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    smi.Filters.AddManualFilters("TableCodingId", dr["TableCodingId"]);
                    GetInfoLevel();
                    long selectedId;
                    // If SelectedId is empty or not numeric, selectedId stays 0 and the query
                    // filters on key 0; for example "1532" produces " where <key field> = 1532".
                    long.TryParse(dr["SelectedId"].ToString(), out selectedId);
                    // The extra lists pair the name "U.Id" with the current user id as a further
                    // query value.
                    DataTable dt = obj.MainShow(FData.SessionId, " where " + obj.KeyFieldName + " = " + selectedId.ToString(), new List<string>() { "U.Id" }, new List<string>() { _ThisUserId.ToString() });
                    if (dt != null)
                    {
                        // Copy gives LastInfodt its own rows, independent of the table MainShow
                        // returned.
                        LastInfodt = dt.Copy();
                        gridDetail.TagSaveColumn = dr["TableCodingId"].ToString();
                        obj.SetDataGrid1(gridDetail, _arrInfoColumnValue,  ref error, LastInfodt);
                    }
                    else
                    {
                        // With no data the grid columns are cleared and LastInfodt is emptied, so
                        // LastInfodt must already be non-null here.
                        gridDetail.ColumnClear();
                        LastInfodt.Clear();
                    }
                }
            }
        }
        #endregion

        #region Add Control
        /// <summary>
        /// In Browse or NewEdit state it inserts a control record for the row's voucher header,
        /// entity and stat, with do-type 78005, the current user and the server time. In any other
        /// state it updates the record identified by _Wf.VoucherControlId, writing only the id and
        /// ControlDesc fields. Success returns DescStat to Browse; a failure shows an error and
        /// leaves the state as it was.
        /// </summary>
        void miAddControl_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            DataRow dr = MainGrid.GetCurrentRow();
            if (dr == null)
                return;
            SysVoucherControl MainCls = new SysVoucherControl(FData.MiddleLayer);
            SysValue sv = new SysValue(FData.MiddleLayer);
            if (_DescStat == eDescStat.Browse || _DescStat == eDescStat.NewEdit)
            {
                MainCls.VoucherHeaderId.Value = dr["VoucherHeaderId"];
                MainCls.DoUserId.Value = _ThisUserId;
                MainCls.DoTypeId.Value = 78005;
                MainCls.FI_EntityId.Value = dr["FI_EntityId"];
                MainCls.DoDate.Value = sv.GetServerDateTime(FData.SessionId);
                MainCls.VoucherStatId.Value = dr["VoucherStatId"];
                // A return of 0 from MainInsert is treated as a failed insert.
                if (MainCls.MainInsert(FData.SessionId) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("152022", null);
                    return;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage("300090", true);
            }
            else
            {
                MainCls.VoucherControlId.Value = _Wf.VoucherControlId.Value;
                if (!MainCls.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo>() { MainCls.VoucherControlId, MainCls.ControlDesc }))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("152023", null);
                    return;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage("300092", true);
            }
            DescStat = eDescStat.Browse;
        }

        /// <summary>
        /// An explicitly set _SystemId takes precedence over _CurrentSystemId.
        /// </summary>
        protected int GetCurrentSystemId()
        {
            if (_SystemId.HasValue)
                return Convert.ToInt32(_SystemId);
            else
                return _CurrentSystemId;
        }

        /// <summary>
        /// Returns true at once when ConstControl is empty. Otherwise it runs
        /// AfterMainUpdateControl for every row of SelectedRow while a modal progress dialog is
        /// open, and returns false if any row fails or throws. Failures are reported either with a
        /// generic message or in a result form.
        /// </summary>
        bool DoConstControls(DataTable ConstControl, List<DataRow> SelectedRow)
        {
            if (ConstControl.Rows.Count == 0)
                return true;
            var err = "";
            try
            {
                // Distinct on the anonymous type compares both fields by value, so duplicate
                // FormCodingId and SubjectDesc pairs collapse into one progress entry; ResConDT
                // starts empty with the same two columns.
                using (DataTable ConDT = CommonTask.LINQToDataTable((from row in ConstControl.AsEnumerable() select new { FormCodingId = row.Field<Int32>("FormCodingId"), SubjectDesc = row.Field<String>("SubjectDesc") }).Distinct()))
                using (DataTable ResConDT = ConDT.Clone())
                {
                    bool Res = true;
                    FrmControlProgress FormControlProgress = new FrmControlProgress(FData, ConDT);

                    List<NameValue> ResDt = new List<NameValue>();
                    #region BackGround Worker
                    BackgroundWorker bw = new BackgroundWorker();
                    bw.WorkerReportsProgress = true;
                    bw.WorkerSupportsCancellation = true;
                    SysValue sv = new SysValue(FData.MiddleLayer);


                    bw.DoWork += new DoWorkEventHandler(
                    delegate(object o, DoWorkEventArgs args)
                    {
                        DataTable dt = args.Argument as DataTable;
                        // The step size comes from the distinct ConDT rows while the loop runs
                        // over SelectedRow; with 4 ConDT rows each step is 25, so after 3 rows the
                        // reported value is 75.
                        double iPercent = dt.Rows.Count == 0 ? 100 : 100 / (double)dt.Rows.Count;
                        int progressPercentage = 0;
                        int RowCount = 0;

                        #region Main Control Do
                        foreach (DataRow drConstControl in SelectedRow)
                        {
                            var drErr = ResConDT.NewRow();
                            // Copies the FormCodingId and SubjectDesc of the processed row, so
                            // each SelectedRow row must contain both columns.
                            foreach (DataColumn col in ResConDT.Columns)
                                drErr[col.ColumnName] = drConstControl[col.ColumnName];
                            try
                            {
                                BaseOperationClass._BaseOperation obj = FData.CreateOperationClass(drConstControl["BLLAssemblyName"].ToString(), drConstControl["BLLClassName"].ToString(), FData.MiddleLayer, out err);
                                if (obj != null && obj.AfterMainUpdateControl(FData.SessionId, drConstControl))
                                {
                                    // Only rows whose control succeeded are collected in ResConDT.
                                    ResConDT.Rows.Add(drErr);
                                }
                                else
                                {
                                    Res = false;
                                    // A failed control is listed under its FormCodingId with its
                                    // ConstControlDesc, plus a suffix built from cmdBackColor.Text
                                    // when that text is not empty.
                                    ResDt.Add(new NameValue { Name = drConstControl.Field<Int32>("FormCodingId").ToString(), Value = drConstControl.Field<String>("ConstControlDesc").ToString() + (string.IsNullOrEmpty(cmdBackColor.Text) ? "" : " کد" + cmdBackColor.Text) });
                                }
                            }
                            catch (Exception)
                            {
                                // An exception, including one from creating the class, marks the
                                // row failed without the suffix.
                                Res = false;
                                ResDt.Add(new NameValue { Name = drConstControl.Field<Int32>("FormCodingId").ToString(), Value = drConstControl.Field<String>("ConstControlDesc").ToString() });
                            }
                            finally
                            {
                                // Progress is reported in finally so failed rows still advance the
                                // bar.
                                ++RowCount;
                                progressPercentage = Convert.ToInt32(Math.Round(iPercent * RowCount));
                                ((BackgroundWorker)o).ReportProgress(progressPercentage, RowCount);
                            }
                        } 
                        #endregion

                        args.Result = Res;
                    });
                    bw.ProgressChanged += new ProgressChangedEventHandler(
                    delegate(object o, ProgressChangedEventArgs args)
                    {
                    }
                    );
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                    delegate(object o, RunWorkerCompletedEventArgs args)
                    {
                        // Copies the worker's result back once the worker has completed.
                        Res = Convert.ToBoolean(args.Result);
                    }
                    );
                    // The dialog cannot be closed while the worker is still busy.
                    FormControlProgress.FormClosing += (o, args) =>
                    {
                        if (bw.IsBusy)
                            args.Cancel = true;
                    };
                    FormControlProgress.Shown += new EventHandler(
                    delegate(object o, EventArgs args)
                    {
                        // The worker starts only when the dialog is shown, so it does not run
                        // before the dialog exists.
                        bw.RunWorkerAsync(ConDT);
                    });
                    #endregion
                    // ShowDialog blocks until the dialog closes, and Res is read only after that.
                    if (!FormControlProgress.IsDisposed)
                        FormControlProgress.ShowDialog();

                    if (!Res)
                    {
                        // A failure with no listed rows falls back to message 300088; otherwise
                        // the result form shows the succeeded and failed rows.
                        if (ResDt.Count == 0)
                            FData.MiddleLayer.MessageCenter.ShowMessageError("300088", null);
                        else
                        {
                            FrmControlResult frmConResult = new FrmControlResult(FData, ResConDT, ResDt);
                            // The result form is attached to the parent form and shown modeless.
                            FData.SetParentForm(frmConResult.Handle.ToInt32());
                            frmConResult.Show();
                        }
                    }
                    return Res;
                }
            }
            catch (Exception ex)
            {
                // Errors outside the worker loop are logged under "DoConstControls" and also shown
                // to the user as message 152024.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "DoConstControls", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("152024", null);
                return false;
            }
        }

        #region show files

        /// <summary>
        /// Selects the _PrintDt rows whose _KeyNameFormPrint column equals _KeyValueForPrint and
        /// returns them as a new DataTable in Value; for example, key column K and value 15 give
        /// the filter "K =15". Returns false with Value null when nothing matches.
        /// </summary>
        private bool GetPrintValue(string AssemblyName, string ClassName, string MethodName, string ItemName, bool ValueIsColumn, out Object Value, ReportParamType rt, int AffectedRowCount, bool IsInputValue)
        {
            Value = null;
            DataRow[] dr = _PrintDt.Select(_KeyNameFormPrint + " =" + _KeyValueForPrint.ToString());
            if (dr != null && dr.Length > 0)
            {
                Value = dr.CopyToDataTable();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Any DataTable parameter receives _KeyValueAllForPrint, whatever the class or method;
        /// parameters of every other type get null.
        /// </summary>
        public override Object GetMethodParameterValue(String ClassName, String MethodName, String ParamName, Type ParamType, ReportParamType rt, int RowIndex)
        {
            if (ParamType == typeof(DataTable))
            {
                return _KeyValueAllForPrint;
            }
            return null;
        }

        protected override Type[] GetMethodParameterType(String ClassName, String MethodName)
        {
            // Every class and method is reported as taking an Int64, a TMethodInfo and a
            // DataTable, in that order.
            return new Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo), typeof(DataTable) };
        }
        #endregion


        #endregion
        #endregion

        #endregion
    }
}
