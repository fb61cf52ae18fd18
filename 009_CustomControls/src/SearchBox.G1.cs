namespace CustomControls
{
    public partial class SearchBox
    {
        /// <summary>The table or view that the box's search form lists.</summary>
        public string SearchTable { get; set; }
    }
}
