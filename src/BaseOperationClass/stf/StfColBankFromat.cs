namespace BaseOperationClass.stf
{
    /// <summary>
    /// The columns of the banks' disk formats (table StfColBankFromat): for each column of a
    /// format, the control and property of the form that gives its value (CustomControls.BankDisk.FormatBank).
    /// </summary>
    public class StfColBankFromat : TBaseOperation
    {
        public FieldInfo ColBankFromatId, BankFormatId, GridFieldName, ControlName, ControlProp;

        public StfColBankFromat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfColBankFromat", 0, "ColBankFromatId");
            ColBankFromatId = AddField("ColBankFromatId", typeof(int));
            BankFormatId = AddField("BankFormatId", typeof(int));
            GridFieldName = AddField("GridFieldName", typeof(string));
            ControlName = AddField("ControlName", typeof(string));
            ControlProp = AddField("ControlProp", typeof(string));
        }
    }
}
