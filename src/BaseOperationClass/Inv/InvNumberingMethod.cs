namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The ways of numbering stock places (frmNumberingMethod): simple, by one goods group or by
    /// two (NumberingCount, the index of the form's choice), the groups it counts by, and its
    /// description. The groups' descriptions are joined from CommonInfo.
    /// </summary>
    public class InvNumberingMethod : TBaseOperation
    {
        public FieldInfo NumberingMethodId, NumberingCount, NumberingMethodDesc, MethodFirstCountId, MethodSecondCountId, MethodThirdCountId,
            FirstDesc, SecondDesc, ThirdDesc;

        public InvNumberingMethod(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvNumberingMethod", 0, "NumberingMethodId");
            FromClause = "InvNumberingMethod left join CommonInfo c1 on (c1.CommonId = InvNumberingMethod.MethodFirstCountId)"
                + " left join CommonInfo c2 on (c2.CommonId = InvNumberingMethod.MethodSecondCountId)"
                + " left join CommonInfo c3 on (c3.CommonId = InvNumberingMethod.MethodThirdCountId)";
            NumberingMethodId = AddField("NumberingMethodId", typeof(int));
            NumberingCount = AddField("NumberingCount", typeof(int));
            NumberingMethodDesc = AddField("NumberingMethodDesc", typeof(string));
            NumberingMethodDesc.AllowNullWhenNew = false;
            MethodFirstCountId = AddField("MethodFirstCountId", typeof(int));
            MethodSecondCountId = AddField("MethodSecondCountId", typeof(int));
            MethodThirdCountId = AddField("MethodThirdCountId", typeof(int));
            FirstDesc = Joined("FirstDesc", "c1");
            SecondDesc = Joined("SecondDesc", "c2");
            ThirdDesc = Joined("ThirdDesc", "c3");
        }

        FieldInfo Joined(string Name, string Alias)
        {
            FieldInfo f = AddField("CommonDesc", typeof(string), null, Alias);
            f.GridFieldName = Name;
            f.CanInsert = f.CanUpdate = false;
            return f;
        }
    }
}
