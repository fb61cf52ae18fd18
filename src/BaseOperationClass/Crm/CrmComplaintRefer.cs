namespace BaseOperationClass.Crm
{
    /// <summary>The referrals of a complaint to users (table CrmComplaintRefer), as CrmInfoRefer's of a customer relations record.</summary>
    public class CrmComplaintRefer : CrmInfoRefer
    {
        public FieldInfo ComplaintReferId, CrmComplaintId;

        public CrmComplaintRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "CrmComplaintRefer", 415, "ComplaintReferId", "CrmComplaintId")
        {
            ComplaintReferId = InfoReferId;
            CrmComplaintId = CrmInfoId;
        }
    }
}
