namespace BaseOperationClass.Common
{
    /// <summary>
    /// The stock limits of the goods (table ComControlGoodLimit): the least and most to keep, the
    /// order point, count and limit, the period they hold (StartDate to FinishDate) and two free
    /// other-info texts whose captions the settings give.
    /// </summary>
    public class ComControlGoodLimit : TBaseOperation
    {
        public FieldInfo ControlGoodLimitId, MinGood, MaxGood, OrderCount, OrderPoint, OrderLimit, StartDate, FinishDate, COtherInfo1, COtherInfo2;

        public ComControlGoodLimit(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComControlGoodLimit", 0, "ControlGoodLimitId");
            ControlGoodLimitId = AddField("ControlGoodLimitId", typeof(int));
            MinGood = AddField("MinGood", typeof(decimal));
            MaxGood = AddField("MaxGood", typeof(decimal));
            OrderCount = AddField("OrderCount", typeof(decimal));
            OrderPoint = AddField("OrderPoint", typeof(decimal));
            OrderLimit = AddField("OrderLimit", typeof(decimal));
            StartDate = AddField("StartDate", typeof(string));
            FinishDate = AddField("FinishDate", typeof(string));
            COtherInfo1 = AddField("COtherInfo1", typeof(string));
            COtherInfo2 = AddField("COtherInfo2", typeof(string));
        }

        /// <summary>The captions of the other-info fields: each the setting "ComControlGoodLimit.COtherInfoN" where one is set.</summary>
        public void SettingOtherInfoCaption(System.SysSetting Setting)
        {
            SettingCaptions(Setting, "ComControlGoodLimit.COtherInfo");
        }
    }
}
