namespace BaseOperationClass.System
{
    /// <summary>The flows' master records: FName holds the grid names of the columns that the control form filters on.</summary>
    public class SysFlowMaster
    {
        public static class FName
        {
            public const string YearId = "YearId";
        }
    }
}
