namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The holders of assets (table AstAssetJamdar): the person (PersonCompnay) that holds from
    /// StartDate to DisposeDate, both Persian dates; the person and the start are required.
    /// </summary>
    public class AstAssetJamdar : TBaseOperation
    {
        public FieldInfo AssetJamdarId, PersonID, FullName, StartDate, DisposeDate;

        public AstAssetJamdar(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetJamdar", 0, "AssetJamdarId");
            FromClause = "AstAssetJamdar left join PersonCompnay on (PersonCompnay.PersonId = AstAssetJamdar.PersonID)";
            OrderBy = "AstAssetJamdar.AssetJamdarId";
            AssetJamdarId = AddField("AssetJamdarId", typeof(int));
            PersonID = AddField("PersonID", typeof(int));
            FullName = AddExpressionField("FullName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            DisposeDate = AddField("DisposeDate", typeof(string));
            PersonID.AllowNullWhenNew = StartDate.AllowNullWhenNew = false;
        }
    }
}
