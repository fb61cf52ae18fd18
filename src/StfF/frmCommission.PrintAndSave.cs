/*
 * Backs a commission list form in several ways. Double-clicking a grid row opens a scanner window
 * for that row's commission ID. The grid's image column is switched on or off per row. The form
 * supplies parameter types and values for the report methods that the base print machinery
 * invokes, and it validates and inserts a new commission description on save. DoPrint first runs
 * PrintShortcut, which tries to open a single stored attachment directly, and calls the base
 * report printing only when PrintShortcut returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Types;
using DataApp;
using BaseF2;
using BaseOperationClass.stf;
using BaseOperationClass;
using CustomControls;
using System.IO;
using System.Diagnostics;

using BaseOperationClass.Auto;

namespace StfF
{
    public partial class frmCommission : BaseF2.frmBasicSimple
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            // In show mode a double-click does nothing.
            if (_ShowMode)
            {
                return;
            }
            System.Data.DataRow currentRow = MainGrid.GetCurrentRow(false);
            // No current row means there is no ID to scan, so nothing opens.
            if (currentRow == null)
            {
                return;
            }
            // Convert.ToInt32 throws if the commission ID cell holds DBNull.
            FormScanner scanner = new FormScanner(FData, commission.MainOpInfo.TableId, Convert.ToInt32(currentRow[commission.CommissionID.GridFieldName]), 0, true, true);
            // Show is non-modal, so the grid stays usable while the scanner is open.
            scanner.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormShown(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected MailInfo GetRowMail(int RowID)
        {
            // RowID indexes the list of selected rows, or the current row when that is what the
            // list holds, and an index past its end throws.
            List<DataRow> dr = MainGrid.GetSelectedOrCurrentDataRow();
            string email = dr[RowID][commission.Email.GridFieldName].ToStringDBNULL();
            MailInfo minfo = new MailInfo();
            minfo.To = email;
            // Only the recipient depends on the row; the subject is the same fixed text for every
            // mail.
            minfo.Subject = @"دستور نقل و انتقالات";
            return minfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolBack_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInitColumnInfo(object sender, InitColumnInfoEventArgs e)
        {
            DataRow dataRow = e.CurrentRow;
            // With no row the image column keeps whatever type it was last given.
            if (dataRow != null)
            {
                // A DESC325 value that converts to 0 gives the image column no type, and any other
                // value makes it an image column.
                if (dataRow["DESC325"].ToInt(0) == 0)
                {
                    commissionGrid.stringGrid["ColumnImage"].ColumnType = ColumnInfo.eColumnType.None;
                    return;
                }
                commissionGrid.stringGrid["ColumnImage"].ColumnType = ColumnInfo.eColumnType.Image;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Type[] GetMethodParameterType(String ClassName, String MethodName)
        {
            // Names are compared lowercased, so matching ignores case. The last two signatures
            // must match the values SetCustomPrintMethodParam fills for the same methods.
            if (MethodName.ToLower() == "createnewscancode")
            {
                return new Type[] { typeof(long), typeof(int), typeof(int) };
            }
            else if (MethodName.ToLower() == "onmaintablecustommethodexecute")
            {
                return new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(System.Data.DataTable) };
            }
            else if (MethodName.ToLower() == "maininitsqlquery")
            {
                return new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(System.Data.DataTable) };
            }
            // Any other method name is resolved by the base form.
            return base.GetMethodParameterType(ClassName, MethodName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetCustomPrintMethodParam(string ClassName, string MethodName, string ParamName, Type ParamType, int RowIndex, ReportParamType rt, ref object Value)
        {
            // Parameter names are checked before method names, so commissionid and staffid come
            // from the form's current commission whatever method asks. Returning true marks the
            // value as supplied.
            if (ParamName.ToLower() == "commissionid")
            {
                Value = commission.CommissionID.Value.ToInt(0);
                return true;
            }
            else if (ParamName.ToLower() == "staffid")
            {
                Value = commission.StaffID.Value.ToInt(0);
                return true;
            }
            else if (MethodName.ToLower() == "onmaintablecustommethodexecute" || MethodName.ToLower() == "maininitsqlquery")
            {
                // The method-info parameter is always passed as null.
                if (ParamType == typeof(TBaseOperation.TMethodInfo))
                {
                    Value = null;
                    return true;
                }
                else if (ParamType == typeof(System.Data.DataTable))
                {
                    // The rows are added to the table that FData.SelectedIds hands out. Each row
                    // holds the commission ID followed by two nulls.
                    DataTable dt = FData.SelectedIds;
                    // For a single record, the commission ID is taken from _PrintSelectedRow at
                    // RowIndex when that list has rows, and from the form's current commission
                    // otherwise. Any other report type adds one row per selected or current grid
                    // row; for example, three selected rows with IDs 5, 7 and 9 add three rows.
                    if (rt == ReportParamType.SingleRecord)
                        dt.Rows.Add(new object[] { _PrintSelectedRow == null || _PrintSelectedRow.Count == 0 ? (object)commission.CommissionID.Value.ToInt(0) : _PrintSelectedRow[RowIndex]["COMMISSIONID"], null, null });
                    else
                        foreach (DataRow dr in MainGrid.GetSelectedOrCurrentDataRow())
                            dt.Rows.Add(new object[] { dr["COMMISSIONID"], null, null });
                    // The same table object that FData.SelectedIds returned is handed back as the
                    // value.
                    Value = dt;
                    return true;
                }
            }
            // Returning false with a null value marks the parameter as not handled here.
            Value = null;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Each validation failure shows a message and returns before the confirmation prompt.
            // The type is checked before the description.
            if (commissionTypeBox.KeyValue.ToInt(0) <= 0)//Commission Type
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Please select a Commission Type from the list box.", false);
                return;
            }
            // Trim makes a whitespace-only description count as empty.
            if (txtCommissionDesc.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Please input a Commission description.", false);
                return;
            }
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("Are you sure to generate these commisions?"))
            {
                // The using block disposes the description object after the insert, whatever its
                // outcome.
                using (StfCommissionDesc commissionDesc = new StfCommissionDesc(FData.MiddleLayer))
                {
                    commissionDesc.CommissionTypeID.Value = commissionTypeBox.KeyValue.ToInt(0);
                    commissionDesc.CommissionDescText.Value = txtCommissionDesc.Text;
                    // A result above zero shows message 106002 and returns. Any other result shows
                    // 106001.
                    if (commissionDesc.MainInsert(FData.SessionId) > 0)
                    {
                        FData.MiddleLayer.ShowFormatedMess(106002, false, true);
                        return;
                    }
                    FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancelClick(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool PrintShortcut()
        {
            // Returning true lets DoPrint go on to the base report. Returning false stops it.
            List<DataRow> dataRows = MainGrid.GetSelectedOrCurrentDataRow();
            List<int> ids = new List<int>();
            String srchstr = @"COMMISSION.COMMISSIONID IN (";
            // The key of each selected or current row is read through FOperationClass.KeyFieldName
            // and appended to the filter text with a leading comma.
            foreach (DataRow row in dataRows)
            {
                ids.Add(row[FOperationClass.KeyFieldName].ToInt(0));
                srchstr += "," + row[FOperationClass.KeyFieldName].ToInt(0).ToString();
            }
            String er = "";
            // The stored procedure receives the table ID and the filter text as a single-quoted
            // string argument.
            using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "EXEC [STF2_REPORT_SELECTED_ATTACHMENT] " + commission.MainOpInfo.TableId.ToString() + @",'" + srchstr + @"'", out er))
            {
                // A null or empty result skips the attachment path and falls through to return
                // true, so normal report printing runs.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The result count must equal the number of rows and then may not exceed one.
                    // The shortcut therefore goes ahead only for exactly one row with exactly one
                    // result row.
                    if (dt.Rows.Count != dataRows.Count)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(@"برخی ضمائم بارگذاری نشده اند. امکان پرینت گروهی فراهم نیست.", false);
                        return false;
                    }
                    else if (dt.Rows.Count > 1)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(@"این قابلیت تنها بر روی یک ضمیمه قابل استفاده است.", false);
                        return false;
                    }
                    using (AutoAttachment att = new AutoAttachment(FData.MiddleLayer))
                    {
                        // Attachments are loaded for the key of the first row, which is the only
                        // one left at this point.
                        DataTable dt1 = att.MainShow(FData.SessionId, dataRows[0][FOperationClass.KeyFieldName].ToInt(0), commission.MainOpInfo.TableId, 10, true, null, false);
                        if (dt1 == null)
                        {
                            FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                            return false;
                        }
                        else if (dt1.Rows.Count == 0)
                        {
                            FData.MiddleLayer.ShowFormatedMess(106008, false, false);
                            return false;
                        }
                        else if (dt1.Rows.Count > 1)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage(@"تعداد زیادی ضمائم بارگذاری شده. امکان پرینت گروهی فراهم نیست", false);
                            return false;
                        }
                        else
                        {
                            // The `as` cast yields null for a non-byte value such as DBNull, and
                            // then no file is written or opened.
                            byte[] buffer = dt1.Rows[0]["ATTACH_CONTENT"] as byte[];
                            if (buffer != null)
                            {
                                // Path.GetTempPath ends with a separator, so plain concatenation
                                // forms a valid path. The stored extension is appended to a random
                                // name.
                                var fileName = Path.GetTempPath() + Path.GetRandomFileName() + dt1.Rows[0]["FILE_EXTENTION"];
                                File.WriteAllBytes(fileName, buffer);
                                System.Diagnostics.Process p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = fileName;
                                p.Start();
                            }
                            // Whether or not a file was opened, this path returns false, so the
                            // base report is not printed.
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DoPrint()
        {
            // The base report printing runs only when PrintShortcut found no attachment rows to
            // handle.
            if (PrintShortcut())
                base.DoPrint();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, but the base
            // Dispose is always called.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
