/*
 * Opens child forms by reflection after session and permission checks, and drives the
 * accounting-voucher workflows of the voucher-control screen. OpenForm checks the session year and
 * place and the user's rights on the form, builds the named form class with constructor arguments
 * picked by the show type, and wires its save callbacks. CreateVouchers prepares an AccVoucher
 * header and opens the general-voucher form in Insert mode with no AfterAccSave, so
 * DoSaveAccVoucher becomes its export-save handler. PreSave and PreDelete put each selected row's
 * operations and a control record into one DoOperations batch, then call DoDeleteControl.
 * frmVC_Load builds one operation object per entity row, merges their result tables into Maindt
 * and lays out MainGrid, keeping one object in _ExecTB for later column resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Types;
using CustomControls;
using Telerik.WinControls.UI;
using BaseOperationClass;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using MHMiddle;
using MHSession;
using Janus.Windows.ButtonBar;
using ClientService;
using WelreVel;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;

namespace BaseF2
{
    public partial class frmControl : frmBase

    {
        /// <summary>
        /// Returns the form it showed, or null when a session or access check fails, the show type
        /// has no case, the instance is not a Form, or any exception is raised while loading or
        /// showing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Form OpenForm(TBaseOperation.eShowType ShowingType, string DllName, string ClassName, string Title, int FormId
            , bool DialogMode, TBaseMasterDetailOperation ops, DataTable dtAcc, object[] Key, int CategoryId
            , Func<TBaseMasterDetailOperation, List<TAccInfo>, int, bool> AfterAccSave
            , List<TAccInfo> aai
            , Action<object> AfterSuccessFullSave
            , List<DataRow> SelectedRow
            , bool ArchiveMode
            )

        {

            // The session needs a positive year id and a positive place id; otherwise a message is
            // shown and nothing is loaded.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("شما به سال مالی دسترسی ندارید . لطفا دسترسی خود را بررسی نمایید");
                return null;
            }
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("شما به مرکز هزینه سند مربوطه دسترسی ندارید . لطفا دسترسی خود را بررسی نمایید");
                return null;
            }
            BaseOperationClass.System.SysForms sysform = new BaseOperationClass.System.SysForms(FData.MiddleLayer);

            // A FormId of 0 skips the access lookup entirely, so the form opens without the rights
            // in the form info being refreshed from the access table.
            if (FormId != 0)
            {
                DataTable dt = sysform.GetUserFormAccess(FData.SessionId, this._ThisUserId, FormId, false);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("کاربر جاری به فرم مورد نظر دسترسی ندارد", null);
                    return null;
                }

                // The four rights are written into FData's form info before the CanSee test below,
                // so they stay set even when that test rejects the form; a null column value
                // counts as false.
                this.FData.GetFormInfo().CanSee = dt.Rows[0][sysform.CanSee.GridFieldName] as bool? ?? false; // if null .. for super user
                this.FData.GetFormInfo().CanInsert = dt.Rows[0][sysform.CanInsert.GridFieldName] as bool? ?? false;
                this.FData.GetFormInfo().CanUpdate = dt.Rows[0][sysform.CanUpdate.GridFieldName] as bool? ?? false;
                this.FData.GetFormInfo().CanDelete = dt.Rows[0][sysform.CanDelete.GridFieldName] as bool? ?? false;

                // Only CanSee decides whether the form opens; the insert, update and delete rights
                // are left for the form to read from the form info.
                if (dt.Rows.Count <= 0 || !(dt.Rows[0][sysform.CanSee.GridFieldName] as bool? ?? false))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کاربر جاری به فرم مورد نظر دسترسی ندارد");
                    return null;
                }

            }
            var ddd = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // The DLL path is the executable's folder joined with DllName by a backslash.
            string frm = ddd + @"\" + DllName;
            try
            {

                // The DLL is resolved from the executable's folder; a form of the program's own parts is found in its one assembly.
                var a = System.IO.File.Exists(frm) ? Assembly.LoadFrom(frm) : Assembly.GetExecutingAssembly();
                // Passing true makes GetType throw when the class is missing; the catch below
                // reports it with code "723" and returns null.
                var ttt = a.GetType(ClassName, true);
                FData.GetFormInfo().FormId = FormId;
                Form ff = null;
                // Each show type passes a different argument list, so the target class needs a
                // constructor with exactly that shape or Activator.CreateInstance throws.
                switch (ShowingType)
                {
                    case TBaseOperation.eShowType.Insert:
                        // Insert forms are cast to frmMasterDetail, and the caller's save callback
                        // is forwarded only when one was given.
                        ff = Activator.CreateInstance(ttt, new object[] { FData, ops, dtAcc, aai, CategoryId, ArchiveMode }) as Form;
                        if (AfterSuccessFullSave != null)
                            (ff as frmMasterDetail).AfterSuccessFullSave += (rr) => AfterSuccessFullSave(rr);
                        break;
                    case TBaseOperation.eShowType.View:
                        ff = Activator.CreateInstance(ttt, new object[] { FData, Key }) as Form;
                        break;
                    case TBaseOperation.eShowType.Edit:
                         // Edit, Delete and MasterDetailEdit read single elements of Key
                         // (MasterDetailEdit reads Key[0] and Key[1]), so Key must hold at least
                         // that many items.
                         ff = Activator.CreateInstance(ttt, new object[] { FData, Key[0], true }) as Form;
                        break;
                    case TBaseOperation.eShowType.MasterDetailEdit:
                        ff = Activator.CreateInstance(ttt, new object[] { FData, Key[0], Key[1], true }) as Form;
                        break;
                    case TBaseOperation.eShowType.Delete:
                        ff = Activator.CreateInstance(ttt, new object[] { FData, Key[0] }) as Form;
                        break;
                    case TBaseOperation.eShowType.New2:
                        ff = Activator.CreateInstance(ttt, new object[] { FData, Key, CategoryId }) as Form;
                        break;
                    case TBaseOperation.eShowType.PostCheck:
                        // For PostCheck the Title argument carries an amount: it is parsed with
                        // decimal.Zero as the fallback, passed to the constructor, and Title is
                        // then replaced by a fixed caption.
                        decimal ha = Title.ToDecimalDBNULL(decimal.Zero);
                        Title = "ایجاد سند از چک";
                        ff = Activator.CreateInstance(ttt, new object[] { FData, CategoryId, ha, Key }) as Form;
                        break;
                    case TBaseOperation.eShowType.Insert2:
                        // Insert2 hands the saved operation's Key, or an empty string when Key is
                        // null, to AfterSuccessFullSave.
                        ff = Activator.CreateInstance(ttt, new object[] { FData, RialType.BedehkarDaftary, Key[0] }) as Form;
                        (ff as frmMasterDetail).AfterSuccessFullSave += (rr) => AfterSuccessFullSave((rr as TBaseMasterDetailOperation).Key ?? "");
                        break;
                }

                if (ff == null) return null;

                // The caption is set after construction, so any caption the form set in its
                // constructor is overwritten.
                ff.Text = Title;
                ff.BringToFront();
                // With no AfterAccSave the export save goes to DoSaveAccVoucher; a given callback
                // also receives CategoryId.
                if (ShowingType == TBaseOperation.eShowType.Insert)
                {
                    // Without an AfterAccSave callback the form's export save goes to this form's own
                    // handler; with one, the given callback runs and also receives the CategoryId.
                    if (AfterAccSave == null) (ff as frmMasterDetail).ExportSave += new frmMasterDetail.OnExportSave(DoSaveAccVoucher);
                    else
                        (ff as frmMasterDetail).ExportSave += new frmMasterDetail.OnExportSave((ops2, vv) => AfterAccSave(ops2, vv, CategoryId));
                }
                // In dialog mode the call blocks until the form closes, so the returned form is
                // already closed; otherwise its window handle is registered with FData before the
                // modeless Show.
                if (DialogMode)
                    ff.ShowDialog();
                else
                {
                    FData.SetParentForm((int)ff.Handle);
                    ff.Show();
                }
                return (ff as Form);
            }

            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "723", false);
                return null;
            }
        }

        /// <summary>
        /// Fills the voucher header from the given date, the session year and the first TAccInfo,
        /// so aai must hold at least one entry; if Initialize fails it returns without showing
        /// anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateVouchers(DataTable keyVals, string VoucherDate, List<TAccInfo> aai, List<DataRow> SelectedRow, bool ArchiveMode)
        {
            var ops = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);

            if (!ops.Initialize(FData.SessionId))
                return;

            ops.VoucherDate.Value = VoucherDate;
            ops.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;

            ops.VoucherTypeID.Value = aai[0].VoucherTypeId;
            ops.VoucherTypeText.Value = aai[0].VoucherTypeDesc;

            // The first entry's systemId is also passed to OpenForm as CategoryId, and FormId 202
            // means the usual access checks apply.
            ops.SetSystemId(aai[0].systemId);

            // AfterAccSave is null, so export saves are handled by DoSaveAccVoucher; after a
            // successful save, DoDeleteControl runs on the same selected rows.
            this.OpenForm(TBaseOperation.eShowType.Insert, "FI2.dll", "FI2.frmGeneralVoucher", "تهیه سند حسابداری", 202, false,
                ops, keyVals, null, aai[0].systemId, null, aai, x => DoDeleteControl(SelectedRow), SelectedRow, ArchiveMode);

        }

        /// <summary>
        /// For every TAccInfo it builds the source operation object and adds its insert-voucher
        /// update operations to MDO as temp operations, so they are committed by the same
        /// MDO.Commit call; bos keeps the same index order as aai.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool DoSaveAccVoucher(BaseOperationClass.TBaseMasterDetailOperation MDO, List<TAccInfo> aai)
        {
            List<TBaseOperation> bos = new List<TBaseOperation>();
            foreach (var ai in aai)
            {

                TBaseOperation bo = (TBaseOperation)CreateClass(ai.DllName, ai.ClassName, null);
                bos.Add(bo);
                TOperations ops = bo.GetUpdateListForInsertAccVoucher(MDO.Operations[0].SessionId, (object[])ai.HId, ai.NewStatId);


                MDO.AddTempOperations(ops);
            }


            // The handler is attached before Commit so it runs while the voucher operation
            // executes; it copies each saved voucher's first column back to the matching source
            // object.
            MDO.Operations[0].OnAfterExec += new TOperation.TOnAfterExec((object x, TOperation y, TOperation next, out string err) =>
                {
                    err = "";
                    // Example: voucher types 5 and 7 give the filter " VoucherTypeID IN (5, 7 )
                    // "; a result row of type 7 maps to aai index 1, so bos[1].KeyValueOfSavedOps
                    // becomes that row's first column value.
                    string strfilter = " VoucherTypeID IN (" + string.Join(", ", aai.Select(u => u.VoucherTypeId.ToString()).ToArray()) + " )  ";
                    DataView dv = new DataView(y.DataTable, strfilter, "", System.Data.DataViewRowState.CurrentRows);

                    foreach (var itr in dv.ToTable()?.AsEnumerable())
                    {

                        // First picks the earliest entry with that voucher type, so several
                        // entries sharing a type all map to the first of them.
                        TAccInfo tai = aai.First(u => u.VoucherTypeId == itr.Field<int>("VoucherTypeId"));
                        int indx = aai.IndexOf(tai);
                        if (indx < 0) continue;
                        bos[indx].KeyValueOfSavedOps = new object[] { itr[0] };
                    }
                    return true;
                });

            // Fewer than three operations means the temp operations were not added as expected;
            // the error is reported with the count and no commit is attempted.
            if (!(MDO.Operations.Count > 2))
            {
                FData.MiddleLayer.MessageCenter.ShowError("در زمان ثبت سند در به لیست عملیات غیر مجاز عملیات اضافه شده" + MDO.Operations.Count.ToString(), DateTime.Now, 0, "1374", false);
                FData.MiddleLayer.MessageCenter.ShowMessage("خطای حسابداری", false);
                return false;
            }

            // Success needs both a true Commit and no error table; otherwise every MessageText row
            // of the error table is shown and false is returned.
            if (MDO.Commit() && MDO.ErrorListDatatable == null)
                return true;

            else
            {
                if (MDO.ErrorListDatatable != null)
                {
                    foreach (DataRow dr in MDO.ErrorListDatatable.Rows)
                        FData.MiddleLayer.MessageCenter.ShowError((string)dr["MessageText"], DateTime.Now, 0, "1401", false);
                }
                return false;
            }

        }

        /// <summary>
        /// For each selected row it loads the source object by its DLL and class names, keys it,
        /// and gathers either its DoDeleteTemp_Temp operations (unprecheckMode) or its
        /// MainDeleteTemp operations, plus one control-record insert, into opss for a single
        /// DoOperations call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PreSave(List<DataRow> SelectedRow, bool unprecheckMode)
        {
            TOperations opss = new TOperations();
            string QueryOrder = null;
            using (BaseOperationClass.System.SysVoucherControl ssv = new BaseOperationClass.System.SysVoucherControl(FData.MiddleLayer))
            {
                using (BaseOperationClass.System.SysValue sv = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
                {
                    foreach (DataRow dr in SelectedRow)
                    {
                        TBaseOperation bo = CreateClass(dr["DllName".ToString()].ToString(), dr["ClassName"].ToString(), null) as TBaseOperation;
                        // Clearing first means only the operations produced for this row are
                        // copied into opss.
                        bo.Operations.Clear();
                        bo.SetKeyValue(dr["Key".ToString()]);
                        // The place id is taken from the row only when the object has that field,
                        // its value is null or 0, and the selected rows' table has a
                        // VoucherPlaceId column.
                        var VPId = bo.GetFieldInfo("VoucherPlaceId");
                        if (VPId != null && (VPId.Value == null || VPId.Value.ToInt(0) == 0) && SelectedRow[0].Table.Columns.Contains("VoucherPlaceId"))
                            VPId.Value = dr["VoucherPlaceId"];

                        if (unprecheckMode)
                        {
                            // A failure for any row returns before opss is sent to DoOperations.
                            if (!bo.DoDeleteTemp_Temp(FData.SessionId))
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در پیش حذف سند", false);
                                return;
                            }
                        }
                        else
                        {
                            if (!bo.MainDeleteTemp(FData.SessionId))
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطای سیستمی در حذف مشخصات سند", null);
                                return;
                            }
                        }
                        foreach (TOperation opr in bo.Operations) opss.Add(opr);

                        ssv.VoucherHeaderId.Value = dr["VoucherHeaderId"];
                        ssv.FI_EntityId.Value = bo.EntityId;
                        ssv.DoUserId.Value = this._ThisUserId;
                        ssv.DoTypeId.Value = unprecheckMode ? (78002) : (78003);   // Unprecheck
                        ssv.DoDate.Value = sv.GetServerDateTime(FData.SessionId);
                        // Unprecheck mode stores status 2 in the control record; the other mode
                        // leaves it null.
                        ssv.VoucherStatId.Value = unprecheckMode ? 2 : (int?)null;
                        // The single ssv object is reused for every row; clearing it first leaves
                        // this row's insert as its first operation, added to the batch right after,
                        // so that each row gets its own control record.
                        ssv.Operations.Clear();
                        ssv.MainInsertTemp(FData.SessionId);

                        opss.Add(ssv.Operations[0]);
                    }
                    // DoOperations runs the whole batch at once; DoDeleteControl runs only when it
                    // succeeds.
                    if (!FData.MiddleLayer.DoOperations(ref opss, null, ref QueryOrder))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطای سیستمی ( عدم ثبت سرفصل سند)", null);
                        return;
                    }


                    DoDeleteControl(SelectedRow);
                }
            }
        }

        /// <summary>
        /// Mirrors PreSave for undelete: each row's UnDeleteTemp operations and an undelete control
        /// record go into tops, and everything runs in one DoOperations call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PreDelete(List<DataRow> SelectedRow)
        {

            var srv = new BaseOperationClass.System.SysVoucherControl(FData.MiddleLayer);
            var sv = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            var tops = new WelreVel.TOperations();
            List<TBaseOperation> bas = new List<TBaseOperation>();

            foreach (DataRow dr in SelectedRow)
            {
                TBaseOperation bo = CreateClass(dr["DllName"].ToString(), dr["ClassName"].ToString(), null) as TBaseOperation;
                bas.Add(bo);
                // The row's Key is converted with Convert.ToInt32, so it must hold an integer
                // value.
                if (!bo.UnDeleteTemp(FData.SessionId, Convert.ToInt32(dr["Key"])))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عودت موقت سند به علت اعمال عملگر غیرمجاز با شکست مواجه شد");
                    return;
                }
                // srv is reused across rows; clearing it keeps only this row's control insert in
                // its operation list before it is copied into tops.
                srv.Operations.Clear();
                srv.VoucherHeaderId.Value = dr["VoucherHeaderId"];
                srv.FI_EntityId.Value = bo.EntityId;
                srv.DoUserId.Value = this._ThisUserId;
                srv.DoTypeId.Value = 78004;    // undelete
                srv.DoDate.Value = sv.GetServerDateTime(FData.SessionId);
                if (!srv.MainInsertTemp(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطای سیستمی در ثبت تاییدهای سند");
                    return;
                }
                foreach (TOperation r in bo.Operations) tops.Add(r);
                foreach (TOperation r in srv.Operations) tops.Add(r);
            }
            string QueryOrder = "";
            // On failure, the error tables of any master-detail objects are shown first (column
            // errorMessageText), followed by one general message.
            if (!FData.MiddleLayer.DoOperations(ref tops, null, ref QueryOrder))
            {
                foreach (var r in bas)
                    if (r is TBaseMasterDetailOperation && (r as TBaseMasterDetailOperation).ErrorListDatatable != null)
                        foreach (DataRow dr1 in (r as TBaseMasterDetailOperation).ErrorListDatatable.Rows)
                            FData.MiddleLayer.MessageCenter.ShowError(dr1["errorMessageText"].ToString(), DateTime.Now, 0, "1462", false);

                FData.MiddleLayer.MessageCenter.ShowMessageError("خطای سیستمی در عودت نقشه های سند", null);
                return;
            }
            else
            {
                // After success the list is refreshed by calling the radio handler with
                // rdoStatistical as sender, and then DoDeleteControl runs.
                rbCurrentStat_CheckedChanged(rdoStatistical, null);
                DoDeleteControl(SelectedRow);
            }
        }

        /// <summary>
        /// Maps the checked radio to the mode passed to ShowWithControlStat: general 0, detailed 1,
        /// all 2, statistical -4, none checked 0; the checks run in that order, so the first
        /// checked radio wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int GetCurrentMode()
        {
            if (rdoGeneral.Checked) return 0;
            if (rdoDetailed.Checked) return 1;
            if (rdoAll.Checked) return 2;
            else if (rdoStatistical.Checked) return -4;
            else return 0;
        }

        /// <summary>
        /// Rebuilds Maindt and the grid for the current system id; an id of 0 returns before
        /// buttons, data or grid are touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmVC_Load(object state)
        {
            string clmName = "";
            var x = GetCurrentSystemId();
            if (x == 0) return;

            cmdNewList.Enabled = rdoDetailed.Checked;
            cmdExcel.Enabled = rdoDetailed.Checked;
            cmdTools.Enabled = rdoAll.Checked;
            cmdPrint.Enabled = rdoStatistical.Checked;
            cmdRalbeto.Enabled = rdoStatistical.Checked;

            List<TBaseOperation> bos = new List<TBaseOperation>();

            BaseOperationClass.System.SysFlowsEntity src = new BaseOperationClass.System.SysFlowsEntity(FData.MiddleLayer);
            // System id 2 asks for the entities of systems 2 and 8 together; any other id asks
            // only for itself.
            var syssvs = x == 2 ? new List<int>() { 2, 8 } : new List<int>() { x };
            var dt11 = src.ShowEntityWithGroup(FData.SessionId, this._ThisUserId, syssvs, _EntityId);

            if (dt11 == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در شناسایی ماهیت های سندی");
                return;
            }
            var optcxt = new List<object>();
            var contxt = new List<string>();
            foreach (DataRow dr11 in dt11.Rows)
            {
                var filename = FData.ExePath_EndedWithSlash + dr11[src.DllName.GridFieldName].ToString();

                var a1 = Assembly.GetExecutingAssembly();
                // The class is resolved in the executing assembly and built with the middle layer
                // as its only argument.
                var ttt1 = a1.GetType(dr11[src.ClassName.GridFieldName].ToString(), true);
                object kh = Activator.CreateInstance(ttt1, new object[] { FData.MiddleLayer });

                var ctx = "";
                // With no _EntityId and a non-empty ShowCondition, the instance is swapped for one
                // of its base type and the condition is stored as " and (condition) " at the same
                // index in optcxt and contxt.
                if (!_EntityId.HasValue && dr11[src.ShowCondition.GridFieldName].ToString() != "")
                {
                    kh = Activator.CreateInstance(kh.GetType().BaseType, new object[] { FData.MiddleLayer });
                    ctx = " and (" + dr11[src.ShowCondition.GridFieldName].ToString() + ") ";
                    optcxt.Add(kh);
                    contxt.Add(ctx);
                }

                if (x == 119) (kh as BaseOperationClass.System.SysCustomFormBasic).SetEntityId(dr11[176].ToInt(0));

                bos.Add(kh as TBaseOperation);
            }


            int ss = GetCurrentMode();

            if (Maindt != null) { Maindt.Clear(); Maindt = null; }
            foreach (TBaseOperation bo in bos)
            {
                // Lookup is by exact runtime type, so when two rows yield the same base type both
                // get the first stored condition.
                var indx = optcxt.FindIndex(u => u.GetType() == bo.GetType());
                var cx = "";
                if (indx >= 0)
                    cx = contxt[indx];

                // With an entity set, the status filter depends on the mode: general shows next
                // and current status, detailed only current, all only next; statistical adds
                // nothing. Example: current 3 and next 4 in general mode add " and alias IN (4,3)
                // ".
                if (_EntityId.HasValue)
                {
                    if (rdoGeneral.Checked) cx += "  and " + bo.GetVoucherStatFilterAlias() + " IN (" + _NextVoucherStatId.ToInt(0) + "," + _CurrentVoucherStatId.ToInt(0) + ") ";
                    else if (rdoDetailed.Checked) cx += "  and " + bo.GetVoucherStatFilterAlias() + " IN (" + _CurrentVoucherStatId.ToInt(0) + ") ";
                    else if (rdoAll.Checked) cx += "  and " + bo.GetVoucherStatFilterAlias() + " IN (" + _NextVoucherStatId.ToInt(0) + ") ";
                }


                TBaseOperation.TMethodInfo ff1 = new TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
                // The form's manual filters are copied into a new TMethodInfo for each operation
                // object.
                foreach (FilterInfo f in MethodInfo.Filters.GetManualFilters())
                {
                    ff1.Filters.AddManualFilters(f.FilterName, (List<object>)f.Values, f.OperationType);
                }

                DataTable dt = bo.ShowWithControlStat(FData.SessionId, this._ThisUserId, ss, false, ff1, cx, _ShowVoucherPlaceInfo);

                // A null result from any object stops the load, leaving Maindt partly merged and
                // the grid unchanged.
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطای سیستمی در واکشی سند . لطفا با واحد فناوری اطلاعات تماس حاصل فرمایید ", null);
                    return;
                }
                // The first table's schema is cloned and every result is merged into it, so Maindt
                // holds the rows of all objects.
                if (Maindt == null) Maindt = dt.Clone();
                Maindt.Merge(dt);
            }




            if (bos.Count > 0)
            {
                // The column-save key joins system id, "Record", the entity id if any, and "d"
                // outside statistical mode: system 5 in detailed mode with no entity gives
                // "5Recordd"; with entity 12 in statistical mode, "5Record12".
                MainGrid.TagSaveColumn = x + "Record" + (!_EntityId.HasValue ? "" : _EntityId.ToString())
                    + (rdoStatistical.Checked ? "" : "d");
                _ExecTB = null;
                // The first master-detail object becomes _ExecTB, falling back to bos[0], and is
                // kept for later column resets.
                foreach (var bb in bos)
                    if (bb is TBaseMasterDetailOperation) { _ExecTB = bb; break; }

                if (_ExecTB == null)
                    _ExecTB = bos[0];

                // Removing the handler before re-adding it keeps one subscription across repeated
                // loads; it is then called once for the current row.
                this.MainGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(GetLastControl);
                if (rdoStatistical.Checked)
                    bos[0].SetDeletedColumnGrid(this.MainGrid, _arrInfoColumnValue, ref clmName, Maindt);
                else
                    bos[0].SetControlColumnGrid(this.MainGrid, _arrInfoColumnValue, ref clmName, Maindt);


                // Every object except _ExecTB is disposed, because only _ExecTB is used after the
                // load.
                for (int i = 0; i < bos.Count; i++)
                    if (!(bos[i] == _ExecTB))
                        bos[i].Dispose();
                this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(GetLastControl);
                GetLastControl(this.MainGrid.GetCurrentRow(false));
            }

            else
                MainGrid.DataSource = null;

            MainGrid.btnShowSelector_Click();
            MainGrid.gridMain.FrozenColumns = 1;
        }

        /// <summary>
        /// All_Columns rebuilds the columns through _ExecTB from the grid's current DataView table
        /// and does nothing until a load has set _ExecTB; SaveColumns stores the layout through
        /// FindGridAndSaveColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void MainGrid_SelectColumnSettingItemClick(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.All_Columns)
            {
                if (_ExecTB == null) return;
                string clmName = "";
                if (rdoStatistical.Checked)
                    _ExecTB.SetDeletedColumnGrid(this.MainGrid, (InfoColumnValue[])null, ref clmName, (MainGrid.DataSource as DataView).Table);
                else
                    _ExecTB.SetControlColumnGrid(this.MainGrid, (InfoColumnValue[])null, ref clmName, (MainGrid.DataSource as DataView).Table);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumns)
            {
                FindGridAndSaveColumn(MainGrid);
            }
        }
    }

}
