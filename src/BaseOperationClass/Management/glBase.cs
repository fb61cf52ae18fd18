namespace BaseOperationClass.Management
{
    /// <summary>The program's working fiscal year and cash box, which the order form's defaults wait for; nothing sets them.</summary>
    public static class glBase
    {
        public static int gblWorkingSalMaliID, CashIdtf;
    }
}
