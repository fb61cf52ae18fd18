namespace BaseOperationClass.AstVoucher
{
    /// <summary>
    /// The sales of assets (table AstSaleHeader): the buyer (PersonCompnay), the account of the
    /// sale, its price and date, and its rows of assets (AstSaleDetail), each with the asset's
    /// price, depreciation and value at the sale. The date and the buyer are required.
    /// </summary>
    public class AstSaleHeader : TBaseMasterDetailOperation
    {
        /// <summary>The assets of a sale.</summary>
        public class AstSaleDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ReferID, Ref_Number, AssetId, AssetCode, AssetDesc, OfficePrice, FinalDepreciation, EndPrice,
                Quantity, UnitId, Description, FinancialVoucherId, FinancialVoucherNumber;

            public AstSaleDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("AstSaleDetail", 0, "VoucherDetailId");
                FromClause = "AstSaleDetail left join AstAsset on (AstAsset.AssetID = AstSaleDetail.AssetId)";
                OrderBy = "AstSaleDetail.RowNum";
                VoucherDetailId = AddField("VoucherDetailId", typeof(int));
                VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ReferID = AddField("ReferID", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                AssetId = AddField("AssetId", typeof(int));
                AssetCode = AddField("AssetCode", typeof(string), null, "AstAsset");
                AssetDesc = AddField("AssetDesc", typeof(string), null, "AstAsset");
                OfficePrice = AddField("OfficePrice", typeof(decimal));
                FinalDepreciation = AddField("FinalDepreciation", typeof(decimal));
                EndPrice = AddField("EndPrice", typeof(decimal));
                Quantity = AddField("Quantity", typeof(decimal));
                UnitId = AddField("UnitId", typeof(int));
                Description = AddField("Description", typeof(string));
                FinancialVoucherId = AddField("FinancialVoucherId", typeof(int));
                FinancialVoucherNumber = AddField("FinancialVoucherNumber", typeof(int));
                AssetId.AllowNullWhenNew = false;
            }
        }

        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, SalePrice, SaleDesc, InActive, AccountId, AccountCode, AccountDesc, CustomerId, CustomerName,
            AccVoucherNum, ReferVoucherTypeId, ReferVoucherTypeDesc;
        public AstSaleDetail Detail;

        public AstSaleHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstSaleHeader", 0, "VoucherHeaderId");
            FromClause = "AstSaleHeader left join AccAccount on (AccAccount.AccountID = AstSaleHeader.AccountId) left join PersonCompnay on (PersonCompnay.PersonId = AstSaleHeader.CustomerId)";
            OrderBy = "AstSaleHeader.VoucherNumber";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherNumber.IsAutoNumber = true;
            VoucherDate = AddField("VoucherDate", typeof(string));
            SalePrice = AddField("SalePrice", typeof(decimal));
            SaleDesc = AddField("SaleDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            AccountId = AddField("AccountId", typeof(int));
            AccountCode = AddField("AccountCode", typeof(string), null, "AccAccount");
            AccountDesc = AddField("AccountDesc", typeof(string), null, "AccAccount");
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerName = AddExpressionField("CustomerName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            AccVoucherNum = AddField("AccVoucherNum", typeof(int));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddExpressionField("ReferVoucherTypeDesc", "(select VoucherTypeDesc from ComVoucherType r where r.VoucherTypeID = AstSaleHeader.ReferVoucherTypeId)", typeof(string));
            VoucherDate.AllowNullWhenNew = CustomerId.AllowNullWhenNew = false;
            FDetailOperation = Detail = new AstSaleDetail(MiddleLayer);
            DetailLinkField = Detail.VoucherHeaderId;
        }
    }
}
