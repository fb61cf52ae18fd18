/*
 * Lists saved temporary records in a grid and lets the user restore or delete one. The data
 * constructor fills the grid through the given SysTempSave object. Double-clicking a row rebuilds
 * a DataTable from that row's stored XML bytes and restores each row's saved state, then, after a
 * yes/no prompt, passes the table to SelectTemp subscribers. The delete command removes the record
 * through a new SysTempSave and, on success, drops the row from the grid's table.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Types;
using CustomControls;
using System.Data;

namespace BaseF2
{
    public partial class FrmTempData : frmBase
    {
        /// <summary>
        /// The table's rows are cleared right after the event returns, so handlers must copy
        /// whatever they keep.
        /// </summary>
        public delegate void OnSelectTemp(DataTable DT);
        public event OnSelectTemp SelectTemp;

        public FrmTempData()
        {
            InitializeComponent();
        }

        public FrmTempData(DataApp.TData AData, BaseOperationClass.System.SysTempSave TS) : base(AData)
        {
            InitializeComponent();
            _MinimumLoadForm = true;
            string ErrMsg = "";
            TS.SetDataGrid1(gridTemp, _arrInfoColumnValue, ref ErrMsg);
        }

        private void gridTemp_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {

            DataRow _Row = gridTemp.GetCurrentRow(false);
            if (_Row == null)
                return;
            try
            {
                // ReadSchema rebuilds the columns and types from the schema embedded in the bytes,
                // so Tables[0] matches the saved layout.
                byte[] _DtTableBuffer = (byte[])_Row[Constant.TempSaveString.PelvarenTmpData];
                DataSet newDS = new DataSet();

                using (MemoryStream StreamMemoryTable = new MemoryStream(_DtTableBuffer))
                {
                    newDS.ReadXml(StreamMemoryTable, XmlReadMode.ReadSchema);
                }

                // Select() returns an array snapshot, so rows removed inside the loop don't break
                // the enumeration.
                foreach (DataRow row in newDS.Tables[0].Select())
                {
                    // Values are DataRowState numbers, e.g. 2 Unchanged, 8 Deleted, 16 Modified;
                    // an unreadable value becomes 0, matches no branch and leaves the row Added.
                    DataRowState rowState = (DataRowState)CustomExtensions.ToInt(row[Constant.TempSaveString.TSDetail.RowState], 0);

                    if (rowState == DataRowState.Unchanged)
                        row.AcceptChanges();
                    else
                        if (rowState == DataRowState.Deleted)
                            row.Delete();
                    else
                        if (rowState == DataRowState.Modified)
                    {
                        // SetModified only works on an Unchanged row, so the row is accepted
                        // first.
                        row.AcceptChanges();
                        row.SetModified();
                    }
                }
                // The helper column is dropped only after every state is restored.
                newDS.Tables[0].Columns.Remove(Constant.TempSaveString.TSDetail.RowState);

                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("کاربر گرامی.آیا مایل به تایید سطر جدول هستید(جک پاپ آور8767876)؟.."))
                    return;

                SelectTemp(newDS.Tables[0]);
                newDS.Tables[0].Rows.Clear();
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا", null);
            }
        }
        private void commandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdDelete1)
            {
                DataRow _Row = gridTemp.GetCurrentRow(false);
                if (_Row == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سطر انتخاب نشده است.",false);
                    return;
                }

                if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا از حذف این سطر اطمینان دارید؟.")) return;

                BaseOperationClass.System.SysTempSave _EntityTotalRecord = new BaseOperationClass.System.SysTempSave(FData.MiddleLayer);
                _EntityTotalRecord.TempSaveId.Value = _Row[_EntityTotalRecord.TempSaveId.GridFieldName];
                _EntityTotalRecord.IsUpdateGrid = false;

                if (_EntityTotalRecord.MainDelete(FData.SessionId))
                {
                    _Row.Delete();
                    // Commits the deletion, and any other pending change in the table, so the row
                    // disappears instead of staying as Deleted.
                    _Row.Table.AcceptChanges();
                }


            }
        }
    }
}
