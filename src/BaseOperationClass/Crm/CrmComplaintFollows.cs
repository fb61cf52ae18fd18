using System.Data;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The follows of a complaint (table CrmComplaintFollows), as CrmFollows' of a customer relations
    /// record, with the complaint's type, whether it is a complaint, whether the follow succeeded and
    /// the follow it continues.
    /// </summary>
    public class CrmComplaintFollows : CrmFollows
    {
        public FieldInfo ComplaintFollowId, CrmComplaintId, ComplaintTypeId, ComplaintTypeDesc, IsComplaint, IsFollowSucceed, OldComplaintFollowId;
        /// <summary>Whether the follows are of the saved customers' form rather than of the complaints'.</summary>
        public bool _IsSaveCustomer;

        public CrmComplaintFollows(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "CrmComplaintFollows", 416, "ComplaintFollowId", "CrmComplaintId")
        {
            ComplaintFollowId = FollowId;
            CrmComplaintId = CrmInfoId;
            ComplaintTypeId = AddField("ComplaintTypeId", typeof(int));
            ComplaintTypeDesc = AddExpressionField("ComplaintTypeDesc", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = CrmComplaintFollows.ComplaintTypeId) as nvarchar(200))", typeof(string));
            IsComplaint = AddField("IsComplaint", typeof(bool));
            IsFollowSucceed = AddField("IsFollowSucceed", typeof(bool));
            OldComplaintFollowId = AddField("OldComplaintFollowId", typeof(int));
        }

        /// <summary>The follows that MethodInfo chooses (of complaints of the saved customers' form when IsSaveCustomer); they become MainTable.</summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, bool IsSaveCustomer)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from CrmComplaint C where C.CrmComplaintId = CrmComplaintFollows.CrmComplaintId and isnull(C.IsSaveCustomer, 0) = @x0)", IsSaveCustomer);
        }
    }
}
