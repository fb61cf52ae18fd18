using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The instalments of a sale voucher (table SaleLoan): each one's number, amount, date and whether it is received.</summary>
    public class SaleLoan : TBaseOperation
    {
        public FieldInfo LoanId, SaleHeaderId, LoanNum, LoanPrice, LoanDate, InActive;

        public SaleLoan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleLoan", 0, "LoanId");
            LoanId = AddField("LoanId", typeof(int));
            SaleHeaderId = AddField("SaleHeaderId", typeof(int));
            LoanNum = AddField("LoanNum", typeof(int));
            LoanPrice = AddField("LoanPrice", typeof(decimal));
            LoanDate = AddField("LoanDate", typeof(string));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The instalments' list filters them under the table's alias in its select, a (frmSaleLoan.Init: a.SaleHeaderId).</summary>
        protected override string FilterExpression(string Name)
        {
            return base.FilterExpression(Name != null && Name.StartsWith("a.") ? Name.Substring(2) : Name);
        }

        /// <summary>Puts instalment AId into MainTable as it is saved now (taken out when deleted).</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId, object Transaction = null)
        {
            if (FMainTable != null)
                foreach (global::System.Data.DataRow r in FMainTable.Select(KeyFieldName + " = " + AId)) FMainTable.Rows.Remove(r);
            if (Type != WelreVel.TOperation.TOperationType.otDelete)
            {
                global::System.Data.DataTable saved = new SaleLoan(FMiddleLayer).SelectRows(SessionId, null, "SaleLoan.LoanId = @x0", AId);
                if (FMainTable == null) FMainTable = saved;
                else if (saved != null && saved.Rows.Count > 0) FMainTable.ImportRow(saved.Rows[0]);
            }
            FMainTable?.AcceptChanges();
        }
    }
}
