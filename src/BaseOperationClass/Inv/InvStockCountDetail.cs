using System.Data;
using System.Data.SqlClient;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The counted quantities of a stock count (frmStockCountDetail): per goods and stock tag (or
    /// detection), the quantity found in each of the three counting rounds beside what the stock
    /// holds, the surplus (Ezafat) and the shortage (Kosorat).
    /// </summary>
    public class InvStockCountDetail : TBaseOperation
    {
        public FieldInfo StockCountDetailId, StockCountHeaderId, StockTagId, DetectionId, ServiceGoodsID, NumberingType, Quantity, RemainQuantity,
            Aber, RemainAber, DDesc;
        /// <summary>The columns of the count's table: each round's quantity, stock and row id, and the differences.</summary>
        public FieldInfo QuantityNo1, QuantityNo2, QuantityNo3, RemainQuantityNo1, RemainQuantityNo2, RemainQuantityNo3, DetID1, DetID2, DetID3,
            Ezafat, Kosorat, RemainEzafat, RemainKosorat, StockTagNewCode;

        public InvStockCountDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvStockCountDetail", 0, "StockCountDetailId");
            StockCountDetailId = AddField("StockCountDetailId", typeof(int));
            StockCountHeaderId = AddField("StockCountHeaderId", typeof(int));
            StockTagId = AddField("StockTagId", typeof(int));
            DetectionId = AddField("DetectionId", typeof(int));
            ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
            NumberingType = AddField("NumberingType", typeof(int));
            Quantity = AddField("Quantity", typeof(decimal));
            RemainQuantity = AddField("RemainQuantity", typeof(decimal));
            Aber = AddField("Aber", typeof(decimal));
            RemainAber = AddField("RemainAber", typeof(decimal));
            DDesc = AddField("DDesc", typeof(string));
            QuantityNo1 = ResultField("QuantityNo1", typeof(decimal));
            QuantityNo2 = ResultField("QuantityNo2", typeof(decimal));
            QuantityNo3 = ResultField("QuantityNo3", typeof(decimal));
            RemainQuantityNo1 = ResultField("RemainQuantityNo1", typeof(decimal));
            RemainQuantityNo2 = ResultField("RemainQuantityNo2", typeof(decimal));
            RemainQuantityNo3 = ResultField("RemainQuantityNo3", typeof(decimal));
            DetID1 = ResultField("DetID1", typeof(int));
            DetID2 = ResultField("DetID2", typeof(int));
            DetID3 = ResultField("DetID3", typeof(int));
            Ezafat = ResultField("Ezafat", typeof(decimal));
            Kosorat = ResultField("Kosorat", typeof(decimal));
            RemainEzafat = ResultField("RemainEzafat", typeof(decimal));
            RemainKosorat = ResultField("RemainKosorat", typeof(decimal));
            StockTagNewCode = ResultField("StockTagNewCode", typeof(string));
        }

        /// <summary>
        /// The count StockCountHeaderId by goods and stock tag (by detection when ByDetection):
        /// each round's quantity, stock and row, and the surplus and shortage of round
        /// NumberingType. Shown in Grid when SetGrid; kept as MainTable.
        /// </summary>
        public DataTable ShowStockCountDetail(long SessionId, TMethodInfo MethodInfo, int NumberingType, int StockCountHeaderId, int FilterAberNo, int FilterHasAber,
            Types.InfoColumnValue[] SGI, bool a1, object Grid, bool SetGrid, bool OnlyFilter, bool IsStockMode, bool ByDetection, bool a2)
        {
            string key = ByDetection ? "DetectionId" : "StockTagId";
            string q = "q" + NumberingType, r = "r" + NumberingType;
            using (var cmd = new SqlCommand())
            {
                cmd.Parameters.AddWithValue("@x0", StockCountHeaderId);
                cmd.CommandText = "select t.*, (case when " + q + " > " + r + " then " + q + " - " + r + " else 0 end) as Ezafat,"
                    + " (case when " + q + " < " + r + " then " + r + " - " + q + " else 0 end) as Kosorat,"
                    + " (case when " + q + " > " + r + " then " + q + " - " + r + " else 0 end) as RemainEzafat,"
                    + " (case when " + q + " < " + r + " then " + r + " - " + q + " else 0 end) as RemainKosorat"
                    + " from (select d." + key + " as " + key + ", d.ServiceGoodsID as ServiceGoodsID, max(d.DDesc) as DDesc,"
                    + Round(1) + "," + Round(2) + "," + Round(3) + ","
                    + " isnull(sum(case when d.NumberingType = 1 then d.Aber end), 0) as AberNo1, isnull(sum(case when d.NumberingType = 1 then d.RemainAber end), 0) as RemainAberNo1,"
                    + " '' as TagNewCode, '' as StockTagNewCode, '' as FirstTagNewCode, '' as SecondTagNewCode, '' as SecondDetectionTagCode, 0 as ParentServiceGoodsId, 0 as ParentQuantity"
                    + " from InvStockCountDetail d where d.StockCountHeaderId = @x0 and isnull(d.IsDeleted, 0) = 0"
                    + " group by d." + key + ", d.ServiceGoodsID) t";
                DataTable dt = OpenQuery(SessionId, cmd);
                if (dt == null) return null;
                foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
                FMainTable = dt;
                if (SetGrid && Grid != null)
                {
                    string msg = "";
                    SetDataGrid1(Grid, SGI, ref msg, dt);
                }
                return dt;
            }
        }

        static string Round(int n)
        {
            return " isnull(sum(case when d.NumberingType = " + n + " then d.Quantity end), 0) as QuantityNo" + n + ", isnull(sum(case when d.NumberingType = " + n + " then d.Quantity end), 0) as q" + n + ","
                + " isnull(sum(case when d.NumberingType = " + n + " then d.RemainQuantity end), 0) as RemainQuantityNo" + n + ", isnull(sum(case when d.NumberingType = " + n + " then d.RemainQuantity end), 0) as r" + n + ","
                + " max(case when d.NumberingType = " + n + " then d.StockCountDetailId end) as DetID" + n;
        }

        /// <summary>Saves round NumberingType's count of a stock tag (or detection) in count StockCountHeaderId: updated when the round has one, else inserted.</summary>
        public bool MainInsertUpdateStockCountDetail(long SessionId, int StockCountHeaderId, int? StockTagId, object Quantity, int NumberingType, object Aber,
            object RemainQuantity, object RemainAber, string Desc, object DetectionId)
        {
            DataTable dt = OpenQuery(SessionId, "select StockCountDetailId, ServiceGoodsID from InvStockCountDetail where StockCountHeaderId = @p0 and NumberingType = @p1 and isnull(IsDeleted, 0) = 0"
                + (DetectionId == null ? " and StockTagId = @p2" : " and DetectionId = @p2"), StockCountHeaderId, NumberingType, DetectionId ?? (object)StockTagId);
            if (dt == null) return false;
            foreach (FieldInfo f in Fields) f.Value = null;
            if (dt.Rows.Count > 0) { StockCountDetailId.Value = dt.Rows[0][0]; ServiceGoodsID.Value = dt.Rows[0][1]; }
            this.StockCountHeaderId.Value = StockCountHeaderId;
            this.StockTagId.Value = DetectionId == null ? (object)StockTagId : null;
            this.DetectionId.Value = DetectionId;
            this.NumberingType.Value = NumberingType;
            this.Quantity.Value = Quantity;
            this.RemainQuantity.Value = RemainQuantity;
            this.Aber.Value = Aber;
            this.RemainAber.Value = RemainAber;
            DDesc.Value = Desc;
            return InsertUpdate(SessionId);
        }

        /// <summary>Leaves the detection out of the record marked deleted, so its count goes back to its tag.</summary>
        public void DeleteDetection()
        {
            DetectionId.Value = null;
        }
    }

    /// <summary>A stock count: the stock counted and its code, in a year (ParentYear).</summary>
    public class InvStockCountHeader : TBaseOperation
    {
        public FieldInfo StockCountHeaderId, StockId, StockCode, StockDesc, ParentYear;

        public InvStockCountHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvStockCountHeader", 0, "StockCountHeaderId");
            StockCountHeaderId = AddField("StockCountHeaderId", typeof(int));
            StockId = AddField("StockId", typeof(int));
            StockCode = AddField("StockCode", typeof(string));
            StockDesc = AddField("StockDesc", typeof(string));
            ParentYear = AddField("ParentYear", typeof(int));
        }

        /// <summary>The counts that MethodInfo chooses, for the search box of a voucher's count.</summary>
        public DataTable SetDataGrid1_Stock(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }
}
