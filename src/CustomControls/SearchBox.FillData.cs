using System;
using System.Data;

namespace CustomControls
{
    public partial class SearchBox
    {
        /// <summary>The table or view that the box's search form lists.</summary>
        public string SearchTable { get; set; }

        private DataTable _FilledData;

        /// <summary>Runs Fill, a data method that fills the box itself (FillDataWith, FillDataOneWith, FillDataOne), and gives the rows it filled to list.</summary>
        public DataTable DataFilledBy(Action Fill)
        {
            _FilledData = null;
            Fill();
            return _FilledData;
        }

        /// <summary>The rows to list.</summary>
        public void FillDataWith(DataView Rows)
        {
            _FilledData = Rows == null ? null : Rows.ToTable();
        }

        /// <summary>Chooses the row of key Key at once, with nothing to list.</summary>
        public void FillDataOneWith(int Key)
        {
            _FilledData = null;
            KeyValue = Key;
        }

        /// <summary>Chooses Row at once (empties the box for null), with nothing to list.</summary>
        public void FillDataOne(DataRow Row)
        {
            _FilledData = null;
            if (Row == null)
            {
                ClearAllField();
                return;
            }
            DataTable one = Row.Table.Clone();
            one.ImportRow(Row);
            SetSelectRows(one);
        }
    }
}
