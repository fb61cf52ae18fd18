using System.Collections.Generic;
using System.Data;
using Types;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The weighbridge slips (table ComBaskol): a car with its goods weighed twice, empty and
    /// full, the net weight between, and its waybill's weights. BaskolType is the voucher type
    /// of the slip's kind (ComBaskol_Buy, ComBaskol_Sell) and YearId the session's year.
    /// </summary>
    public class ComBaskol : TBaseOperation
    {
        public FieldInfo BaskolId, BaskolType, YearId, VoucherNumber, VoucherDate, Price, BaskolDesc, StockId, StockCode, StockDesc, TafsiliId, TafsiliCode, TafsiliDesc,
            CarDriverId, CarName, DriverName, GoodsId, GoodsCode, GoodsDesc, UnitDesc, SConvertFactor, EmptyW, FullW, PureW, EmptyTime, FullTime,
            BarNameNumber, BarNameDate, BarNameEmptyW, BarNameFullW, BarNamePureW, ReferNumber, SaleTypeId, SaleTypeDesc, PaymentWayId, PaymentWayDesc, FullW_H, EmptyW_H, InvVoucherNumber;

        /// <summary>The voucher type of the slips of this kind.</summary>
        public virtual int VoucherTypeId_ { get { return 0; } }

        /// <summary>The number of the invoice saved for the current slip; 0 for none.</summary>
        public int InvVoucherNumber_ { get { return InvVoucherNumber.Value.ToInt(0); } }

        public ComBaskol(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBaskol", 0, "BaskolId");
            OrderBy = "ComBaskol.BaskolId";
            BaskolId = AddField("BaskolId", typeof(int));
            BaskolType = AddField("BaskolType", typeof(int));
            YearId = AddField("YearId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherNumber.IsAutoNumber = true;
            VoucherDate = AddField("VoucherDate", typeof(string));
            Price = AddField("Price", typeof(decimal));
            BaskolDesc = AddField("BaskolDesc", typeof(string));
            StockId = AddField("StockID", typeof(int));
            StockCode = AddExpressionField("StockCode", "cast((select S.StockCode from ComStock S where S.StockID = ComBaskol.StockID) as nvarchar(200))", typeof(string));
            StockDesc = AddExpressionField("StockDesc", "cast((select S.StockDesc from ComStock S where S.StockID = ComBaskol.StockID) as nvarchar(200))", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddExpressionField("TafsiliCode", "cast((select T.TafsiliCode from AccTafsili T where T.TafsiliId = ComBaskol.TafsiliId) as nvarchar(200))", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "cast((select T.TafsiliDesc from AccTafsili T where T.TafsiliId = ComBaskol.TafsiliId) as nvarchar(200))", typeof(string));
            CarDriverId = AddField("CarDriverId", typeof(int));
            CarDriverId.AllowNullWhenNew = false;
            CarName = AddExpressionField("CarName", "cast((select C.CarName from SaleCarDriver D join SaleCar C on (C.CarId = D.CarId) where D.CarDriverId = ComBaskol.CarDriverId) as nvarchar(200))", typeof(string));
            DriverName = AddExpressionField("DriverName", "cast((select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCarDriver D join PersonCompnay P on (P.PersonId = D.DriverId) where D.CarDriverId = ComBaskol.CarDriverId) as nvarchar(200))", typeof(string));
            GoodsId = AddField("ServiceGoodsId", typeof(int));
            GoodsId.AllowNullWhenNew = false;
            GoodsCode = AddExpressionField("ServiceGoodsCode", "cast((select G.ServiceGoodsCode from ServiceGoods G where G.ServiceGoodsId = ComBaskol.ServiceGoodsId) as nvarchar(200))", typeof(string));
            GoodsDesc = AddExpressionField("ServiceGoodsDesc", "cast((select G.ServiceGoodsDesc from ServiceGoods G where G.ServiceGoodsId = ComBaskol.ServiceGoodsId) as nvarchar(200))", typeof(string));
            UnitDesc = AddExpressionField("UnitDesc", "cast((select U.UnitDesc from ServiceGoods G join ComUnit U on (U.UnitID = G.UnitID) where G.ServiceGoodsId = ComBaskol.ServiceGoodsId) as nvarchar(200))", typeof(string));
            SConvertFactor = AddExpressionField("SConvertFactor", "cast((select U.ChangeValue from ServiceGoods G join ComUnitSec U on (U.UnitSecID = G.SecUnitType) where G.ServiceGoodsId = ComBaskol.ServiceGoodsId) as decimal(18, 4))", typeof(decimal));
            UnitDesc.Visible = SConvertFactor.Visible = false;
            EmptyW = AddField("EmptyW", typeof(decimal));
            FullW = AddField("FullW", typeof(decimal));
            PureW = AddField("PureW", typeof(decimal));
            EmptyTime = AddField("EmptyTime", typeof(string));
            FullTime = AddField("FullTime", typeof(string));
            BarNameNumber = AddField("BarNameNumber", typeof(string));
            BarNameDate = AddField("BarNameDate", typeof(string));
            BarNameEmptyW = AddField("BarNameEmptyW", typeof(decimal));
            BarNameFullW = AddField("BarNameFullW", typeof(decimal));
            BarNamePureW = AddField("BarNamePureW", typeof(decimal));
            ReferNumber = AddField("ReferNumber", typeof(string));
            SaleTypeId = AddField("SaleTypeId", typeof(int));
            SaleTypeDesc = AddExpressionField("BuySaleTypeDesc", "cast((select T.BuySaleTypeDesc from ComSaleType T where T.BuySaleTypeID = ComBaskol.SaleTypeId) as nvarchar(200))", typeof(string));
            PaymentWayId = AddField("PaymentWayId", typeof(int));
            PaymentWayDesc = AddExpressionField("PaymentWayDesc", "cast((select W.PaymentWayDesc from SalePaymentWay W where W.PaymentWayID = ComBaskol.PaymentWayId) as nvarchar(200))", typeof(string));
            FullW_H = AddField("FullW_H", typeof(decimal));
            EmptyW_H = AddField("EmptyW_H", typeof(decimal));
            InvVoucherNumber = AddField("InvVoucherNumber", typeof(int));
            BaskolType.Visible = YearId.Visible = false;
        }

        /// <summary>
        /// The slips that MethodInfo chooses: for Mode 0 those still waiting for their second
        /// weighing, for 1 those weighed twice, for 2 all.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int Mode)
        {
            string weighed = "ComBaskol.EmptyW is not null and ComBaskol.FullW is not null";
            return SelectRows(SessionId, MethodInfo, Mode == 0 ? "not (" + weighed + ")" : Mode == 1 ? weighed : null);
        }

        /// <summary>A new slip is of this kind and of the session's year.</summary>
        public override int MainInsert(long SessionId)
        {
            BaskolType.Value = VoucherTypeId_;
            YearId.Value = FMiddleLayer.GetSessionInfo(SessionId).YearId;
            return base.MainInsert(SessionId);
        }

        /// <summary>Saves the current slip's changes; InvVoucherNumber_ then gives the invoice saved for it.</summary>
        public bool MainUpdate(long SessionId, System.SysSetting Setting)
        {
            return MainUpdate(SessionId);
        }

        /// <summary>Reads slip AId again into MainTable (taken out when it was deleted).</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId, object Transaction)
        {
            if (FMainTable != null)
                foreach (DataRow r in FMainTable.Select(KeyFieldName + " = " + AId)) FMainTable.Rows.Remove(r);
            DataTable saved = Type == WelreVel.TOperation.TOperationType.otDelete ? null : new ComBaskol(FMiddleLayer).SelectRows(SessionId, null, "ComBaskol.BaskolId = @x0", AId);
            if (FMainTable != null && saved != null && saved.Rows.Count > 0) FMainTable.ImportRow(saved.Rows[0]);
            FMainTable?.AcceptChanges();
        }
    }

    /// <summary>The slips of goods bought (voucher type 1001).</summary>
    public class ComBaskol_Buy : ComBaskol
    {
        public override int VoucherTypeId_ { get { return 1001; } }

        public ComBaskol_Buy(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }

    /// <summary>The slips of goods sold (voucher type 4000).</summary>
    public class ComBaskol_Sell : ComBaskol
    {
        public override int VoucherTypeId_ { get { return 4000; } }

        public ComBaskol_Sell(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }
}
