namespace BaseOperationClass.Ast
{
    /// <summary>The structures that depreciation rules belong to (table AstDepRuleGroup): a code and a description.</summary>
    public class AstDepRuleGroup : TBaseOperation
    {
        public FieldInfo GroupId, GroupCode, GroupDesc;

        public AstDepRuleGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstDepRuleGroup", 0, "GroupId");
            OrderBy = "AstDepRuleGroup.GroupCode";
            GroupId = AddField("GroupId", typeof(int));
            GroupCode = AddField("GroupCode", typeof(string));
            GroupDesc = AddField("GroupDesc", typeof(string));
        }
    }
}
