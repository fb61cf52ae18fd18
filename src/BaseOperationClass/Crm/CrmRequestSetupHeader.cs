using System;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The setup requests (table CrmRequestSetupHeader): a customer's request for an installation,
    /// its date and time, client count and place, with the voucher it refers to, and its rows of
    /// goods and services (CrmRequestSetupDetail).
    /// </summary>
    public class CrmRequestSetupHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a setup request.</summary>
        public class CrmRequestSetupDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ReferId, Ref_Number, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, Quantity, RemainQuantity;

            public CrmRequestSetupDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("CrmRequestSetupDetail", 0, "VoucherDetailId");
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
            }
        }

        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, ReferVoucherTypeId, ReferVoucherTypeDesc, ReferNumber, ReferDate, SetupDate, SetupTime,
            ClientsCount, VoucherDesc, HasRealDB, InActive, InOrOutCompany, CustomerId, CustomerName;
        public CrmRequestSetupDetail Detail;

        public CrmRequestSetupHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CrmRequestSetupHeader", 0, "VoucherHeaderId");
            OrderBy = "CrmRequestSetupHeader.VoucherHeaderId";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddField("ReferVoucherTypeDesc", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            SetupDate = AddField("SetupDate", typeof(string));
            SetupTime = AddField("SetupTime", typeof(string));
            ClientsCount = AddField("ClientsCount", typeof(long));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            HasRealDB = AddField("HasRealDB", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            InOrOutCompany = AddField("InOrOutCompany", typeof(bool));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerName = AddField("CustomerName", typeof(string));
            FDetailOperation = Detail = new CrmRequestSetupDetail(MiddleLayer);
            DetailLinkField = Detail.VoucherHeaderId;
        }
    }
}
