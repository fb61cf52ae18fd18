namespace BaseOperationClass.System
{
    /// <summary>The column names of the program's forms, as filters name them.</summary>
    public static class MPForms
    {
        public const string FormID = "FormID";
    }
}
