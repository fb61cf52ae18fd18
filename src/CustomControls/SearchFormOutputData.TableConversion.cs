using System.Data;

namespace CustomControls
{
    public partial class SearchFormOutputData
    {
        /// <summary>The chosen rows, where a search box's data is asked for.</summary>
        public static implicit operator DataTable(SearchFormOutputData output)
        {
            return output == null ? null : output.SelectRow;
        }
    }
}
