using System;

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
            }
        }

        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, ReferVoucherTypeId, ReferVoucherTypeDesc, ReferNumber, ReferDate, VoucherDesc, InActive,
            InstallerName, CustomerId, CustomerName;
        public CrmEstablishmentDetail Detail;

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
            FDetailOperation = this.Detail = new CrmEstablishmentDetail(MiddleLayer, Detail);
            DetailLinkField = this.Detail.VoucherHeaderId;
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
