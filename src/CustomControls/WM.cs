namespace CustomControls
{
    /// <summary>
    /// The Windows messages that the edit controls send or handle.
    /// </summary>
    public static class WM
    {
        public const int KEYDOWN = 0x0100;
        public const int PASTE = 0x0302;
    }
}
