namespace BaseOperationClass.Common
{
    /// <summary>The names and messages that the copy forms share.</summary>
    public static class ConstantData
    {
        /// <summary>The column of a copied row's number.</summary>
        public const string ID = "ID";

        /// <summary>The column of an error list's message.</summary>
        public const string Message_ = "Message";

        /// <summary>The messages of a copy.</summary>
        public static class ResourceMessage
        {
            public const string FillAllParameter = "همه موارد را پر کنید";
            public const string NoRecordForCopy = "رکوردی برای کپی انتخاب نشده است";
            public const string YearOneExist = " مورد در سال مقصد وجود دارد";
            public const string Success = "عملیات با موفقیت انجام شد";
        }
    }
}
