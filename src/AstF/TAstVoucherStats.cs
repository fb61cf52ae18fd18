namespace AstF
{
    /// <summary>The asset buy voucher's list choices beside the voucher states: all the purchases, or the leases and purchases.</summary>
    internal enum TAstVoucherStats { __All_Buys = -1, __LeaseAndBuys = -2 }

    /// <summary>The depreciation notes of the asset buy voucher: each the text that it names.</summary>
    internal static class TMainUtility
    {
        internal const string ConstParttoCarr = "ConstParttoCarr";
    }
}

namespace AstF
{
    /// <summary>The asset buy voucher's message when its list can't be read, as the asset voucher form words it.</summary>
    internal static class Res
    {
        internal const string TBaseOperation_Text5 = "عملیات نمایش اطلاعات با مشکل مواجه شده است.";
    }
}
