namespace BaseOperationClass
{
    public partial class PlaceInfo
    {
        /// <summary>The search box whose place access is asked for.</summary>
        public string SearchBoxName;
    }
}
