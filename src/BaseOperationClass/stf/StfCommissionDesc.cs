namespace BaseOperationClass.stf
{
    /// <summary>A batch of commissions to generate: its type and description.</summary>
    public class StfCommissionDesc : TBaseOperation
    {
        public FieldInfo CommissionDescId, CommissionTypeID, CommissionDescText;

        public StfCommissionDesc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommissionDesc", 0, "CommissionDescId");
            CommissionDescId = AddField("CommissionDescId", typeof(int));
            CommissionTypeID = AddField("CommissionTypeID", typeof(int));
            CommissionDescText = AddField("CommissionDescText", typeof(string));
        }
    }
}
