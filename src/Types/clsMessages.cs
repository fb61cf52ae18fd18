namespace Types
{
    /// <summary>The messages that the treasury's cheque forms show by kind: each is shown by its name.</summary>
    public class clsMessages
    {
        public enum Type { ThisDataInput, Submit, Bargasht }
    }
}
