/*
 * Loads a saved tax record back into the form, checks the form's input, and writes tax diskette
 * files into a folder built from the year id, the month value and the diskette number.
 * FillFromRecord stores a three-item list in ContractSearchBox.Tag; GenerateDiskette and
 * InsertKFile later read its first item as the year id and its third as a numeric Year.
 * GenerateDiskette saves a history record through SaveTaxDisketHistory before writing any file,
 * and stops when that save fails. InsertKFile builds a single fixed-layout header line from the
 * history grid, the selected rows and the payment controls.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.stf;
using BaseOperationClass.stfVoucher;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using WelreVel;
using MHSession;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MHMiddle;
using Janus.Windows.UI;
using Types;


namespace StfF
{
    public partial class frmDiskettes : frmBase
    {
        /// <summary>
        /// Switches to the detail tab and copies one stored row into the search boxes, text edits,
        /// settings grid and voucher grid, so the form shows that record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillFromRecord(DataRow rdBordro, DataTable dtVoucherHeader)
        {
            // A closed form is left untouched, because every later step writes to its controls.
            if (IsDisposed)
                return;

            MainTabs.SelectedTab = DetailTabPage;

            ContractSearchBox.Desc1Value = rdBordro["ComputeYearPersian"].ToStringDBNULL();
            ContractSearchBox.Desc2Value = rdBordro["ComputeYearGregorian"].ToStringDBNULL();
            ContractSearchBox.KeyValue = rdBordro["ComputeYearId"];

            // The order of this list matters: index 0 is read back as the year id and index 2 as
            // the numeric Year. If the month value cannot be converted to an integer,
            // GenerateDiskette throws.
            ContractSearchBox.Tag = new List<object>() {
                rdBordro["ComputeYearId"],
                rdBordro["YearPersian"],
                rdBordro["ComputeMonthPersian"]
            };

            CompanySearchBox.Desc1Value = rdBordro["TaxCenterPersonPersian"].ToStringDBNULL();
            CompanySearchBox.Desc2Value = rdBordro["TaxCenterPersonLatin"].ToStringDBNULL();
            CompanySearchBox.KeyValue = rdBordro["TaxCenterId"];

            DiskNumberEdit.Text = rdBordro["ChequeNum"].ToStringDBNULL();
            ContractNumberEdit.Text = rdBordro["ChequeDate"].ToStringDBNULL();
            OrganizationEdit.Text = rdBordro["TaxMab"].ToStringDBNULL();

            AddressEdit.Text = rdBordro["AccountNumber"].ToStringDBNULL();
            DescriptionEdit.Text = rdBordro["BankBranch"].ToStringDBNULL();
            EmployerCodeEdit.Text = rdBordro["BankPersian"].ToStringDBNULL();
            FatherNameEdit.Text = rdBordro[StringResources.StringLookup.zJS2jRU80G(76444)].ToStringDBNULL();

            // The settings table needs at least four rows. Rows 0 to 3 take the Selected,
            // Concluded and Final values of the four column groups in turn, and fewer rows throw
            // an index error.
            DataTable dtTax = SettingsGrid.stringGrid.DataSource as DataTable;
            dtTax.Rows[0]["Selected"] = rdBordro["Kol"];
            dtTax.Rows[1]["Selected"] = rdBordro["Azkhodverbokhshv"];
            dtTax.Rows[2]["Selected"] = rdBordro["Parakhti"];
            dtTax.Rows[3]["Selected"] = rdBordro["Nasbeteparakhti"];
            dtTax.Rows[0]["Concluded"] = rdBordro["Kol_Concluded"];
            dtTax.Rows[1]["Concluded"] = rdBordro["Azkhodverbokhshv_Concluded"];
            dtTax.Rows[2]["Concluded"] = rdBordro["Parakhti_Concluded"];
            dtTax.Rows[3]["Concluded"] = rdBordro["Nasbeteparakhti_Concluded"];
            dtTax.Rows[0]["Final"] = rdBordro["Kol_Final"];
            dtTax.Rows[1]["Final"] = rdBordro["Azkhodverbokhshv_Final"];
            dtTax.Rows[2]["Final"] = rdBordro["Parakhti_Final"];
            dtTax.Rows[3]["Final"] = rdBordro["Nasbeteparakhti_Final"];

            string Error = "";
            GridReport.SetInsurranceColumn();
            GridReport.SetDataGrid1(DataGrid, _arrInfoColumnValue, ref Error, dtVoucherHeader);
            // After the grid is set up, the selector is shown and every record is checked, so all
            // rows start out selected for GenerateDiskette.
            DataGrid.btnShowSelector_Click();
            DataGrid.gridMain.CheckAllRecords();

            this.BringToFront();
        }

        /// <summary>
        /// Runs the checks in order; the first one that fails shows its message and returns. It
        /// then builds the folder and file names, saves the history record and writes the files.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GenerateDiskette()
        {
            if (ContractSearchBox.KeyValue == null || ContractSearchBox.Tag == DBNull.Value)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سال محاسبه وارد نشده است", false);
                return;
            }

            if (TaxCenterSearch.KeyValue == null || TaxCenterSearch.KeyValue == DBNull.Value)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مرکز مالیاتی وارد نشده است", false);
                return;
            }

            if (DisketteNumberEdit.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("کد سال وارد نشده است", false);
                return;
            }

            if (PayWayCombo.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("نوبت باید معین شود", false);
                return;
            }

            // The code field is only required while its edit box is enabled.
            if (CodeEdit.Enabled && CodeEdit.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" شماره روز وارد نشده است", false);
                return;
            }

            // This only checks that at least one row is selected; the rows are not used further in
            // this method.
            List<DataRow> rdPersons = DataGrid.GetSelectedDataRow();
            if (rdPersons == null || rdPersons.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("افرادی برای ایجاد دیسکت انتخاب نشده اند", false);
                return;
            }

            int Year = Convert.ToInt32((ContractSearchBox.Tag as List<object>)[2]);
            object YearId = (ContractSearchBox.Tag as List<object>)[0];

            // For example, year id 12, Year 3 and diskette number 5 give the folder ErpPath plus
            // Disket\12\3\5\. The year id and Year come from the Tag list set in FillFromRecord.
            string disketteFolder = FData.ErpPath_EndedWithSlash + "Disket\\" + YearId.ToString() + "\\" + Year.ToString() + "\\" + DisketteNumberEdit.Text + "\\";

            if (!Directory.Exists(disketteFolder))
            {
                if (Directory.CreateDirectory(disketteFolder) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عدم ایجاد شاخه" + Environment.NewLine + disketteFolder, false);
                    return;
                }
            }


            string fileK = disketteFolder + "SABK";
            // Year is padded to two digits only when it is 9 or less: 3 becomes "03", 11 stays
            // "11". InsertKFile pads the year in the same way.
            string fileH = disketteFolder + "SABH" + YearId.ToString() + (Year <= 9 ? "0" : "") + Year.ToString() + StringResources.StringLookup.zJS2jRU80G(77532);
            string fileP = disketteFolder + "SABP" + YearId.ToString() + (Year <= 9 ? "0" : "") + Year.ToString() + StringResources.StringLookup.zJS2jRU80G(77558);

            // The H and K paths are shown in the form before anything is written.
            FirstFilePathEdit.Text = fileH;
            SecondFilePathEdit.Text = fileK;



            // The history is committed before any file is written. If it fails, no file is
            // created. If a later file fails, the committed history stays in place.
            if (!SaveTaxDisketHistory())
                return;


            string Error = "";
            // The || chain stops at the first failure: K is written, then H, then P. Error then
            // holds the message from the call that failed.
            if (!InsertHKFile_New('K', fileK, out Error) ||
                !InsertHKFile_New('H', fileH, out Error) ||
                !InsertPFile(fileP, out Error)
                )
            {
                // A detailed error is shown only when the failing call filled Error; the general
                // failure message is always shown.
                if (Error != "")
                {
                    FData.MiddleLayer.MessageCenter.ShowError(Error, DateTime.Now);
                }
                FData.MiddleLayer.MessageCenter.ShowMessageError(" ایجاد دیسیکت با خطا مواجه شده است عملیات لغو می گردد");
                return;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage("ایجاد دیسکت ها با موفقیت انجام شد");
            // The create command is disabled only after all three files succeed.
            CreateFileCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;

        }

        /// <summary>
        /// Fills a history header from the form controls. Value1 to Value6 come from the Selected
        /// and Concluded cells of rows 0 to 2 of the history grid, so that table needs at least
        /// three rows. The header is inserted, committed and disposed, and the commit result is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool SaveTaxDisketHistory()
        {
            StfTaxHistoryHeader taxHistory = new StfTaxHistoryHeader(FData.MiddleLayer);
            DataTable dtTax = HistoryGrid.stringGrid.DataSource as DataTable;
            taxHistory.ComputeYearId.Value = ContractSearchBox.KeyValue;
            taxHistory.TaxCenterId.Value = TaxCenterSearch.KeyValue;
            // The combo's zero-based index is stored as the pay way id.
            taxHistory.PayWayId.Value = PayWayCombo.SelectedIndex;
            taxHistory.TaxMab.Value = CodeEdit.Text;
            taxHistory.ChequeNum.Value = ChequeNumEdit.Text;
            taxHistory.ChequeDate.Value = ChequeDateEdit.Text;
            taxHistory.BankId.Value = BankSearch.KeyValue;
            taxHistory.AccountNumber.Value = AccountNumberEdit.Text;
            taxHistory.BankBranch.Value = chequeInfoEdit.Text;
            taxHistory.Value1.Value = dtTax.Rows[0]["Selected"];
            taxHistory.Value2.Value = dtTax.Rows[1]["Selected"];
            taxHistory.Value3.Value = dtTax.Rows[2]["Selected"];
            taxHistory.Value4.Value = dtTax.Rows[0]["Concluded"];
            taxHistory.Value5.Value = dtTax.Rows[1]["Concluded"];
            taxHistory.Value6.Value = dtTax.Rows[2]["Concluded"];
            // The list is cleared first, so index 0 below can only be an operation added by
            // MainInsertTemp.
            taxHistory.Operations.Clear();

            if (!taxHistory.MainInsertTemp(FData.SessionId))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت سند حسابداری مالیات، عملیات لغو می گردد");
                return false;
            }
            TOperation op = taxHistory.Operations[0];
            // This after-execute handler always reports success with an empty message.
            op.OnAfterExec += delegate (object t, TOperation p, TOperation n, out string m)
            {
                m = ""; return true;
            };
            // The header is disposed after Commit whether the commit succeeded or failed. The
            // failure message is then shown from the saved result.
            bool RetVal = taxHistory.Commit();
            taxHistory.Dispose();
            if (!RetVal)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ثبت تاریخچه مالیات با خطا مواجه شده است مالیات جاری قبلا صادر گردیده است پس از آگاهی از سندحسابداری آن اقدام مجدد نمائید");
            }

            return RetVal;
        }


        /// <summary>
        /// بازیابی تنظیمات مالیات براساس مرکز مالیاتی
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected DataRow GetTaxSetting(int TaxCenterId)
        {
            // Filters the tax settings by TaxCenterSearch.KeyValue. It returns null without a
            // message when the query returns null, shows a message and returns null when no rows
            // match, and otherwise returns the first row.
            StfTaxSetting taxSetting = new StfTaxSetting(FData.MiddleLayer);
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("TaxCenterId", TaxCenterSearch.KeyValue);
            DataTable dt = taxSetting.MainShow(FData.SessionId, mi);
            if (dt == null)
                return null;
            if (dt.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مشخصات صاحبان واحدهای صنفی نامشخص است", false);
                return null;
            }
            return dt.Rows[0];
        }


        /// <summary>
        /// تشکیل فایل دیسکت پرداخت موظفی
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool InsertKFile(string FilePath, out string Err)
        {
            // Writes one line in UTF-16 (Encoding.Unicode), replacing any existing file. Any
            // exception is caught, its message is put in Err and false is returned.
            Err = "";
            try
            {
                using (StreamWriter sw = new StreamWriter(FilePath, false, Encoding.Unicode))
                {
                    int Year = Convert.ToInt32((ContractSearchBox.Tag as List<object>)[2]);
                    object YearId = (ContractSearchBox.Tag as List<object>)[0];
                    DataTable dt = HistoryGrid.stringGrid.DataSource as DataTable;
                    string Line1 = "";
                    // The line starts with the trimmed diskette number followed by the literal
                    // SABK.
                    Line1 = DisketteNumberEdit.Text.Trim() + "SABK";
                    Line1 += YearId.ToString() + StringResources.StringLookup.zJS2jRU80G(78250);
                    Line1 += (Year <= 9 ? "0" : "") + Year.ToString() + StringResources.StringLookup.zJS2jRU80G(78262);
                    // Only rows 0 to 2 of the history table are written here, first their Selected
                    // values and then their Concluded values.
                    Line1 += dt.Rows[0]["Selected"].ToString() + StringResources.StringLookup.zJS2jRU80G(78296);
                    Line1 += dt.Rows[1]["Selected"].ToString() + StringResources.StringLookup.zJS2jRU80G(78330);
                    Line1 += dt.Rows[2]["Selected"].ToString() + StringResources.StringLookup.zJS2jRU80G(78364);
                    // These fixed blank segments keep the later fields at their positions in the
                    // line.
                    Line1 += "  ";
                    Line1 += "  ";
                    Line1 += "  ";
                    Line1 += dt.Rows[0]["Concluded"].ToString() + StringResources.StringLookup.zJS2jRU80G(78422);
                    Line1 += dt.Rows[1]["Concluded"].ToString() + StringResources.StringLookup.zJS2jRU80G(78456);
                    Line1 += dt.Rows[2]["Concluded"].ToString() + StringResources.StringLookup.zJS2jRU80G(78490);
                    Line1 += "  ";
                    Line1 += "  ";
                    Line1 += "  ";
                    // The tax id has the masked characters removed and is followed by the literal
                    // 4.
                    Line1 += TaxIdMaskEdit.Text.Replace(StringResources.StringLookup.zJS2jRU80G(78520), "") + "4";
                    // The count here comes from GetSelectedOrCurrentDataRow rather than from the
                    // selection that GenerateDiskette checks.
                    Line1 += DataGrid.GetSelectedOrCurrentDataRow().Count.ToString() + StringResources.StringLookup.zJS2jRU80G(78532);
                    Line1 += "   ";
                    // The pay way is written one-based: index 0 gives 1, index 1 gives 2 and index
                    // 2 gives 3. A missing selection is treated as 0 by ToInt(0).
                    Line1 += (PayWayCombo.SelectedIndex.ToInt(0) + 1).ToString() + StringResources.StringLookup.zJS2jRU80G(78546);
                    // Cheque fields are written only for index 1. Other indexes write blank runs
                    // of 8, 4, 25, 25 and 20 characters in their place.
                    if (PayWayCombo.SelectedIndex == 1)
                    {
                        // 1 چک
                        Line1 += ChequeNumEdit.Text + StringResources.StringLookup.zJS2jRU80G(78552);
                        Line1 += ChequeDateEdit.Text.Replace(StringResources.StringLookup.zJS2jRU80G(78558), "") + StringResources.StringLookup.zJS2jRU80G(78564);
                        Line1 += BankSearch.Desc1Value.ToStringDBNULL().Trim() + StringResources.StringLookup.zJS2jRU80G(78570);
                        Line1 += chequeInfoEdit.Text.Trim() + StringResources.StringLookup.zJS2jRU80G(78576);
                        Line1 += AccountNumberEdit.Text + StringResources.StringLookup.zJS2jRU80G(78582);
                    }
                    else
                    {
                        Line1 += "        ";
                        Line1 += "    ";
                        Line1 += "                         ";
                        Line1 += "                         ";
                        Line1 += "                    ";
                    }
                    // For index 2 the code field becomes four spaces; for other indexes the code
                    // is written with its masked characters removed.
                    if (PayWayCombo.SelectedIndex == 2)
                    {
                        // 3 برگشت از حسابداری
                        Line1 += "    ";
                    }
                    else
                    {
                        Line1 += CodeEdit.Text.Replace(StringResources.StringLookup.zJS2jRU80G(78624), "");
                    }
                    sw.WriteLine(Line1);
                    // The writer is closed before returning true, so the file is complete when
                    // GenerateDiskette goes on to the next file.
                    sw.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is passed back; GenerateDiskette shows it when it is
                // non-empty.
                Err = ex.Message;
                return false;
            }
        }
    }
}
