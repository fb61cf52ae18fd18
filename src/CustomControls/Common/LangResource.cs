namespace CustomControls.Common
{
    /// <summary>
    /// Message texts of the controls' callers.
    /// </summary>
    public static class LangResource
    {
        public static class eLangResource
        {
            public const string question = "آیا ادامه می دهید؟";
            public const string inStich = " در فرم یافت نشد";
            public const string ValueNotFilesfor = "مقدار وارد نشده است: ";
            public const string SaveSuccess = "ذخیره با موفقیت انجام شد";
            public const string Remind = "تعداد ردیفها: ";
            public const string PropertyNotfoundInControl = " در کنترل یافت نشد: ";
            public const string Property = "ویژگی ";
            public const string Notfound = " یافت نشد";
            public const string MakeDiskError = "خطا در ایجاد دیسکت";
            public const string ListofCheckNoissuanceblank = "فهرست چکهای صادر نشده خالی است";
            public const string InsertSuccessfull = "ثبت با موفقیت انجام شد";
            public const string FailedtoRetrieveInformation = "دریافت اطلاعات انجام نشد";
            public const string ErrorInSaving = "خطا در ذخیره";
            public const string ErrorInLoading = "خطا در بارگذاری";
            public const string ControlNameFor = "نام کنترل ";
            public const string ChooseEmptyCheckPlaceMent = "محل چک خالی را انتخاب کنید";
            public const string CheckPriceGridWithPrice = "جمع مبالغ ردیفها با مبلغ برابر نیست";
            public const string CheckLetterNumber = "شماره نامه را بررسی کنید";
        }
    }
}
