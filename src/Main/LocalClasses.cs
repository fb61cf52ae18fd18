using DataApp;

namespace Main
{
    /// <summary>
    /// What the program's start shares with the main window: its data object and whether only the
    /// user's desktop is shown.
    /// </summary>
    public static class LocalClasses
    {
        public static TData FData;
        public static bool OnlyShowUserDesktop;
    }
}
