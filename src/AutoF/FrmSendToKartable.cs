/*
 * Shows two grids on one form: the first lists rows loaded for the current session, and the second
 * lists the current receivers of the given letter. Users copy selected rows into the second grid's
 * table, skipping ids it already holds, or delete rows from it. Save turns the pending row states
 * into add or delete operations, sends them with the letter id and reloads the second grid on
 * success. Because pending edits are read from DataRowState, the second table must keep its row
 * states until Save runs.
 */
using System;
using System.Data;
using System.Linq;
using BaseOperationClass;
using BaseOperationClass.Auto;
using DataApp;
namespace AutoF
{
    public partial class FrmSendToKartable : BaseF2.frmBase
    {
        private AutoDabirkhane Oa;
        private AutoKartableReceiver Ogr;
        private int _letterId;

        public FrmSendToKartable()
        {
            InitializeComponent();
        }

        public FrmSendToKartable(TData AData, int LetterId)
            : base(AData)
        {
            InitializeComponent();
            string strValues = "";
            // Kept so that Save can send changes for this letter and reload its receiver list.
            _letterId = LetterId;
            //2- ایجاد شیی تشکیل دهنده دبیرخانه            
            Oa = new AutoDabirkhane(FData.MiddleLayer);            
            Ogr = new AutoKartableReceiver(FData.MiddleLayer);
            Oa.DabirkhaneCode.Width = 80;
            //بارگزاری اطلاعات گرید مربوط به دبیرخانه
            Oa.ShowForUserAccess(FData.SessionId);
            Oa.SetDataGrid1(Gd1, _arrInfoColumnValue, ref strValues);
            //بارگزاری اطلاعات گرید مربوط به کارتابل های نامه حاضر
            Ogr.GetLetterKartable(FData.SessionId, LetterId);
            Ogr.SetDataGrid1(grid2, _arrInfoColumnValue, ref strValues);            
        }
        #region Events
        /// <summary>
        /// کپی کردن ردیف جاری بین گریدها
        /// </summary>
        void btnAddToGrid2_Click(object sender, EventArgs e)
        {
            var rows = Gd1.GetSelectedOrCurrentDataRow();
            if (rows == null || rows.Count == 0)
            {
                FData.MiddleLayer.ShowFormatedMess((int)IconCodes.PleaseSelectarow, false);
                return;
            }

            foreach (DataRow ssrow in rows)
            {
                // Duplicate check by id: if PersanId 7 is already listed, selecting it again adds
                // nothing. Select skips deleted rows, so re-adding a just-deleted person creates a
                // new Added row, and Save then sends both a Del and an Add for that id.
                if (Ogr.MainTable.Select("PersanId=" + ssrow["PersanId"].ToString()).Length == 0)
                {
                    DataRow row = Ogr.MainTable.NewRow();
                    row["PersanName"] = ssrow["PersanName"];
                    row["PersanId"] = ssrow["PersanId"];
                    Ogr.MainTable.Rows.Add(row);
                }
            }
        }

        void btnDelFromGrid2_Click(object sender, EventArgs e)
        {
            var rows = grid2.GetSelectedOrCurrentDataRow();
            if (rows == null || rows.Count == 0)
            {
                FData.MiddleLayer.ShowFormatedMess((int)IconCodes.PleaseSelectarow, false);
                return;
            }
            foreach (DataRow ssrow in rows)
            {
                // Deleting a row added in this session removes it outright, so Save never sees it;
                // a loaded row is only marked Deleted and is reported as a removal.
                ssrow.Delete();
            }
        }

        void btnSave_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            var chaged = Ogr.MainTable.AsEnumerable().Where(r => r.RowState != DataRowState.Unchanged);
            using (DataTable selectedIds = FData.SelectedIds)
            {
                foreach (DataRow row in chaged)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        selectedIds.Rows.Add(row.Field<int>("PersanId"), (int)TableOpType.Add, null);
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        // A deleted row's current values cannot be read, so the id comes from its
                        // Original version.
                        selectedIds.Rows.Add(row.Field<int>("PersanId", DataRowVersion.Original), (int)TableOpType.Del, null);
                    }
                }
                // With no pending additions or removals, only the select-a-row message is shown
                // and nothing is sent.
                if (selectedIds.Rows.Count <= 0)
                {
                    FData.MiddleLayer.ShowFormatedMess((int)IconCodes.PleaseSelectarow, false);
                    return;
                }
                else
                {
                    // A null result counts as failure; row states stay pending, so pressing Save
                    // again resends the same operations.
                    if (Ogr.InsertDeleteDabirkhane(FData.SessionId, _letterId, selectedIds) == null)
                        FData.MiddleLayer.ShowFormatedMess((int)IconCodes.Error, true);
                    else
                    {
                        string strValues = "";
                        // Reloading replaces the edited table with the stored list, which clears
                        // the pending row states.
                        Ogr.GetLetterKartable(FData.SessionId,_letterId);
                        Ogr.SetDataGrid1(grid2, _arrInfoColumnValue, ref strValues);
                        FData.MiddleLayer.ShowFormatedMess((int)IconCodes.Info, false, true);
                    }
                }
            }
        }
        #endregion
    }
}
