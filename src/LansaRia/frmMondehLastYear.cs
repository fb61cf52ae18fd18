using DataApp;

namespace LansaRia
{
    /// <summary>
    /// The carrying forward of last year's balances that frmFirstVoucher's last-year command opens,
    /// for the kind of its selected tab (0 bank accounts, 1 cashiers, 2 petty cash); no file holds
    /// more of it than that call.
    /// </summary>
    public class frmMondehLastYear : BaseF2.frmBase
    {
        public int Kind;

        public frmMondehLastYear(TData AData, int Kind) : base(AData)
        {
            this.Kind = Kind;
        }
    }
}
