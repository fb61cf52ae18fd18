namespace BaseOperationClass.InvVoucher
{
    public enum RemainMode { Remain, BackWord }
}
