namespace BaseOperationClass
{
    /// <summary>The kinds of read that a form asks of an operation class's MainShow (frmWorkFullResult).</summary>
    public class EnumMethods
    {
        public enum MethodOperationType { SearchWithReportProcedure }
    }
}
