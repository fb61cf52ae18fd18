namespace Types
{
    public static class MessageCenterEnum
    {
        public enum eShowMessageType
        {
            Information,
            Warning,
            Error
        }
    }
}
