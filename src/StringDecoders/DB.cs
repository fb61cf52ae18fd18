// Stand-in for the project's captions by number, DB.Caption[n], which the voucher group form appends
// to its title (the debit or credit side): it holds no captions and returns a placeholder built from
// the number alone (see StringResources.Placeholder).
using StringResources;

internal static class DB
{
    public static readonly Captions Caption = new Captions();

    internal class Captions
    {
        public string this[int number]
        {
            get { return Placeholder.Of(number); }
        }
    }
}
