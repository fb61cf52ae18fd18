namespace CrmForms
{
    /// <summary>The texts that the contract copy form shows: its box's label and the count of the contracts copied.</summary>
    internal static class MC
    {
        public const string DocumentNo = "دوره مالی";
        public const string CopyFactorCount1 = "تعداد ";
        public const string CopyFactorCount2 = " قرارداد کپی شد";
    }
}
