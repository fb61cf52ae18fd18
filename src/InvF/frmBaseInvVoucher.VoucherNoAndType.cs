/*
 * Disposes the inventory voucher form's designer components, re-numbers the GL voucher for the
 * selected grid row on a background worker behind a modal progress form, copies name/value pairs
 * into header fields, and loads a voucher type by ID. UpdateVoucherNo starts the worker with the
 * first selected or current row and shows the progress dialog. It then refreshes the form and
 * returns whether the worker recorded an error. Errors are passed back through the shared ErrExs
 * field and the captured isErr flag rather than through the worker's result. SetVoucherType ends
 * by resetting detection and detail column visibility whether or not a voucher type row is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using System.Drawing.Drawing2D;
using Types;
using BaseF2;
using BaseOperationClass;
using Common = BaseOperationClass.Common;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose (disposing true) and only
        /// if they were created; the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Method

        bool UpdateVoucherNo(int lastyear)
        {
            // The progress form's maximum is the count of selected rows, which matches the number
            // of loop passes and progress reports below.
            Main.frmProgress frmprogress = new Main.frmProgress(FData, "Updating", "Please wait...", "Updating",
                                                        GridTop.GetSelectedRow().Count);
            // The Close event is found by reflection and hooked to frmprogress_Close before the
            // worker starts.
            System.Reflection.EventInfo ei = frmprogress.GetType().GetEvent("Close");
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            System.EventHandler eh = new EventHandler(frmprogress_Close);
            bool isErr = false;
            ei.AddEventHandler(frmprogress, eh);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            int head = -1;
            List<DataRow> drs = GridTop.GetSelectedOrCurrentDataRow();
            bw.DoWork += new DoWorkEventHandler(
                delegate(object o, DoWorkEventArgs args)
                {
                    CustomControls.FormatComboBox sb = new FormatComboBox();
                    sb.ValueMember = "ClosingGLVoucherNow";
                    sb.DataProvider = new List<Types.NameValue>();
                    sb.DataProvider = MasterBase.AccClosingGLVoucher(FData.MiddleLayer, FData.SessionInfo.SessionId);
                    this.SearchFormardGLVoucherDate();
                    try
                    {
                        object argument = args.Argument;
                        // Every pass reads the same argument row. With three selected rows, the
                        // same voucher is checked up to three times and three progress steps are
                        // reported; a break on error stops the reports early.
                        for (int i = 0; i <= GridTop.GetSelectedRow().Count - 1; i++)
                        {
                            // If drs was empty, the argument is null, so reading drMaster throws
                            // on the first pass and the catch records the error.
                            DataRow drMaster = (DataRow)argument;
                            // The GL voucher date check is run again on every pass, not taken from
                            // the call made before the try.
                            if (this.SearchFormardGLVoucherDate())
                            {
                                // Rows whose @DateActive text is exactly False are left unchanged.
                                // Other rows get a new GL voucher only when CheckOKToChangeDetails
                                // allows changes to that voucher ID.
                                if (drMaster["@DateActive"].ToString() == "False")
                                {
                                }
                                else
                                {
                                    /*FOR CUSTOMER APP*/
                                    if (VoucherController.CheckOKToChangeDetails(Utils.StringToInt(drMaster["@VoucherID"].ToString())))
                                        VoucherController.SetNewGLVoucher(Utils.StringToInt(drMaster["@VoucherID"].ToString()));
                                }
                            }
                            else
                            {
                                if (lastyear.ToString() == "0")
                                {
                                    BackgroundWorker worker = o as BackgroundWorker;
                                    worker.CancelAsync();
                                    args.Cancel = true;
                                    ErrExs = new Exception("Error");
                                    isErr = true;
                                    // Clearing the local bw does not stop anything, because the
                                    // running worker is reached through o. The break ends the
                                    // loop, and the success message after it is skipped.
                                    bw = null;
                                    break;
                                }
                                else
                                {
                                    // With a non-zero lastyear, a row whose @LastYear is anything
                                    // other than False goes on to the progress report; only False
                                    // stops the loop and shows message 600.
                                    if (drMaster["@LastYear"].ToString() == "False")
                                    {
                                        BackgroundWorker worker = o as BackgroundWorker;
                                        worker.CancelAsync();
                                        args.Cancel = true;
                                        ErrExs = new Exception("Error");
                                        MsgBox.Show(600);
                                        isErr = true;
                                        bw = null;
                                        break;
                                    }
                                }
                            }
                            // Reached only when the pass did not break, so each report stands for
                            // one finished check.
                            BackgroundWorker worker2 = o as BackgroundWorker;
                            worker2.ReportProgress(1);
                        }

                        DataTable tableVoucher = (DataTable)GridTop.DataSource;
                        // The success message is shown from the worker thread, in one of two forms
                        // chosen by IsDesktop.
                        if (!isErr)
                        {
                            if (!VoucherController.IsDesktop)
                                BelmeTra.CommontCls.CustomMess("Save successful!");   
                            else
                                BelmeTra.CommontCls.CustomizeMessageBox("Save successful!");   
                        }
                    }
                    catch (Exception e)
                    {
                        // The failure is kept in ErrExs instead of leaving DoWork, so
                        // RunWorkerCompleted sees no error. isErr is set, so the method
                        // returns false.
                        ErrExs = new Exception("L?i:" + e.Message);
                        isErr = true;
                    }
                });

            bw.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(
                    delegate(object o, RunWorkerCompletedEventArgs args)
                        {
                            if (ErrExs == null)
                            {
                            }
                        });
           
            // RunWorkerAsync is called with the first row of drs, read above, so args.Argument in
            // DoWork is that row.
            bw.RunWorkerAsync(drs.Count > 0 ? drs[0] : null);
            // ShowDialog blocks this method until the progress form closes; only then are the form
            // disposed, the grid refreshed and isErr read for the result.
            if (!frmprogress.IsDisposed && frmprogress != null)
            {
                frmprogress.ShowDialog();
                frmprogress.Dispose();
                DoRefresh();
            }
            return !isErr;
        }

        /// <summary>
        /// Names with no matching field are skipped. For a repeated name, the later value is the
        /// one left in the field and pushed into its control.
        /// </summary>
        public void SetHeaderFromList(List<NameValue> lst)
        {
            foreach (NameValue nameval in lst)
            {
                TBaseOperation.FieldInfo fi = _operationclass.GetFieldInfo(nameval.Name);
                if (fi != null)
                {
                    fi.Value = nameval.Value;
                    _operationclass.SetControlValueFromField(fi);
                }
            }
        }

        /// <summary>
        /// Looks up the voucher type with an equality filter on VoucherTypeId. If any row comes
        /// back, the whole table is passed to sbVoucherType as a selection.
        /// </summary>
        public void SetVoucherType(long SessionId,int VoucherTypeId)
        {
            Common.ComVoucherType cobTask = new Common.ComVoucherType(FData.MiddleLayer);
            TBaseOperation.TMethodInfo Methodquery = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            Methodquery.Filters.AddManualFilters("@VoucherTypeId", VoucherTypeId, FilterInfo.eOperationType.EQUAL);
            DataTable vouchertypetable = cobTask.MainShow(SessionId, Methodquery);
            if (vouchertypetable != null && vouchertypetable.Rows.Count > 0)
            {
                sbVoucherType.RaiseSelected(vouchertypetable);
            }
            // These run even when no voucher type row was found, so visibility is recomputed from
            // the current state either way.
            SetDetectionVisible();
            SetColumnVisible(DetailGrid);
        }

        #endregion
    }
}
