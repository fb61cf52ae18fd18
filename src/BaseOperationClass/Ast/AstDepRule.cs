namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The depreciation rules (table AstDepRule): a code, a description and a percent, required,
    /// the structure (AstDepRuleGroup) that the rule belongs to, and its depreciation method (a
    /// CommonInfo value of type AstPriceIncetive, DepId).
    /// </summary>
    public class AstDepRule : TBaseOperation
    {
        public FieldInfo DepRuleId, RuleCode, RuleDesc, DepPercent, GroupId, GroupCode, GroupDesc, DepId, DepDesc;

        public AstDepRule(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstDepRule", 0, "DepRuleId");
            FromClause = "AstDepRule left join AstDepRuleGroup on (AstDepRuleGroup.GroupId = AstDepRule.GroupId) left join CommonInfo on (CommonInfo.CommonId = AstDepRule.DepId)";
            OrderBy = "AstDepRule.RuleCode";
            DepRuleId = AddField("DepRuleId", typeof(int));
            RuleCode = AddField("RuleCode", typeof(string));
            RuleDesc = AddField("RuleDesc", typeof(string));
            DepPercent = AddField("DepPercent", typeof(string));
            GroupId = AddField("GroupId", typeof(int));
            GroupCode = AddField("GroupCode", typeof(string), null, "AstDepRuleGroup");
            GroupDesc = AddField("GroupDesc", typeof(string), null, "AstDepRuleGroup");
            DepId = AddField("DepId", typeof(int));
            DepDesc = AddExpressionField("DepDesc", "CommonInfo.CommonDesc", typeof(string));
            RuleCode.AllowNullWhenNew = RuleDesc.AllowNullWhenNew = DepPercent.AllowNullWhenNew = false;
        }
    }
}
