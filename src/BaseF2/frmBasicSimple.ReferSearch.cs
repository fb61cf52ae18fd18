using System.Data;
using System.Drawing;
using CustomControls;
using DataApp;

namespace BaseF2
{
    public partial class frmBasicSimple
    {
        /// <summary>The kind of rows the refer search box lists.</summary>
        protected enum EntityForm
        {
            ReferDetail,
            VoucherType,
            EntityType
        }

        /// <summary>The kind of rows the refer search box lists: refer details unless a form says otherwise.</summary>
        protected EntityForm _typeForm = EntityForm.ReferDetail;

        /// <summary>The voucher types (comma-separated ids) the refer search box lists; empty lists them all.</summary>
        protected string _VouchTypes = "";

        /// <summary>The rows of a search table that a filter keeps, as a DataView row filter.</summary>
        abstract class SearchTableFilter
        {
            public abstract string RowFilter { get; }
        }

        /// <summary>The voucher types: with keepTypes those of voucherTypes, otherwise all but those.</summary>
        class vwVoucherTypeFilter : SearchTableFilter
        {
            readonly string _voucherTypes;
            readonly bool _keepTypes;

            public vwVoucherTypeFilter(string voucherTypes, bool keepTypes)
            {
                _voucherTypes = voucherTypes;
                _keepTypes = keepTypes;
            }

            public override string RowFilter
            {
                get
                {
                    if (string.IsNullOrWhiteSpace(_voucherTypes)) return "";
                    string ids = string.Join(",", System.Linq.Enumerable.Select(_voucherTypes.Split(','), a => int.Parse(a.Trim()).ToString()));
                    return "VoucherTypeId " + (_keepTypes ? "IN" : "NOT IN") + " (" + ids + ")";
                }
            }
        }

        /// <summary>Every entity type.</summary>
        class vwEntityTypeFilter : SearchTableFilter
        {
            public override string RowFilter { get { return ""; } }
        }

        /// <summary>Every refer detail.</summary>
        class vwReferDetailFilter : SearchTableFilter
        {
            public override string RowFilter { get { return ""; } }
        }

        /// <summary>
        /// Lists the rows of the search box's SearchTable that the filter keeps and returns the user's choice.
        /// </summary>
        object ShowSearchForm(SearchBox searchBox, TData data, SearchTableFilter filter)
        {
            string msg;
            SearchFormOutputData output = new SearchFormOutputData();
            DataTable table = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT * FROM " + searchBox.SearchTable, out msg);
            if (table == null)
            {
                data.MiddleLayer.MessageCenter.ShowMessageError(msg, null);
                return output;
            }
            SearchFormInputData input = new SearchFormInputData();
            input.DataView = new DataView(table, filter.RowFilter, "", DataViewRowState.CurrentRows);
            input.IdKeyFieldName = searchBox.KeyFieldName;
            input.FormName = Name;
            input.SelectBoxName = searchBox.Name;
            input.SetDataGrid = searchBox.SetDataGrid;
            input.ShowPoint = searchBox.PointToScreen(new Point(searchBox.Width, searchBox.Height));
            using (FrmSearchBox frm = new FrmSearchBox(input))
            {
                frm.gridMain.DataSource = input.DataView;
                frm.ShowDialog(this);
                return frm._OutputData ?? output;
            }
        }
    }
}
