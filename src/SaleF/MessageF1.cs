namespace SaleF
{
    /// <summary>A message of the program's message tables: its text.</summary>
    public class TMessageF1
    {
        public string MessageText;
    }

    /// <summary>
    /// The program's central message table (the card reader's wait window reads its device and error
    /// messages from it) by number; like the message table, it holds no texts: a message shows its number.
    /// </summary>
    public static class MessageF1
    {
        public static TMessageF1 GetMessage(int MessId)
        {
            return new TMessageF1 { MessageText = MessageCenter.TMessageCenter.GetMessText(MessId) };
        }

        /// <summary>The numbers of the card reader's state messages.</summary>
        public static class CenterInfo
        {
            public const int NotFindFile = 106100001, DeviceInUse = 106100002, ErrorCommunication = 106100003, Timeout = 106100004, OperationCanceled = 106100005;
        }

        /// <summary>The numbers of the card reader's error messages.</summary>
        public static class CenterErrors
        {
            public const int PosError = 106100006, ExceptionDB = 106100007;
        }
    }

    /// <summary>The card reader's messages of the table's later parts, by number.</summary>
    public static class MessageF1up51
    {
        public static TMessageF1 GetMessage(int MessId)
        {
            return MessageF1.GetMessage(MessId);
        }
    }

    /// <summary>The deposit vouchers' messages of the table's later parts, by number.</summary>
    public static class MessageF1up48
    {
        public static TMessageF1 GetMessage(int MessId)
        {
            return MessageF1.GetMessage(MessId);
        }
    }

    /// <summary>The errors that the middle layer shows by number.</summary>
    public enum CenterErrors
    {
        NotSaveInLocalServer = 106100008
    }

    /// <summary>The kinds of form defaults that a form's saved choices are read by.</summary>
    public static class CenterGrids
    {
        public const int SysFormDefaults = 0;
    }

    /// <summary>The program's voucher kinds that the sales part makes.</summary>
    public static class CenterEnum
    {
        public enum enumTrhVoucherType
        {
            Varizi = 21
        }
    }

    /// <summary>The kinds of a payment that the instalment sale records.</summary>
    public static class CashTypes
    {
        public const string ctRecieveCash = "دریافت نقدی", ctRecieveChashVariz = "دریافت واریزی", ctDocument = "سند تسویه";
    }
}
