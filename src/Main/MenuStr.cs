namespace Main
{
    /// <summary>
    /// The main forms' message texts, as frmUpdateAccesses reads them. The message table has no
    /// resources: a message asked for by its number shows its number.
    /// </summary>
    public static class MenuStr
    {
        public static string MsgM0011 => "M0011";

        /// <summary>Text as an information message.</summary>
        public static string FormInformation(string Text) => Text;
    }
}
