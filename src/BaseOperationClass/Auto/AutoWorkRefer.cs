using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The referrals of a work (table AutoWorkRefer): who sent the work (AutoWorkFollow) to whom,
    /// with a note, a follow-up date, its state (a CommonInfo value) and when the receiver saw it.
    /// </summary>
    public class AutoWorkRefer : TBaseOperation
    {
        public FieldInfo WorkReferId, WorkFollowId, SenderUserId, RecieverUserId, RecieverName, SenderDesc, FollowDate, WorkStatId, WorkStatDesc, VisitDate;

        public AutoWorkRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWorkRefer", 0, "WorkReferId");
            OrderBy = "AutoWorkRefer.WorkReferId";
            WorkReferId = AddField("WorkReferId", typeof(int));
            WorkFollowId = AddField("WorkFollowId", typeof(int));
            SenderUserId = AddField("SenderUserId", typeof(int));
            RecieverUserId = AddField("RecieverUserId", typeof(int));
            RecieverName = AddExpressionField("RecieverName", "(select u.syUserName from SyUser u where u.SyUserId = AutoWorkRefer.RecieverUserId)", typeof(string), "گیرنده");
            SenderDesc = AddField("SenderDesc", typeof(string), "توضیحات");
            FollowDate = AddField("FollowDate", typeof(string), "تاریخ پیگیری");
            WorkStatId = AddField("WorkStatId", typeof(int));
            WorkStatDesc = AddExpressionField("WorkStatDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoWorkRefer.WorkStatId)", typeof(string), "وضعیت");
            VisitDate = AddField("VisitDate", typeof(string), "تاریخ رویت");
        }

        /// <summary>The referrals of the work AWorkFollowId, kept as MainTable; the view (AMode) and its receiver choose no rows.</summary>
        public DataTable ShowWorkFollow(long SessionId, TMethodInfo MethodInfo, int AMode, int AWorkFollowId, int ARecieverUserId)
        {
            return SelectRows(SessionId, MethodInfo, "AutoWorkRefer.WorkFollowId = @x0", AWorkFollowId);
        }
    }

    /// <summary>The steps of a referred work's voucher along its flow (table AutoWorkFollowRefSteps), each with its description.</summary>
    public class AutoWorkFollowRefSteps : TBaseOperation
    {
        public FieldInfo WorkFollowRefStepsId, WorkReferId, VoucherDesc;

        public AutoWorkFollowRefSteps(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWorkFollowRefSteps", 0, "WorkFollowRefStepsId");
            OrderBy = "AutoWorkFollowRefSteps.WorkFollowRefStepsId";
            WorkFollowRefStepsId = AddField("WorkFollowRefStepsId", typeof(int));
            WorkReferId = AddField("WorkReferId", typeof(int));
            VoucherDesc = AddField("VoucherDesc", typeof(string), "شرح");
        }
    }
}
