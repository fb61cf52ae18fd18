/*
 * Lets the signed-in user refer one work-follow record to other users and manage those referrals.
 * On load, the refer grid is filled with referrals for the given follow id and the current user.
 * The user grid is then filled with users who are not already receivers in the refer grid, so it
 * must load after the refer grid. Add inserts one referral per selected user, and delete removes
 * the selected referrals; both then reload both grids. Edits to the date or description enable the
 * save button, and a successful update or a change of refer-grid row disables it.
 */
using System;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Collections.Generic;

using DataApp;
using BaseF2;
using Types;

using WelreVel;

namespace AutoF
{
    /// <summary>
    /// Form For Referring A Work To Users
    /// </summary>    
    public partial class frmWorkRefer : BaseF2.frmBase
    {
        #region 'Defintion Block'

        /// <summary>
        /// Single operation object whose field values are assigned before each insert, delete and
        /// update, so all three actions go through the same instance.
        /// </summary>
        private BaseOperationClass.Auto.AutoWorkRefer _workRefer;
        private BaseOperationClass.Common.User _user;
        /// <summary>
        /// Follow id passed to the constructor; it filters the refer list and is written into every
        /// new referral.
        /// </summary>
        protected int _WorkFollowId;

        #endregion

        #region 'Constructor'
        /// <summary>
        /// Constructor
        /// </summary>
        public frmWorkRefer()
        {
            // Only builds the controls; _workRefer and _user stay null, which is why the
            // column-setting handlers check them for null.
            InitializeComponent();
        }
        /// <summary>
        /// Overload Constructor
        /// </summary>
        /// <param name="AData"></param>
        /// <param name="WorkFollowId"></param>
        public frmWorkRefer(TData AData, int WorkFollowId)
            : base(AData)
        {
            InitializeComponent();

            _workRefer = new BaseOperationClass.Auto.AutoWorkRefer(FData.MiddleLayer);
            _user = new BaseOperationClass.Common.User(FData.MiddleLayer);

            _WorkFollowId = WorkFollowId;

            // Links the follow date and description fields to their edit controls.
            _workRefer.AddRealation(_workRefer.FollowDate, txtFollowDate, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101322));
            _workRefer.AddRealation(_workRefer.SenderDesc, txtSenderDesc, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101334));

            // Only these three fields are marked visible.
            _workRefer.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> {
                _workRefer.RecieverName,
                _workRefer.SenderDesc,
                _workRefer.FollowDate
            });
        }
        #endregion

        #region 'Event'
        private void LoadReferList()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);

            // Restricts referrals to this follow id and to the user of the current session.
            methodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101346), _WorkFollowId);
            methodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101374), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);

            // A null result counts as failure: an error is shown and the grid is not rebound.
            if (_workRefer.MainShow(FData.SessionId, methodInfo, _SerachBoxPlaceInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101402));
                return;
            }
            String errorMessage = "";
            _workRefer.SetDataGrid1(gridRefer, _arrInfoColumnValue, ref errorMessage);
            gridRefer.btnShowSelector_Click();
        }
        private void frmMonthBase_Load(object sender, EventArgs e)
        {
            // The refer list loads first because LoadUserList reads receiver ids from the rows of
            // the refer grid.
            LoadReferList();
            LoadUserList();
        }
        private void LoadUserList()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);

            List<object> receiverIds = new List<object>();
            // Reads the receiver user id from every row of the refer grid; the empty list created
            // above is replaced.
            receiverIds = gridRefer.gridMain.GetRows().Select(row => row.Cells[_workRefer.RecieverUserId.GridFieldName].Value).ToList();

            // The NotIn filter is added only when there is at least one receiver, so with an empty
            // refer grid no users are excluded by it.
            if (receiverIds.Count > 0)
            {
                methodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101510), receiverIds, Types.FilterInfo.eOperationType.NotIn);
            }
            // A second filter, equal to the fixed value 411, is always applied.
            methodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101526), 411, Types.FilterInfo.eOperationType.Equal);

            if (_user.MainShowSelect(FData.SessionId, methodInfo, _SerachBoxPlaceInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101548));
                return;
            }
            String errorMessage = "";
            _user.SetDataGrid1(gridUsers, _arrInfoColumnValue, ref errorMessage);
            gridUsers.btnShowSelector_Click();
        }
        private void gridUsers_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // RecoverColumns rebinds the grid with no column info, which resets its columns;
            // ApplyColumns saves the current layout.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.RecoverColumns)
            {
                // Null when the form was built with the parameterless constructor.
                if (_user == null)
                {
                    return;
                }
                String errorMessage = "";
                if (!_user.SetDataGrid1(gridUsers, null, ref errorMessage))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ApplyColumns)
            {
                FindGridAndSaveColumn(gridUsers);
            }
        }

        private void gridColumnsSetting1_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.RecoverColumns)
            {
                if (_workRefer == null)
                {
                    return;
                }
                String errorMessage = "";
                if (!_workRefer.SetDataGrid1(gridRefer, null, ref errorMessage))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ApplyColumns)
            {
                FindGridAndSaveColumn(gridRefer);
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Sender, description, date, follow id and a null status are set once, and only the
            // receiver changes inside the loop. For example, three selected users give three
            // MainInsert calls that differ only in RecieverUserId.
            _workRefer.SenderUserId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
            _workRefer.SenderDesc.Value = txtSenderDesc.Text;
            _workRefer.FollowDate.Value = txtFollowDate.Text;
            _workRefer.WorkFollowId.Value = _WorkFollowId;
            _workRefer.WorkStatId.Value = null;

            foreach (DataRow userRow in gridUsers.GetSelectedOrCurrentDataRow())
            {
                _workRefer.RecieverUserId.Value = userRow[_user.UserId.GridFieldName];
                // A zero result counts as a failed insert; the error names that user, and the loop
                // moves on to the next one.
                if (_workRefer.MainInsert(FData.SessionId) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101656) + userRow[_user.PersonFullName.GridFieldName]?.ToString() + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101712));
                }
            }

            // Reloading the refer list first lets the user list drop the receivers just added.
            LoadReferList();
            LoadUserList();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (DataRow referRow in gridRefer.GetSelectedOrCurrentDataRow())
            {
                // Each selected referral is deleted by its id; a failure shows an error, but the
                // remaining rows are still processed.
                _workRefer.WorkReferId.Value = referRow[_workRefer.WorkReferId.GridFieldName];
                if (!_workRefer.MainDelete(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101762));

                }
            }
            LoadReferList();
            LoadUserList();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The update sends only WorkReferId, FollowDate and SenderDesc. WorkReferId is not
            // assigned here, so the update uses whatever value the shared object holds at that
            // moment.
            _workRefer.FollowDate.Value = txtFollowDate.Text;
            _workRefer.SenderDesc.Value = txtSenderDesc.Text;
            if (!_workRefer.MainUpdate(FData.SessionId, null, _workRefer.MainOpInfo, new List<BaseOperationClass.TBaseOperation.FieldInfo>
            {
                _workRefer.WorkReferId,
                _workRefer.FollowDate,
                _workRefer.SenderDesc
            }))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101870));
                return;
            }
            // Disabled only after success; a failed update returns early and leaves the button
            // enabled so the user can retry.
            btnSave.Enabled = false;
        }

        private void txtFields_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the follow date or the description enables saving.
            btnSave.Enabled = true;
        }
        private void gridRefer_CurrentRowChanged(System.Data.DataRow ProductRow)
        {
            // A null row is ignored and leaves the save button unchanged.
            if (ProductRow == null)
            {
                return;
            }
            btnSave.Enabled = false;
        }
        #endregion

    }
}
