using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The users who stand in for a user (table AutoSuccessor): the successor, the dates and hours
    /// of the stand-in, and whether it holds for a number of times (FrequencyType 0) or on the week's
    /// days that Days lists (0 Saturday ... 6 Friday, FrequencyType 1).
    /// </summary>
    public class AutoSuccessor : TBaseOperation
    {
        public FieldInfo SuccessorId, UserId, SuccessorUserId, SuccessorFullName, PositionDesc, Descr, StartDate, FinishDate, StartTime, FinishTime, InActive,
            Frequency, FrequencyType, Days, HasShanbe, Has1Shanbe, Has2Shanbe, Has3Shanbe, Has4Shanbe, Has5Shanbe, HasJome;

        public AutoSuccessor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSuccessor", 0, "SuccessorId");
            FromClause = "AutoSuccessor left join SyUser on (SyUser.SyUserId = AutoSuccessor.SuccessorUserId)";
            SuccessorId = AddField("SuccessorId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            SuccessorUserId = AddField("SuccessorUserId", typeof(int));
            SuccessorFullName = AddExpressionField("SuccessorFullName", "SyUser.syUserName", typeof(string), "جانشین");
            PositionDesc = AddExpressionField("PositionDesc", "SyUser.PositionDesc", typeof(string), "سمت");
            Descr = AddField("Descr", typeof(string), "توضیحات");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            FinishDate = AddField("FinishDate", typeof(string), "تا تاریخ");
            StartTime = AddField("StartTime", typeof(string), "از ساعت");
            FinishTime = AddField("FinishTime", typeof(string), "تا ساعت");
            InActive = AddField("InActive", typeof(bool), "غیر فعال");
            Frequency = AddField("Frequency", typeof(int), "تعداد");
            FrequencyType = AddField("FrequencyType", typeof(int));
            Days = AddField("Days", typeof(string));
            HasShanbe = DayField("HasShanbe", 0);
            Has1Shanbe = DayField("Has1Shanbe", 1);
            Has2Shanbe = DayField("Has2Shanbe", 2);
            Has3Shanbe = DayField("Has3Shanbe", 3);
            Has4Shanbe = DayField("Has4Shanbe", 4);
            Has5Shanbe = DayField("Has5Shanbe", 5);
            HasJome = DayField("HasJome", 6);
        }

        /// <summary>Whether Days lists the week's day ADay.</summary>
        private FieldInfo DayField(string AName, int ADay)
        {
            return AddExpressionField(AName, "cast(case when AutoSuccessor.Days like '%" + ADay + "%' then 1 else 0 end as bit)", typeof(bool));
        }
    }
}
