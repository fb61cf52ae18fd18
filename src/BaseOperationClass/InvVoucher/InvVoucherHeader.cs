using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Types;
using WelreVel;

namespace BaseOperationClass.InvVoucher
{
    /// <summary>The inventory forms, each with its own voucher types.</summary>
    public enum eFormType { General, BargashtAfterSend, ResidueForm, IssueResid, FT6, FT7 }

    /// <summary>
    /// Inventory vouchers (table InvVoucherHeader): receipts (InOutType 1) and issues (InOutType 2)
    /// of a stock, and their rows of goods, quantities and prices (InvVoucherDetail), and the
    /// stock of each goods that they leave.
    /// </summary>
    public class InvVoucherHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of an inventory voucher; a reserve row holds goods without moving them.</summary>
        public class InvVoucherDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ServiceGoodsID, ServiceGoodsCode, ServiceGoodsDesc, BarCode, GoodsGroupDesc,
                SGTypeDesc, StockID, DetStockCode, DetStockDesc, Quantity, SecQuantity, SecQuantityRemain, UnitSecID, SecUnitDesc, UnitDesc, SecUnitType,
                ChangeValue, Price, UnitPrice, UnitPriceCur, EstimatePrice, FinalPrice, RowMab, FinalRowMab, Volume, IsReserve, IsEshantion, IsConfirm,
                NotConfirm, AccountID, TafsiliId, DetTafsiliDesc, FifthId, FifthDesc, SixthId, SixthDesc, SeventhId, SeventhDesc, HasTafsili, HasFifth,
                HasSixth, HasSeventh, ConsumeCenterId, ConsumeCenterDesc, CostCenterId, CostCenterDesc, ProjectId, ProjectDesc, ProjectCenterId,
                ProjectCenterDesc, WorkStationId, WorkStationDesc, DetailStatusId, DetailStatusDesc, AccDocSegmentStatus, DetailDesc, DetectionId,
                DetectionField1, DetectionField2, DetectionField3, DetectionField4, DetectionField5, DetectionField6, DetectionField_1, HasDetectionBuy,
                HasDetectionInv, HasDetectionSale, GoodsCount, RemainGoodsCount, RemainQuantity, ReferId, Ref_Number, PropertyPropId, RevokDate,
                TariffCode, TechnicalInfo, TechnicalNumber;
                /// <summary>The same columns under the names other callers use: the goods, the row's key and number, the header.</summary>
                public FieldInfo GoodsId, GridxGridxId, Gridxrowid, NodeName;
                /// <summary>The columns of the stock and pricing reports.</summary>
                public FieldInfo Import, Export, Remain, Reserve, StockEndCount, RemainWithStockCount, RemainQuantityWithStockCount;

