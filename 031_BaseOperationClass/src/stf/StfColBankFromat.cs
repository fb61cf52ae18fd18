using System;

namespace BaseOperationClass.stf
{
    /// <summary>
    /// The bank disk formats' columns (table StfColBankFromat): for a format item's GridFieldName, the
    /// control of the disk's form (ControlName) and its property (ControlProp) that give its value.
    /// </summary>
    public class StfColBankFromat : TBaseOperation
    {
        public FieldInfo ColBankFromatId, GridFieldName, ControlName, ControlProp;

        public StfColBankFromat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfColBankFromat", 0, "ColBankFromatId");
            ColBankFromatId = AddField("ColBankFromatId", typeof(int));
            GridFieldName = AddField("GridFieldName", typeof(string));
            ControlName = AddField("ControlName", typeof(string));
            ControlProp = AddField("ControlProp", typeof(string));
        }
    }
}
