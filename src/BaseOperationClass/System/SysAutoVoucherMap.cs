namespace BaseOperationClass.System
{
    /// <summary>
    /// The column map of an automatic voucher (table SysAutoVoucherMap): each row a source field, or
    /// a value typed in (ManualValue) or chosen (SelectValue, looked up through JoinStr), written to a
    /// destination field of the voucher's header (IsHeader) or of its rows.
    /// </summary>
    public class SysAutoVoucherMap : TBaseOperation
    {
        public FieldInfo AutoVoucherMapId, AutoVoucherId, IsHeader, SourceFieldName, DestFieldName, ManualValue, SelectValue, JoinStr;

        public SysAutoVoucherMap(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoVoucherMap", 0, "AutoVoucherMapId");
            AutoVoucherMapId = AddField("AutoVoucherMapId", typeof(int));
            AutoVoucherId = AddField("AutoVoucherId", typeof(int));
            IsHeader = AddField("IsHeader", typeof(bool));
            SourceFieldName = AddField("SourceField", typeof(string));
            DestFieldName = AddField("DestField", typeof(string));
            ManualValue = AddField("ManualValue", typeof(string));
            SelectValue = AddField("SelectValue", typeof(string));
            JoinStr = AddField("JoinStr", typeof(string));
        }
    }
}
