/*
 * Builds three payroll diskette reports (bank, tax and insurance) into one shared DataGrid through
 * GridReport, totals the selected rows into a side summary grid, and on command exports the file
 * and records history for the current tab. Tab changes and search selections trigger the loaders.
 * Each loader sets its own DataGrid.TagSaveColumn prefix, runs a GridReport query and rebinds with
 * SetDataGrid1. A null query result counts as failure and stops the load. Some state crosses
 * methods: LoadBankReport stores the salary-element description that InsertBankHistory later
 * writes, so the bank report has to be loaded before bank history is inserted.
 */
using BaseOperationClass;
using BaseOperationClass.stf;
using BaseOperationClass.stfVoucher;
using CustomControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace StfF
{
    public partial class frmDiskettes : BaseF2.frmBase
    {
        #region متدهای رویداد
        /// <summary>
        /// Sets the data panel height and the command states for the newly selected page, then
        /// reloads a report. Note that "tpData" and "tpTax" both call LoadInsuranceReport, while
        /// "tpInsurance" calls LoadTaxDisket.
        /// </summary>
        private void ApplyTabLayout(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // The page's Name string is matched, not the page object. A page whose name matches no
            // case changes nothing except the tax-help visibility set after the switch.
            switch (e.Page.Name)
            {
                case "tpData":
                    dataPanel.Height = 250;
                    historyCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    LoadInsuranceReport();
                    break;

                case "tpPerformance":
                    dataPanel.Height = 160;
                    taxHelpCommand.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    historyCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    LoadBankReport();
                    break;
                case "tpInsurance":
                    dataPanel.Height = 280;
                    taxHelpCommand.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    historyCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    LoadTaxDisket();
                    break;

                case "tpTax":
                    dataPanel.Height = 200;
                    taxHelpCommand.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    historyCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    LoadInsuranceReport();
                    break;

            }

            // This runs after every case and overrides the Visible values set inside the switch.
            // The tax-help command is shown only while tabTax is the selected tab.
            taxHelpCommand.Visible = MainTabs.SelectedTab == tabTax ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
        }

        /// <summary>
        /// Only the first selected row is used, and only when the search returned at least one row.
        /// Column names come from bankFormat's GridFieldName entries.
        /// </summary>
        private void FillFromBankSearch(object sender, SearchFormOutputData e)
        {
            if (
                e.SelectRowCount > 0
                )
            {
                bankDescEdit.Text = e.SelectRow.Rows[0][bankFormat.BankDesc.GridFieldName].ToString();
                branchCodeEdit.Text = e.SelectRow.Rows[0][bankFormat.BranchCode.GridFieldName].ToString();
                branchDescEdit.Text = e.SelectRow.Rows[0][bankFormat.BranchDesc.GridFieldName].ToString();
                officeCodeEdit.Text = e.SelectRow.Rows[0][bankFormat.OfficeCode.GridFieldName].ToString();

                // The cast requires "LogoInfor" to hold a byte array. A DBNull value there makes
                // the cast throw before the report reloads.
                BankFileBuffer = (byte[])e.SelectRow.Rows[0]["LogoInfor"];


                LoadBankReport();
            }
        }


        /// <summary>
        /// Only the row whose RowIndex is 3, the fourth row, gets highlightStyle. Every other row
        /// keeps its default style.
        /// </summary>
        void StyleRowOnLoad(object sender, RowLoadEventArgs e)
        {
            if (e.Row.RowIndex == 3)
            {

                e.Row.RowStyle = highlightStyle;
            }
        }

        /// <summary>
        /// Maps the radio buttons to a report type: All is 0, Some is 1, Other is 2. They are
        /// tested in that order, and the same 0 is returned when none is checked.
        /// </summary>
        int GetSelectedReportType()
        {
            if (radioTypeAll.Checked)
                return 0;
            else if (radioTypeSome.Checked)
                return 1;
            else if (radioTypeOther.Checked)
                return 2;
            return 0;
        }

        /// <summary>
        /// Returns without doing anything while GridReport is null. Otherwise it collects filters
        /// from the search boxes and runs the bank-diskette query, then rebinds DataGrid and
        /// adjusts the From/To columns.
        /// </summary>
        void LoadBankReport()
        {
            if (GridReport == null)
                return;

            string err = "";
            DataGrid.TagSaveColumn = "ShowDataDiskette_";

            // The bank code stays null, meaning no filter, while allSalaryCheck is checked.
            // Otherwise it is the salary-element search key converted to an int.
            int? iOtherBankCode = null;
            if (!allSalaryCheck.Checked)
                iOtherBankCode = Convert.ToInt32(salaryElementSearch.KeyValue);

            List<int> ListIndFlow = new List<int>();
            // The cost-center search can hold one key or an array of keys from a multi-select.
            // Both cases end as a list of ints, with 0 substituted for a value that ToInt cannot
            // convert.
            if (SrcBxMarkazeHazineeArsal.KeyValue is object[])
                foreach (var id in (SrcBxMarkazeHazineeArsal.KeyValue as object[]))
                    ListIndFlow.Add(id.ToInt(0));
            else
                ListIndFlow.Add(SrcBxMarkazeHazineeArsal.KeyValue.ToInt(0));

            var oParamElementCode = CompanySearch.KeyValue as object[];
            // Keys {3, 7} become "3,7". A null or non-array KeyValue gives an empty string.
            string elementCode = oParamElementCode == null ? "" : String.Join(",", oParamElementCode.Select(a => a.ToString()).ToArray());
            // Stored for InsertBankHistory, which sends it with the history record.
            _BankDisketSalaryElementDesc = CompanySearch.Desc1Value;

            if (
                GridReport.GetReportForBankDisket(
                FData.SessionId,
                Convert.ToInt32(ContractSearchBox.KeyValue),
                GetSelectedReportType(),
                null,
                iOtherBankCode,
                elementCode,
                typeCombo.SelectedItem.Value.ToInt(0),
                sortCombo.SelectedIndex,
                ListIndFlow,
                null,
                _ShowVoucherPlaceInfo) == null
            )
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اجرای گزارش", null);
                return;
            }
            // Binding happens only after a successful query, so a failed query leaves the previous
            // grid contents in place.
            GridReport.SetDataGrid1(DataGrid, _arrInfoColumnValue, ref err, null);

            DataGrid.btnShowSelector_Click();
            DataGrid.gridMain.RootTable.Columns["From"].TextAlignment = TextAlignment.Near;
            DataGrid.gridMain.RootTable.Columns["To"].RightToLeft = RightToLeft.No;
        }
        /// <summary>
        /// Looks up existing tax history for the contract and the tax-center key, with
        /// AllAcceptance set to false. If records already exist, the user must confirm before the
        /// tax-diskette query runs. It then binds the grid and fills both the current and the
        /// previous totals.
        /// </summary>
        void LoadTaxDisket()
        {
            if (GridReport == null)
                return;

            string err = "";
            DataGrid.TagSaveColumn = "ShowDataTax_";

            StfTaxHistoryHeader taxHistoryHeader = new StfTaxHistoryHeader(FData.MiddleLayer);

            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("OfficeCode", this.ContractSearchBox.KeyValue, FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters("EmpPersonnelNo", this.TaxCenterSearch.KeyValue, FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters("AllAcceptance", false, FilterInfo.eOperationType.Equal);
            // A null lookup result ends the method silently, with no error message and no report.
            if (taxHistoryHeader.MainShow(FData.SessionId, mi) == null)
                return;

            if (taxHistoryHeader.MainTable.Rows.Count > 0)
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("اعضای بیمه‌ای که قبلاً در دیسک بیمه ثبت شده‌اند وجود دارد بدون صدور مجدد قسط اول به دیسک بانکی منتقل خواهند شد. آیا همچنان ادامه می دهید؟"))
                    return;
            }

            // Only four of the five tax checkboxes are enabled here; checkTaxFifth's Enabled state
            // is left as it is.
            checkTaxFourth.Enabled = true;
            checkTaxFirst.Enabled = true;
            checkTaxThird.Enabled = true;
            checkTaxSecond.Enabled = true;

            if (
                GridReport.Report_TaxDiskete(
                FData.SessionId,
                Convert.ToInt32(this.TaxCenterSearch.KeyValue),
                Convert.ToInt32(this.ContractSearchBox.KeyValue),
                GetSelectedReportType(),
                this.checkTaxFirst.Checked,
                this.checkTaxSecond.Checked,
                this.checkTaxThird.Checked,
                this.checkTaxFourth.Checked,
                this.checkTaxFifth.Checked,
                false,
                null,
                _ShowVoucherPlaceInfo
                ) == null
                )
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اجرای گزارش دیسکت مالیات", null);
                return;
            }

            GridReport.SetDataGrid1(DataGrid, _arrInfoColumnValue, ref err, null);

            DataGrid.btnShowSelector_Click();

            // Checks every record before GetTaxSum totals the rows that DataGrid reports as
            // selected.
            DataGrid.gridMain.CheckAllRecords();

            GetTaxSum();

            DataTable preSum = GridReport.Report_TaxGetPreSum(FData.SessionId, Convert.ToInt32(this.TaxCenterSearch.KeyValue), Convert.ToInt32(this.ContractSearchBox.KeyValue));
            if (preSum == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت جمع‌های قبلی مالیات", null);
                return;
            }

            // Only the first pre-sum row is read. An empty result leaves the PreviousValue cells
            // unchanged. Rows 0, 1 and 2 hold income, tax and head count, in the same order
            // GetTaxSum uses.
            if (preSum.Rows.Count >= 1)
            {
                DataTable dt = HistoryGrid.stringGrid.DataSource as DataTable;
                dt.Rows[0]["PreviousValue"] = preSum.Rows[0]["TaxableIncome"];
                dt.Rows[1]["PreviousValue"] = preSum.Rows[0]["TaxPrice"];
                dt.Rows[2]["PreviousValue"] = preSum.Rows[0]["PersonnelCount"];
            }
        }
        /// <summary>
        /// Writes income, tax and personnel-count totals of the selected rows into the Value column
        /// of HistoryGrid's table, which must already have at least three rows. Example: two
        /// selected rows with TaxPrice 100 and 250 give a tax Value of 350 and a count of 2.
        /// </summary>
        protected void GetTaxSum()
        {
            DataTable dt = HistoryGrid.stringGrid.DataSource as DataTable;
            List<DataRow> selectedRows = DataGrid.GetSelectedDataRow();
            DataTable dt_Selected = null;

            // CopyToDataTable throws on an empty row sequence. When nothing is selected, an empty
            // clone of MainTable is used instead, so Sum yields DBNull and Count yields 0.
            if (selectedRows != null && selectedRows.Count > 0)
                dt_Selected = selectedRows.CopyToDataTable();
            else
                dt_Selected = GridReport.MainTable.Clone();

            dt.Rows[0]["Value"] = dt_Selected.Compute("Sum(TaxableIncome)", "");
            dt.Rows[1]["Value"] = dt_Selected.Compute("Sum(TaxPrice)", "");
            dt.Rows[2]["Value"] = dt_Selected.Compute("Count(PersonnelNo)", "");
            // CodeEdit mirrors the personnel count just computed.
            CodeEdit.Value = dt.Rows[2]["Value"].ToStringDBNULL();
        }
        void LoadInsuranceReport()
        {
            if (GridReport == null)
                return;

            string err = "";
            DataGrid.TagSaveColumn = "ShowDataInsurance_";

            // The && short-circuits: the insurance query runs only while DetailTabPage is
            // selected. On any other tab the condition is false, so the code goes on to bind
            // whatever GridReport currently holds.
            if (MainTabs.SelectedTab == DetailTabPage &&
                GridReport.GetReportInsuranceDisket(
                FData.SessionId,
                ContractSearchBox.KeyValue.ToInt(0),
                GetSelectedReportType(),
                CompanySearchBox.KeyValue.ToInt(0),
                checkInsuranceFirst.Checked,
                checkInsuranceSecond.Checked,
                checkInsuranceThird.Checked,
                checkInsuranceFourth.Checked,
                checkInsuranceFifth.Checked,
                null,
                _ShowVoucherPlaceInfo
                ) == null
                )
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مبلغ حق بیمه نیروی انسانی روی سقف بیمه شغل حک و مبلغ حق بیمه کارفرما و بیمه بیکاری محاسبه می شوند در حالی که مجموع حق بیمه و بیمه بیکاری و بدهی به تامین اجتماعی به دلیل برش اولیه به سقف بیمه شغل برابر نمی باشند سطر های زیر با فرمول محاسبه بیمه اصلاح شوند ، الگوریتم محاسبه حق بیمه نیروی انسانی، سازمان متبوع و بازنشسته به شرح ذیل می باشد\r\n۱٫ مجموع بیمه کارفرما و بازنشستگی و نیروی کار در صورت بالاتر بودن از سقف پستی باید معادل حق بیمه پست باشد\r\n۲- در صورت بالا تر بودن این حق بیمه از سقف پستی مابه التفاوت باید در بیمه تکمیلی درج گردد", null);
                // On failure the grid is emptied before returning, unlike the bank and tax
                // loaders.
                DataGrid.DataSource = null;
                return;
            }

            GridReport.SetDataGrid1(DataGrid, _arrInfoColumnValue, ref err, null);

            DataGrid.btnShowSelector_Click();

            DataGrid.gridMain.CheckAllRecords();

            LoadSelectedRowsSummary();
        }
        /// <summary>
        /// Builds a table from the selected grid rows and passes it to FillSummaryGrid. With no
        /// selection, it uses an empty clone of the table behind DataGrid's BindingSource and
        /// DataView, so the columns match the bound data.
        /// </summary>
        void LoadSelectedRowsSummary()
        {

            DataRow[] selectedDataRow = DataGrid.GetSelectedDataRow().ToArray();
            DataTable dt_Selected = null;

            if (selectedDataRow == null || selectedDataRow.Count() == 0)
                dt_Selected = ((DataGrid.DataSource as BindingSource).DataSource as DataView).Table.Clone();
            else
                dt_Selected = selectedDataRow.ToArray().CopyToDataTable();


            FillSummaryGrid(dt_Selected);
        }
        /// <summary>
        /// Fills a 4-row summary in SettingsGrid's table across the Value, ValueE and ValueD
        /// columns: the row count, then column sums of the passed table. Empty input gives a count
        /// of 0 and DBNull sums.
        /// </summary>
        void FillSummaryGrid(DataTable dtTransferParam)
        {
            DataTable dt = SettingsGrid.stringGrid.DataSource as DataTable;
            try
            {
                dt.Rows[0]["Value"] = dtTransferParam.Rows.Count;
                dt.Rows[1]["Value"] = dtTransferParam.Compute("Sum(LastTotalPrice)", "");
                dt.Rows[2]["Value"] = dtTransferParam.Compute("Sum(LastInsurance30Price)", "");
                dt.Rows[3]["Value"] = dtTransferParam.Compute("Sum(LastInsurance7Price)", "");
                dt.Rows[0]["ValueE"] = dtTransferParam.Compute("Sum(LastUnEmploymentPrice)", "");
                dt.Rows[1]["ValueE"] = dtTransferParam.Compute("Sum(SumLastPrice)", "");
                dt.Rows[2]["ValueE"] = dtTransferParam.Compute("Sum(LastInsurance23Price)", "");
                dt.Rows[3]["ValueE"] = dtTransferParam.Compute("Sum(LastInsurance1Price)", "");
                dt.Rows[0]["ValueD"] = dtTransferParam.Compute("Sum(AutoDeleteError)", "");
                dt.Rows[1]["ValueD"] = dtTransferParam.Compute("Sum(AutoCorrectError)", "");
                // The last two ValueD cells get the fixed values 23 and 0 instead of computed
                // totals.
                dt.Rows[2]["ValueD"] = 23;
                dt.Rows[3]["ValueD"] = 0;
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "GetSAmeIncuranceSum error:", false);
            }
        }
        /// <summary>
        /// Acts only when the search returned rows. Whichever search raised the event, the bank
        /// report is reloaded afterwards.
        /// </summary>
        void OnSearchResultSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // The radio-button adjustment applies only to CompanySearch, and only while
                // typeCombo's value is not 6.
                if (sender == CompanySearch && this.typeCombo.SelectedValue.ToInt(0) != 6)
                {
                    // Passes the first row's _Indn and the set {6, 7, 8, 10} to ExistIN. When it
                    // returns true, All and Other are disabled and Some is checked, so
                    // GetSelectedReportType returns 1. When it returns false, they are re-enabled
                    // and All is checked.
                    bool _bEnabled = CustomExtensions.ExistIN(Convert.ToInt32(e.SelectRow.Rows[0]["_Indn"]), new int[] { 6, 7, 8, 10 });

                    radioTypeAll.Enabled = !_bEnabled;
                    radioTypeOther.Enabled = !_bEnabled;
                    radioTypeAll.Checked = !_bEnabled;
                    radioTypeSome.Checked = _bEnabled;
                }
                LoadBankReport();
            }
        }


        /// <summary>
        /// Packs the selected grid rows into a table and sends it, with the bank, branch and filter
        /// fields from the form, to InsertHistory. The returned bool is passed back to the caller.
        /// Both the history object and the table are disposed after the call returns.
        /// </summary>
        protected bool InsertBankHistory()
        {
            using (StfBankDisketHistoryHeader _Bank = new StfBankDisketHistoryHeader(FData.MiddleLayer))
            {
                using (DataTable t = new DataTable())
                {
                    t.Columns.Add(new DataColumn("_IndSlary", typeof(int)));
                    t.Columns.Add(new DataColumn("PersonnelNo", typeof(string)));
                    t.Columns.Add(new DataColumn("Price", typeof(decimal)));
                    foreach (DataRow r in DataGrid.GetSelectedDataRow())
                    {
                        // Values are added by position, so their order must match the three
                        // columns declared above.
                        t.Rows.Add(r["_IndSlary"], r["PersonnelNo"], r["Price"]);
                    }
                    return _Bank.InsertHistory(FData.SessionId, ContractSearchBox.KeyValue.ToInt(0),
                        RegisterCodeMask.Text,
                        typeCombo.Text,
                        this._BankDisketSalaryElementDesc,
                        SrcBxMarkazeHazineeArsal.Desc1Value,
                        salaryElementSearch.Desc1Value,
                        bankDescEdit.Text,
                        branchDescEdit.Text,
                        branchCodeEdit.Text,
                        sequenceEdit.Text,
                        descriptionEdit.Text,
                        referenceEdit.Text,
                        officeCodeEdit.Text,
                        taxNumberEdit.Text,
                        amountEdit.Text,
                        this.includeInactiveCheck.Checked,
                        sortCombo.SelectedIndex,
                        this.allSalaryCheck.Checked,
                        t);
                }
            }
        }


        #endregion

        /// <summary>
        /// Dispatches toolbar commands by the selected tab. CreateFileCommand exports the file for
        /// that tab. taxHelpCommand opens tax help for the five tax checkbox states. historyCommand
        /// opens the history form for that tab. A tab not listed under a command does nothing.
        /// </summary>
        private void HandleCommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == CreateFileCommand)
            {

                if (MainTabs.SelectedTab == tabBankHistory)
                {
                    // A non-null exception from the export stops the process before any history is
                    // written, so bank history is recorded only after the files are produced.
                    Types.CustomException err = ExportBankFiles();
                    if (err != null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("لطفا به خطای زیر توجه کنید\r\n" + err.Message);
                        return;
                    }

                    // A false result is reported as the diskette already existing for unchanged
                    // calculations, and no success message follows.
                    if (!InsertBankHistory())
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("برای این محاسابت دیسکت بانکی ایجاد شده و تغییر در محاسبات ایجاد ای نشده ", null);
                        return;
                    }

                    FData.MiddleLayer.MessageCenter.ShowMessage("دیسکت بانکی قبلا ذخیره و اطاعات در سوابق ذخیره شد", true);
                }
                else if (MainTabs.SelectedTab == DetailTabPage)
                {
                    ExportInsuranceDisk();
                }
                else if (MainTabs.SelectedTab == tabTax)
                {
                    GenerateDiskette();
                }
            }
            else if (e.Command == taxHelpCommand)
            {

                FrmShowTaxHelp _frmTaxHelp = new FrmShowTaxHelp(FData, checkTaxFirst.Checked, checkTaxSecond.Checked, checkTaxThird.Checked, checkTaxFourth.Checked, checkTaxFifth.Checked);
                // Reading Handle creates the child window's handle so it can be registered as the
                // parent before the non-modal Show.
                FData.SetParentForm(_frmTaxHelp.Handle.ToInt32());
                _frmTaxHelp.Show();
            }
            else if (e.Command == historyCommand)
            {
                if (MainTabs.SelectedTab == DetailTabPage)
                {
                    FrmInsurranceHistory _f = new FrmInsurranceHistory(FData);
                    // A record chosen in the insurance history form is passed back through
                    // FillFromRecord.
                    _f.FillFromThisId += FillFromRecord;
                    FData.SetParentForm(_f.Handle.ToInt32());
                    _f.Show();
                }
                else if (MainTabs.SelectedTab == tabTax)
                {
                    FrmTaxHistory _f = new FrmTaxHistory(FData);
                    FData.SetParentForm(_f.Handle.ToInt32());
                    _f.Show();
                }
                else if (MainTabs.SelectedTab == tabBankHistory)
                {
                    FrmBankdisketeHistory _frmBankHistory = new FrmBankdisketeHistory(FData);
                    FData.SetParentForm(_frmBankHistory.Handle.ToInt32());
                    _frmBankHistory.Show();
                }
            }
        }
    }
}
