// Stand-in for the project's hidden-string table read by index (GetTextFromIndex(ReadOnlyStringTable.ind...)):
// each index is a number (its order here), and GetTextFromIndex returns a placeholder built from that number
// alone (see StringResources.Placeholder). It holds no table and decodes nothing.
global using static ReadOnlyStringTable;
using StringResources;

internal static class ReadOnlyStringTable
{
    public const int indReal0100000000000svno = 1;
    public const int indReal0100000001979srno = 2;
    public const int indRealD107layou = 3;
    public const int indReal0P00100end = 4;
    public const int indReal0100000001980srvi1 = 5;
    public const int indReal0100000001981srno = 6;
    public const int indRealWlUA0layou = 7;
    public const int indReal0Z1G0layou = 8;
    public const int indReal0100000001982srvi2 = 9;
    public const int indReal0100000001983srno = 10;
    public const int indReal0100000001984srno = 11;
    public const int indReal0100000001985srno = 12;

    public static string GetTextFromIndex(int index)
    {
        return Placeholder.Of(index);
    }
}
