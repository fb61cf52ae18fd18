using System;

namespace BaseOperationClass.stf
{
    /// <summary>The pay elements (table StfSalaryElement): an element's id (Salelem_pkid), title and abbreviation.</summary>
    public class StfSalaryElement : TBaseOperation
    {
        public FieldInfo Salelem_pkid, SalaryElementDesc, Abbreviation;

        public StfSalaryElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfSalaryElement", 0, "Salelem_pkid");
            Salelem_pkid = AddField("Salelem_pkid", typeof(int));
            SalaryElementDesc = AddField("SalaryElementDesc", typeof(string));
            Abbreviation = AddField("Abbreviation", typeof(string));
        }
    }
}
