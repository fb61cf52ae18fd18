namespace Types
{
    /// <summary>Fixed message texts.</summary>
    public static class clsConstant
    {
        /// <summary>Shown when a stored procedure gives no valid result.</summary>
        public const string SP_InValidData = "اطلاعات دریافتی از بانک اطلاعاتی معتبر نیست";
    }
}
