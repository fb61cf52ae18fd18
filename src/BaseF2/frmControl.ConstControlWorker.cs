/*
 * Runs a list of control steps on a BackgroundWorker, one for each row of ConDT, and reports each
 * row's state to cp. For each row it collects the matching ConstControl rows and the SelectedRow
 * entries keyed to them. It then does one of four things: it runs a stored procedure and keeps any
 * rows it returns, it sends messages, it exports a default report for each selected row and
 * attaches the file, or it calls a method found by reflection. Res holds overall success, and most
 * failures set it false and end the loop. StartWork launches the worker, ProgressChanged forwards
 * its reports to cp, and WorkCompleted closes cp or switches it to error mode, then disposes bw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseOperationClass;
using Reports;
using Types;

namespace BaseF2
{
    public partial class frmControl : frmBase
    {

        private sealed partial class ConstControlRun
        {
            /// <summary>
            /// Worker body. Any exception is caught at the bottom, so the first failing row ends
            /// the whole run.
            /// </summary>
            internal void DoWork(object Asender, DoWorkEventArgs Ae)
            {
                // Declared outside the loop; ExecReport overwrites it with the exported file's
                // path for each printed row.
                string reportFile = null;
                try
                {
                    foreach (DataRow dr in ConDT.Rows)
                    {
                        // Marks the row as started. The row's value travels as ProgressPercentage,
                        // and UserState 0 is the initial state passed on to cp.SetRowIndex.
                        bw.ReportProgress(Convert.ToInt32(dr[""]), 0);
                        // Deferred query. It is evaluated again at each use below, including
                        // inside the per-row Where lambdas.
                        var controls = ConstControl.AsEnumerable()
                                           .Where(a => a.Field<int>("") == Convert.ToInt32(dr[""]));
                        // Keeps the selected rows whose key appears among the control rows and
                        // turns each into a triple with two zero fields. The result is a table
                        // passed to the procedure.
                        DataTable flowIds = CommonTask.LINQToDataTable(SelectedRow
                                               .Where(a => controls.Select(c => c.Field<int>("")).ToList().Contains(a.Field<int>("")))
                                               .Select(a => new Tuple<int, int, int>(a.Field<int>(""), 0, 0)));
                        // First() throws when no ConstControl row matches. The catch block then
                        // sets Res false and the run stops.
                        DataRow control = controls.First();

                        // Procedure branch, taken when the checked column is neither DBNull, null
                        // nor blank.
                        if (control.Field<object>("") != DBNull.Value && control.Field<object>("") != null && control.Field<string>("").ToString() != "")
                        {
                            List<string> paramNames = new List<string>() { "", "" };
                            // After ExecSp, paramValues[0] is read back. It decides the progress
                            // state and whether Res stays true.
                            List<string> paramValues = new List<string>() { "", "" };
                            DataTable result = sv.ExecSp(Owner.FData.SessionId, control.Field<string>(""), "", paramNames, paramValues,
                                                         new List<NameValue>() { new NameValue("", flowIds) });
                            // A null result counts as a call failure and ends DoWork immediately.
                            // WorkCompleted then puts cp in error mode.
                            if (result == null)
                            {
                                Res = false;
                                return;
                            }
                            // Final state for this row, 1 or 2, chosen from the first output
                            // value.
                            bw.ReportProgress(Convert.ToInt32(dr[""]), paramValues[0] == "" ? 1 : 2);
                            if (result.Rows.Count > 0)
                            {
                                // Only results that have rows are kept. Each is stored in ResDt
                                // under the row's key, paired with a form object built by
                                // CreateClass, and the row is also listed in ResConDT.
                                object form = Owner.CreateClass(control.Field<string>(""), control.Field<string>(""), null);
                                ResDt.Add(new NameValue(dr[""].ToString(), new object[] { form, result }));
                                ResConDT.Rows.Add(new object[] { dr[""], control.Field<string>("") });
                            }
                            // Unlike a null result, a mismatching output value clears Res but lets
                            // the loop go on to the next row. Once Res is false it stays false.
                            Res = Res && paramValues[0] == "";
                        }
                        else if (control.Field<object>("").ToStringDBNULL() != "")
                        {
                            // Two mode values are compared here. Any other non-blank value falls
                            // through to the reflection call.
                            if (control.Field<object>("").ToString() == "")
                            {
                                // CopyToDataTable throws when no selected row matches. That
                                // exception reaches the outer catch.
                                using (DataTable rows = SelectedRow
                                           .Where(a => controls.Select(c => c.Field<int>("")).ToList().Contains(a.Field<int>("")))
                                           .CopyToDataTable())
                                {
                                    // The send result becomes Res directly, and false stops the
                                    // run.
                                    Res = Owner.DoSendMessage(rows);
                                    if (!Res)
                                        return;
                                }
                            }
                            else if (control.Field<object>("").ToString() == "")
                            {
                                using (DataTable rows = SelectedRow
                                           .Where(a => controls.Select(c => c.Field<int>("")).ToList().Contains(a.Field<int>("")))
                                           .CopyToDataTable())
                                {
                                    // The report helper is disposed when this branch ends.
                                    using (BaseOperationClass.System.Reports reports = new BaseOperationClass.System.Reports(Owner.FData.MiddleLayer, true))
                                    {
                                        // The default report is looked up by a value taken from
                                        // the first matching row only.
                                        DataTable defaultReports = reports.GetDefaultRepId(Owner.FData.SessionId, rows.Rows[0][""].ToInt(0), "");
                                        if (defaultReports == null || defaultReports.Rows.Count == 0)
                                        {
                                            Owner.FData.MiddleLayer.MessageCenter.ShowError("", DateTime.Now, 0, "", false);
                                            Res = false;
                                            return;
                                        }
                                        DataRow reportRow = defaultReports.Rows[0];
                                        ExceReport exceReport = new ExceReport();
                                        // The created object must be a TBaseOperation, or the cast
                                        // throws. It is disposed after all rows are attached.
                                        using (TBaseOperation operation = (TBaseOperation)Owner.CreateClass(control.Field<string>(""), control.Field<string>(""), null))
                                        {
                                            // Disposes the previous print-key table before
                                            // replacing it.
                                            if (Owner._KeyValueAllForPrint != null)
                                            {
                                                Owner._KeyValueAllForPrint.Clear();
                                                Owner._KeyValueAllForPrint.Dispose();
                                                Owner._KeyValueAllForPrint = null;
                                            }
                                            // This is a reference to FData.SelectedIds, so the
                                            // keys appended below go into that same table.
                                            Owner._KeyValueAllForPrint = Owner.FData.SelectedIds;
                                            foreach (DataRow row in rows.Rows)
                                                Owner._KeyValueAllForPrint.Rows.Add(new object[] { row[""] });

                                            object reportData = null;
                                            // Column names for the report's dll, class, method and
                                            // flags come from the reports helper's field infos. A
                                            // false return or a non-DataTable result shows message
                                            // 106001 and stops.
                                            if (!Owner.GetReportDataTable(""
                                                    , reportRow[((TBaseOperation.FieldInfo)reports.DllName).GridFieldName].ToStringDBNULL()
                                                    , reportRow[((TBaseOperation.FieldInfo)reports.ClassName).GridFieldName].ToStringDBNULL()
                                                    , reportRow[((TBaseOperation.FieldInfo)reports.MethodName).GridFieldName].ToStringDBNULL()
                                                    , reportRow[((TBaseOperation.FieldInfo)reports.IsUseFormData).GridFieldName].ToBoolDBNULL(false)
                                                    , out reportData
                                                    , ReportParamType.None
                                                    , 0
                                                    , reportRow[((TBaseOperation.FieldInfo)reports.IsForDetail).GridFieldName].ToBoolDBNULL(false)))
                                            {
                                                Owner.FData.MiddleLayer.ShowFormatedMess(106001, true, false, new string[0]);
                                                Res = false;
                                                return;
                                            }
                                            if (reportData is DataTable)
                                                Owner.PrintDt = reportData as DataTable;
                                            else
                                            {
                                                Owner.FData.MiddleLayer.ShowFormatedMess(106001, true, false, new string[0]);
                                                Res = false;
                                                return;
                                            }
                                            // The key name and the two handlers are wired up
                                            // before any ExecReport call. This lets exceReport
                                            // fetch data and Crystal parameters through Owner
                                            // while it exports.
                                            Owner._KeyNameFormPrint = operation.KeyFieldName;
                                            exceReport.OnGetReportDataTable += Owner.GetPrintValue;
                                            exceReport.OnGetCrystalParameterValue += Owner.GetCrystalParameterValue;
                                            foreach (DataRow row in rows.Rows)
                                            {
                                                // Set for each row before the export. The same key
                                                // is then passed to AttachPrint.
                                                Owner._KeyValueForPrint = row[""].ToInt(0);
                                                // Exports to a file and returns its path in
                                                // reportFile. On failure err holds the text shown to
                                                // the user.
                                                if (!exceReport.ExecReport(ReportManager.CreateReportParam(Owner.FData, Owner.FData.SessionId, reportRow, false, eExecuteReportType.ExportToFile, 0, (List<string>)null)
                                                        , out reportFile, out err))
                                                {
                                                    Res = false;
                                                    Owner.FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now, 0, "", false);
                                                    return;
                                                }
                                                // Attaches the exported file's bytes to the record.
                                                // A false return ends the run.
                                                Res = operation.AttachPrint(Owner.FData.SessionId, Owner._KeyValueForPrint, File.ReadAllBytes(reportFile));
                                                if (!Res)
                                                    return;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reflection branch. A class is built from two column values and a
                                // public method is looked up by name from a third.
                                object controlObject = Owner.CreateClass(control.Field<string>(""), control.Field<string>(""), null);
                                MethodInfo controlMethod = controlObject.GetType().GetMethod(control.Field<string>(""));
                                if (controlMethod == null)
                                {
                                    Owner.FData.MiddleLayer.MessageCenter.ShowError("", DateTime.Now, 0, "", false);
                                    Res = false;
                                    return;
                                }
                                // Unlike the other branches, the method receives the whole
                                // SelectedRow set, not only the rows matching this control.
                                object methodResult = controlMethod.Invoke(controlObject, new object[] { Owner.FData.SessionId, SelectedRow });
                                // A null or non-true return counts as failure, because
                                // ToBoolDBNULL falls back to false.
                                if (!methodResult.ToBoolDBNULL(false))
                                {
                                    Res = false;
                                    return;
                                }
                            }
                        }
                        else
                            bw.ReportProgress(Convert.ToInt32(dr[""]), 1);
                    }
                }
                catch (Exception ex)
                {
                    // Any error, including failed lookups or casts above, ends the loop with Res
                    // false and shows the exception message.
                    Res = false;
                    Owner.FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "", false);
                }
            }

            /// <summary>
            /// A percentage of -1 closes cp. Any other value is a row key, and UserState carries
            /// that row's state (0, 1 or 2).
            /// </summary>
            internal void ProgressChanged(object Asender, ProgressChangedEventArgs Ae)
            {
                if (Ae.ProgressPercentage == -1)
                    cp.Close();
                else
                    cp.SetRowIndex(Ae.ProgressPercentage, Convert.ToInt32(Ae.UserState));
            }

            /// <summary>
            /// cp closes only on full success. Otherwise it stays open in error mode so the failed
            /// row remains visible.
            /// </summary>
            internal void WorkCompleted(object Asender, RunWorkerCompletedEventArgs Ae)
            {
                if (Res)
                    cp.Close();
                else
                    cp.ShowErrorMode();
                bw.Dispose();
            }

            internal void StartWork(object sender, EventArgs e)
            {
                // Lets pending window messages run before the worker starts. The IsBusy check
                // avoids the exception RunWorkerAsync throws when the worker is already running.
                Application.DoEvents();
                if (!bw.IsBusy)
                    bw.RunWorkerAsync();
            }
        }
    }
}
