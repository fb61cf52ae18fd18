using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.stf;
using BaseOperationClass.stfVoucher;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Types;

namespace StfF
{
    /// <summary>
    /// The payroll's disks: the bank disk (tab tabBankHistory), the insurance disk (DetailTabPage) and
    /// the tax disk (tabTax) of a month's pay rows.
    /// </summary>
    public partial class frmDiskettes : frmBase
    {
        /// <summary>The month's pay rows that the open tab's disk is made of.</summary>
        StfReport GridReport;
        StfComputeYears ComputeYears;
        PersonCompnay InsuredPerson, TaxpayerPerson, AddressReport;
        sysPlace Place;
        /// <summary>The bank disk formats: a format's bank, branch and office, and its layout (LogoInfor).</summary>
        StfBankFormat bankFormat;
        ComBank Bank;
        StfColBankFromat BankFormatOperation;
        TBaseOperation.TMethodInfo HeaderFilter;
        /// <summary>The NRow of the insurance rows that the last check found wrong, shown red.</summary>
        List<int> ErrorRowIndexes = new List<int>();
        /// <summary>The layout of the chosen bank format, that the bank disk is written by.</summary>
        byte[] BankFileBuffer;
        string _BankDisketSalaryElementDesc, _TaxRegisterCode;
        GridEXFormatStyle highlightStyle = new GridEXFormatStyle { BackColor = System.Drawing.Color.LightYellow };
        GridEXFormatStyle _formatstyleRed = new GridEXFormatStyle { BackColor = System.Drawing.Color.Red };

        public frmDiskettes(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            GridReport = new StfReport(FData.MiddleLayer);
            ComputeYears = new StfComputeYears(FData.MiddleLayer);
            InsuredPerson = AddressReport = new PersonCompnay(FData.MiddleLayer);
            TaxpayerPerson = new PersonCompnay(FData.MiddleLayer);
            Place = new sysPlace(FData.MiddleLayer);
            bankFormat = new StfBankFormat(FData.MiddleLayer);
            Bank = new ComBank(FData.MiddleLayer);
        }

        /// <summary>Binds each search box to its rows, and the insurance and tax summaries to their rows.</summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            Bind(ContractSearchBox, ComputeYears, f => ComputeYears.MainShow(FData.SessionId), ComputeYears.YearNum, ComputeYears.DescMonth);
            Bind(CompanySearchBox, InsuredPerson, f => InsuredPerson.MainShow(FData.SessionId), InsuredPerson.PersonFullName, InsuredPerson.NationalCode);
            Bind(TaxCenterSearch, TaxpayerPerson, f => TaxpayerPerson.MainShow(FData.SessionId), TaxpayerPerson.PersonFullName, TaxpayerPerson.NationalCode);
            Bind(salaryElementSearch, bankFormat, f => bankFormat.MainShow(FData.SessionId), bankFormat.BankDesc, bankFormat.BankFormatDesc);
            Bind(BankSearch, Bank, f => Bank.MainShow(FData.SessionId), Bank.BankDesc, Bank.BankCode);
            CompanySearch.MethodGetData = f => GridReport.GetSalaryElements(FData.SessionId);
            CompanySearch.KeyFieldName = "_Indn";
            CompanySearch.Desc1FieldName = "ElementDesc";
            Place.ShowActivePlace(FData.SessionId, null);

            SettingsGrid.DataSource = SummaryTable(new[] { "Value", "ValueE", "ValueD", "Selected", "Concluded", "Final" },
                "تعداد / بیمه بیکاری", "جمع دستمزد / جمع کل", "حق بیمه سهم کارفرما", "حق بیمه سهم بیمه شده");
            HistoryGrid.DataSource = SummaryTable(new[] { "Value", "PreviousValue", "Selected", "Concluded" }, "درآمد مشمول مالیات", "مالیات", "تعداد پرسنل");
            typeCombo.SelectedIndex = 0;
            sortCombo.SelectedIndex = 0;
            PayWayCombo.SelectedIndex = 0;
        }

        void Bind(CustomControls.SearchBox Box, TBaseOperation Operation, CustomControls.SearchBox.OnMethodGetData GetData, TBaseOperation.FieldInfo Desc1, TBaseOperation.FieldInfo Desc2)
        {
            Box.MethodGetData = GetData;
            Box.SetDataGrid = Operation.SetDataGrid1;
            Box.KeyFieldName = Operation.KeyFieldName;
            Box.Desc1FieldName = Desc1.GridFieldName;
            Box.Desc2FieldName = Desc2.GridFieldName;
        }

        /// <summary>A summary grid's rows: a title each, and the value columns Columns.</summary>
        static DataTable SummaryTable(string[] Columns, params string[] Titles)
        {
            var t = new DataTable();
            t.Columns.Add("Title", typeof(string));
            foreach (string c in Columns)
                t.Columns.Add(c, typeof(object));
            foreach (string title in Titles)
                t.Rows.Add(title);
            return t;
        }

        private object PrnfrmOnGetFormDataTable(ReportData rd)
        {
            return GridReport.MainTable;
        }

        /// <summary>A report parameter as the print handler fills it: its value, or the table it is printed from.</summary>
        class CrystalParamField
        {
            public string Title;
            public object DefaultValue, DataSourceValue;
        }

        /// <summary>Writes the tax disk's K file (Kind 'K', the disk's summary line) or its H file (a line per chosen staff).</summary>
        protected bool InsertHKFile_New(char Kind, string FilePath, out string Err)
        {
            if (Kind == 'K')
                return InsertKFile(FilePath, out Err);
            return WriteTaxLines(FilePath, DataGrid.GetSelectedDataRow().Select(r => string.Join(",", r["PersonnelNo"], r["NationalCode"], r["TaxableIncome"], r["TaxPrice"])), out Err);
        }

        /// <summary>Writes the tax disk's P file: the payment's line, of the tax payer, the staff count and the tax paid.</summary>
        protected bool InsertPFile(string FilePath, out string Err)
        {
            List<DataRow> rows = DataGrid.GetSelectedDataRow();
            return WriteTaxLines(FilePath, new[] { string.Join(",", TaxNationalCodeEdit.Text, rows.Count, rows.Sum(r => r["TaxPrice"].ToDecimalDBNULL()), PayWayCombo.SelectedIndex + 1) }, out Err);
        }

        bool WriteTaxLines(string FilePath, IEnumerable<string> Lines, out string Err)
        {
            Err = "";
            try
            {
                File.WriteAllLines(FilePath, Lines, Encoding.Unicode);
                return true;
            }
            catch (Exception ex)
            {
                Err = ex.Message;
                return false;
            }
        }
    }
}
