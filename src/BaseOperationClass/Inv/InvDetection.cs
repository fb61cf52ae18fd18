using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CustomControls;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The detections of the goods in the stocks (table InvDetection): the serial, batch, expiry, ...
    /// (Field1 to Field8) that a voucher's row names, and the detection columns of the voucher
    /// grids: DetectionField1 to DetectionField8, shown for the goods that ask for detections
    /// (ComDetectionGoods rows: GoodsId, DetectionSetupId).
    /// </summary>
    public class InvDetection : TBaseOperation
    {
        public FieldInfo DetectionId, ServiceGoodsId, StockId, RegDate, Field1, Field2, Field3, Field4, Field5, Field6, Field7, Field8;
        private const string ColumnPrefix = "DetectionField";

        public InvDetection(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvDetection", 0, "DetectionId");
            OrderBy = "InvDetection.Field1";
            DetectionId = AddField("DetectionId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            StockId = AddField("StockId", typeof(int));
            RegDate = AddField("RegDate", typeof(string));
            Field1 = AddField("Field1", typeof(string));
            Field2 = AddField("Field2", typeof(string));
            Field3 = AddField("Field3", typeof(string));
            Field4 = AddField("Field4", typeof(string));
            Field5 = AddField("Field5", typeof(string));
            Field6 = AddField("Field6", typeof(string));
            Field7 = AddField("Field7", typeof(string));
            Field8 = AddField("Field8", typeof(string));
        }

        /// <summary>The detections of goods AGoodsId in stock AStockId (every stock when 0 or null), registered by ADate when one is given.</summary>
        public DataTable InvSelectDetection(long SessionId, int AGoodsId, int? AStockId, object a1, string ADate, object a2, string a3, bool a4, bool a5)
        {
            return SelectRows(SessionId, null, "InvDetection.ServiceGoodsId = @x0 and (@x1 = 0 or InvDetection.StockId = @x1) and (@x2 = '' or InvDetection.RegDate <= @x2)",
                AGoodsId, AStockId ?? 0, ADate ?? "");
        }

        /// <summary>How the detections of a row are chosen: several at once (MultiRedif) or one.</summary>
        public class TDetectionHeader { public bool MultiRedif; }
        public TDetectionHeader InvDetectionHeader = new TDetectionHeader();

        /// <summary>The detections that AllowToGetData found, by their key.</summary>
        public class TDetectionData : DataTable
        {
            public string KeyFieldName = "DetectionId";
            public DataRow Select(int Index) { return Rows[Index]; }
        }
        public TDetectionData InvDetectionData;

        /// <summary>
        /// Gets the detections of the goods of Grid's current row, in the row's stock (any stock when it names
        /// none), into InvDetectionData; false, with no data, when the row has no goods or none is found.
        /// Several may be chosen when Box is multi-select.
        /// </summary>
        public bool AllowToGetData(StringGridEX Grid, SearchBox Box, DataApp.TData Data, int FormId, bool a1, int a2, int a3, bool a4, object a5, object a6,
            bool IsEshantion, int ReferId, int ReferNumber)
        {
            InvDetectionData = null;
            DataRow row = Grid.stringGrid.GetCurrentRow();
            string goods = row == null ? null : new[] { "ServiceGoodsID", "ServiceGoodsId", "GoodsId" }.FirstOrDefault(row.Table.Columns.Contains);
            if (goods == null || row[goods] == DBNull.Value) return false;
            int stock = row.Table.Columns.Contains("StockID") && row["StockID"] != DBNull.Value ? Convert.ToInt32(row["StockID"]) : 0;
            DataTable dt = InvSelectDetection(Data.SessionId, Convert.ToInt32(row[goods]), stock, null, "", null, "", false, false);
            if (dt == null || dt.Rows.Count == 0) return false;
            InvDetectionData = new TDetectionData();
            InvDetectionData.Merge(dt);
            InvDetectionHeader.MultiRedif = Box.MultiSelect;
            return true;
        }

        /// <summary>The grid's detection columns.</summary>
        private static IEnumerable<ColumnInfo> DetectionColumns(StringGridEX Grid)
        {
            return Grid.stringGrid.ColInfo.Where(c => c.FieldName != null && c.FieldName.StartsWith(ColumnPrefix)).ToList();
        }

        /// <summary>
        /// Adds the detection columns DetectionField1 to DetectionField(ACount) to the grid, each chosen
        /// with search box ASearchBox and showing the detection's field of its number; they stay hidden
        /// until a goods asks for them.
        /// </summary>
        public void AddColumnToStringGrid(long SessionId, StringGridEX Grid, int AFirst, SearchBox ASearchBox, int ACount, bool ShowDesc)
        {
            for (int i = 1; i <= ACount && i <= 8; i++)
            {
                if (Grid.stringGrid[ColumnPrefix + i] != null) continue;
                Grid.stringGrid.ColInfo.Add(new ColumnInfo(ColumnPrefix + i, GetFieldInfo("Field" + i).Caption)
                {
                    ColumnType = ColumnInfo.eColumnType.SearchBox,
                    SearchBox = ASearchBox,
                    ShowField = "Field" + i,
                    Visable = false
                });
            }
        }

        /// <summary>Hides the grid's detection columns.</summary>
        public void HideDetectionColumn(StringGridEX Grid)
        {
            foreach (ColumnInfo c in DetectionColumns(Grid)) c.Visable = false;
        }

        /// <summary>The detection items that goods AGoodsId asks for.</summary>
        private static DataRow[] GoodsDetections(DataTable DetectGoods, object AGoodsId)
        {
            if (DetectGoods == null || AGoodsId == null || AGoodsId == DBNull.Value) return new DataRow[0];
            return DetectGoods.Rows.Cast<DataRow>().Where(r => Convert.ToString(r["GoodsId"]) == Convert.ToString(AGoodsId)).ToArray();
        }

        /// <summary>
        /// Shows the first ACount detection columns when a goods of the grid's rows asks for detections,
        /// else hides them; column AColumn (the row's remarks or service description) shows when none does.
        /// </summary>
        public void ShowHideInStringGrid(StringGridEX Grid, int ATypeId, int ACount, string AColumn, DataTable DetectGoods)
        {
            var rows = Grid.stringGrid.DataSource as DataTable;
            string goods = rows == null ? null : new[] { "ServiceGoodsID", "ServiceGoodsId", "GoodsId" }.FirstOrDefault(rows.Columns.Contains);
            bool any = goods != null && rows.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && GoodsDetections(DetectGoods, r[goods]).Length > 0);
            foreach (ColumnInfo c in DetectionColumns(Grid))
                c.Visable = any && int.Parse(c.FieldName.Substring(ColumnPrefix.Length)) <= ACount;
            ColumnInfo other = AColumn == null ? null : Grid.stringGrid[AColumn];
            if (other != null) other.Visable = !any;
        }

        /// <summary>Whether the detections of Row may not be entered: its goods (column AGoodsField) asks for none.</summary>
        public bool SetDetectionEnable(StringGridEX Grid, DataRow Row, int ATypeId, string AGoodsField, DataTable DetectGoods, string AColumn, object Setting)
        {
            if (Row == null || !Row.Table.Columns.Contains(AGoodsField)) return true;
            if (AColumn != null && !AColumn.StartsWith(ColumnPrefix)) return false;
            return GoodsDetections(DetectGoods, Row[AGoodsField]).Length == 0;
        }

        /// <summary>The detection items that the goods of Row (column AGoodsField) asks for.</summary>
        public DataTable GetDataFunctionSaleRemarks(StringGridEX Grid, DataRow Row, string AGoodsField, int ATypeId, DataTable DetectGoods)
        {
            DataTable dt = DetectGoods == null ? new DataTable() : DetectGoods.Clone();
            if (Row != null && Row.Table.Columns.Contains(AGoodsField))
                foreach (DataRow r in GoodsDetections(DetectGoods, Row[AGoodsField])) dt.ImportRow(r);
            return dt;
        }

        /// <summary>The detection items to choose from: those of DetectGoods, each once.</summary>
        public static DataTable CreateGetData(DataTable DetectGoods)
        {
            return DetectGoods == null ? new DataTable() : DetectGoods.DefaultView.ToTable(true, "DetectionSetupId");
        }
    }
}
