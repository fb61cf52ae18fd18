using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stf
{
    /// <summary>The tax centers' settings (table StfTaxSetting): the credit code, fees and conative amount of a tax center.</summary>
    public class StfTaxSetting : TBaseOperation
    {
        public FieldInfo TaxSettingId, TaxCenterId, CreditCode, SFees, SConative;

        public StfTaxSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfTaxSetting", 0, "TaxSettingId");
            TaxSettingId = AddField("TaxSettingId", typeof(int));
            TaxCenterId = AddField("TaxCenterId", typeof(int));
            CreditCode = AddField("CreditCode", typeof(string));
            SFees = AddField("SFees", typeof(decimal));
            SConative = AddField("SConative", typeof(decimal));
        }

        /// <summary>The first row that Sql returns on the program's session (null when none or when it fails); whether one came.</summary>
        public bool GetSingle(string Sql, out DataRow Row)
        {
            DataTable t = OpenQuery(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, Sql);
            Row = t != null && t.Rows.Count > 0 ? t.Rows[0] : null;
            return Row != null;
        }
    }
}
