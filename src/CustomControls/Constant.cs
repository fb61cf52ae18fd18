namespace CustomControls
{
    /// <summary>Column names shared by the temporary save of a form's rows and its reader.</summary>
    public static class Constant
    {
        public static class TempSaveString
        {
            /// <summary>The column that holds the saved table as XML with its schema.</summary>
            public const string PelvarenTmpData = "PelvarenTmpData";

            public static class TSDetail
            {
                /// <summary>The column in the saved table that keeps each row's DataRowState.</summary>
                public const string RowState = "RowState";
            }
        }
    }
}
