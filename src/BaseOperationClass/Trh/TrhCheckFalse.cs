using System;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The leaves of a cheque book that are void (table TrhCheckFalse): by cheque book and number,
    /// with the date and a description.
    /// </summary>
    public class TrhCheckFalse : TBaseOperation
    {
        public FieldInfo CheckFalseId, CheckPlaceMentId, DocNum, FalseDate, VoucherDesc, DocExist;

        public TrhCheckFalse(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckFalse", 0, "CheckFalseId");
            CheckFalseId = AddField("CheckFalseId", typeof(int));
            CheckPlaceMentId = AddField("CheckPlaceMentId", typeof(int));
            DocNum = AddField("DocNum", typeof(int));
            FalseDate = AddField("FalseDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            DocExist = ResultField("DocExist", typeof(bool));
        }

        /// <summary>
        /// Every leaf of the cheque book CheckPlaceMentId, from its first number to its last, as
        /// MainTable: ticked (DocExist) with its date and description where it is void.
        /// </summary>
        public DataTable ShowMainCheckFalse(long SessionId, int CheckPlaceMentId)
        {
            var dt = new DataTable("TrhCheckFalse");
            dt.Columns.Add(DocExist.GridFieldName, typeof(bool));
            dt.Columns.Add(DocNum.GridFieldName, typeof(int));
            dt.Columns.Add(FalseDate.GridFieldName, typeof(string));
            dt.Columns.Add(VoucherDesc.GridFieldName, typeof(string));
            DataTable book = OpenQuery(SessionId, "select FromNumber, ToNumber from TrhCheckPlaceMent where CheckPlaceMentId = @p0", CheckPlaceMentId);
            DataTable voids = OpenQuery(SessionId, "select DocNum, FalseDate, VoucherDesc from TrhCheckFalse where CheckPlaceMentId = @p0", CheckPlaceMentId);
            if (book != null && book.Rows.Count > 0 && voids != null)
                for (int n = book.Rows[0][0].ToInt(0); n <= book.Rows[0][1].ToInt(-1); n++)
                {
                    DataRow v = voids.AsEnumerable().FirstOrDefault(r => r[0].ToInt(0) == n);
                    dt.Rows.Add(v != null, n, v?[1], v?[2]);
                }
            dt.AcceptChanges();
            FMainTable = dt;
            return dt;
        }

        /// <summary>Writes the leaves Rows of the cheque book CheckPlaceMentId: a ticked one is void with its date and description, another not. All or nothing.</summary>
        public bool SaveChanged(long SessionId, DataTable Rows, int CheckPlaceMentId)
        {
            try
            {
                using (var con = OpenConnection(SessionId))
                using (var tr = con.BeginTransaction())
                {
                    foreach (DataRow r in Rows.Rows)
                    {
                        var cmd = new global::System.Data.SqlClient.SqlCommand("delete from TrhCheckFalse where CheckPlaceMentId = @p and DocNum = @n", con, tr);
                        cmd.Parameters.AddWithValue("@p", CheckPlaceMentId);
                        cmd.Parameters.AddWithValue("@n", r[DocNum.GridFieldName]);
                        cmd.ExecuteNonQuery();
                        if (!r[DocExist.GridFieldName].ToBoolDBNULL()) continue;
                        cmd.CommandText = "insert into TrhCheckFalse (CheckPlaceMentId, DocNum, FalseDate, VoucherDesc) values (@p, @n, @d, @v)";
                        cmd.Parameters.AddWithValue("@d", r[FalseDate.GridFieldName]);
                        cmd.Parameters.AddWithValue("@v", r[VoucherDesc.GridFieldName]);
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                ErrorMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
