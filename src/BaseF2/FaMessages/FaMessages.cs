namespace BaseF2.FaMessages
{
    /// <summary>The messages that the base forms show the user.</summary>
    public static class SysMessage
    {
        public const string eBase_F2strm_0_70 = "شما دسترسی لازم برای ثبت مقادیر پیش فرض را ندارید";
        public const string wNo_Access_F5 = "شما دسترسی لازم برای حذف مقادیر پیش فرض را ندارید";
        public const string E_LOCK_DEFAUL_VALUE_FROM_DETAIL = "برای قفل مقدار پیش فرض، ابتدا یک ردیف از جزئیات را انتخاب کنید";
        public const string wDoYouWantToSaveDefaultValueAccordingToThisForm = "آیا مایل هستید مقادیر پیش فرض بر اساس این فرم ذخیره شود ؟";
        public const string wSaveValueAccordingForm = "مقادیر پیش فرض بر اساس این فرم ذخیره شد";
        public const string wDoYouWantToDeleteDefaultValueAccordingToThisForm = "آیا مایل هستید مقادیر پیش فرض این فرم حذف شود ؟";
        public const string wDeleteValueAccordingForm = "مقادیر پیش فرض این فرم حذف شد";
        public const string eBase_F2msg_0_50 = "در حالت ویرایش گروهی این عملیات امکان پذیر نمی باشد";
        public const string WEditOrNew = "در حالت ثبت جدید یا ویرایش، کپی امکان پذیر نمی باشد";
        public const string TABLE_GETCURRENTROW_NOSELECT = "سطری انتخاب نشده است";
        public const string _CopyYesNo = "آیا مطمئن هستید که سند فعلی کپی شود ؟";
        public const string ERROR_IN_GET_HEADER_AND_DETAIL = "خطا در دریافت اطلاعات سرفصل و جزئیات سند";
        public const string ERROR_IN_GET_DETAIL = "خطا در دریافت اطلاعات جزئیات سند";
    }

    public static class PublicMessage
    {
        public const string Message_No_Access = "شما به این بخش دسترسی ندارید";
    }
}

namespace Business
{
    public static class ConstantMessage
    {
        public const string TRANSACTION_FAILED = "عملیات ثبت با خطا مواجه شد";
    }
}
