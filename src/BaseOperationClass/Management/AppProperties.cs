namespace BaseOperationClass.Management
{
    /// <summary>The program's defaults for a new treasury order: the document's currency holder and account, and the first cash box with its name.</summary>
    public class AppProperties
    {
        public int DocCurrnecyId, DocAccountId, DocCashId1;
        public string DocCash1Desc;
    }
}