            public InvVoucherDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("InvVoucherDetail", 0, "VoucherDetailId");
                VoucherDetailId = AddField("VoucherDetailId", typeof(int));
                VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
                ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "(select R.ServiceGoodsCode from ServiceGoods R where R.ServiceGoodsId = InvVoucherDetail.ServiceGoodsID)", typeof(string));
                ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "(select R.ServiceGoodsDesc from ServiceGoods R where R.ServiceGoodsId = InvVoucherDetail.ServiceGoodsID)", typeof(string));
                BarCode = AddField("BarCode", typeof(string));
                GoodsGroupDesc = AddExpressionField("GoodsGroupDesc", "(select R.SGGroupDesc from ComSGGroup R inner join ServiceGoods G on (G.SGGroupId = R.SGGroupId) where G.ServiceGoodsId = InvVoucherDetail.ServiceGoodsID)", typeof(string));
                SGTypeDesc = AddExpressionField("SGTypeDesc", "(select R.CommonDesc from CommonInfo R inner join ServiceGoods G on (G.TypeID = R.CommonId) where G.ServiceGoodsId = InvVoucherDetail.ServiceGoodsID)", typeof(string));
                StockID = AddField("StockID", typeof(int));
                DetStockCode = AddExpressionField("DetStockCode", "(select R.StockCode from ComStock R where R.StockID = InvVoucherDetail.StockID)", typeof(string));
                DetStockDesc = AddExpressionField("DetStockDesc", "(select R.StockDesc from ComStock R where R.StockID = InvVoucherDetail.StockID)", typeof(string));
                Quantity = AddField("Quantity", typeof(decimal));
                SecQuantity = AddField("SecQuantity", typeof(decimal));
                SecQuantityRemain = AddField("SecQuantityRemain", typeof(decimal));
                UnitSecID = AddField("UnitSecID", typeof(int));
                SecUnitDesc = AddExpressionField("SecUnitDesc", "(select R.SecUnitDesc from ComUnitSec R where R.UnitSecID = InvVoucherDetail.UnitSecID)", typeof(string));
                UnitDesc = AddExpressionField("UnitDesc", "(select R.UnitDesc from ComUnit R inner join ServiceGoods G on (G.UnitID = R.UnitID) where G.ServiceGoodsId = InvVoucherDetail.ServiceGoodsID)", typeof(string));
                SecUnitType = AddField("SecUnitType", typeof(int));
                ChangeValue = AddField("ChangeValue", typeof(decimal));
                Price = AddField("Price", typeof(decimal));
                UnitPrice = AddField("UnitPrice", typeof(decimal));
                UnitPriceCur = AddField("UnitPriceCur", typeof(decimal));
                EstimatePrice = AddField("EstimatePrice", typeof(decimal));
                FinalPrice = AddField("FinalPrice", typeof(decimal));
                RowMab = AddField("RowMab", typeof(decimal));
                FinalRowMab = AddField("FinalRowMab", typeof(decimal));
                Volume = AddField("Volume", typeof(decimal));
                IsReserve = AddField("IsReserve", typeof(bool));
                IsEshantion = AddField("IsEshantion", typeof(bool));
                IsConfirm = AddField("IsConfirm", typeof(bool));
                NotConfirm = AddField("NotConfirm", typeof(bool));
                AccountID = AddField("AccountID", typeof(int));
                TafsiliId = AddField("TafsiliId", typeof(int));
                DetTafsiliDesc = AddExpressionField("DetTafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherDetail.TafsiliId)", typeof(string));
                FifthId = AddField("FifthId", typeof(int));
                FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherDetail.FifthId)", typeof(string));
                SixthId = AddField("SixthId", typeof(int));
                SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherDetail.SixthId)", typeof(string));
                SeventhId = AddField("SeventhId", typeof(int));
                SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherDetail.SeventhId)", typeof(string));
                HasTafsili = AddExpressionField("HasTafsili", "(select R.HasTafsili from AccAccount R where R.AccountID = InvVoucherDetail.AccountID)", typeof(bool));
                HasFifth = AddExpressionField("HasFifth", "(select R.HasFifth from AccAccount R where R.AccountID = InvVoucherDetail.AccountID)", typeof(bool));
                HasSixth = AddExpressionField("HasSixth", "(select R.HasSixth from AccAccount R where R.AccountID = InvVoucherDetail.AccountID)", typeof(bool));
                HasSeventh = AddExpressionField("HasSeventh", "(select R.HasSeventh from AccAccount R where R.AccountID = InvVoucherDetail.AccountID)", typeof(bool));
                ConsumeCenterId = AddField("ConsumeCenterId", typeof(int));
                ConsumeCenterDesc = AddExpressionField("ConsumeCenterDesc", "(select R.ConsumeCenterDesc from ComConsumeCenters R where R.ConsumeCenterID = InvVoucherDetail.ConsumeCenterId)", typeof(string));
                CostCenterId = AddField("CostCenterId", typeof(int));
                CostCenterDesc = AddExpressionField("CostCenterDesc", "(select R.CostCenterDesc from ComCostCenter R where R.CostCenterID = InvVoucherDetail.CostCenterId)", typeof(string));
                ProjectId = AddField("ProjectId", typeof(int));
                ProjectDesc = AddExpressionField("ProjectDesc", "(select R.ProjectDesc from ComProject R where R.ProjectId = InvVoucherDetail.ProjectId)", typeof(string));
                ProjectCenterId = AddField("ProjectCenterId", typeof(int));
                ProjectCenterDesc = AddExpressionField("ProjectCenterDesc", "(select R.ProjectDesc from ComProject R where R.ProjectId = InvVoucherDetail.ProjectCenterId)", typeof(string));
                WorkStationId = AddField("WorkStationId", typeof(int));
                WorkStationDesc = AddExpressionField("WorkStationDesc", "(select R.CostCenterDesc from ComCostCenter R where R.CostCenterID = InvVoucherDetail.WorkStationId)", typeof(string));
                DetailStatusId = AddField("DetailStatusId", typeof(int));
                DetailStatusDesc = AddExpressionField("DetailStatusDesc", "(select R.CommonDesc from CommonInfo R where R.CommonId = InvVoucherDetail.DetailStatusId)", typeof(string));
                AccDocSegmentStatus = AddField("AccDocSegmentStatus", typeof(string));
                DetailDesc = AddField("DetailDesc", typeof(string));
                DetectionId = AddField("DetectionId", typeof(int));
                DetectionField1 = AddField("DetectionField1", typeof(string));
                DetectionField2 = AddField("DetectionField2", typeof(string));
                DetectionField3 = AddField("DetectionField3", typeof(string));
                DetectionField4 = AddField("DetectionField4", typeof(string));
                DetectionField5 = AddField("DetectionField5", typeof(string));
                DetectionField6 = AddField("DetectionField6", typeof(string));
                DetectionField_1 = AddField("DetectionField_1", typeof(string));
                HasDetectionBuy = AddField("HasDetectionBuy", typeof(bool));
                HasDetectionInv = AddField("HasDetectionInv", typeof(bool));
                HasDetectionSale = AddField("HasDetectionSale", typeof(bool));
                GoodsCount = AddField("GoodsCount", typeof(decimal));
                RemainGoodsCount = AddField("RemainGoodsCount", typeof(decimal));
                RemainQuantity = AddField("RemainQuantity", typeof(decimal));
                ReferId = AddField("ReferId", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                PropertyPropId = AddField("PropertyPropId", typeof(int));
                RevokDate = AddField("RevokDate", typeof(string));
                TariffCode = AddField("TariffCode", typeof(string));
                TechnicalInfo = AddField("TechnicalInfo", typeof(string));
                TechnicalNumber = AddField("TechnicalNumber", typeof(string));
                    GoodsId = ServiceGoodsID;
                    GridxGridxId = VoucherDetailId;
                    Gridxrowid = RowNum;
                    NodeName = VoucherHeaderId;
                    Import = ResultField("Import", typeof(decimal));
                    Export = ResultField("Export", typeof(decimal));
                    Remain = ResultField("Remain", typeof(decimal));
                    Reserve = ResultField("Reserve", typeof(decimal));
                    StockEndCount = ResultField("StockEndCount", typeof(decimal));
                    RemainWithStockCount = ResultField("RemainWithStockCount", typeof(decimal));
                    RemainQuantityWithStockCount = ResultField("RemainQuantityWithStockCount", typeof(decimal));
                // The columns under the names that the serial numbering (FrmAutoDetection) copies a row by; those
                // that a row has no counterpart for are none (0).
                AddCopyName(VoucherHeaderId, "Header");
                AddCopyName(ServiceGoodsID, "Fid");
                AddCopyName(ChangeValue, "UnitQty");
                AddCopyName(Quantity, "Qty1");
                AddCopyName(SecQuantity, "Qty2");
                AddCopyName(UnitPrice, "ItemPrice");
                AddCopyName(UnitPriceCur, "CurrentPrice");
                AddCopyName(DetailDesc, "Remarks");
                AddCopyName(SecUnitType, "QtyRole");
                AddCopyName(DetectionField1, "DetailTitle");
                foreach (string none in new[] { "Qty3", "ItemTax", "TAddedValue", "TDiscountPercentage", "TDiscountValue", "TRequiredValue", "TPercentageRate", "TPercentageValue" })
                    AddExpressionField(none, "0", typeof(decimal)).Visible = false;
            }

            /// <summary>Each column and the expression field that selects it under another name.</summary>
            private readonly Dictionary<FieldInfo, FieldInfo> FCopyNames = new Dictionary<FieldInfo, FieldInfo>();
            private bool FInStep;

            /// <summary>Selects Field under Name too; the rows keep the two in step.</summary>
            private void AddCopyName(FieldInfo Field, string Name)
            {
                FCopyNames.Add(Field, AddExpressionField(Name, "InvVoucherDetail." + Field.FieldName, Field.DataType));
                FCopyNames[Field].Visible = false;
            }

            /// <summary>
            /// A value set in Rows under a column's name or its other name is set under both: a row entered
            /// in the grid is copied by its other names, and a copy made under them is shown and saved.
            /// </summary>
            protected internal override void RowsSelected(DataTable Rows)
            {
                Rows.ColumnChanged += (sender, e) =>
                {
                    if (FInStep) return;
                    FInStep = true;
                    try
                    {
                        foreach (var name in FCopyNames)
                            if (e.Column.ColumnName == name.Key.GridFieldName || e.Column.ColumnName == name.Value.GridFieldName)
                                e.Row[e.Column.ColumnName == name.Key.GridFieldName ? name.Value.GridFieldName : name.Key.GridFieldName] = e.ProposedValue;
                    }
                    finally { FInStep = false; }
                };
            }

            /// <summary>The rows of the headers in HeaderIds (first column).</summary>
            public DataTable ShowDetail(long SessionId, DataTable HeaderIds)
            {
                var mi = new TMethodInfo(FMiddleLayer);
                mi.Filters.AddManualFilters(VoucherHeaderId, HeaderIds.Rows.Cast<DataRow>().Select(r => r[0]).ToList(), FilterInfo.eOperationType.In);
                return SelectRows(SessionId, mi);
            }
        }
        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, VoucherTypeID, VoucherTypeDesc, YearId, InOutType, PricingInVoucher, StockID,
            StockCode, StockDesc, ToFromStockID, ToStockCode, ToStockDesc, TafsiliID, TafsiliCode, TafsiliDesc, ToTafsiliId, ToTafsiliCode,
            ToTafsiliDesc, SecondNumber, ReferNumber, ReferDate, ReferVoucherTypeId, ReferVoucherTypeDesc, VoucherIdentityId, AccVoucherNumber,
            VoucherDesc;
        /// <summary>The same column as StockID, under the name the forms use.</summary>
        public FieldInfo StockId;
        /// <summary>The columns of the stock, pricing and average-price reports.</summary>
        public FieldInfo GoodsId, GroupCode1, GroupDesc1, Group1Id, InvDetailId, ServiceGoodsId, RemainQuantity, RemainPrice, RemainMab, Mess;
        public InvVoucherDetail Detail;
        /// <summary>The voucher's year, which the voucher form sets to the session's year on a new voucher.</summary>
        public FieldInfo pYearId { get { return YearId; } }
        /// <summary>The name of the header key column, as the rows and filters of other parts name it.</summary>
        public const string _InvHeaderId = "VoucherHeaderId";
        /// <summary>How the voucher's prices are shown and entered.</summary>
        public RialType RialType;
        /// <summary>Whether the rows are entered by consume center.</summary>
        public bool IsConsumeSettingMode;

        public InvVoucherHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvVoucherHeader", 0, "VoucherHeaderId");
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = InvVoucherHeader.VoucherTypeID)", typeof(string));
            YearId = AddField("YearId", typeof(int));
            InOutType = AddField("InOutType", typeof(int));
            PricingInVoucher = AddField("PricingInVoucher", typeof(bool));
            StockID = AddField("StockID", typeof(int));
            StockCode = AddExpressionField("StockCode", "(select R.StockCode from ComStock R where R.StockID = InvVoucherHeader.StockID)", typeof(string));
            StockDesc = AddExpressionField("StockDesc", "(select R.StockDesc from ComStock R where R.StockID = InvVoucherHeader.StockID)", typeof(string));
            ToFromStockID = AddField("ToFromStockID", typeof(int));
            ToStockCode = AddExpressionField("ToStockCode", "(select R.StockCode from ComStock R where R.StockID = InvVoucherHeader.ToFromStockID)", typeof(string));
            ToStockDesc = AddExpressionField("ToStockDesc", "(select R.StockDesc from ComStock R where R.StockID = InvVoucherHeader.ToFromStockID)", typeof(string));
            TafsiliID = AddField("TafsiliID", typeof(int));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = InvVoucherHeader.TafsiliID)", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherHeader.TafsiliID)", typeof(string));
            ToTafsiliId = AddField("ToTafsiliId", typeof(int));
            ToTafsiliCode = AddExpressionField("ToTafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = InvVoucherHeader.ToTafsiliId)", typeof(string));
            ToTafsiliDesc = AddExpressionField("ToTafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = InvVoucherHeader.ToTafsiliId)", typeof(string));
            SecondNumber = AddField("SecondNumber", typeof(int));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddExpressionField("ReferVoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = InvVoucherHeader.ReferVoucherTypeId)", typeof(string));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            AccVoucherNumber = AddField("AccVoucherNumber", typeof(int));
            // The number under the name that the renumbering form reads.
            AddExpressionField("DocNo", "InvVoucherHeader.VoucherNumber", typeof(int));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            StockId = StockID;
            // A voucher names its stock.
            StockID.AllowNullWhenNew = false;
            VoucherNumber.IsAutoNumber = true;
            OrderBy = "InvVoucherHeader.VoucherNumber";
            GoodsId = ResultField("GoodsId", typeof(int));
            GroupCode1 = ResultField("GroupCode1", typeof(string));
            GroupDesc1 = ResultField("GroupDesc1", typeof(string));
            Group1Id = ResultField("Group1Id", typeof(int));
            InvDetailId = ResultField("InvDetailId", typeof(int));
            ServiceGoodsId = ResultField("ServiceGoodsId", typeof(int));
            RemainQuantity = ResultField("RemainQuantity", typeof(decimal));
            RemainPrice = ResultField("RemainPrice", typeof(decimal));
            RemainMab = ResultField("RemainMab", typeof(decimal));
            Mess = ResultField("Mess", typeof(string));
            FDetailOperation = Detail = new InvVoucherDetail(MiddleLayer);
            DetailLinkField = Detail.VoucherHeaderId;
        }

        private eFormType FFormType;
        private const string SignedQuantity = "case when h.InOutType = 2 then -d.Quantity else d.Quantity end";

        /// <summary>The form the voucher is entered in, which chooses its voucher types.</summary>
        public void SetForFormType(long SessionId, eFormType FormType)
        {
            FFormType = FormType;
            FSessionId = SessionId;
        }

        private long FSessionId;

        /// <summary>The headers with their rows that MethodInfo chooses, for the list grid.</summary>
        public DataTable MainMDShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, object GridList)
        {
            return MainMDShow(SessionId, MethodInfo, PlaceInfo);
        }

        /// <summary>The voucher types of the voucher's entity (ComVoucherType rows).</summary>
        public DataTable GetVoucherTypeDt()
        {
            return OpenQuery(FSessionId, "select * from ComVoucherType where EntityId = @p0", EntityId);
        }

        /// <summary>The rows of the voucher last shown with their details.</summary>
        public DataTable DetailDataTable
        {
            get { return Detail.MainTable; }
        }

        /// <summary>The key of the header's voucher identity.</summary>
        public int _VoucherIdentityId
        {
            get { return VoucherIdentityId.IsNull ? 0 : Convert.ToInt32(VoucherIdentityId.Value); }
        }

        /// <summary>The captions of the voucher's other information, from the settings; the voucher has no such fields of its own.</summary>
        public void SettingOtherInfoCaption(BaseOperationClass.System.SysSetting Setting)
        {
        }

        /// <summary>
        /// What is left of each goods of GoodsIds in stock AStockId (every stock when -1) from AStartDate
        /// to AEndDate of year AYearId: receipts less issues. Columns ServiceGoodsID, StockID, GoodsCount.
        /// </summary>
        public DataTable GetCurrentListGoodCount(long SessionId, int AYearId, string AStartDate, string AEndDate, List<int> GoodsIds, int AStockId, object Property, bool ByDetailStock, PlaceInfo PlaceInfo)
        {
            var values = new List<object> { AYearId, AStartDate ?? "", AEndDate ?? "", AStockId };
            values.AddRange(GoodsIds.Cast<object>());
            string ids = GoodsIds.Count == 0 ? "null" : string.Join(", ", GoodsIds.Select((g, i) => "@p" + (i + 4)));
            string stock = ByDetailStock ? "d.StockID" : "h.StockID";
            return OpenQuery(SessionId, "select d.ServiceGoodsID as ServiceGoodsID, " + stock + " as StockID, sum(" + SignedQuantity + ") as GoodsCount"
                + " from InvVoucherDetail d inner join InvVoucherHeader h on (h.VoucherHeaderId = d.VoucherHeaderId)"
                + " where h.YearId = @p0 and h.VoucherDate >= @p1 and h.VoucherDate <= @p2 and (@p3 = -1 or " + stock + " = @p3) and isnull(d.IsReserve, 0) = 0"
                + " and d.ServiceGoodsID in (" + ids + ") group by d.ServiceGoodsID, " + stock, values.ToArray());
        }

        /// <summary>The analysis of row ADetailId: the parts of its goods (ProdProductionChart), each with its size times the row's quantity.</summary>
        public DataTable GetDetailAnalyze(long SessionId, int ADetailId)
        {
            return OpenQuery(SessionId, "select c.SubServiceGoodsId as ServiceGoodsID, c.Size * d.Quantity as Quantity from InvVoucherDetail d"
                + " inner join ProdProductionChart c on (c.ServiceGoodsId = d.ServiceGoodsID) where d.VoucherDetailId = @p0", ADetailId);
        }

        /// <summary>The update that saves header AHeaderId again, so that its cost shares are worked out anew.</summary>
        public TOperation GetInvTashimOP(long SessionId, int AHeaderId)
        {
            string err;
            TOperation op = NewOperation(SessionId, TOperation.TOperationType.otUpdate);
            op.AddInfo(MainOpInfo.KeyName, AHeaderId.ToString(), "", out err);
            op.AddInfo("PricingInVoucher", "1", "", out err);
            op.LastId = AHeaderId;
            return op;
        }

        /// <summary>
        /// Prices the rows of the receipts Ids (first column) from the purchase rows they were made
        /// from (ReferId): each takes its purchase row's fee with its share of the costs.
        /// Message tells how many rows were priced.
        /// </summary>
        public bool InvRialyBuyFactor(long SessionId, DataTable Ids, ref string Message)
        {
            int count = 0;
            foreach (DataRow id in Ids.Rows)
            {
                DataTable rows = OpenQuery(SessionId, "select d.VoucherDetailId, d.Quantity, coalesce(b.RealTashim, b.Fee) as Price from InvVoucherDetail d"
                    + " inner join BuyDetail b on (b.BuyDetailId = d.ReferId) where d.VoucherHeaderId = @p0", id[0]);
                if (rows == null) { Message = ErrorMessage; return false; }
                foreach (DataRow r in rows.Rows)
                {
                    decimal price = r["Price"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Price"]);
                    decimal quantity = r["Quantity"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Quantity"]);
                    if (OpenQuery(SessionId, "update InvVoucherDetail set Price = @p0, RowMab = @p1 where VoucherDetailId = @p2", price, price * quantity, r["VoucherDetailId"]) == null)
                    {
                        Message = ErrorMessage;
                        return false;
                    }
                    count++;
                }
            }
            Message = count.ToString();
            return true;
        }

        /// <summary>
        /// The prices of the rows of the headers in HeaderIds (first column) by the price lists valid
        /// on each voucher's date: columns VoucherHeaderId, VoucherDetailId, price.
        /// </summary>
        public DataTable InvSetPriceFromList(long SessionId, DataTable HeaderIds)
        {
            var ids = HeaderIds.Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
            if (ids.Length == 0) ids = new object[] { 0 };
            return OpenQuery(SessionId, "select h.VoucherHeaderId as VoucherHeaderId, d.VoucherDetailId as VoucherDetailId,"
                + " (select max(pd.PriceListFee) from PriceListDetail pd inner join PriceListHeader ph on (ph.PriceListHeaderID = pd.PriceListHeaderID)"
                + " where pd.ServiceGoodsID = d.ServiceGoodsID and ph.PriceListStartDate <= h.VoucherDate and (ph.PriceListEndDate is null or ph.PriceListEndDate >= h.VoucherDate)) as price"
                + " from InvVoucherDetail d inner join InvVoucherHeader h on (h.VoucherHeaderId = d.VoucherHeaderId)"
                + " where h.VoucherHeaderId in (" + string.Join(", ", ids.Select((v, i) => "@p" + i)) + ")", ids);
        }

        /// <summary>
        /// The vouchers whose prices row ADetailId changes: those with rows of its goods in its stock
        /// after its voucher's date (on or after when Modified is false). Kept as MainTable.
        /// </summary>
        public DataTable ShowModifiedVouchers(long SessionId, int ADetailId, bool Modified)
        {
            return SelectRows(SessionId, null, "exists (select 1 from InvVoucherDetail d inner join InvVoucherDetail s on (s.ServiceGoodsID = d.ServiceGoodsID)"
                + " inner join InvVoucherHeader sh on (sh.VoucherHeaderId = s.VoucherHeaderId) where s.VoucherDetailId = @x0 and d.VoucherHeaderId = InvVoucherHeader.VoucherHeaderId"
                + " and InvVoucherHeader.StockID = sh.StockID and d.VoucherDetailId <> s.VoucherDetailId and (InvVoucherHeader.VoucherDate > sh.VoucherDate or (@x1 = 0 and InvVoucherHeader.VoucherDate = sh.VoucherDate)))", ADetailId, Modified);
        }

        /// <summary>
        /// The average price of goods AGoodsId in stock AStockId (all when null) from AStartDate to ADate:
        /// what was received, at what cost, and what is left (RemainQuantity, RemainPrice, RemainMab).
        /// HasError is set, with Message, when more was issued than received.
        /// </summary>
        public DataTable DoAveragePrice(long SessionId, int? AStockId, object a1, int AGoodsId, bool ShowResult, string ADate, object a2, string AStartDate, string AEndDate,
            bool a3, int ADetailId, object a4, object a5, bool a6, PlaceInfo PlaceInfo, out bool HasError, out string Message)
        {
            DataTable dt = OpenQuery(SessionId, "select d.ServiceGoodsID as ServiceGoodsId, sum(" + SignedQuantity + ") as RemainQuantity,"
                + " sum(case when h.InOutType = 2 then 0 else d.Quantity * d.Price end) as InMab, sum(case when h.InOutType = 2 then 0 else d.Quantity end) as InQuantity"
                + " from InvVoucherDetail d inner join InvVoucherHeader h on (h.VoucherHeaderId = d.VoucherHeaderId)"
                + " where d.ServiceGoodsID = @p0 and (@p1 is null or h.StockID = @p1) and h.VoucherDate >= @p2 and h.VoucherDate <= @p3 and isnull(d.IsReserve, 0) = 0"
                + " group by d.ServiceGoodsID", AGoodsId, AStockId, AStartDate ?? "", ADate ?? AEndDate ?? "");
            HasError = dt == null;
            Message = ErrorMessage;
            if (dt == null) return null;
            dt.Columns.Add("RemainPrice", typeof(decimal));
            dt.Columns.Add("RemainMab", typeof(decimal));
            dt.Columns.Add("Mess", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                decimal inQuantity = Convert.ToDecimal(r["InQuantity"]), remain = Convert.ToDecimal(r["RemainQuantity"]);
                decimal price = inQuantity == 0 ? 0 : Convert.ToDecimal(r["InMab"]) / inQuantity;
                r["RemainPrice"] = price;
                r["RemainMab"] = price * remain;
                if (remain < 0)
                {
                    HasError = true;
                    r["Mess"] = Message = "RemainQuantity < 0";
                }
            }
            return dt;
        }

        /// <summary>
        /// The stock of each goods in year AYearId from AStartDate to AEndDate (yyyy/MM/dd), by
        /// goods and stock, narrowed by MethodInfo's filters (GoodsId, StockID, ...): what is left
        /// (Remain, receipts less issues), what is reserved (Reserve), the count at the end
        /// (StockEndCount) and what is left less the reserve. Kept as MainTable.
        /// </summary>
        public DataTable InvReport_GoodsCount(long SessionId, TMethodInfo MethodInfo, int AYearId, string AStartDate, string AEndDate, int ReportKind, int StockId,
            bool a1, bool a2, string PropertyFilter, PlaceInfo PlaceInfo, bool a3, object a4, RemainMode Mode, bool a5, bool a6, int a7, int a8, bool a9)
        {
            using (var cmd = new SqlCommand())
            {
                string where = MethodInfo == null ? "" : MethodInfo.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)), n => n == "GoodsId" ? "d.ServiceGoodsID" : n);
                cmd.Parameters.AddWithValue("@x0", AYearId);
                cmd.Parameters.AddWithValue("@x1", AStartDate ?? "");
                cmd.Parameters.AddWithValue("@x2", AEndDate ?? "");
                cmd.Parameters.AddWithValue("@x3", StockId);
                string moved = "sum(case when isnull(d.IsReserve, 0) = 0 then " + SignedQuantity + " else 0 end)", reserved = "sum(case when d.IsReserve = 1 then d.Quantity else 0 end)";
                cmd.CommandText = "select d.ServiceGoodsID as GoodsId, h.StockID as StockID, g.SGGroupCode as GroupCode1, g.SGGroupDesc as GroupDesc1,"
                    + " " + moved + " as Remain, " + reserved + " as Reserve, " + moved + " as StockEndCount,"
                    + " " + moved + " - " + reserved + " as RemainWithStockCount, " + moved + " - " + reserved + " as RemainQuantityWithStockCount"
                    + " from InvVoucherDetail d inner join InvVoucherHeader h on (h.VoucherHeaderId = d.VoucherHeaderId)"
                    + " left join ServiceGoods sg on (sg.ServiceGoodsId = d.ServiceGoodsID) left join ComSGGroup g on (g.SGGroupId = sg.SGGroupId)"
                    + " where h.YearId = @x0 and h.VoucherDate >= @x1 and h.VoucherDate <= @x2 and (@x3 = -1 or h.StockID = @x3)"
                    + (where.Length > 0 ? " and " + where : "")
                    + " group by d.ServiceGoodsID, h.StockID, g.SGGroupCode, g.SGGroupDesc";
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
