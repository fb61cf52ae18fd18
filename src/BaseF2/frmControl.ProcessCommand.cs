/*
 * Handles a ribbon command against the rows selected in MainGrid, falling back to the grid's
 * current row. After per-command checks and a count confirmation, cmdTools, cmdPrint and
 * cmdRalbeto pass the rows to PreSave or PreDelete, and budget-flagged rows go to DoBackControl.
 * The remaining commands run flow-structure checks through SysFlowChartConstControl and
 * DoConstControls. Each distinct ExePrcV3 step built from the rows then has its accounting method
 * found by reflection, filled with arguments by parameter name and invoked, and one-to-one results
 * are gathered into tables for CreateVouchers. A final true result triggers per-command follow-up,
 * and DoDeleteControl runs last unless the method returned earlier or the last step was
 * one-to-one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Types;

namespace BaseF2
{
    public partial class frmControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ProcessCommand_Click(object source, Janus.Windows.Ribbon.CommandEventArgs args)
        {
            // sender is compared by reference against the command fields throughout to pick the
            // branch to run.
            object sender = source;
            // Recomputed for each ExePrcV3 step, so after the loop it holds the last step's value;
            // that value decides both the final CreateVouchers call and whether DoDeleteControl
            // runs.
            bool _IsAccOneToOne = false;
            // Overwritten by each step before any CreateVouchers call reads it; CreateVouchers
            // receives its negation.
            bool _HasManayEditAcc = true;
            // GetSelectedDataRow may give null or an empty list, and both cases fall back to the
            // current row below.
            List<DataRow> SelectedRow = MainGrid.GetSelectedDataRow();

            if (SelectedRow == null || SelectedRow.Count <= 0)
            {
                DataRow _dr = MainGrid.GetCurrentRow(false);
                if (_dr != null)
                    (SelectedRow ?? (SelectedRow = new List<DataRow>())).Add(_dr);
            }

            // Still empty means there is neither a selection nor a current row, so nothing runs.
            if (SelectedRow == null || SelectedRow.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ ردیفی جهت عملیات انتخاب نشده است.");
                return;
            }

            if(sender == this.cmdNewList)
            {
                // For cmdNewList, one row at CurrStatFlowId 5 blocks the whole command; a null
                // value compares unequal to 5 and passes.
                int countNotWork = SelectedRow.Where(q => q.Field<int?>("CurrStatFlowId") == 5).Count();
                if(countNotWork > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("تعداد " + countNotWork.ToString() + " ردیف انتخاب شده در مرحله اصلاح قرار دارد و امکان تسویه در این مرحله فراهم نمی باشد.");
                    return;
                }
                // VoucherStatId is cast straight to int, so every row needs a non-null integer in
                // that column here; any row at 50 blocks the command.
                int enteredToPayment = SelectedRow.Where(r => (int)r["VoucherStatId"] == 50).Count();
                if (enteredToPayment > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("تعداد " + enteredToPayment.ToString() + " ردیف انتخاب شده قبلا در فرآیند تسویه قرار داشته اند و امکان تسویه مجدد وجود ندارد.");
                    return;
                }
            }

            // For cmdExcel, rows at CurrStatFlowId 5 do not block; instead the user must answer
            // yes to three successive prompts, and a no at any of them ends the command.
            if (sender == this.cmdExcel)
            {
                int countNotWork = SelectedRow.Where(s => s.Field<int?>("CurrStatFlowId") == 5).Count();
                if (countNotWork > 0)
                {

                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("تعداد " + countNotWork.ToString() + " ردیف انتخاب شده در مرحله اصلاح قرار دارد و ادامه عملیات سبب حذف اعمال تسویه صورت گرفته و برگشت به مرحله ثبت درخواست خواهد شد.آیا ادامه می دهید؟"))
                        return;

                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("در صورت تایید عملیات حذف اعمال تسویه فعال شده روی راهکاری-واحد تسویه از کار خواهد افتاد.آیا ادامه می دهید؟"))
                        return;

                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("کاربرگرامی،لطفا توجه کنید که عمل حذف قابل بازگشت نیست.آیا ادامه می دهید؟"))
                        return;
                }
            }

            // Every command that gets this far sees this count confirmation; a result of 0 from
            // ShowMessage ends the command before any command-specific work.
            string str = string.Format("تعداد {0} ردیف انتخاب شده است. آیا از انجام عملیات موردنظر اطمینان دارید؟", SelectedRow.Count);
            if (FData.MiddleLayer.MessageCenter.ShowMessage(str, new string[] { "بلی", "خیر" }) == 0)
                return;

            // cmdTools, cmdRalbeto and cmdPrint stop after their helper, so none of the flow,
            // accounting or DoDeleteControl steps below run for them; the two PreSave calls differ
            // only in the flag.
            if(sender == this.cmdTools)
            {
                this.PreSave(SelectedRow, false);
                return;
            }

            if(sender == this.cmdRalbeto)
            {
                PreDelete(SelectedRow);
                return;
            }

            if (sender == this.cmdPrint)
            {
                this.PreSave(SelectedRow, true);
                return;
            }

            // DBNull.Value is a single shared instance, so the reference comparison finds missing
            // values; one row missing CurrStatFlowId, ProcessFlowId or UserId stops the command.
            int countDel3 = SelectedRow.Where(dr => dr["CurrStatFlowId"] == System.DBNull.Value || dr["ProcessFlowId"] == System.DBNull.Value || dr["UserId"] == System.DBNull.Value).Count();
            if (countDel3 > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد جهت ردیف برای تائید. به مسئول پاسخگو ارجاع داده شود."); return;
            }

            // This is the value given to accounting methods whose parameter is named thisuserid.
            int _UserId = _ThisUserId;

            // Rows whose ByBudget converts to more than 0 and rows where it converts to 0 must not
            // be mixed: with values 1, 1 and 0, cntHasFlw is 2 and cntNotFlw is 1, so the command
            // stops. A negative value falls in neither count.
            if (SelectedRow[0].Table.Columns.Contains("ByBudget"))
            {
                var cntHasFlw = SelectedRow.Where(w => w.Field<object>("ByBudget").ToInt(0) > 0).Count();
                var cntNotFlw = SelectedRow.Where(aa => aa.Field<object>("ByBudget").ToInt(0) == 0).Count();

                if (cntHasFlw > 0 && cntNotFlw > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("در میان موارد انتخاب شده ردیف های برای اعمال بودجه وجود دارد که تنها می توانند جدا از دیگر ردیف ها تائید شوند", false);
                    return;
                }
                else if (cntHasFlw > 0)
                {
                    // Only when no counted row is zero do the rows go to DoBackControl, which ends
                    // the command; all-zero selections, or tables without ByBudget, continue.
                    DoBackControl(SelectedRow, false);
                    return;
                }
            }

            #region full events

            // Settlement first moves the rows through DoConstControls using the process structure. The
            // accounting steps below run only if that succeeds.
            if (sender == this.cmdNewList)
            {
                using(BaseOperationClass.System.SysFlowChartConstControl _sfc = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer))
                {

                    // The returned table is the process structure that DoConstControls consumes;
                    // null is treated as a retrieval failure.
                    var _FlowIds = _sfc.MainShow_ForThisIds(FData.SessionId, SelectedRow, false);

                    if (_FlowIds == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی ساختار فرایند", null); return;
                    }

                    // Collects the distinct FlowChartIds of rows at CurrStatFlowId 5000 with
                    // ProcessFlowId 4; the SingleOrDefault calls below require those rows to share
                    // one FlowChartId.
                    var _step8 = (from a in SelectedRow where a.Field<int>("CurrStatFlowId")== 5000 && a.Field<int>("ProcessFlowId") == 4 select new { FlowChartId = a.Field<int>("FlowChartId")}).Distinct();

                    if(_step8!= null && _step8.Count() > 0)//چک فی
                    {
                        // If the structure has no FlowFuncId 5002 entry for that flow chart, one
                        // is appended so that DoConstControls also processes that step.
                        DataRow[] _rForFlow8 = _FlowIds.Select("FlowChartId=" + _step8.SingleOrDefault().FlowChartId.ToString() + " And FlowFuncId=5002");
                        if(_rForFlow8 == null || _rForFlow8.Count() <= 0)
                            _FlowIds.Rows.Add(_step8.SingleOrDefault().FlowChartId, 5002,"","","","");//"مرحله چک فی"
                    }

                    // A false result from DoConstControls stops the command before any accounting runs.
                    if (!this.DoConstControls(_FlowIds, SelectedRow)) return;
                }
            }

            #endregion

            // Without a KeyId column, HasAccOneToOne is false and the key filter for each step
            // matches no row.
            bool HasAccOneToOne = SelectedRow[0].Table.Columns.Contains("KeyId");

            // Rows are ordered by CurrStatFlowId before ExeCodeGen maps each to an ExePrcV3, so
            // steps run in that stage order; Distinct relies on ExePrcV3's own equality to
            // collapse rows that map to the same step.
            List<ExePrcV3> _ExePrcV3 = SelectedRow.OrderBy(bo => bo["CurrStatFlowId"]).Select(ExeCodeGen).Distinct().ToList();

            // A second lookup with 4000 checks for an accounting settlement stage; when it returns
            // rows, every selected row must map to one ExePrcV3, and two distinct steps stop the
            // command.
            using (var _sFlow = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer))
            {
                //مرحله اعمال تسویه برای حسابداری
                var ForSettlement = _sFlow.MainShow_ForThisIds(FData.SessionId, SelectedRow, true, 4000);

                if (ForSettlement == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی ساختار فرایند", null); return;
                }

                if (ForSettlement.Rows.Count > 0)
                {
                    if (_ExePrcV3.Count > 1)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("به دلیل متفاوت بودن ساختار فرآیند امکان انجام عملیات روی همه موارد انتخاب شده وجود ندارد. جهت عملیات روی همه موارد لطفا ساختار فرآیند را یکسان کنید", false); return;
                    }
                }
            }

            #region No To Package

            // Exceptions inside, including the missing-method exception and reflection failures,
            // are shown with their message and end the command.
            try
            {
                // _tblAcc and _DataSend gather one-to-one accounting tables and their TAccInfo
                // headers across steps until CreateVouchers consumes them; _out keeps the result
                // of the most recent invocation for the check after the loop.
                DataTable _tblAcc = default(DataTable);
                List<TAccInfo> _DataSend = new List<TAccInfo>();
                // Stays null and is what any bl_main parameter receives.
                WelreVel.TOperations _tOp = null;
                object _out = false;

                foreach (ExePrcV3 dr in _ExePrcV3)
                {
                    // A flush happens only when the previous step was one-to-one and this step has
                    // ShowForm set and is not on_delete: a copy of the gathered table goes to
                    // CreateVouchers, then the table is disposed and the list cleared. Otherwise
                    // both carry over into later steps.
                    if (dr.ShowForm && _IsAccOneToOne && dr.MethodName != "on_delete")
                    {
                        _IsAccOneToOne = false;

                        // At this point _HasManayEditAcc still holds the previous step's value,
                        // which matches the gathered data.
                        string _vDate = _DataSend.Max(bp => bp.VoucherDate);
                        CreateVouchers(_tblAcc.Copy(), _vDate, _DataSend.ToList(), SelectedRow, !_HasManayEditAcc);

                        _tblAcc.Dispose();
                        _tblAcc = null;
                        _DataSend.Clear();
                    }

                    // A step is one-to-one only when its method is on_create and it shows a form.
                    // Its rows are those whose key, from the KeyItem column or KeyId when that is
                    // DBNull, equals a key built from the same row by EntityId: for 1100, 4033 or
                    // 10110 it joins A, BudgetType, SubSystemId, SubSysTypeId minus 29 and
                    // FiscalYearId, so "X", "1", 3, 31, "Y1" gives "X-1-3-2-Y1"; for 1190000 to
                    // 1191000 it joins six period and person columns; otherwise it is KeyId.
                    _IsAccOneToOne = dr.MethodName == "on_create" && dr.ShowForm;
                    //-------------------------------
                    var qHeads = SelectedRow.Where(q => HasAccOneToOne
                                 && (q[KeyItem] == DBNull.Value ? (string)q["KeyId"] : q[KeyItem].ToString())
                                    == (dr.EntityId == 1100 || dr.EntityId == 4033 || dr.EntityId == 10110
                                        ? (string)q["A"] + "-" + (string)q["BudgetType"] + "-" +
                                          Convert.ToString(q["SubSystemId"]) + "-" + Convert.ToString((int)q["SubSysTypeId"] - 29) + "-" + (string)q["FiscalYearId"]
                                        : dr.EntityId >= 1190000 && dr.EntityId <= 1191000
                                        ? q["FiscalYearMonthId"].ToString() + "-" + q["EmployeeId"].ToString() + "-" + q["PersonId"].ToString() + "-" + q["PersonTypeId"].ToString() + "-" + q["SubSysTypeId"].ToString() + "-" + q["SubSystemId"].ToString()
                                        : Convert.ToString(q["KeyId"])))
                                    .Select(sl => new
                                        {
                                            HeaderId = sl["HeaderId"],
                                            VoucherDate = sl["VoucherDate"],
                                            CanEditAcc = sl["CanEditAcc"],
                                            VoucherTypeId = sl["VoucherTypeId"],
                                            SumPrice = sl["SumPrice"],
                                            BudgetType = sl["BudgetType"]
                                        });
                    //-------------------------------
                    object[] _HeaderIds = qHeads.Select(hd => hd.HeaderId).ToArray();

                    // The step's voucher date, type, price and budget type are maxima over its
                    // matched rows, and _HasManayEditAcc becomes true when at least one matched
                    // row has CanEditAcc true.
                    var vDate = qHeads.Max(ci => ci.VoucherDate).ToString();
                    _HasManayEditAcc = qHeads.Count(cp => cp.CanEditAcc != DBNull.Value && Convert.ToBoolean(cp.CanEditAcc)) > 0;

                    // Both status ids come from the step, not from the rows.
                    int newStatId = dr.NewVoucherStatId;

                    int oldStatId = dr.OldVoucherStatId;

                    int vType = qHeads.Max(ct => ct.VoucherTypeId).ToInt(0);

                    decimal sPrice = qHeads.Max(dc => dc.SumPrice).ToDecimalDBNULL(0);

                    int cBudgetType = qHeads.Max(ds => ds.BudgetType).ToInt(0);

                    // A method named nonaccount, in any letter case, marks a step that opens a
                    // form instead of invoking an accounting method, so no instance or MethodInfo
                    // is created for it here.
                    bool NonAcc = dr.MethodName.ToLower() == "nonaccount";
                    System.Reflection.MethodInfo _MethodInfo = null;
                    object o = null;

                    if (!NonAcc)
                    {
                        o = this.CreateClass(dr.DllName.ToString(), dr.ClassName.ToString(), null);

                        // One-to-one steps call on_ProcessBaseAcc on the created class; other
                        // steps call the method the step names.
                        if (_IsAccOneToOne)
                            _MethodInfo = o.GetType().GetMethod("on_ProcessBaseAcc");
                        else
                            _MethodInfo = o.GetType().GetMethod(dr.MethodName);
                    }

                    // For one-to-one steps a TAccInfo is built: voucher type, description and the
                    // id stored in systemId come from GetAccVoucherInfo through ref arguments, and
                    // HId from GetKeyIdFoAcc for the header ids at oldStatId.
                    if (_IsAccOneToOne)
                    {
                        string _OtherVoucherDesc = "";
                        int _TafsiliId = 0;
                        int _OtherVoucherTypeId = 0;

                        (o as BaseOperationClass.TBaseOperation).
                          GetAccVoucherInfo(ref _OtherVoucherTypeId, ref _OtherVoucherDesc, ref _TafsiliId);



                        TAccInfo _tAcc = new TAccInfo();

                        _tAcc.HId = (o as BaseOperationClass.TBaseOperation).
                          GetKeyIdFoAcc(FData.SessionId, _HeaderIds, oldStatId);

                        // A null or empty HId ends the command before this step's method runs and
                        // before anything gathered from earlier steps reaches CreateVouchers.
                        if (_tAcc.HId == null || ((object[])_tAcc.HId).Length <= 0)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("عدم تطبیق کد حسابداری سند مورد نظر!", null);
                            return;
                        }

                        _tAcc.NewStatId = newStatId;

                        _tAcc.DllName = dr.DllName;
                        _tAcc.ClassName = dr.ClassName;
                        _tAcc.VoucherDate = vDate;
                        _tAcc.systemId = _TafsiliId;
                        _tAcc.VoucherTypeId = _OtherVoucherTypeId;
                        _tAcc.VoucherTypeDesc = _OtherVoucherDesc;

                        _DataSend.Add(_tAcc);
                    }
                 
                    // The exception is caught below and shown as a message.
                    if (!NonAcc && _MethodInfo == null)
                        throw new Exception("خطا در بازیابی متد موردنظر در پروژه حسابداری!!!");

                    // These locals are the values handed to the checktemp, constdbprefix and
                    // dtprovide parameters.
                    bool checkTemp = false;
                    int ElIndex = -1;
                    string dbprefix = "";
                    DataTable dtProvider = null;
                    List<object> _args = new List<object>();

                    // o is null only for nonaccount steps; otherwise its CreateFormRequest is
                    // wired to _LetFlowAdd before the method is invoked.
                    if (o != null)
                    {
                        (o as BaseOperationClass.TBaseOperation).CreateFormRequest += new BaseOperationClass.TBaseOperation.OnCreateForm(_LetFlowAdd);

                        // Arguments are bound by parameter name in declaration order. A parameter
                        // whose lowercased name is not listed adds nothing, leaving the array
                        // shorter than the signature, and MethodInfo.Invoke then throws, which the
                        // catch reports.
                        foreach (var _p in _MethodInfo.GetParameters())
                        {
                            switch (_p.Name.ToLower())
                            {
                                case "sessionid":
                                    _args.Add(FData.SessionId); break;
                                case "thisuserid":
                                    _args.Add(_UserId); break;
                                case "isdirectmanager":
                                    // Receives a code chosen by the clicked command, from 78000
                                    // for cmdNewList to 78004 for cmdRalbeto, or 0 for any other
                                    // sender.
                                    if (sender == this.cmdNewList)
                                        _args.Add(78000);
                                    else if (sender == this.cmdExcel)
                                        _args.Add(78001);
                                    else if (sender == this.cmdPrint)
                                        _args.Add(78002);
                                    else if (sender == this.cmdTools)
                                        _args.Add(78003);
                                    else if (sender == this.cmdRalbeto)
                                        _args.Add(78004);
                                    else
                                        _args.Add(0);
                                    break;
                                case "hid_ali":
                                    _args.Add(_HeaderIds); break;
                                // ElIndex records where checktemp sits in the argument array.
                                case "checktemp":
                                    _args.Add(checkTemp);
                                    ElIndex = _args.Count - 1;
                                    break;
                                case "constdbprefix":
                                    _args.Add(dbprefix); break;
                                case "dtprovide":
                                    _args.Add(dtProvider); break;
                                case "result":
                                    _args.Add(true); break;
                                case "voucherdate":
                                    _args.Add(vDate); break;
                                case "newstatid":
                                    _args.Add(newStatId); break;
                                case "oldstatid":
                                    _args.Add(oldStatId); break;
                                case "docdesc":
                                    _args.Add(""); break;
                                case "showform":
                                    _args.Add(dr.ShowForm); break;
                                case "vouchertype":
                                    _args.Add(vType); break;
                                case "ds_main":
                                    _args.Add(null); break;
                                case "onlydel":
                                    _args.Add(true); break;
                                case "bl_main":
                                    _args.Add(_tOp); break;
                                case "sumprice":
                                    _args.Add(sPrice); break;
                                case "budgettype":
                                    _args.Add(cBudgetType); break;
                            }
                        }
                    }

                    if (!NonAcc)
                    {
                        // Exceptions thrown by the target reach the catch wrapped in
                        // TargetInvocationException, so the message shown is the wrapper's.
                        _out = _MethodInfo.Invoke(o, _args.ToArray());

                        // Failure is a false bool for ordinary steps and a null result for
                        // one-to-one steps; either ends the command.
                        if ((!_IsAccOneToOne && (_out is bool) && (bool)_out == false) || (_IsAccOneToOne && _out == null))
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در پردازش داده های حسابداری!", null); return;
                        }

                        // The first one-to-one table becomes _tblAcc and later ones are merged
                        // into it.
                        if (_IsAccOneToOne)
                            if (_tblAcc == null)
                                _tblAcc = _out as DataTable;
                            else
                                _tblAcc.Merge(_out as DataTable);
                    }
                    else
                    {
                        // nonaccount steps create the class with FData, the current system id and
                        // the header ids, then show it as a modeless form whose handle is first
                        // given to FData as parent; the loop continues without waiting.
                        o = this.CreateClass(dr.DllName.ToString(), dr.ClassName.ToString(), new object[] { FData, GetCurrentSystemId(), _HeaderIds });
                        FData.SetParentForm((o as System.Windows.Forms.Form).Handle.ToInt32());
                        (o as System.Windows.Forms.Form).Show();
                    }
                    (o as BaseOperationClass.TBaseOperation).Dispose();
                }

            // If the last step was one-to-one, the remaining gathered table itself, not a copy,
            // goes to CreateVouchers.
            if (_IsAccOneToOne)
            {
                string vDate = _DataSend.Max(dt => dt.VoucherDate);
                CreateVouchers(_tblAcc, vDate, _DataSend, SelectedRow, !_HasManayEditAcc);
            }

                // Follow-up runs only when the last invoked method returned true; a nonaccount
                // step does not assign _out, so an earlier step's result stands.
                if (_out is bool && (bool)_out)
                {
                    if(sender == this.cmdNewList)
                    {
                        using (var _sFlow = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer))
                        {
                            // For cmdNewList, the structure is fetched again with true and
                            // DoConstControls is applied once more; its result is not checked.
                            var _FlowIds = _sFlow.MainShow_ForThisIds(FData.SessionId, SelectedRow, true);

                            if (_FlowIds == null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی ساختار فرآیند", null); return;
                            }

                            DoConstControls(_FlowIds, SelectedRow);
                        }
                    }
                    else if (sender == this.cmdExcel)
                    {

                        using (var _sFlow = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer))
                        {
                            var _FlowIds = _sFlow.MainShow_ForThisIds(FData.SessionId, SelectedRow, true);

                            if (_FlowIds == null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی ساختار فرآیند", null); return;
                            }

                            // For cmdExcel, FlowChartIds of structure rows at ProcessFlowId 4000
                            // are collected, and the selected rows in those flow charts are passed
                            // to DelAttachPrint, one entry per row; a false result is reported but
                            // does not stop the command.
                            List<int> _FlowChartIds = _FlowIds.AsEnumerable().Where(ee => ee.Field<int>("ProcessFlowId") == 4000).Select(id => id.Field<int>("FlowChartId")).ToList();

                            var _FlowChartIds2 = SelectedRow.Where(dr => _FlowChartIds.Contains(dr.Field<int>("FlowChartId"))).Select(dr2 => dr2.Field<int>("FlowChartId")).ToList();

                            if (_FlowChartIds2.Count > 0)
                            {
                                using (BaseOperationClass.stf.StfCommission _com = new BaseOperationClass.stf.StfCommission(FData.MiddleLayer))
                                {
                                    if (!_com.DelAttachPrint(FData.SessionId, _FlowChartIds2))
                                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف پیوست فاکتور جدا شده، لطفا با راهبر سیستم تماس بگیرید", null);
                                }
                            }

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Returning here also skips DoDeleteControl.
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در عملیات (" + ex.Message); return;
            }

            #endregion

            //-------------------------
            if (!_IsAccOneToOne)
                DoDeleteControl(SelectedRow);
        }
    }
}
