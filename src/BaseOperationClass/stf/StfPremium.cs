using System;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>The premiums a commission may be given.</summary>
    public class StfPremium : TBaseOperation
    {
        public FieldInfo PremiumID, PremiumDesc, IsDaily;

        public StfPremium(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfPremium", 0, "PremiumId");
            PremiumID = AddField("PremiumId", typeof(int));
            PremiumDesc = AddField("PremiumDesc", typeof(string));
            IsDaily = AddField("IsDaily", typeof(bool));
        }

        public DataTable MainShow(long SessionId, int StaffId, int CommissionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }
}
