using System;
using System.Data;
using System.Data.SqlClient;
using DataApp;

namespace ReportForm
{
    /// <summary>
    /// The stock card (cardex) of one goods: its inventory voucher rows of the fiscal year from
    /// _filterstartdate to _filterenddate, in the stock _stockid (every stock when null) or of the
    /// detection _detectionid (of the detail account _tafsiliid when given), each with what came in, what went out and what is left after it,
    /// starting from what the year's earlier vouchers left.
    /// </summary>
    public class InvCardex
    {
        private readonly TData FData;
        /// <summary>The conditions on the rows' property columns (" And Column = value ...").</summary>
        public string _Propertyfilter = "";
        public int? _stockid;
        public int? _tafsiliid;
        public int? _detectionid;
        public int _servicegoodsid;
        public int _filterstartyearid;
        public string _filterstartdate;
        public string _filterenddate;
        public bool HasInvDetection;
        /// <summary>Whether the user sees amounts in rials: the card then shows each row's price and amount.</summary>
        public bool IsRial;
        public string ErrorMessage = "";

        public InvCardex(TData FData)
        {
            this.FData = FData;
        }

        public void SetRlsType(bool IsRial)
        {
            this.IsRial = IsRial;
        }

        /// <summary>A row's quantity as it moves the stock: an issue (InOutType 2) takes it out.</summary>
        private const string Signed = "case when h.InOutType = 2 then -d.Quantity else d.Quantity end";

        /// <summary>The card's rows by date (VoucherDate, VoucherNumber, VoucherHeaderId, StockID, InQuantity, OutQuantity, Remain); null with ErrorMessage when it fails.</summary>
        public DataTable MainShow()
        {
            try
            {
                using (var con = (SqlConnection)FData.MiddleLayer.GetSession(FData.SessionId).CreateConnection())
                using (var cmd = new SqlCommand())
                {
                    con.Open();
                    cmd.Connection = con;
                    cmd.Parameters.AddWithValue("@Goods", _servicegoodsid);
                    cmd.Parameters.AddWithValue("@Year", _filterstartyearid);
                    cmd.Parameters.AddWithValue("@Start", _filterstartdate ?? "");
                    cmd.Parameters.AddWithValue("@End", _filterenddate ?? "");
                    string where = " from InvVoucherDetail d inner join InvVoucherHeader h on (h.VoucherHeaderId = d.VoucherHeaderId)"
                        + " where d.ServiceGoodsID = @Goods and h.YearId = @Year and isnull(d.IsReserve, 0) = 0 and isnull(h.IsDeleted, 0) = 0";
                    if (_stockid.HasValue) { where += " and h.StockID = @Stock"; cmd.Parameters.AddWithValue("@Stock", _stockid.Value); }
                    if (_tafsiliid.HasValue) { where += " and h.TafsiliID = @Tafsili"; cmd.Parameters.AddWithValue("@Tafsili", _tafsiliid.Value); }
                    if (_detectionid.HasValue) { where += " and d.DetectionId = @Detection"; cmd.Parameters.AddWithValue("@Detection", _detectionid.Value); }
                    where += _Propertyfilter ?? "";

                    cmd.CommandText = "select isnull(sum(" + Signed + "), 0)" + where + " and h.VoucherDate < @Start";
                    decimal remain = Convert.ToDecimal(cmd.ExecuteScalar());
                    cmd.CommandText = "select h.VoucherDate as VoucherDate, h.VoucherNumber as VoucherNumber, h.VoucherHeaderId as VoucherHeaderId, h.StockID as StockID,"
                        + " case when h.InOutType = 2 then 0 else d.Quantity end as InQuantity,"
                        + " case when h.InOutType = 2 then d.Quantity else 0 end as OutQuantity, " + Signed + " as Remain"
                        + (IsRial ? ", d.Price as Price, d.RowMab as RowMab" : "")
                        + where + " and h.VoucherDate >= @Start and h.VoucherDate <= @End order by h.VoucherDate, h.VoucherHeaderId, d.VoucherDetailId";
                    var dt = new DataTable("InvCardex");
                    using (var da = new SqlDataAdapter(cmd))
                        da.Fill(dt);
                    dt.Columns["Remain"].ReadOnly = false;
                    foreach (DataRow row in dt.Rows)
                    {
                        remain += Convert.ToDecimal(row["Remain"]);
                        row["Remain"] = remain;
                    }
                    ErrorMessage = "";
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
    }
}
