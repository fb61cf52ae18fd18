namespace BaseOperationClass.Common
{
    /// <summary>The items that an element's formula names: the accounting elements (table ComAccElement), each by its code and caption.</summary>
    public class ComElementFormulaItem : TBaseOperation
    {
        public FieldInfo AccElementID, Code, Caption;

        public ComElementFormulaItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAccElement", 0, "AccElementID");
            AccElementID = AddField("AccElementID", typeof(int));
            Code = AddField("AccElementCode", typeof(string), "کد");
            Caption = AddField("AccElementDesc", typeof(string), "عنوان");
        }
    }
}
