namespace BaseOperationClass.Common
{
    /// <summary>
    /// The accounting elements (table ComAccElement): each a code (AccElementCode) that a voucher's
    /// formulas and descriptions name, with its description.
    /// </summary>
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
    }
}
