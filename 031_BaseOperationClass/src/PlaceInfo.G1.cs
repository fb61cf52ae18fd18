namespace BaseOperationClass
{
    public partial class PlaceInfo
    {
        /// <summary>The search box that asks for the rows, when PlaceType is SerachBox.</summary>
        public string SearchBoxName;
    }
}
