/*
 * Lets the user pick an entity, lists its flow processes in the upper grid, and edits which users
 * may access the selected process through check boxes in the user grid below. Picking an entity
 * loads the process grid and then reloads the users for the current process row; changing that row
 * or the grouping check box reloads them again. Each reload rebuilds the user grid, flat or as a
 * self-referenced tree, and marks the users already recorded for the process while the check
 * handler is detached. Each later check or uncheck by the user inserts or deletes access rows at
 * once through the middle layer. The second tab holds an embedded users form for the selected
 * entity, replaced on each new pick.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Telerik.WinControls.UI;
using Types;
using CustomControls;
using System.Data;
using MHMiddle;
using Janus.Windows.UI.Dock;

namespace BaseF2
{
    public partial class frmEntityFlowChart : frmBase
    {
        /// <summary>
        /// Loads the flow processes of a chosen entity and binds them to the upper grid.
        /// </summary>
        SysFlowChart _SysFlowChart;
        /// <summary>
        /// Gives the search box its entity list, key field and caption field.
        /// </summary>
        SysFlowsEntity _SysFlowsEntity;
        /// <summary>
        /// Loads the users and names the fields used for tree links, check keys and the expand
        /// column.
        /// </summary>
        User _Users;
        /// <summary>
        /// Form embedded in the second tab; kept so the previous one can be closed and disposed
        /// before a new one is made.
        /// </summary>
        frmEntityUsers UCHistory;
        #region Functions

        public frmEntityFlowChart()
        {
            UCHistory = null;
            this.components = null;
            InitForm();
        }

        /// <summary>
        /// Sets up the same way as the parameterless constructor, but hands the data context to the
        /// base and sets _MinimumLoadForm before InitForm runs.
        /// </summary>
        public frmEntityFlowChart(TData AData)
            : base(AData)
        {
            UCHistory = null;
            this.components = null;
            _MinimumLoadForm = true;
            InitForm();
        }

        /// <summary>
        /// InitializeComponent must run first so the grids and search box exist before they are
        /// wired to the helper objects built from FData.MiddleLayer.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            _SysFlowChart = new SysFlowChart(FData.MiddleLayer);
            _SysFlowsEntity = new SysFlowsEntity(FData.MiddleLayer);

            searchBoxEntity.MethodGetData = entitiesGetData;
            searchBoxEntity.SetDataGrid = _SysFlowsEntity.SetDataGrid1;
            searchBoxEntity.KeyFieldName = _SysFlowsEntity.KeyFieldName;
            searchBoxEntity.Desc1FieldName = _SysFlowsEntity.EntityCaption.GridFieldName;

            _Users = new User(FData.MiddleLayer);

            // The check handler is attached in code. It is detached while CheckedSpecificRow sets
            // check marks, so only user changes reach it.
            customGridUsers.gridMain.RowCheckStateChanged += gridMain_RowCheckStateChanged;
        }

        /// <summary>
        /// The filter text is not passed on; the result is the list of entities the current session
        /// may access.
        /// </summary>
        private DataTable entitiesGetData(string filter)
        {
            return _SysFlowsEntity.MainShowWithUserAccess(FData.SessionId);
        }
        #endregion
        /// <summary>
        /// Writes nothing when no process row is current. In flat mode, or for a row with a
        /// PersonFatherId above zero, one access row is inserted on check or deleted on uncheck for
        /// that row's PersonId. In grouped mode a row whose PersonFatherId reads as 0 or less
        /// stands for a group, and the same write is done for each person whose PersonFatherId
        /// equals that row's PersonId. A failed write shows its message, and the loop goes on with
        /// the next person.
        /// </summary>
        public void gridMain_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            DataRow _currentFlowProcess = customGridFlowProcess.GetCurrentRow(false);
            if (_currentFlowProcess == null) return;
            string _ErrorMessage = "";
            SessionInformation sessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (!checkBox1.Checked || (e.Row.DataRow as DataRowView)["PersonFatherId"].ToInt(0) > 0)
            {
                if (e.CheckState == RowCheckState.Checked)
                {
                    // The session's PlaceId fills both place columns and the current row's FlowId
                    // fills ProcessId; a null result signals failure, with the reason in
                    // _ErrorMessage.
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, " Insert Into sys_flows_ACCESS (Authorize_PlaceId,ProcessId, Flow_Entity_PlaceId, PersonId) Values (" + sessionInformation.PlaceId 
                        + "," + _currentFlowProcess["FlowId"].ToInt(0) + "," + sessionInformation.PlaceId + "," + ((DataRowView)e.Row.DataRow)["PersonId"].ToInt(0) + ")",
                   "", ref _ErrorMessage) == null)
                         FData.MiddleLayer.MessageCenter.ShowMessage(_ErrorMessage, false);
                }
                else
                {
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Delete from sys_flows_ACCESS Where  PersonId=" + ((DataRowView)e.Row.DataRow)["PersonId"].ToInt(0) + " and FlowId = " + _currentFlowProcess["FlowId"].ToInt(0),
                       "", ref _ErrorMessage) == null)
                        FData.MiddleLayer.MessageCenter.ShowMessage(_ErrorMessage, false);
                }
            }
            else
            {
                // Reads the full table behind the grid's DataView, so members are found even when
                // their rows are collapsed or filtered out of view.
                DataTable _dt = ((customGridUsers.gridMain.DataSource as BindingSource).DataSource as DataView).Table;
                var childRows = _dt.AsEnumerable().Where(d => d.Field<object>("PersonFatherId").ToInt(0) == (e.Row.DataRow as DataRowView)["PersonId"].ToInt(0));
                foreach (DataRow row in childRows)
                {
                    if (e.CheckState == RowCheckState.Checked)
                    {
                        if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, " Insert Into sys_flows_ACCESS (Authorize_PlaceId,ProcessId, Flow_Entity_PlaceId, PersonId) Values (" + sessionInformation.PlaceId
                            + "," + _currentFlowProcess["FlowId"].ToInt(0) + "," + sessionInformation.PlaceId + "," + row.Field<int>("PersonId").ToString() + ")",
                       "", ref _ErrorMessage) == null)
                            FData.MiddleLayer.MessageCenter.ShowMessage(_ErrorMessage, false);
                    }
                    else
                    {
                        if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Delete from sys_flows_ACCESS Where  PersonId=" + row.Field<int>("PersonId").ToString() + " and FlowId = " + _currentFlowProcess["FlowId"].ToInt(0),
                           "", ref _ErrorMessage) == null)
                            FData.MiddleLayer.MessageCenter.ShowMessage(_ErrorMessage, false);
                    }
                }
            }
        }

        #region Events
        /// <summary>
        /// An empty pick does nothing; otherwise processes load for the EntityId of the first
        /// selected row.
        /// </summary>
        private void searchBoxEntity_Selected(object sender, SearchFormOutputData resultData)
        {
            if (resultData.SelectRowCount == 0) return;
            DataTable _dt = _SysFlowChart.SysShowFlowProcessChart_ProcessForm(FData.SessionId,
                Convert.ToInt32(resultData.SelectRow.Rows[0][_SysFlowsEntity.EntityId.GridFieldName]));

            string _ErrorMessage = "";
            // The row-change handler is detached while the grid is filled so the load does not
            // trigger user reloads, then it is called once directly.
            customGridFlowProcess.CurrentRowChanged -= customGridMain_CurrentRowChanged;

            _SysFlowChart.SetDataGrid1(customGridFlowProcess, null, ref _ErrorMessage, _dt);

            customGridFlowProcess.CurrentRowChanged += customGridMain_CurrentRowChanged;
            customGridMain_CurrentRowChanged(null);
            if (UCHistory != null)
            {
                UCHistory.Close();
                UCHistory.Dispose();
            }

            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form as a child control.
            UCHistory = new frmEntityUsers(FData, searchBoxEntity.KeyValue.ToInt(0));
            UCHistory.TopLevel = false;
            UCHistory.AutoSize = true;
            UCHistory.Dock = DockStyle.Fill;
            UCHistory.Parent = uiTabPage2;
            UCHistory.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            UCHistory.ShowFormInToolBar = false;
            UCHistory.Show();



        }

        /// <summary>
        /// Returns early when no process row is current. The check handler is detached around
        /// CheckedSpecificRow; otherwise marking stored users would fire it and write those rows
        /// again.
        /// </summary>
        private void customGridMain_CurrentRowChanged(DataRow CurrentRowData)
        {
            DataRow _currentFlowProcess = customGridFlowProcess.GetCurrentRow(false);
            if (_currentFlowProcess == null) return;

            TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            var sessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            _MethodInfo.Filters.AddManualFilters("FlowId", 411, FilterInfo.eOperationType.Equal);


            // The grouping flag decides whether the query returns group rows together with their
            // members.
            _Users.ComShowUserWithGroup(FData.SessionId, checkBox1.Checked, _MethodInfo);
            SetParentChild();
            customGridUsers.gridMain.RowCheckStateChanged -= gridMain_RowCheckStateChanged;
            CheckedSpecificRow(); 
            customGridUsers.gridMain.RowCheckStateChanged += gridMain_RowCheckStateChanged;
            customGridUsers.VerticalScroll.Value = 0;
        }


        /// <summary>
        /// Switching between flat and grouped view reloads the users for the current process.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            customGridMain_CurrentRowChanged(null);
        }


        /// <summary>
        /// Relies on a current process row, which its caller has already checked. Records are
        /// expanded first so rows inside collapsed groups can be marked, then collapsed again; if
        /// the query returns null, nothing is marked.
        /// </summary>
        private void CheckedSpecificRow()
        {
            string _ErrorMessage = "";
            DataRow _currentFlowProcess = customGridFlowProcess.GetCurrentRow(false);
            DataTable _dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, " Select * from sys_flows_ACCESS Where FlowId = " + _currentFlowProcess["FlowId"].ToInt(0), out _ErrorMessage);
            if (_dt != null)
            {
                List<int> list = _dt.AsEnumerable().Select(row => row.Field<int>(_Users.UserId.GridFieldName)).ToList();
                
                customGridUsers.gridMain.ExpandRecords();
                customGridUsers.RowsSetCheckBox(_Users.UserId.GridFieldName, list);
                customGridUsers.gridMain.CollapseRecords();
            }
        }
       
        #endregion

        #region private
        /// <summary>
        /// The hierarchy settings are set before binding: grouped mode makes a tree linking Id to
        /// FatherGroupId, flat mode uses none. A failed bind throws with the error text. After
        /// binding, the name column carries both the check box and the expand control, and checks
        /// apply recursively within the tree.
        /// </summary>
        private void SetParentChild()
        {
            customGridUsers.gridMain.GridLines = checkBox1.Checked ? GridLines.Both : GridLines.None;
            customGridUsers.gridMain.HideSelection = HideSelection.Highlight;

            customGridUsers.gridMain.RootTable.HierarchicalMode = checkBox1.Checked ? HierarchicalMode.SelfReferenced : HierarchicalMode.None;
            
            customGridUsers.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = _Users.Id.GridFieldName;
            customGridUsers.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = _Users.FatherGroupId.GridFieldName;
            customGridUsers.gridMain.Indent = 15;
            string _ErrorMessage = string.Empty;

            if (!_Users.SetDataGrid1(customGridUsers, _arrInfoColumnValue, ref  _ErrorMessage, null))
                throw new Exception("خطا در نمایش اطلاعات" + Environment.NewLine + _ErrorMessage);

            customGridUsers.gridMain.RootTable.Columns[_Users.PersonFullName.GridFieldName].ShowRowSelector = true;
            customGridUsers.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = customGridUsers.gridMain.RootTable.Columns[_Users.PersonFullName.GridFieldName];
            customGridUsers.gridMain.RowCheckStateBehavior = RowCheckStateBehavior.Recursive;
            customGridUsers.gridMain.SelectOnExpand = true;
        }



        #endregion

    }
}
