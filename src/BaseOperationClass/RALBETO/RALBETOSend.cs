namespace BaseOperationClass.RALBETO
{
    /// <summary>The senders of automatic messages (SysRalbetoTemplate.FormID).</summary>
    public static class RALBETOSend
    {
        /// <summary>The customer relations complaints' follows: the complaints form (329).</summary>
        public enum TSenderType { fromCRM_Followup = 329 }
    }
}
