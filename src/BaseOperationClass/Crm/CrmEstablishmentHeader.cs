using System;
using System.Data;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The establishment vouchers: a customer's installation work, with the voucher it refers to,
    /// and its rows: each goods or service with its supporter, date, times, share and cancellation.
    /// </summary>
    public class CrmEstablishmentHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of an establishment voucher.</summary>
        public class CrmEstablishmentDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ReferId, Ref_Number, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, Quantity, RemainQuantity,
                GoodsRelatedDetailId, SupporterId, SupporterName, DetailDate, StartTime, EndTime, EPercent, SectionName, DetailDesc, IsCanceled, CancelDesc;

            public CrmEstablishmentDetail(MHMiddle.TMiddleLayer MiddleLayer, string Table) : base(MiddleLayer)
            {
                SetMainTable(Table, 0, "VoucherDetailId");
                VoucherDetailId = AddField("VoucherDetailId", typeof(int));
                VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ReferId = AddField("ReferId", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
                ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
                ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
                Quantity = AddField("Quantity", typeof(decimal));
                RemainQuantity = AddField("RemainQuantity", typeof(decimal));
                GoodsRelatedDetailId = AddField("GoodsRelatedDetailId", typeof(int));
                SupporterId = AddField("SupporterId", typeof(int));
                SupporterName = AddField("SupporterName", typeof(string));
                DetailDate = AddField("DetailDate", typeof(string));
                StartTime = AddField("StartTime", typeof(string));
                EndTime = AddField("EndTime", typeof(string));
                EPercent = AddField("EPercent", typeof(decimal));
                SectionName = AddField("SectionName", typeof(string));
                DetailDesc = AddField("DetailDesc", typeof(string));
                IsCanceled = AddField("IsCanceled", typeof(bool));
                CancelDesc = AddField("CancelDesc", typeof(string));
                EstablishmentDetailId = AddExpressionField("EstablishmentDetailId", Table + ".VoucherDetailId", typeof(int));
                SumPercent = ResultField("SumPercent", typeof(decimal));
            }

            /// <summary>The row's key as the establishment sessions refer to it; the sum of their shares (registration rows only).</summary>
            public FieldInfo EstablishmentDetailId, SumPercent;
        }

        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, ReferVoucherTypeId, ReferVoucherTypeDesc, ReferNumber, ReferDate, VoucherDesc, InActive,
            InstallerName, CustomerId, CustomerName;
        /// <summary>
        /// The voucher it refers to, its attachment flag, the customer's status and the cost; its key
        /// and customer under the names the establishment form reads; its rows' share sum, first date
        /// and minutes (from StartTime to EndTime), computed.
        /// </summary>
        public FieldInfo ReferHeaderId, HasAttach, CustomerStatusDesc, SumCost, EstablishmentHeaderId, PersonId, SumPercent, FirstDetailDate, SumTime;
        /// <summary>The last session date of a registration row (ShowDetail of the refer voucher).</summary>
        public FieldInfo LastDetailDate;
        /// <summary>The type of the voucher whose rows ShowDetail gives as the registration rows.</summary>
        public int _VoucherTypeId;
        public CrmEstablishmentDetail Detail;

        /// <summary>The registration rows: the rows of the establishment requests and schedules that establishments refer to.</summary>
        public CrmEstablishmentHeader(MHMiddle.TMiddleLayer MiddleLayer) : this(MiddleLayer, "CrmRequestEstablishmentHeader", "CrmRequestEstablishmentDetail") { }

        /// <summary>The vouchers of table Header with their rows in table Detail.</summary>
        protected CrmEstablishmentHeader(MHMiddle.TMiddleLayer MiddleLayer, string Header, string Detail) : base(MiddleLayer)
        {
            SetMainTable(Header, 0, "VoucherHeaderId");
            OrderBy = Header + ".VoucherHeaderId";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddField("ReferVoucherTypeDesc", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            InstallerName = AddField("InstallerName", typeof(string));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerName = AddField("CustomerName", typeof(string));
            ReferHeaderId = AddField("ReferHeaderId", typeof(int));
            HasAttach = AddField("HasAttach", typeof(bool));
            CustomerStatusDesc = AddField("CustomerStatusDesc", typeof(string));
            SumCost = AddField("SumCost", typeof(decimal));
            EstablishmentHeaderId = AddExpressionField("EstablishmentHeaderId", Header + ".VoucherHeaderId", typeof(int));
            PersonId = AddExpressionField("PersonId", Header + ".CustomerId", typeof(int));
            string rows = " from " + Detail + " r where r.VoucherHeaderId = " + Header + ".VoucherHeaderId)";
            SumPercent = AddExpressionField("SumPercent", "(select sum(r.EPercent)" + rows, typeof(decimal));
            FirstDetailDate = AddExpressionField("FirstDetailDate", "(select min(r.DetailDate)" + rows, typeof(string));
            SumTime = AddExpressionField("SumTime", "(select sum(datediff(minute, r.StartTime, r.EndTime))" + rows, typeof(int));
            LastDetailDate = ResultField("LastDetailDate", typeof(string));
            FDetailOperation = this.Detail = new CrmEstablishmentDetail(MiddleLayer, Detail);
            DetailLinkField = this.Detail.VoucherHeaderId;
        }

        /// <summary>
        /// The registration rows of voucher HeaderId of type VoucherTypeId (an establishment request,
        /// 990005, or schedule, 990006; none of another type), each with ReferId and
        /// EstablishmentDetailId its own key, the last date and the share sum of the establishment
        /// sessions that refer to it. No caller gives the three filters between.
        /// </summary>
        public DataTable ShowDetail(long SessionId, int HeaderId, int? Unused1, int? Unused2, int? Unused3, int VoucherTypeId)
        {
            string table = VoucherTypeId == 990005 ? "CrmRequestEstablishmentDetail" : VoucherTypeId == 990006 ? "CrmScheduleEstablishmentDetail" : null;
            if (table == null)
                return OpenQuery(SessionId, "select null as EstablishmentDetailId, null as ReferId, null as ServiceGoodsId, null as ServiceGoodsDesc, null as Quantity, null as SumPercent, null as LastDetailDate where 1 = 0");
            string sessions = " from CrmEstablishmentDetail s join CrmEstablishmentHeader h on (h.VoucherHeaderId = s.VoucherHeaderId) where h.ReferVoucherTypeId = @p1 and s.ReferId = d.VoucherDetailId)";
            return OpenQuery(SessionId, "select d.VoucherDetailId as EstablishmentDetailId, d.VoucherDetailId as ReferId, d.ServiceGoodsId, d.ServiceGoodsDesc, d.Quantity,"
                + " (select sum(s.EPercent)" + sessions + " as SumPercent, (select max(s.DetailDate)" + sessions + " as LastDetailDate"
                + " from " + table + " d where d.VoucherHeaderId = @p0 order by d.RowNum", HeaderId, VoucherTypeId);
        }
    }

    /// <summary>The establishments (voucher type 990007): sessions of work on the rows of a request or schedule, on tables CrmEstablishmentHeader and CrmEstablishmentDetail.</summary>
    public class CrmEstablishment : CrmEstablishmentHeader
    {
        public CrmEstablishment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "CrmEstablishmentHeader", "CrmEstablishmentDetail") { }

        /// <summary>The sessions of establishment HeaderId; of the registration row EstablishmentDetailId alone when given.</summary>
        public DataTable ShowDetail(long SessionId, int HeaderId, int? EstablishmentDetailId)
        {
            DataTable dt = EstablishmentDetailId == null ? ShowDetail(SessionId, HeaderId)
                : Detail.SelectRows(SessionId, null, DetailLinkField.SelectExpression + " = @x0 and " + Detail.ReferId.SelectExpression + " = @x1", HeaderId, EstablishmentDetailId.Value);
            if (dt != null) _emptydatatable = dt.Clone();
            return dt;
        }
    }

    /// <summary>The establishment requests (voucher type 990005): vouchers of their own tables, CrmRequestEstablishmentHeader and its rows.</summary>
    public class CrmRequestEstablishment : CrmEstablishmentHeader
    {
        public CrmRequestEstablishment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "CrmRequestEstablishmentHeader", "CrmRequestEstablishmentDetail") { }
    }

    /// <summary>The establishment schedules (voucher type 990006): vouchers of their own tables, CrmScheduleEstablishmentHeader and its rows.</summary>
    public class CrmScheduleEstablishment : CrmEstablishmentHeader
    {
        public CrmScheduleEstablishment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "CrmScheduleEstablishmentHeader", "CrmScheduleEstablishmentDetail") { }
    }
}
