using System.Data;
using System.Linq;
using BaseOperationClass;
using CustomControls;

namespace BaseF2
{
    /// <summary>
    /// A search's settings, as the order form's receiver lookup fills them: its title, the operation whose rows
    /// it lists with their grid, key and description columns, and the filter (SQL whose {0} is the user's branch)
    /// that chooses them.
    /// </summary>
    public class frmSearch
    {
        public string FormTitle, KeyFieldName, Desc1FieldName, Desc2FieldName, FilterString;
        public SearchBox.OnSetDataGrid SetDataGrid;
        public TBaseOperation OpMainItem;

        /// <summary>The rows of OpMainItem that FilterString chooses; no branch is the user's here (the session holds none), so {0} is 0.</summary>
        public DataTable GetData(string filterStr)
        {
            return OpMainItem.SelectRows(OpMainItem.MiddleLayer.Sessions.GetAllSessions().Last().SessionId, null, string.Format(FilterString, 0));
        }
    }
}
