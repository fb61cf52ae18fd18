/*
 * Shows, adds and removes the detail-account records linked to one user-access entry. The
 * constructor builds two middle-layer operation objects and fills three read-only text boxes. On
 * load, FillGrid lists the records filtered by _UserAccessExtraId. When the search popup opens,
 * Showing sets its data source to the detail accounts of _AccountId at the level chosen in
 * cmbTafLevel. Each row picked there is inserted through extraDetain, and the delete handlers
 * remove records through the same object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using Janus.Windows.GridEX;
using FarsiLibrary.Utils;
using MHMiddle;
using Types;
using CustomControls;

namespace BaseF2
{
    public partial class frmEntityUserAccount : frmBase
    {
        /// <summary>
        /// Shared by insert, show and delete: field values set on it before MainInsert or
        /// MainDelete remain in place for later calls.
        /// </summary>
        BaseOperationClass.System.SysUserAccessExtraDetailId extraDetain;
        BaseOperationClass.Accounting.AccTafsili accTafsili;
        protected int _UserAccessExtraId, _AccountId;
        #region Constructor
        public frmEntityUserAccount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only this overload creates the operation objects; the parameterless one builds just the
        /// controls.
        /// </summary>
        public frmEntityUserAccount(TData AData,int UserAccessExtraId ,int AccountId,string UserFullName,string SecUserFullName,string AccountDesc)
            : base(AData)
        {
            InitializeComponent();
            _UserAccessExtraId = UserAccessExtraId;
            _AccountId = AccountId;
            extraDetain = new BaseOperationClass.System.SysUserAccessExtraDetailId(FData.MiddleLayer);
            accTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            // The popup takes its grid setup, key and description field names from accTafsili, so
            // its columns match that object's fields.
            tafsiliSearch.SetDataGrid = accTafsili.SetDataGrid1;
            tafsiliSearch.KeyFieldName = accTafsili.KeyFieldName;
            tafsiliSearch.Desc1FieldName = accTafsili.TafsiliDesc.GridFieldName;
            txtUserName.Text = UserFullName;
            txtSecUser.Text = SecUserFullName;
            txtAccountDesc.Text = AccountDesc;
        }
        #endregion

        #region Private Method

        private void Showing(object parameter)
        {
            // Assigned on each opening, so the query reads the current cmbTafLevel and _AccountId.
            tafsiliSearch.MethodGetData = tafsiliSearch_MethodGetData;
        }
         
        private void Selected(object parameter, SearchFormOutputData OutData)
        {
            // An empty selection inserts nothing.
            if (OutData.SelectRowCount == 0)
                return;
            
            // Set once before the loop, which changes only TafsiliId. Three picked rows at level
            // index 2 give three inserts that differ only in TafsiliId.
            extraDetain.UserAccessExtraId.Value = _UserAccessExtraId;
            extraDetain.TafLevel.Value = cmbTafLevel.SelectedIndex;


            foreach (DataRow row in OutData.SelectRow.Rows)
            {
                extraDetain.TafsiliId.Value = row[accTafsili.TafsiliId.GridFieldName];

                // A result of 0 counts as a failed insert; the loop still goes on to the remaining
                // rows.
                if (extraDetain.MainInsert(FData.SessionId) == 0)
                    FData.MiddleLayer.MessageCenter.ShowMessageError("درج نا موفق", null);
            }
        }


        private void frmUserAccess_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            // Limits the grid to the level and detail-account description fields.
            extraDetain.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { extraDetain.TafLevelDesc,extraDetain.TafsiliDesc});

            string strError = "";
            TBaseOperation.TMethodInfo Filters = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            Filters.Filters.AddManualFilters(extraDetain.UserAccessExtraId.FieldName, _UserAccessExtraId, Types.FilterInfo.eOperationType.Equal);
            // A null result is reported to the user and leaves the grid unfilled.
            if (extraDetain.MainShow(FData.SessionId, Filters) != null)
                extraDetain.SetDataGrid1(EWFormColumns, _arrInfoColumnValue, ref strError, null);
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("کاربر در دسترسی تفصیلی این حساب قرار ندارد", null);

            EWFormColumns.btnShowSelector_Click();
        }

        private void mnuitDelete_Click(object sender, EventArgs e)
        {
            // No key is set here, so MainDelete acts on whatever values extraDetain holds at that
            // moment.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف اطمینان دارید؟"))
                if (!extraDetain.MainDelete(FData.SessionId))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("حذف موفقیت آمیز نبود", null);
        }


        private void EWFormColumns_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // After columns are moved, the grid setup is reapplied with no info-column values, and
            // any error text is shown.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.AfterAllMoveColumns)
            {
                string strError = string.Empty;
                if (!extraDetain.SetDataGrid1(EWFormColumns, null, ref strError, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(strError);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveConfig)
            {
                FindGridAndSaveColumn(EWFormColumns);
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف اطمینان دارید؟"))
                return;

            List<DataRow> selectedRows = EWFormColumns.GetSelectedDataRow();
            // With no rows selected, the current row is used instead, unless it is the grid's
            // filter row.
            if (selectedRows.Count == 0)
            {
                DataRow currentRow = EWFormColumns.GetCurrentRow(false);
                if (currentRow != null && (object)currentRow != ((GridEX)EWFormColumns.gridMain).FilterRow.DataRow)
                    selectedRows.Add(currentRow);
            }
            foreach (DataRow row in selectedRows)
            {
                // The key is set from each row before its delete. A failure is reported for that
                // row, and the loop goes on.
                extraDetain.SetKeyValue(row[extraDetain.UserAccessExtraDetailId.GridFieldName]);
                if (!extraDetain.MainDelete(FData.SessionId))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("حذف موفقیت آمیز نبود", null);
            }
        }
        #endregion

        /// <summary>
        /// The search text argument is unused; results depend only on the session, the account and
        /// the level index.
        /// </summary>
        private DataTable tafsiliSearch_MethodGetData(string obj)
        {
            return accTafsili.ShowMoeenTafsili(FData.SessionId, _AccountId, cmbTafLevel.SelectedIndex, null, null);
        }
    }

}
