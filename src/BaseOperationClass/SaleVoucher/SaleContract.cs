using System;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>
    /// The sale contracts (table SaleContractHeader, key ID) of a financial year, each with the
    /// contract it was copied from (SourceId), and their rows of goods (SaleContractDetail).
    /// </summary>
    public class SaleContract : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a contract.</summary>
        public class SaleContractDetail : TBaseOperation
        {
            public FieldInfo ID, HeaderID, ServiceGoodsId, Quantity, Fee;

            public SaleContractDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("SaleContractDetail", 0, "ID");
                ID = AddField("ID", typeof(int));
                HeaderID = AddField("HeaderID", typeof(int));
                ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
                Quantity = AddField("Quantity", typeof(decimal));
                Fee = AddField("Fee", typeof(decimal));
            }
        }

        public FieldInfo ID, VoucherDate, YearID, SourceId;
        public SaleContractDetail Detail;
        /// <summary>The additions and deductions of the contract: element, value, active, row state.</summary>
        public DataTable ManualHeaderElementTable = new DataTable("ManualHeaderElement");
        /// <summary>Set when the contracts saved are copies of others.</summary>
        public bool _IsCopy;

        public SaleContract(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleContractHeader", 0, "ID");
            ID = AddField("ID", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            YearID = AddField("YearID", typeof(int));
            SourceId = AddField("SourceId", typeof(int));
            FDetailOperation = Detail = new SaleContractDetail(MiddleLayer);
            DetailLinkField = Detail.HeaderID;
            foreach (string c in new[] { "Id", "Value", "Active", "State" })
                ManualHeaderElementTable.Columns.Add(c);
        }

        /// <summary>Takes the rows' columns into _emptydatatable for a new contract; the header keeps the values its caller gave it.</summary>
        public override bool Initialize(long SessionId)
        {
            return ShowDetail(SessionId, 0) != null;
        }

        /// <summary>The contracts that Where (the caller's condition on the header) chooses; they become MainTable.</summary>
        public DataTable MainShow(long SessionId, string Where)
        {
            return SelectRows(SessionId, null, Where);
        }
    }
}
