using System;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>The premiums of a commission, with the accounting columns the form totals.</summary>
    public class StfCommissionPremium : TBaseOperation
    {
        public FieldInfo CommissionPremiumId, CommissionId, PremiumId, PremiumDesc, PremiumAmount, IsDaily;

        public StfCommissionPremium(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommissionPremium", 0, "CommissionPremiumId");
            CommissionPremiumId = AddField("CommissionPremiumId", typeof(int));
            CommissionId = AddField("CommissionId", typeof(int));
            PremiumId = AddField("PremiumId", typeof(int));
            PremiumDesc = AddField("PremiumDesc", typeof(string));
            PremiumAmount = AddField("PremiumAmount", typeof(decimal));
            IsDaily = AddField("IsDaily", typeof(bool));
            AddField("TafsiliCode", typeof(string));
            AddField("CostCenterCode", typeof(string));
            AddField("CreditOrDebit", typeof(string));
            AddField("ItemValue", typeof(decimal));
        }

        /// <summary>The premiums that MethodInfo chooses; without it, those of the commission CommissionId.</summary>
        public DataTable MainShow(long SessionId, int Mode, int StaffId, int CommissionId, string EffectDate, TMethodInfo MethodInfo)
        {
            return MethodInfo != null ? SelectRows(SessionId, MethodInfo) : SelectRows(SessionId, null, "CommissionId = @x0", CommissionId);
        }

        /// <summary>Replaces the premiums of the commission CommissionId by Rows.</summary>
        public bool MainInsertGroup(object Transaction, long SessionId, int CommissionId, DataTable Rows)
        {
            using (var commission = new StfCommission(FMiddleLayer))
                return commission.SaveRows(SessionId, "StfCommissionPremium", "CommissionPremiumId", CommissionId, Rows);
        }
    }
}
