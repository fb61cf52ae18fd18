using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Types;

namespace BaseOperationClass.InvVoucher
{
    /// <summary>
    /// Inventory vouchers (table InvVoucherHeader) and their rows of goods and quantities
    /// (InvVoucherDetail), and the stock of each goods that they leave.
    /// </summary>
    public class InvVoucherHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of an inventory voucher; a reserve row holds goods without moving them.</summary>
        public class InvVoucherDetail : TBaseOperation
        {
            public FieldInfo InvVoucherDetailId, InvVoucherHeaderId, GoodsId, Quantity, IsReserve;
            /// <summary>The columns of the stock report.</summary>
            public FieldInfo Remain, Reserve, StockEndCount, RemainWithStockCount, RemainQuantityWithStockCount;

            public InvVoucherDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("InvVoucherDetail", 0, "InvVoucherDetailId");
                InvVoucherDetailId = AddField("InvVoucherDetailId", typeof(int));
                InvVoucherHeaderId = AddField("InvVoucherHeaderId", typeof(int));
                GoodsId = AddField("GoodsId", typeof(int));
                Quantity = AddField("Quantity", typeof(decimal));
                IsReserve = AddField("IsReserve", typeof(bool));
                Remain = ResultField("Remain", typeof(decimal));
                Reserve = ResultField("Reserve", typeof(decimal));
                StockEndCount = ResultField("StockEndCount", typeof(decimal));
                RemainWithStockCount = ResultField("RemainWithStockCount", typeof(decimal));
                RemainQuantityWithStockCount = ResultField("RemainQuantityWithStockCount", typeof(decimal));
            }
        }

        public FieldInfo InvVoucherHeaderId, VoucherDate, StockID, YearId;
        /// <summary>The columns of the stock report: the goods and its group.</summary>
        public FieldInfo GoodsId, GroupCode1, GroupDesc1;
        public InvVoucherDetail Detail;

        public InvVoucherHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvVoucherHeader", 0, "InvVoucherHeaderId");
            InvVoucherHeaderId = AddField("InvVoucherHeaderId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            StockID = AddField("StockID", typeof(int));
            YearId = AddField("YearId", typeof(int));
            GoodsId = ResultField("GoodsId", typeof(int));
            GroupCode1 = ResultField("GroupCode1", typeof(string));
            GroupDesc1 = ResultField("GroupDesc1", typeof(string));
            FDetailOperation = Detail = new InvVoucherDetail(MiddleLayer);
            DetailLinkField = Detail.InvVoucherHeaderId;
        }

        /// <summary>
        /// The stock of each goods in year AYearId from AStartDate to AEndDate (yyyy/MM/dd), by
        /// goods and stock, narrowed by MethodInfo's filters (GoodsId, StockID, ...): what is left
        /// (Remain), what is reserved (Reserve), the count at the end (StockEndCount) and what is
        /// left less the reserve. Kept as MainTable.
        /// </summary>
        public DataTable InvReport_GoodsCount(long SessionId, TMethodInfo MethodInfo, int AYearId, string AStartDate, string AEndDate, int ReportKind, int StockId,
            bool a1, bool a2, string PropertyFilter, PlaceInfo PlaceInfo, bool a3, object a4, RemainMode Mode, bool a5, bool a6, int a7, int a8, bool a9)
        {
            using (var cmd = new SqlCommand())
            {
                string where = MethodInfo == null ? "" : MethodInfo.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)), n => n == "GoodsId" ? "d.GoodsId" : n);
                cmd.Parameters.AddWithValue("@x0", AYearId);
                cmd.Parameters.AddWithValue("@x1", AStartDate ?? "");
                cmd.Parameters.AddWithValue("@x2", AEndDate ?? "");
                cmd.Parameters.AddWithValue("@x3", StockId);
                cmd.CommandText = "select d.GoodsId as GoodsId, h.StockID as StockID, g.SGGroupCode as GroupCode1, g.SGGroupDesc as GroupDesc1,"
                    + " sum(case when isnull(d.IsReserve, 0) = 0 then d.Quantity else 0 end) as Remain,"
                    + " sum(case when d.IsReserve = 1 then d.Quantity else 0 end) as Reserve,"
                    + " sum(case when isnull(d.IsReserve, 0) = 0 then d.Quantity else 0 end) as StockEndCount,"
                    + " sum(case when isnull(d.IsReserve, 0) = 0 then d.Quantity else -d.Quantity end) as RemainWithStockCount,"
                    + " sum(case when isnull(d.IsReserve, 0) = 0 then d.Quantity else -d.Quantity end) as RemainQuantityWithStockCount"
                    + " from InvVoucherDetail d inner join InvVoucherHeader h on (h.InvVoucherHeaderId = d.InvVoucherHeaderId)"
                    + " left join ServiceGoods sg on (sg.ServiceGoodsId = d.GoodsId) left join ComSGGroup g on (g.SGGroupId = sg.SGGroupId)"
                    + " where h.YearId = @x0 and h.VoucherDate >= @x1 and h.VoucherDate <= @x2 and (@x3 = -1 or h.StockID = @x3)"
                    + (where.Length > 0 ? " and " + where : "")
                    + " group by d.GoodsId, h.StockID, g.SGGroupCode, g.SGGroupDesc";
                DataTable dt = OpenQuery(SessionId, cmd);
                if (dt != null) FMainTable = dt;
                return dt;
            }
        }

        /// <summary>Shows only Fields of the report (header and rows alike).</summary>
        public void SetMDFieldInfoVisible(List<FieldInfo> Fields)
        {
            SetFieldInfoVisible(Fields);
            Detail.SetFieldInfoVisible(Fields);
        }
    }
}
