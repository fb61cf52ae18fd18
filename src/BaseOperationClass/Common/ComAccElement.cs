namespace BaseOperationClass.Common
{
    /// <summary>
    /// The accounting elements (table ComAccElement): each a code (AccElementCode) that a voucher's
    /// formulas and descriptions name, with its description.
    /// </summary>
    /// <summary>The kind of element that a voucher's description offers: of its detail rows or a question to the user.</summary>
    public enum ComAccElementPropType { DETAIL, QUESTION }

    public class ComAccElement : TBaseOperation
    {
        public FieldInfo AccElementID, AccElementCode, AccElementDesc;

        public ComAccElement() : this(null)
        {
        }

        public ComAccElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAccElement", 0, "AccElementID");
            AccElementID = AddField("AccElementID", typeof(int));
            AccElementCode = AddField("AccElementCode", typeof(string));
            AccElementDesc = AddField("AccElementDesc", typeof(string));
        }

        /// <summary>The elements that voucher type VoucherTypeId's descriptions may name (-1: every voucher type's), of kind PropType; all elements are every type's here.</summary>
        public global::System.Data.DataTable ShowForVoucherType(long SessionId, int VoucherTypeId, int PropType, PlaceInfo PlaceInfo)
        {
            return MainShow(SessionId, null, PlaceInfo);
        }
    }
}
