/*
 * Carries a search's result: the selected rows as a DataTable plus their count and two flags. The
 * constructor starts with an empty table and a count of zero, so a new instance never has a null
 * table.
 */
using System;
using System.Data;

namespace CustomControls
{
    public partial class SearchFormOutputData
    {
        #region Public
        public SearchFormOutputData()
        {
            SelectRowCount = 0;
            SelectRow = new DataTable();
        }
        public Int32 SelectRowCount { get; set; }
        public DataTable SelectRow { get; set; }
        public Boolean SelectAnyRow { get; set; }
        public bool ChangeKeyValue { get; set; }
        #endregion

    }
}
