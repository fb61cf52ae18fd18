namespace AutoF
{
    /// <summary>
    /// What FrmPO hands to its send thread and what the thread hands back: the managers' and the
    /// receivers' person ids (comma lists, as the address boxes hold them), whether files go with
    /// it, the sender's id and name, the subject, the text (RTF) and the error of the send ("" when sent).
    /// </summary>
    public class HiddenArgument
    {
        public object ManagerIds;
        public object ReceiverIds;
        public bool HasAttachment;
        public string SenderId;
        public string Subject;
        public string SenderName;
        public string Content;
        public string ErrorMessage;
    }
}
