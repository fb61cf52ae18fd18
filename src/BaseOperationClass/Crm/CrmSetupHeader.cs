using System;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The setup vouchers (table CrmSetupHeader): a customer's installation by an installer, with
    /// the voucher it refers to, and its rows of goods and services (CrmSetupDetail).
    /// </summary>
    public class CrmSetupHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a setup voucher.</summary>
        public class CrmSetupDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ReferId, Ref_Number, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, Quantity, RemainQuantity;

            public CrmSetupDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("CrmSetupDetail", 0, "VoucherDetailId");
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

        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, ReferVoucherTypeId, ReferVoucherTypeDesc, ReferNumber, ReferDate, TransfereeName,
            VoucherDesc, MayAnewSetup, InActive, CustomerId, CustomerName, InstallerId, InstallerName, HasAttach;
        public CrmSetupDetail Detail;

        public CrmSetupHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CrmSetupHeader", 0, "VoucherHeaderId");
            OrderBy = "CrmSetupHeader.VoucherHeaderId";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddField("ReferVoucherTypeDesc", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            TransfereeName = AddField("TransfereeName", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            MayAnewSetup = AddField("MayAnewSetup", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerName = AddField("CustomerName", typeof(string));
            InstallerId = AddField("InstallerId", typeof(int));
            InstallerName = AddField("InstallerName", typeof(string));
            HasAttach = AddField("HasAttach", typeof(bool));
            FDetailOperation = Detail = new CrmSetupDetail(MiddleLayer);
            DetailLinkField = Detail.VoucherHeaderId;
        }
    }
}
