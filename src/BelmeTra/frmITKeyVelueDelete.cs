/*
 * Lets the user pick key-value records in a multi-select search box and delete them, then reloads
 * the grid. The constructor wires the search box to CommonInfo data filtered by CommonTypeId 263.
 * Choosing rows in the search box, or pressing the Delete button after a reference check, both end
 * in _delete. _delete builds its ID list from searchBox.Desc1Value, so both paths delete whatever
 * the search box currently holds.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using BaseOperationClass.Common;
using CustomControls;
using BaseOperationClass;
using Types;
using DataApp;

namespace BelmeTra
{
    public partial class frmITKeyVelueDelete : BaseF2.frmBase
    {
        private ComITKeyValue comITKeyValue;
        private CommonInfo _commonInfo;
        //==================================================
        public frmITKeyVelueDelete(TData AData)
            : base(AData)
        {
            InitializeComponent();
            comITKeyValue = new ComITKeyValue(FData.MiddleLayer);
            _commonInfo = new CommonInfo(FData.MiddleLayer);

            // The lambda below captures this filter object, so every search-box data load reuses
            // the same CommonTypeId filter.
            TBaseOperation.TMethodInfo _mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _mi.Filters.AddManualFilters("CommonTypeId", 263, FilterInfo.eOperationType.Equal);
            //=============================
            searchBox.MethodGetData = (methodgetdata) =>
            {
                return _commonInfo.MainShow(FData.SessionId, _mi);
            };
            searchBox.SetDataGrid = _commonInfo.SetDataGrid1;
            searchBox.KeyFieldName = _commonInfo.KeyFieldName;
            searchBox.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
        }

        //==================================================
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (!FData.MiddleLayer.ShowMess_YesNo(106006))
                return;
            //=========================================
            string errorStr = "";
            // Returns only the selected IDs that no undeleted objectparameter row references.
            // Comparing that count with the selection count below tells whether every selected
            // record is free to delete. Example: with 3 rows selected and 1 referenced, 2 rows
            // come back, the counts differ and the error is shown.
            using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                string.Format(@"select ITKeyValueId from ITKeyValue where ITKeyValueId in ({0}) and (select count(*) from objectparameter op where op.ITKeyValueId = ITKeyValue.ITKeyValueId and op.isdelete=0) = 0",
string.Join(",", grdData.GetSelectedOrCurrentDataRow().Select((a) => Convert.ToString(a.Field<int>(comITKeyValue.ITKeyValueId.GridFieldName))).ToArray())),
                out errorStr))
            {
                // A null table or any error text also goes to the error branch.
                if (dt != null && errorStr == "" && dt.Rows.Count == grdData.GetSelectedOrCurrentDataRow().Count())
                {
                    _delete();
                    return;
                }
                else
                {
                    FData.MiddleLayer.ShowError("همزمانی انتخاب،رکوردهایی که قبلا در پارامتر ها تعریف شده اند جلوگیری شد", "IT");
                    FData.ShowMessageError();
                    return;
                }
            }
        }

        //==================================================
        private void searchBox_Selected(System.Object Sender, CustomControls.SearchFormOutputData od)
        {
            // An empty selection leaves the data untouched.
            if (od.SelectRowCount == 0)
                return;
            //=============================
            _delete();
        }

        private void _delete()
        {
            // Each comma-separated piece is passed through ToInt(0) and back to text before it is
            // spliced into the delete statement.
            string dSIndexList = string.Join(",", searchBox.Desc1Value.Split(',').Select((a) => a.ToInt(0).ToString()).ToArray());
            // A null result from MainShow counts as failure. Otherwise the grid is reloaded and
            // its selector refreshed.
            if (comITKeyValue.MainShow(FData.SessionId, new System.Text.StringBuilder(string.Format(

" Delete ITKeyValue where ITKeyValueId in (" + dSIndexList +
")")))
                == null)
            {
                this.FData.ShowMessageError();
                return;
            }
            //=============================
            else
            {
                string errorStr = "";
                comITKeyValue.SetDataGrid1(grdData, _arrInfoColumnValue, ref errorStr, null);
                grdData.btnShowSelector_Click();
            }
        }
    }
}
