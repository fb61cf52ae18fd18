using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stfVoucher
{
    /// <summary>
    /// The bank disks made (table StfBankDisketHistoryHeader, its rows in StfBankDisketHistory): the
    /// month, the disk form's bank and format values, and each pay row with its amount.
    /// </summary>
    public class StfBankDisketHistoryHeader : TBaseOperation
    {
        public FieldInfo HeaderId, ComputeYearId, RegisterCode, PayType, SalaryElementDesc, CostCenterDesc, BankFormatDesc, BankDesc, BranchDesc, BranchCode,
            Sequence, Description, Reference, OfficeCode, TaxNumber, Amount, IncludeInactive, SortIndex, AllSalary;

        public StfBankDisketHistoryHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfBankDisketHistoryHeader", 0, "HeaderId");
            HeaderId = AddField("HeaderId", typeof(int));
            ComputeYearId = AddField("ComputeYearId", typeof(int));
            RegisterCode = AddField("RegisterCode", typeof(string));
            PayType = AddField("PayType", typeof(string));
            SalaryElementDesc = AddField("SalaryElementDesc", typeof(string));
            CostCenterDesc = AddField("CostCenterDesc", typeof(string));
            BankFormatDesc = AddField("BankFormatDesc", typeof(string));
            BankDesc = AddField("BankDesc", typeof(string));
            BranchDesc = AddField("BranchDesc", typeof(string));
            BranchCode = AddField("BranchCode", typeof(string));
            Sequence = AddField("Sequence", typeof(string));
            Description = AddField("Description", typeof(string));
            Reference = AddField("Reference", typeof(string));
            OfficeCode = AddField("OfficeCode", typeof(string));
            TaxNumber = AddField("TaxNumber", typeof(string));
            Amount = AddField("Amount", typeof(string));
            IncludeInactive = AddField("IncludeInactive", typeof(bool));
            SortIndex = AddField("SortIndex", typeof(int));
            AllSalary = AddField("AllSalary", typeof(bool));
        }

        /// <summary>
        /// Records a bank disk of the month with its pay rows (_IndSlary, PersonnelNo, Price); false,
        /// recording nothing, when the month's last disk of the same bank format holds the same rows.
        /// </summary>
        public bool InsertHistory(long SessionId, int ComputeYearId, string RegisterCode, string PayType, string SalaryElementDesc, string CostCenterDesc,
            string BankFormatDesc, string BankDesc, string BranchDesc, string BranchCode, string Sequence, string Description, string Reference,
            string OfficeCode, string TaxNumber, string Amount, bool IncludeInactive, int SortIndex, bool AllSalary, DataTable Rows)
        {
            Func<IEnumerable<string>, string> Key = r => string.Join(";", r.OrderBy(x => x));
            DataTable Last = OpenQuery(SessionId, "select D._IndSlary, D.Price from StfBankDisketHistory D where D.HeaderId = (select max(H.HeaderId) from StfBankDisketHistoryHeader H "
                + "where H.ComputeYearId = @p0 and H.BankFormatDesc = @p1)", ComputeYearId, BankFormatDesc);
            if (Last == null)
                return false;
            if (Last.Rows.Count > 0 && Key(Last.Rows.Cast<DataRow>().Select(r => r[0] + "|" + Convert.ToDecimal(r[1])))
                == Key(Rows.Rows.Cast<DataRow>().Select(r => r["_IndSlary"] + "|" + Convert.ToDecimal(r["Price"]))))
                return false;
            var Values = new Dictionary<FieldInfo, object> { { this.ComputeYearId, ComputeYearId }, { this.RegisterCode, RegisterCode }, { this.PayType, PayType },
                { this.SalaryElementDesc, SalaryElementDesc }, { this.CostCenterDesc, CostCenterDesc }, { this.BankFormatDesc, BankFormatDesc },
                { this.BankDesc, BankDesc }, { this.BranchDesc, BranchDesc }, { this.BranchCode, BranchCode }, { this.Sequence, Sequence },
                { this.Description, Description }, { this.Reference, Reference }, { this.OfficeCode, OfficeCode }, { this.TaxNumber, TaxNumber },
                { this.Amount, Amount }, { this.IncludeInactive, IncludeInactive }, { this.SortIndex, SortIndex }, { this.AllSalary, AllSalary } };
            foreach (var v in Values)
                v.Key.Value = v.Value;
            int Id = MainInsert(SessionId);
            return Id > 0 && Rows.Rows.Cast<DataRow>().All(r => OpenQuery(SessionId, "insert into StfBankDisketHistory (HeaderId, _IndSlary, PersonnelNo, Price) values (@p0, @p1, @p2, @p3)",
                Id, r["_IndSlary"], r["PersonnelNo"], r["Price"]) != null);
        }
    }
}
