// The texts that cheque issuance (frmCheckIssuance) names from its resource classes.
namespace LansaRia
{
    internal static class resCheckBook
    {
        internal const string Err_PrintCheck = "ابتدا سند را ذخیره کنید، سپس چک را چاپ کنید";
    }

    internal static class resCheckIssuance
    {
        internal const string DocPrice = "مبلغ";
    }

    internal static class resVoucherHeader
    {
        internal const string TomanCurrency = "تومان";
        internal const string Err_ChangeStatusOfPayment = "ابتدا سند را ذخیره کنید، سپس وضعیت پرداخت را تغییر دهید";
        internal const string VoucherDesc = "شرح سند";
        internal const string DetailDescription = "شرح ردیف";
    }
}
