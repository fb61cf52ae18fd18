namespace CrmF
{
    /// <summary>The columns of the calls' report (BaseOperationClass.Common.ComContactPhone) that the report form reads by name.</summary>
    internal static class CrmFclsContactPhone
    {
        internal const string намUserId = "UserId";
        internal const string stCallStatus = "CallStatus";
    }
}
