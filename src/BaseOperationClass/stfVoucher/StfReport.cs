using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stfVoucher
{
    /// <summary>
    /// The reports of a month's payroll (table StfSalary, a row per staff and pay element of a month,
    /// as the payroll computation writes it), for the bank, insurance and tax disks; the insurance
    /// disk's employer and worker rows (tables StfKar00 and StfWor00).
    /// </summary>
    public class StfReport : TBaseOperation
    {
        public FieldInfo StaffId, PersonnelNo, PersonFName, PersonLName, FatherName, NationalCode, IdentityNumber, BirthDate, LocationPlaceIssueN,
            StaffSexDesc, StaffInssuranceNumber, StaffIdentityEmissionDate, Nationality, JobInsCode, JobInsDesc, StartDate, FinishDate,
            W0001, E0009, E0010, E0022, E0027, E0028, E0029;

        public StfReport(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfSalary", 0, "_IndSlary");
            AddField("_IndSlary", typeof(int));
            AddField("ComputeYearId", typeof(int));
            StaffId = AddField("StaffId", typeof(int));
            PersonnelNo = StaffField("PersonnelNo", "S.StaffCode");
            PersonFName = StaffField("PersonFName", "P.PersonFName");
            PersonLName = StaffField("PersonLName", "P.PersonLName");
            FatherName = StaffField("FatherName", "P.FatherName");
            NationalCode = StaffField("NationalCode", "P.NationalCode");
            IdentityNumber = StaffField("IdentityNumber", "P.IdentityNumber");
            BirthDate = StaffField("BirthDate", "P.BirthDate");
            LocationPlaceIssueN = StaffField("LocationPlaceIssueN", "(select L.LocationDesc from ComLocation L where L.LocationID = P.RegisterLocationId)");
            StaffSexDesc = StaffField("StaffSexDesc", "(select C.CommonDesc from CommonInfo C where C.CommonId = S.StaffSexId)");
            AddField("_Indn", typeof(int));
            AddField("ElementDesc", typeof(string));
            AddField("Price", typeof(decimal));
            AddExpressionField("ElementValue", "StfSalary.Price", typeof(decimal));
            // The bank and account of the staff's pay place of the month (the last one set from a month up to it).
            AddExpressionField("BankFormatId", PayPlace("P.BankFormatId"), typeof(int));
            AddExpressionField("From", "(select B.BankDesc from StfBankFormat F join ComBank B on B.BankID = F.BankId where F.BankFormatId = " + PayPlace("P.BankFormatId") + ")", typeof(string));
            AddExpressionField("To", PayPlace("P.AccountNumber"), typeof(string));
            AddField("TaxableIncome", typeof(decimal));
            AddField("TaxPrice", typeof(decimal));
            StaffInssuranceNumber = AddField("StaffInssuranceNumber", typeof(string));
            StaffIdentityEmissionDate = AddField("StaffIdentityEmissionDate", typeof(string));
            Nationality = AddField("Nationality", typeof(string));
            JobInsCode = AddField("JobInsCode", typeof(string));
            JobInsDesc = AddField("JobInsDesc", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            FinishDate = AddField("FinishDate", typeof(string));
            W0001 = AddField("W0001", typeof(decimal));
            E0009 = AddField("E0009", typeof(decimal));
            E0010 = AddField("E0010", typeof(decimal));
            E0022 = AddField("E0022", typeof(decimal));
            E0027 = AddField("E0027", typeof(decimal));
            E0028 = AddField("E0028", typeof(decimal));
            E0029 = AddField("E0029", typeof(decimal));
            foreach (string Name in new[] { "LastTotalPrice", "LastInsurance30Price", "LastInsurance7Price", "LastUnEmploymentPrice", "SumLastPrice", "LastInsurance23Price", "LastInsurance1Price" })
                AddField(Name, typeof(decimal));
            foreach (string Name in new[] { "AutoDeleteError", "AutoCorrectError", "NRow" })
                AddField(Name, typeof(int));
            foreach (string Name in new[] { "Year", "Month", "SInsuranceNum", "BankNum", "Division", "Number", "BeginingDate", "BillNum", "InsuranceNum", "FamilyName", "InsuranceNum1" })
                AddField(Name, typeof(string));
            OrderBy = "StfSalary._IndSlary";
        }

        /// <summary>A column of the row's staff (S) and its person (P).</summary>
        private FieldInfo StaffField(string Name, string Expression)
        {
            return AddExpressionField(Name, "(select " + Expression + " from StfStaff S left join PersonCompnay P on P.PersonId = S.PersonID where S.StaffID = StfSalary.StaffId)", typeof(string));
        }

        /// <summary>A column of the staff's pay place (P) that holds in the row's month.</summary>
        private static string PayPlace(string Column)
        {
            return "(select " + Column + " from StfStaffPayPlace P where P.StaffID = StfSalary.StaffId and P.ComputeYearId = "
                + "(select max(Q.ComputeYearId) from StfStaffPayPlace Q where Q.StaffID = StfSalary.StaffId and Q.ComputeYearId <= StfSalary.ComputeYearId))";
        }

        private static readonly string[] SortColumns = { "PersonnelNo", "PersonLName", "To", "Price" };

        /// <summary>
        /// The month's pay rows for the bank disk: of bank format OtherBankCode only when it is given, of
        /// the pay elements in ElementCode (ids joined by commas) only when it names any, sorted by
        /// sort (personnel number, last name, account, amount).
        /// </summary>
        public DataTable GetReportForBankDisket(long SessionId, int ComputeYearId, int ReportType, object StaffIds, int? OtherBankCode, string ElementCode,
            int PayType, int Sort, List<int> ListIndFlow, object Extra, PlaceInfo PlaceInfo)
        {
            var Values = new List<object> { ComputeYearId, OtherBankCode };
            string Condition = "StfSalary.ComputeYearId = @x0 and (@x1 is null or " + PayPlace("P.BankFormatId") + " = @x1)";
            int[] Elements = (ElementCode ?? "").Split(',').Where(c => c.Trim() != "").Select(c => Convert.ToInt32(c)).ToArray();
            if (Elements.Length > 0)
            {
                Condition += " and StfSalary._Indn in (" + string.Join(", ", Elements.Select((e, i) => "@x" + (i + 2))) + ")";
                Values.AddRange(Elements.Cast<object>());
            }
            string Order = OrderBy;
            OrderBy = "[" + SortColumns[Math.Max(0, Math.Min(Sort, SortColumns.Length - 1))] + "]";
            try
            {
                return SelectRows(SessionId, null, Condition, Values.ToArray());
            }
            finally
            {
                OrderBy = Order;
            }
        }

        /// <summary>The pay elements that pay rows are of (_Indn, ElementDesc).</summary>
        public DataTable GetSalaryElements(long SessionId)
        {
            return OpenQuery(SessionId, "select distinct _Indn, ElementDesc from StfSalary order by _Indn");
        }

        /// <summary>The month's pay rows with their insurance columns.</summary>
        public DataTable GetReportInsuranceDisket(long SessionId, int ComputeYearId, int ReportType, int CompanyId, bool First, bool Second, bool Third,
            bool Fourth, bool Fifth, object Extra, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "StfSalary.ComputeYearId = @x0", ComputeYearId);
        }

        /// <summary>The month's pay rows with their taxable income and tax.</summary>
        public DataTable Report_TaxDiskete(long SessionId, int TaxCenterId, int ComputeYearId, int ReportType, bool First, bool Second, bool Third,
            bool Fourth, bool Fifth, bool Sixth, object Extra, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "StfSalary.ComputeYearId = @x0", ComputeYearId);
        }

        /// <summary>The taxable income, tax and staff count of the year's months before the month ComputeYearId.</summary>
        public DataTable Report_TaxGetPreSum(long SessionId, int TaxCenterId, int ComputeYearId)
        {
            return OpenQuery(SessionId, "select sum(R.TaxableIncome) as TaxableIncome, sum(R.TaxPrice) as TaxPrice, count(distinct R.StaffId) as PersonnelCount "
                + "from StfSalary R join StfComputeYears Y on Y.ComputeYearID = R.ComputeYearId join StfComputeYears M on M.ComputeYearID = @p0 "
                + "where Y.ComputeYear = M.ComputeYear and cast(Y.MonthNumber as int) < cast(M.MonthNumber as int)", ComputeYearId);
        }

        /// <summary>Shows the insurance disk's columns only.</summary>
        public void SetInsurranceColumn()
        {
            SetFieldInfoVisible(new List<FieldInfo> { PersonnelNo, PersonFName, PersonLName, NationalCode, StaffInssuranceNumber, JobInsDesc, StartDate, FinishDate,
                W0001, E0009, E0010, E0022, E0027, E0028, E0029 });
        }

        /// <summary>An empty table of the insurance disk's employer row: the disk, year and month it is of.</summary>
        public DataTable GetKar00Table()
        {
            return DiskTable("StfKar00");
        }

        /// <summary>An empty table of the insurance disk's worker rows: the disk, year and month they are of.</summary>
        public DataTable GetWor00Table()
        {
            return DiskTable("StfWor00");
        }

        private static DataTable DiskTable(string Name)
        {
            var t = new DataTable(Name);
            t.Columns.Add("DiskNumber", typeof(string));
            t.Columns.Add("Year", typeof(int));
            t.Columns.Add("Month", typeof(int));
            return t;
        }

        /// <summary>Saves the employer and worker rows of disk DiskNumber for the month, in place of those saved before.</summary>
        public bool InsertInsurance(long SessionId, string DiskNumber, int Year, int Month, DataTable Kar00, DataTable Wor00)
        {
            return OpenQuery(SessionId, "delete from StfKar00 where DiskNumber = @p0 and [Year] = @p1 and [Month] = @p2; delete from StfWor00 where DiskNumber = @p0 and [Year] = @p1 and [Month] = @p2",
                    DiskNumber, Year, Month) != null
                && Insert(SessionId, "StfKar00", Kar00, DiskNumber, Year, Month) && Insert(SessionId, "StfWor00", Wor00, DiskNumber, Year, Month);
        }

        private bool Insert(long SessionId, string Table, DataTable Rows, string DiskNumber, int Year, int Month)
        {
            string[] Columns = Rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => !new[] { "DiskNumber", "Year", "Month" }.Contains(c)).ToArray();
            string Sql = "insert into " + Table + " (DiskNumber, [Year], [Month]" + string.Concat(Columns.Select(c => ", [" + c + "]")) + ") values (@p0, @p1, @p2"
                + string.Concat(Columns.Select((c, i) => ", @p" + (i + 3))) + ")";
            return Rows.Rows.Cast<DataRow>().All(r => OpenQuery(SessionId, Sql, new object[] { DiskNumber, Year, Month }.Concat(Columns.Select(c => r[c])).ToArray()) != null);
        }
    }
}
