/*
 * Controls which account-level columns of the contract detail grid are visible and resets level
 * cells. SetAllRowMoeenInfo shows the fourth to seventh level description columns only when the
 * session's account level reaches that level and some live row uses it. SetAccMode instead picks
 * column groups by _AccMode. SetLevelClear writes placeholders into one level's cells, and row
 * changes are forwarded to SetCurrentRowMoeenInfo.
 */
using BaseF2;
using CustomControls;
using System;
using System.Data;
using System.Linq;
using Types;
namespace ContractF
{
    public partial class FrmBaseContract : frmMasterDetail
    {
        private void SetAllRowMoeenInfo()
        {
            // Deleted rows are excluded because reading their fields throws, and rows with a
            // DBNull or null account are skipped. q is lazy, so each Count below re-runs this
            // filter.
            var q = (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(a =>
                      a.RowState != DataRowState.Deleted &&
                      a.Field<object>(_Main.Detail.AccountID.GridFieldName) != DBNull.Value &&
                      a.Field<object>(_Main.Detail.AccountID.GridFieldName) != null);
            var LevelSessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId).AccountLevel;
            // Each level n from 4 to 7 is shown only if the session level is at least n and one or
            // more rows have its Has flag set or a description other than "-". For example, with
            // session level 5 and no row using level 5, FifthDesc is hidden, and SixthDesc and
            // SeventhDesc are hidden regardless.
            if (LevelSessionInfo >= 4)
            {
                #region ByTafsili
                // "-" is the placeholder SetLevelClear writes, so a cleared level does not count
                // as used.
                var LevelFilter = q.Where(a => a.Field<object>(_Main.Detail.HasTafsili.GridFieldName).ToBoolDBNULL(false)
                                         || a.Field<object>(_Main.Detail.DetTafsiliDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = LevelFilter.Count() > 0;
                #endregion
            }
            else
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = false;
            if (LevelSessionInfo >= 5)
            {
                var LevelFilter = q.Where(a => a.Field<object>(_Main.Detail.HasFifth.GridFieldName).ToBoolDBNULL(false)
                                         || a.Field<object>(_Main.Detail.FifthDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = LevelFilter.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = false;

            if (LevelSessionInfo >= 6)
            {
                var LevelFilter = q.Where(a => a.Field<object>(_Main.Detail.HasSixth.GridFieldName).ToBoolDBNULL(false)
                                         || a.Field<object>(_Main.Detail.SixthDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = LevelFilter.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = false;
            if (LevelSessionInfo >= 7)
            {
                var LevelFilter = q.Where(a => a.Field<object>(_Main.Detail.HasSeventh.GridFieldName).ToBoolDBNULL(false)
                                         || a.Field<object>(_Main.Detail.SeventhDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = LevelFilter.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = false;
        }
        /// <summary>
        /// Writes "-" into the code and desc cells and DBNull into the id cell, so the "-" test in
        /// SetAllRowMoeenInfo treats the level as unused.
        /// </summary>
        protected void SetLevelClear(string id, string code, string desc)
        {
            DetailGrid.stringGrid[code].Value = "-";
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = "-";
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.Text;
        }
        /// <summary>
        /// Recomputes the level info for whichever row became current.
        /// </summary>
        private void DetailGrid_RowChanged(object sender, EventArgs e)
        {
            SetCurrentRowMoeenInfo(DetailGrid.stringGrid.GetCurrentRow());
        }

        /// <summary>
        /// With IsShowLevels true, _AccMode 3 shows the four level columns, 1 shows cost center and
        /// workstation, and 2 shows project center and project. Any other mode, or IsShowLevels
        /// false, hides all eight columns.
        /// </summary>
        protected void SetAccMode(bool IsShowLevels)
        {
            DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            // The chained assignment gives both columns the same visibility.
            DetailGrid.stringGrid[_Main.Detail.CostCenterDesc.GridFieldName].Visable =
                DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 1;
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Visable =
                DetailGrid.stringGrid[_Main.Detail.ProjectDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 2;
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, and base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
