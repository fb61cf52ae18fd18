namespace BaseOperationClass.CMR
{
    /// <summary>A purchase proforma's goods rows (table BuyProformaDetail).</summary>
    public class BuyProformaDetail : TBaseOperation
    {
        public FieldInfo ProformaDetailId, ProformaHeaderId, ChangeValue, CurrencyRowMab, DetailXDesc, Fee, Quantity, Ref_Number, ReferId, RemainQuantity, RowMab, RowNum, SecQuantity, SecUnitDesc, SecUnitType, ServiceGoodsCode, ServiceGoodsDesc, ServiceGoodsID, UnitDesc, UnitSecID;

        public BuyProformaDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyProformaDetail", 0, "ProformaDetailId");
            ProformaDetailId = AddField("ProformaDetailId", typeof(int));
            ProformaHeaderId = AddField("ProformaHeaderId", typeof(int));
            ChangeValue = AddField("ChangeValue", typeof(decimal));
            CurrencyRowMab = AddField("CurrencyRowMab", typeof(decimal));
            DetailXDesc = AddField("DetailXDesc", typeof(string));
            Fee = AddField("Fee", typeof(decimal));
            Quantity = AddField("Quantity", typeof(decimal));
            Ref_Number = AddField("Ref_Number", typeof(string));
            ReferId = AddField("ReferId", typeof(int));
            RemainQuantity = AddField("RemainQuantity", typeof(decimal));
            RowMab = AddField("RowMab", typeof(decimal));
            RowNum = AddField("RowNum", typeof(int));
            SecQuantity = AddField("SecQuantity", typeof(decimal));
            SecUnitDesc = AddField("SecUnitDesc", typeof(string));
            SecUnitType = AddField("SecUnitType", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
            ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
            UnitDesc = AddField("UnitDesc", typeof(string));
            UnitSecID = AddField("UnitSecID", typeof(int));
        }
    }
}
