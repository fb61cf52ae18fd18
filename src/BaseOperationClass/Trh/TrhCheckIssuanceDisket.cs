using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The payees of a cheque issuance's bank disk (table TrhCheckIssuanceDisket, frmCheckIssuanceDisket):
    /// per issuance header, each payee's tafsili, account number, amount and cheque number.
    /// ParrentFieldName names the column of the issuance's payment ways that a payee is imported from.
    /// </summary>
    public class TrhCheckIssuanceDisket : TBaseOperation
    {
        public FieldInfo CheckIssuanceDisketId, CheckIssuanceHeaderId, TafsiliId, TafsiliCode, TafsiliDesc, AccountNumber, Price, CheckNumber;

        /// <summary>Its columns alone, as the disk form names them before it has a session.</summary>
        public TrhCheckIssuanceDisket() : this(null) { }

        public TrhCheckIssuanceDisket(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckIssuanceDisket", 0, "CheckIssuanceDisketId");
            CheckIssuanceDisketId = AddField("CheckIssuanceDisketId", typeof(int));
            CheckIssuanceHeaderId = AddField("CheckIssuanceHeaderId", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliId.ParrentFieldName = "TafsiliId";
            TafsiliCode = AddExpressionField("TafsiliCode", "cast((select T.TafsiliCode from AccTafsili T where T.TafsiliId = TrhCheckIssuanceDisket.TafsiliId) as nvarchar(50))", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "cast((select T.TafsiliDesc from AccTafsili T where T.TafsiliId = TrhCheckIssuanceDisket.TafsiliId) as nvarchar(200))", typeof(string));
            AccountNumber = AddField("AccountNumber", typeof(string));
            Price = AddField("Price", typeof(decimal));
            Price.ParrentFieldName = "Price";
            CheckNumber = AddField("CheckNumber", typeof(string));
        }

        /// <summary>The payees of issuance HeaderId, into MainTable; null when the select fails.</summary>
        public DataTable ShowCheckIssuanceDisket(long SessionId, int HeaderId)
        {
            return SelectRows(SessionId, null, "TrhCheckIssuanceDisket.CheckIssuanceHeaderId = @x0", HeaderId);
        }

        /// <summary>Replaces the payees of issuance HeaderId by Table's rows (deleted rows left out).</summary>
        public bool Insert(long SessionId, int HeaderId, DataTable Table)
        {
            var values = new List<object> { HeaderId };
            string sql = "delete from TrhCheckIssuanceDisket where CheckIssuanceHeaderId = @p0;";
            foreach (DataRow r in Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                int p = values.Count;
                sql += " insert into TrhCheckIssuanceDisket (CheckIssuanceHeaderId, TafsiliId, AccountNumber, Price, CheckNumber) values (@p0, @p" + p + ", @p" + (p + 1) + ", @p" + (p + 2) + ", @p" + (p + 3) + ");";
                values.AddRange(new[] { r[TafsiliId.GridFieldName], r[AccountNumber.GridFieldName], r[Price.GridFieldName], r[CheckNumber.GridFieldName] });
            }
            return OpenQuery(SessionId, sql, values.ToArray()) != null;
        }
    }
}
