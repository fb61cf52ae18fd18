using System;
using System.Data;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>
    /// The marketers' vouchers (table SaleMarketerHeader) of one kind (MarketerTypeId: the sellers'
    /// or the salesmen's, as SaleCustomerClass numbers them): a period, a limit amount, the goods
    /// with each one's quantity formula (SaleMarketerDetail) and the sale vouchers they are tied to
    /// (HeaderIds, saved with the header in SaleMarketerRelated).
    /// </summary>
    public class SaleMarketerHeader : TBaseMasterDetailOperation
    {
        /// <summary>The goods of a marketer's voucher.</summary>
        public class SaleMarketerDetail : TBaseOperation
        {
            public FieldInfo MarketerDetailId, MarketerHeaderId, RowNum, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, QuantityFormul;

            public SaleMarketerDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("SaleMarketerDetail", 0, "MarketerDetailId");
                MarketerDetailId = AddField("MarketerDetailId", typeof(int));
                MarketerHeaderId = AddField("MarketerHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int), "ردیف");
                ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
                ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "cast((select G.ServiceGoodsCode from ServiceGoods G where G.ServiceGoodsId = SaleMarketerDetail.ServiceGoodsId) as nvarchar(200))", typeof(string), "کد کالا");
                ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "cast((select G.ServiceGoodsDesc from ServiceGoods G where G.ServiceGoodsId = SaleMarketerDetail.ServiceGoodsId) as nvarchar(200))", typeof(string), "شرح کالا");
                QuantityFormul = AddField("QuantityFormul", typeof(string), "فرمول مقدار");
            }
        }

        public FieldInfo MarketerHeaderId, MarketerTypeId, VoucherNumber, VoucherDate, StartDate, EndDate, LimitMab, IsLimitInAllVoucher;
        public SaleMarketerDetail Detail;
        /// <summary>The sale vouchers tied to the header (columns VoucherHeaderId and VoucherNo), saved with it.</summary>
        public DataTable HeaderIds;
        private readonly int FMarketerType;

        public SaleMarketerHeader(MHMiddle.TMiddleLayer MiddleLayer, int MarketerType) : base(MiddleLayer)
        {
            FMarketerType = MarketerType;
            SetMainTable("SaleMarketerHeader", 0, "MarketerHeaderId");
            FromClause = "(select * from SaleMarketerHeader where MarketerTypeId = " + MarketerType + ") SaleMarketerHeader";
            OrderBy = "SaleMarketerHeader.MarketerHeaderId";
            MarketerHeaderId = AddField("MarketerHeaderId", typeof(int));
            MarketerTypeId = AddField("MarketerTypeId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int), "شماره");
            VoucherDate = AddField("VoucherDate", typeof(string), "تاریخ");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            EndDate = AddField("EndDate", typeof(string), "تا تاریخ");
            LimitMab = AddField("LimitMab", typeof(decimal), "سقف مبلغ");
            IsLimitInAllVoucher = AddField("IsLimitInAllVoucher", typeof(bool));
            FDetailOperation = Detail = new SaleMarketerDetail(MiddleLayer);
            DetailLinkField = Detail.MarketerHeaderId;
        }

        public override int MainInsert(long SessionId)
        {
            MarketerTypeId.Value = FMarketerType;
            int id = base.MainInsert(SessionId);
            return id > 0 && SaveHeaderIds(SessionId, id) ? id : 0;
        }

        public override bool MainUpdate(long SessionId)
        {
            MarketerTypeId.Value = FMarketerType;
            return base.MainUpdate(SessionId) && SaveHeaderIds(SessionId, GetKeyValue());
        }

        public override bool MainDelete(long SessionId)
        {
            int id = GetKeyValue();
            return base.MainDelete(SessionId) && OpenQuery(SessionId, "delete from SaleMarketerRelated where MarketerHeaderId = @p0", id) != null;
        }

        /// <summary>Writes HeaderIds' rows (those not deleted) as the sale vouchers of header HeaderId.</summary>
        private bool SaveHeaderIds(long SessionId, int HeaderId)
        {
            if (HeaderIds == null) return true;
            if (OpenQuery(SessionId, "delete from SaleMarketerRelated where MarketerHeaderId = @p0", HeaderId) == null) return false;
            foreach (DataRow row in HeaderIds.Rows)
                if (row.RowState != DataRowState.Deleted
                    && OpenQuery(SessionId, "insert into SaleMarketerRelated (MarketerHeaderId, VoucherHeaderId, VoucherNo) values (@p0, @p1, @p2)", HeaderId, row["VoucherHeaderId"], row["VoucherNo"]) == null)
                    return false;
            return true;
        }

        /// <summary>The sale vouchers tied to header HeaderId.</summary>
        public DataTable ShowInfoId(long SessionId, int HeaderId)
        {
            return OpenQuery(SessionId, "select MarketerHeaderId, VoucherHeaderId, VoucherNo from SaleMarketerRelated where MarketerHeaderId = @p0", HeaderId);
        }
    }

    /// <summary>The sellers' marketer vouchers.</summary>
    public class SaleMarketerHeader_Seller : SaleMarketerHeader
    {
        public SaleMarketerHeader_Seller(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, SaleCustomerClass.SellerType)
        {
        }
    }

    /// <summary>The salesmen's marketer vouchers.</summary>
    public class SaleMarketerHeader_SaleMan : SaleMarketerHeader
    {
        public SaleMarketerHeader_SaleMan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, SaleCustomerClass.SaleManType)
        {
        }
    }
}
