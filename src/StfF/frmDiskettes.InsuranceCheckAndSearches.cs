/*
 * Validates header fields and selected grid rows before an insurance diskette is produced, writes
 * bank files through a FormatBank built from the stored bank formats, and handles the form's
 * search, grid and combo events. CheckInsuranceDisket stops at the first rule that fails. It
 * either marks a header edit red or leaves the failing rows' NRow values in the shared
 * ErrorRowIndexes list. ExportBankFiles runs ValidateSearchInputs first and then feeds FormatBank
 * through ResolveItemValue, which reads control properties by name. The year search stores a
 * three-item list in ContractSearchBox.Tag, and the person search reads that list by position. If
 * no year was picked first, the Tag cast throws inside the person handler's try block and the
 * history check is skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;

using BaseF2;
using CustomControls;
using Types;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.stfVoucher;
using BaseOperationClass.System;
using CustomControls.BankDisk;
using BaseOperationClass.stf;
using System.Text;

namespace StfF
{
    public partial class frmDiskettes : frmBase
    {
        /// <summary>
        /// Returns true only when every header length rule and every row rule passes. The checks
        /// run in a fixed order, and the first failure shows its message and returns false, so
        /// later fields are neither checked nor recoloured.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool CheckInsuranceDisket(List<DataRow> Lid, StfReport sr)
        {
            // Cleared first so that a header failure returns with no row indexes left over from an
            // earlier call.
            ErrorRowIndexes.Clear();
            // Length is measured after Trim, so surrounding spaces never count: "1234567890"
            // followed by two spaces trims to 10 characters and passes this limit of 10.
            if (DiskNumberEdit.Text.Trim().Length > 10)
            {
            DiskNumberEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد کد کارفرما حداکثر باید 10 رقم باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                DiskNumberEdit.BackColor = SystemColors.Window;

            if (ContractNumberEdit.Text.Trim().Length > 30)
            {
                ContractNumberEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد نام شرکت/موسسه حداکثر باید 30 حرف باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                ContractNumberEdit.BackColor = SystemColors.Window;

            if (OrganizationEdit.Text.Trim().Length > 30)
            {
                OrganizationEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد نشانی کارفرما/ موسسه حداکثر باید 30 حرف باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                OrganizationEdit.BackColor = SystemColors.Window;

            if (AddressEdit.Text.Trim().Length > 40)
            {
                AddressEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد نام و نام خانوادگی نماینده شرکت / موسسه حداکثر باید 40 حرف باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                AddressEdit.BackColor = SystemColors.Window;

            if (EmployerCodeEdit.Text.Trim().Length > 12)
            {
                EmployerCodeEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد کد کارگاهی حداکثر باید 12 رقم باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                EmployerCodeEdit.BackColor = SystemColors.Window;

            if (DescriptionEdit.Text.Trim().Length > 30)
            {
                DescriptionEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد رمز دسترسی حداکثر باید 30 حرف باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                DescriptionEdit.BackColor = SystemColors.Window;

            if (FatherNameEdit.Text.Trim().Length > 3)
            {
                FatherNameEdit.BackColor = Color.Red;
            FData.MiddleLayer.MessageCenter.ShowError("طول فیلد کد استاندارد حداکثر باید 3 رقم باشد", DateTime.Now, 0, "", false);
                return false;
            }
            else
                FatherNameEdit.BackColor = SystemColors.Window;

            // Each row rule collects the NRow values of rows whose column converts to an empty
            // string or to an exact run of blanks, here four spaces. A DBNull Year converts to an
            // empty string and fails, while a Year of two spaces matches neither form and passes.
            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["Year"]) == "" || Convert.ToString(b["Year"]) == "    ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار سال برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            // Month blanks are matched at two spaces, half the width used for Year.
            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["Month"]) == "" || Convert.ToString(b["Month"]) == "  ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار ماه برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["SInsuranceNum"]) == "" || Convert.ToString(b["SInsuranceNum"]) == "  ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار کد سازمان تامین اجتماعی برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }


            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["BankNum"]) == "" || Convert.ToString(b["BankNum"]) == "  ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار کد بانک برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["Division"]) == "" || Convert.ToString(b["Division"]) == "    ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار کد شعبه برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }


            // Account number blanks are matched at ten spaces; the blank width differs per column,
            // from two for Month and BankNum up to sixteen for FamilyName.
            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["Number"]) == "" || Convert.ToString(b["Number"]) == "          ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار شماره حساب برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["BeginingDate"]) == "" || Convert.ToString(b["BeginingDate"]) == "        ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار تاریخ شروع کار برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            // The list is built on every call, but blank BillNum values only fail when
            // JobCodeCheckBox is ticked; when it is unticked, the next rule overwrites these
            // indexes.
            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["BillNum"]) == "" || Convert.ToString(b["BillNum"]) == "          ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (JobCodeCheckBox.Checked && ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار شماره بیمه شماره برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["InsuranceNum"]) == "" || Convert.ToString(b["InsuranceNum"]) == "          ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {

                // Only this rule forces a grid redraw before its message box is shown.
                this.DataGrid.Invalidate();
            FData.MiddleLayer.MessageCenter.ShowError("مقدار شماره حساب 10 رقمی تامین اجتماعی برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["FamilyName"]) == "" || Convert.ToString(b["FamilyName"]) == "                ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار نام خانوادگی برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            ErrorRowIndexes = Lid.Where(b => Convert.ToString(b["InsuranceNum1"]) == "" || Convert.ToString(b["InsuranceNum1"]) == "          ").Select(c => Convert.ToInt32(c["NRow"])).ToList();
            if (ErrorRowIndexes.Count() > 0)
            {
            FData.MiddleLayer.MessageCenter.ShowError("مقدار کد بیمه برخی از ردیف ها خالی می باشد", DateTime.Now, 0, "", false);
                return false;
            }

            // Reached with ErrorRowIndexes holding the empty result of the last rule.
            return true;
        }
        /// <summary>
        /// Returns null on success or when the folder dialog is cancelled, and otherwise a
        /// CustomException for the first failure. Errors are returned rather than thrown: the catch
        /// turns any exception into a CustomException, wrapping those that are not already one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        CustomException ExportBankFiles()
        {
            CustomException exx = null;
            try
            {
                // A validation error is thrown so that it leaves through the same catch as every
                // later failure.
                exx = ValidateSearchInputs();
                if (exx != null)
                    throw exx;
                List<DataRow> lD = DataGrid.GetSelectedDataRow();
                // An empty selection returns straight away, before any dialog opens.
                if (lD == null || lD.Count <= 0)
                    return new CustomException("هیچ ردیفی انتخاب نشده است");
                if (DestinationFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    // The format operation object is created on first use and kept on the form for
                    // later exports.
                    if (BankFormatOperation == null)
                        BankFormatOperation = new StfColBankFromat(FData.MiddleLayer);
                    // The stored bank formats returned here are what the FormatBank instance is
                    // built from.
                    DataTable dtS2 = BankFormatOperation.MainShow(FData.SessionId, null);
                    DataTable dt = DataGrid.GetSelectedDataRow().CopyToDataTable();
                    FormatBank fm = new FormatBank(dtS2);
                    
                    string SQL = "";
                    // The date is read as the query's one column, whose alias the contract key
                    // follows in the query text. CurrDate stays unset on the format when no row
                    // comes back.
                    using (DataTable dtYears = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT dbo.GETDATE() AS CurrDate" + ContractSearchBox.KeyValue.ToInt(0), out SQL))
                    {
                    if (dtYears != null && dtYears.Rows.Count > 0)
                            fm.CurrDate = dtYears.Rows[0][0].ToStringDBNULL();
                    }
                    fm.LoadBuffer(BankFileBuffer);
                    // The handler is attached to this new FormatBank instance only, so repeated
                    // exports do not stack handlers on one object.
                    fm.ItemValueRequest += ResolveItemValue;
                    Encoding coding = null;
                    // Index 0, or any index outside 1 to 5, leaves coding null, and that null is
                    // passed on to CreateFiles.
                    switch (EncodingCombo.SelectedIndex)
                    {
                        case 1:
                            coding = Encoding.ASCII;
                            break;
                        case 2:
                            coding = Encoding.Unicode;
                            break;
                        case 3:
                            coding = Encoding.UTF32;
                            break;
                        case 4:
                            coding = Encoding.UTF7;
                            break;
                        case 5:
                            coding = Encoding.UTF8;
                            break;
                    }
                    CustomException exc = fm.CreateFiles(DestinationFolderDialog.SelectedPath, dt, coding);
                    if (exc != null)
                        throw exc;
                }
            }
            catch (Exception ex)
            {
                if (ex is CustomException)
                    exx = (CustomException)ex;
                else
                    exx = new CustomException(ex.Message, ex);
            }
            return exx;

        }
        /// <summary>
        /// Reports only the first rule broken: a RegisterCodeMask text shorter than 10 characters
        /// after trimming, such as "12345", wins over a missing CompanySearch key. Null means both
        /// checks pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        CustomException ValidateSearchInputs()
        {
            CustomException exx = null;
            if (RegisterCodeMask.Text.Trim().Length < 10)
                exx = new CustomException("کدکارفرما عدد دهرقمی می باشد");
            else if (CompanySearch.KeyValue == null)
                exx = new CustomException("نمونه فرمت بانک الزامی است");
            return exx;
        }

        /// <summary>
        /// Supplies a value FormatBank asks for by finding the control named in the format,
        /// searching nested containers too, and reading the named property from the first match via
        /// reflection. For ControlName DiskNumberEdit and Controlprop Text, e.Value becomes that
        /// edit's text, and a null property value becomes an empty string. A blank name, no
        /// matching control, or no such property each throws a CustomException from inside the
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ResolveItemValue(object sender, CustomControls.BankDisk.ItemValueRequestEventArgs e)
        {
            if (e.ControlName.Trim() == "")
                throw new CustomException("برای آیتم " + e.Item.Caption);

            var ctr = Controls.Find(e.ControlName, true);
            if (ctr.Count() == 0)
                throw new CustomException("برای ستون " + e.ControlName + " در فرمت بانک هیچ کنترولی پیدا نشد");

            // Type.GetProperty with just a name is case-sensitive and finds public properties
            // only, so the format must spell the property exactly.
            PropertyInfo pif = ctr[0].GetType().GetProperty(e.Controlprop);
            if (pif == null)
                throw new CustomException("برای خصیصه " + e.Controlprop + " در کنترول " + e.ControlName + " هیچ خصیصه ای پیدا نشد");
            object val = pif.GetValue(ctr[0], null);
            e.Value = val == null ? "" : val.ToString();
        }
        /// <summary>
        /// Acts only when exactly one row is chosen. It enables file creation, stores the year and
        /// month, fills two edits, and reloads the report of the open tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnYearSearchSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 1)
            {
                CreateFileCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                // The order is fixed: index 0 is YearNum, 1 is YearID and 2 is MonthNum.
                // OnPersonSearchSelected reads indexes 0 and 2 by position, so reordering this
                // list changes its filter.
                ContractSearchBox.Tag = new List<object>() { e.SelectRow.Rows[0][ComputeYears.YearNum.GridFieldName], e.SelectRow.Rows[0][ComputeYears.YearID.GridFieldName], e.SelectRow.Rows[0][ComputeYears.MonthNum.GridFieldName] };
                DescriptionEdit.Text = ContractSearchBox.Desc1Value + "میت و فرزندان";
                EmployerCodeEdit.Text = e.SelectRow.Rows[0][ComputeYears.MonthNum.GridFieldName].ToString();
                // Tabs 0, 1 and 2 each load their own report; any other tab index loads nothing.
                if (MainTabs.SelectedIndex == 0)
                {
                    LoadInsuranceReport();
                }
                else if (MainTabs.SelectedIndex == 1)
                {
                    LoadBankReport();
                }
                else if (MainTabs.SelectedIndex == 2)
                {
                    LoadTaxDisket();
                }
            }
        }
        /// <summary>
        /// Single-row selections only. Fills person and place fields, asks for confirmation when a
        /// history header already exists for that person, place and month, and then loads the
        /// insurance report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPersonSearchSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 1)
            {
            try
            {
                    CreateFileCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                    // For a DBNull national code, Convert.ToString yields an empty string.
                    DiskNumberEdit.Text = e.SelectRow.Rows[0][InsuredPerson.NationalCode.GridFieldName] == null ? "" : Convert.ToString(e.SelectRow.Rows[0][InsuredPerson.NationalCode.GridFieldName]);
                    FatherNameEdit.Text = e.SelectRow.Rows[0][InsuredPerson.FatherName.GridFieldName].ToStringDBNULL();

                // Place fields, the history check and the address are filled only when Place holds
                // exactly one row.
                if (Place.MainTable != null && Place.MainTable.Rows.Count == 1)
                {
                        ContractNumberEdit.Text = Place.MainTable.Rows[0][Place.PlaceDesc.GridFieldName].ToString();
                    OrganizationEdit.Text = ContractNumberEdit.Text;
                        StfKar00History StfKar00History1 = new StfKar00History(FData.MiddleLayer);
                        // HeaderFilter is a form field, so it is replaced here and keeps this
                        // person's filters after the handler returns.
                        HeaderFilter = new TMethodInfo(FData.MiddleLayer);
                        HeaderFilter.Filters.AddManualFilters("PersonnelCode", e.SelectRow.Rows[0][InsuredPerson.NationalCode.GridFieldName], Types.FilterInfo.eOperationType.eEQ);
                        // PlaceCode is characters 3 and 4 of the stored YearNum, so a YearNum of
                        // 1402 gives 02. A shorter value, or a Tag not set by the year search,
                        // throws here, and the empty catch skips the rest of the block.
                        HeaderFilter.Filters.AddManualFilters("PlaceCode", ((List<object>)ContractSearchBox.Tag)[0].ToString().Substring(2, 2), Types.FilterInfo.eOperationType.eEQ);
                        HeaderFilter.Filters.AddManualFilters("Month", ((List<object>)ContractSearchBox.Tag)[2], Types.FilterInfo.eOperationType.eEQ);
                        HeaderFilter.Filters.AddManualFilters("NotShowPersonnelCode", false, Types.FilterInfo.eOperationType.eEQ);                      
                        DataTable dtkar00 = StfKar00History1.ShowHeader(FData.SessionId, HeaderFilter, null);
                        
                    if (dtkar00 != null && dtkar00.Rows.Count > 0)
                        {
                            // Answering No returns before the address is set and before the report
                            // reloads; answering Yes continues.
                            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("توجه بیمه این فرد قبلا در محاسبات لحاظ شده است، آیا مایل به ادامه هستید؟")== false)
                                return;
                            
                        }
                    AddressEdit.Text = e.SelectRow.Rows[0][AddressReport.Address.GridFieldName].ToString();
                }
            }
            catch { }
                // Runs after the catch, so an error anywhere in the block above still ends with a
                // report reload.
                LoadInsuranceReport();

            }
        }
        /// <summary>
        /// Recomputes the open tab's totals when a row's check changes: the selection summary on
        /// tab 0, the tax sum on tab 2, and nothing on tab 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            if (MainTabs.SelectedIndex == 0)
            {
                LoadSelectedRowsSummary();
            }
            else if (MainTabs.SelectedIndex == 2)
            {
                GetTaxSum();
            }
        }
        /// <summary>
        /// View reapplies the grid's column layout and shows SetDataGrid1's error text when it
        /// fails; Save stores the current columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnColumnSettingAction(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.View)
            {
                string errormessage = string.Empty;
                if (GridReport.SetDataGrid1(DataGrid, null, ref errormessage, null) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(errormessage);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
                FindGridAndSaveColumn(DataGrid);
        }
        /// <summary>
        /// Grays every column whose field name contains Edit1 anywhere, so both SalaryEdit1 and
        /// Edit12 are matched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCellStyleRequested(object sender, CustomControls.DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName.Contains("Edit" + "1"))
            {
                e.SetBackColorToGray = true;
            }
        }
        /// <summary>
        /// Fires for any non-empty selection but reads only the first row. The credit code comes
        /// from the tax setting of the chosen tax center, using key 0 when none is set; if no
        /// setting is found, DisketteNumberEdit keeps its previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTaxSearchSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                DataRow drTaxSetting = GetTaxSetting(TaxCenterSearch.KeyValue.ToInt(0));
            if (drTaxSetting != null)
            {
                    DisketteNumberEdit.Text = drTaxSetting["CreditCode"].ToStringDBNULL();
                }
            CreateFileCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                TaxNationalCodeEdit.Text = e.SelectRow.Rows[0][TaxpayerPerson.NationalCode.GridFieldName].ToStringDBNULL();
                // The register code is taken from the FatherName column of the taxpayer row.
                _TaxRegisterCode = e.SelectRow.Rows[0][TaxpayerPerson.FatherName.GridFieldName].ToStringDBNULL();
            // Loads the tax diskette whichever tab is open.
            LoadTaxDisket();
        }
        }

        /// <summary>
        /// Index 1 of PayWayCombo enables the cheque and bank controls and any other index disables
        /// them; CodeEdit is disabled only at index 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateControlsEnabled(object sender, EventArgs e)
        {
            ChequeNumEdit.Enabled = PayWayCombo.SelectedIndex == 1;
            BankSearch.Enabled = PayWayCombo.SelectedIndex == 1;
            AccountNumberEdit.Enabled = PayWayCombo.SelectedIndex == 1;
            chequeInfoEdit.Enabled = PayWayCombo.SelectedIndex == 1;
            ChequeDateEdit.Enabled = PayWayCombo.SelectedIndex == 1;
            ChequeNumEdit.Enabled = PayWayCombo.SelectedIndex == 1;
            CodeEdit.Enabled = !(PayWayCombo.SelectedIndex == 2);
        }
    }
}
