/*
 * Groups the inputs for one search as plain settable members: the DataView of rows, multi-select
 * and preselected value, the on-screen position, naming strings, column and panel options, and
 * delegates for saving and loading form info, refreshing the grid, adding records and further
 * SearchBox callbacks. It has no behaviour beyond its constructor defaults.
 */
using CustomControls;
using System;
using System.Drawing;
using Types;
using System.Data;

namespace CustomControls
{
    public class SearchFormInputData 
    {
        #region Public
        /// <summary>
        /// Only isMultiSelect and SelectedValue are set, both to the values C# would give them
        /// anyway. The other members start at false, zero or null, so every callback stays unset
        /// until assigned.
        /// </summary>
        public SearchFormInputData()
        {
            isMultiSelect = false;
            SelectedValue = null;
        }
        public bool isMultiSelect { get; set; } 
        public DataView DataView { get; set; } 
        public object SelectedValue { get; set; }
        public bool SpecifySelectedRow { get; set; }
        public Point ShowPoint { get; set; }
        #region Title & Message
        public string IdKeyFieldName { get; set; }
        public string FormName { get; set; }
        public string SelectBoxName { get; set; }
        public string methodName { get; set; }
        #endregion
        #region Events
        public Func<SaveFormInfo, string, string, CustomException> FuncSaveFormInfo;
        public Action<CustomGrid> ActRefreshDataView;
        /// <summary>
        /// GetLoadFormInfo FormName, UserName, GetLoadFormInfo
        /// </summary>
        public Func<string, string, SaveFormInfo, CustomException> FuncLoadFormInfo;
        public SearchBox.OnMethodSaveGrid MethodSaveGrid;
        public SearchBox.OnSetDataGrid SetDataGrid;
        public SearchBox.OnShamsiToMiladi ShamsiToMiladi;
        public SearchBox.OnMiladiToShamsi MiladiToShamsi;
        public FuncCustom<DataView,int, bool> FuncRaiseAddingNewRecordEvent { get; set; }
        #endregion
        public Int32 SearchBoxHeight { get; set; }
        public SearchBox.eGridShowMode GridShowMode { get; set; }
        public InfoColumnValue InfoColumnValue { get; set; }
        public bool MustSaveColumn { get; set; }
        public bool ShowAddButton { get; set; }
        public string RasSourceDate { get; set; }
        public bool ShowRasPanel { get; set; }

        #endregion
    }
}
