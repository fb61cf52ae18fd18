using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The users' feedback (table AutoFeedback): its text and type (CommonInfo), the position
    /// (StfPosition) it is meant for, and who wrote it and when.
    /// </summary>
    public class AutoFeedback : TBaseOperation
    {
        public FieldInfo FeedbackId, FeedbackDesc, CreatorName, CreateDate, CreateUserId, ReciverPositionId, TypeId, PositionDesc, TypeDesc;

        public AutoFeedback(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoFeedback", 0, "FeedbackId");
            FromClause = "AutoFeedback left join StfPosition on (StfPosition.PositionId = AutoFeedback.ReciverPositionId) left join CommonInfo on (CommonInfo.CommonId = AutoFeedback.TypeId)";
            FeedbackId = AddField("FeedbackId", typeof(int));
            FeedbackDesc = AddField("FeedbackDesc", typeof(string), "متن");
            CreatorName = AddField("CreatorName", typeof(string), "ایجاد کننده");
            CreateDate = AddField("CreateDate", typeof(string), "تاریخ ایجاد");
            CreateUserId = AddField("CreateUserId", typeof(int));
            ReciverPositionId = AddField("ReciverPositionId", typeof(int));
            TypeId = AddField("TypeId", typeof(int));
            PositionDesc = AddField("PositionDesc", typeof(string), "گیرنده", "StfPosition");
            TypeDesc = AddExpressionField("TypeDesc", "CommonInfo.CommonDesc", typeof(string), "نوع");
        }

        /// <summary>Stores a new feedback as the session user's.</summary>
        public override int MainInsert(long SessionId)
        {
            CreateUserId.Value = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            return base.MainInsert(SessionId);
        }
    }
}
