namespace DataApp
{
    /// <summary>The form being opened: its id and name and what the user may do in it.</summary>
    public class TFormInfo
    {
        public int FormId { get; set; }
        public string FormName { get; set; }
        public int EntityId { get; set; }
        public bool CanSee { get; set; }
        public bool CanInsert { get; set; }
        public bool CanUpdate { get; set; }
        public bool CanDelete { get; set; }
        public bool CanDeleteTemp { get; set; }
        public bool CanDelRow { get; set; }
        public bool EmptyLoad { get; set; }

        public TFormInfo()
        {
        }

        public TFormInfo(TFormInfo Info)
        {
            Types.CommonTask.CopyObject_Fields(Info, this, null);
        }
    }

    public enum eGetType
    {
        ComPort,
        ReadPort,
        Barcode
    }

    public enum eUDPMessage
    {
        SendTelFlipInfo,
        SendTelFlipUsers,
        ReceiveTelFlipUsers,
        ComContactSendToOtherQuery,
        UMNoUpdateWait,
        s_UpdateBegin,
        s_UpdateFinish,
        s_UpdateFail
    }
}
