namespace BaseOperationClass
{
    public static class ProgOperationClass
    {
        /// <summary>The systems that a purchase takes its rows from (SysSystems.SystemId).</summary>
        public enum SSystem { Accounting = 2, Sell = 3, Supply = 4 }
    }
}
