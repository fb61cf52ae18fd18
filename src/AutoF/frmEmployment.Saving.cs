/*
 * Sets up the language and contact-person grid columns, and turns the six detail grids into tables
 * for saving an employment record. Each Get*Table method copies one grid's bound DataTable and
 * strips columns that the insert and update calls do not take: SiteJobId, PlaceId, the description
 * columns shown beside hidden ids, and a "County" column. DoInsert and DoUpdate send all six
 * tables in one call. SetNewMode empties every grid and gives each one blank row, and DoCancel
 * reloads the current main row. The current-cell handlers store a code in _CommonTypeId that
 * current() reads, so the add and delete menu items act on the grid used last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using BaseF2;
using BaseOperationClass.Common;
using BaseOperationClass.Auto;

namespace AutoF
{
    public partial class frmEmployment : frmBasicSimple
    {
        /// <summary>
        /// Builds five column pairs for grdDetail3: language, dialogue, translate, reading and
        /// writing. Each pair is a hidden ComboBox id column that shows the CommonId field,
        /// followed by a visible SearchBox description column. All five description columns share
        /// sbDetail3 and list their own id column in RelatedColumn. GetLanguageTable later drops
        /// the description columns and keeps the ids.
        /// </summary>
        private void InitializeGridLanguage()
        {
            ColumnInfo col = new ColumnInfo(c_objAutoEmpLanguage.LanguageId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail3.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpLanguage.LanguageDesc.GridFieldName, c_objAutoEmpLanguage.LanguageDesc.Caption, c_objAutoEmpLanguage.LanguageDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbDetail3;
            col.RelatedColumn.AddRange(new string[] { c_objAutoEmpLanguage.LanguageId.GridFieldName });
            grdDetail3.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(c_objAutoEmpLanguage.DialogeId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail3.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpLanguage.DialogeDesc.GridFieldName, c_objAutoEmpLanguage.DialogeDesc.Caption, c_objAutoEmpLanguage.DialogeDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbDetail3;
            col.RelatedColumn.AddRange(new string[] { c_objAutoEmpLanguage.DialogeId.GridFieldName });
            grdDetail3.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(c_objAutoEmpLanguage.TranslateId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail3.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpLanguage.TranslateDesc.GridFieldName, c_objAutoEmpLanguage.TranslateDesc.Caption, c_objAutoEmpLanguage.TranslateDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbDetail3;
            col.RelatedColumn.AddRange(new string[] { c_objAutoEmpLanguage.TranslateId.GridFieldName });
            grdDetail3.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(c_objAutoEmpLanguage.ReadingId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail3.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpLanguage.ReadingDesc.GridFieldName, c_objAutoEmpLanguage.ReadingDesc.Caption, c_objAutoEmpLanguage.ReadingDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbDetail3;
            col.RelatedColumn.AddRange(new string[] { c_objAutoEmpLanguage.ReadingId.GridFieldName });
            grdDetail3.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(c_objAutoEmpLanguage.WritingId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail3.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpLanguage.WritingDesc.GridFieldName, c_objAutoEmpLanguage.WritingDesc.Caption, c_objAutoEmpLanguage.WritingDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbDetail3;
            col.RelatedColumn.AddRange(new string[] { c_objAutoEmpLanguage.WritingId.GridFieldName });
            grdDetail3.stringGrid.ColInfo.Add(col);

            // Runs after every ColInfo entry has been added, so the grid shows its columns from
            // the finished list.
            grdDetail3.stringGrid.ShowColumn(StringGrid.eShowColumnType.ColInfo);
        }

        /// <summary>
        /// Adds four plain TextBox columns to grdDetail3Bottom. There are no hidden id or
        /// description pairs here, so GetOtherAssistTable has only key columns and "County" to
        /// strip.
        /// </summary>
        private void InitializeGridPerson()
        {
            ColumnInfo col = new ColumnInfo(c_objAutoEmpOtherAssist.FullName.GridFieldName, c_objAutoEmpOtherAssist.FullName.Caption, c_objAutoEmpOtherAssist.FullName.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            grdDetail3Bottom.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpOtherAssist.OrganizationName.GridFieldName, c_objAutoEmpOtherAssist.OrganizationName.Caption, c_objAutoEmpOtherAssist.OrganizationName.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            grdDetail3Bottom.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpOtherAssist.RelationDesc.GridFieldName, c_objAutoEmpOtherAssist.RelationDesc.Caption, c_objAutoEmpOtherAssist.RelationDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            grdDetail3Bottom.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(c_objAutoEmpOtherAssist.Tel.GridFieldName, c_objAutoEmpOtherAssist.Tel.Caption, c_objAutoEmpOtherAssist.Tel.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            grdDetail3Bottom.stringGrid.ColInfo.Add(col);
            grdDetail3Bottom.stringGrid.ShowColumn(StringGrid.eShowColumnType.ColInfo);
        }

        /// <summary>
        /// Adds the detail grids' columns in a fixed order: college, education, experience,
        /// proficiency, language, then person.
        /// </summary>
        private void frmEmployment_Load(object sender, EventArgs e)
        {
            // Overrides the caption on the cmbStatus label.
            cmbStatus.LabelText = "SiteJob";
            InitializeGridCollage();
            InitializeGridEducation();
            InitializeGridExperience();
            InitializeGridProficiency();
            InitializeGridLanguage();
            InitializeGridPerson();
            // Cleared after all the grid setup, so the form starts out counted as unchanged.
            base.IsChangedFieldValue = false;
        }

        /// <summary>
        /// Passes the six detail tables in the order that MainInsert takes them, and returns
        /// MainInsert's int result unchanged. Each table is built from the grids at the moment of
        /// the call.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            return this.FOperationEmployment.MainInsert(
                SessionId,
                GetCollageTable(),
                GetEducationTable(),
                GetExprienceTable(),
                GetProficiencyTable(),
                GetLanguageTable(),
                GetOtherAssistTable()
            );
        }

        /// <summary>
        /// The grid's DataSource must be a DataTable. Otherwise the as cast gives null and Copy
        /// throws. Copy takes both schema and rows, so removing columns changes only the copy and
        /// never the table bound to grdDetail1. Each removal first checks IndexOf, which returns -1
        /// for an absent column; RemoveAt(-1) would throw. For example, columns SiteJobId, PlaceId,
        /// BranchDesc and a column X come back as X alone.
        /// </summary>
        private DataTable GetCollageTable()
        {
            DataTable res = (grdDetail1.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpCollage.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpCollage.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpCollage.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpCollage.PlaceId.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpCollage.BranchDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpCollage.BranchDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpCollage.CollageTypeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpCollage.CollageTypeDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpCollage.FieldofStudyDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpCollage.FieldofStudyDesc.GridFieldName));
            }
            // "County" is matched by its literal name because it has no field object here. Each of
            // the six Get*Table methods removes it.
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        /// <summary>
        /// Copies grdDetail1Bottom's table and strips only SiteJobId, PlaceId and "County". Every
        /// other column goes through to the save call.
        /// </summary>
        private DataTable GetEducationTable()
        {
            DataTable res = (grdDetail1Bottom.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpEducation.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpEducation.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpEducation.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpEducation.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }

            return res;
        }

        /// <summary>
        /// Copies grdDetail2's table and strips the key columns, the AssistTypeDesc and StatusDesc
        /// descriptions, and "County".
        /// </summary>
        private DataTable GetExprienceTable()
        {
            DataTable res = (grdDetail2.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpExprience.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpExprience.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpExprience.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpExprience.PlaceId.GridFieldName));
            }


            if (res.Columns.IndexOf(c_objAutoEmpExprience.AssistTypeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpExprience.AssistTypeDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpExprience.StatusDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpExprience.StatusDesc.GridFieldName));
            }

            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }


            return res;
        }

        /// <summary>
        /// Copies grdDetail2Bottom's table and strips the key columns, LevelDesc and "County".
        /// </summary>
        private DataTable GetProficiencyTable()
        {
            DataTable res = (grdDetail2Bottom.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpProficiency.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpProficiency.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpProficiency.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpProficiency.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpProficiency.LevelDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpProficiency.LevelDesc.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        /// <summary>
        /// Copies grdDetail3's table and strips the key columns, all five description columns added
        /// in InitializeGridLanguage, and "County". The hidden id columns stay in the copy.
        /// </summary>
        private DataTable GetLanguageTable()
        {
            DataTable res = (grdDetail3.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpLanguage.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpLanguage.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.PlaceId.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpLanguage.LanguageDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.LanguageDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpLanguage.DialogeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.DialogeDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(c_objAutoEmpLanguage.TranslateDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.TranslateDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpLanguage.ReadingDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.ReadingDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpLanguage.WritingDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpLanguage.WritingDesc.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        /// <summary>
        /// Copies grdDetail3Bottom's table and strips SiteJobId, PlaceId and "County". The four
        /// text columns from InitializeGridPerson are not removed.
        /// </summary>
        private DataTable GetOtherAssistTable()
        {
            DataTable res = (grdDetail3Bottom.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(c_objAutoEmpOtherAssist.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpOtherAssist.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(c_objAutoEmpOtherAssist.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(c_objAutoEmpOtherAssist.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }


        /// <summary>
        /// Builds the same six tables in the same order as DoInsert, and returns MainUpdate's bool
        /// result.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            return this.FOperationEmployment.MainUpdate(
                SessionId,
                GetCollageTable(),
                GetEducationTable(),
                GetExprienceTable(),
                GetProficiencyTable(),
                GetLanguageTable(),
                GetOtherAssistTable()
            );
        }

        /// <summary>
        /// Calls the base first. Then, for each grid, it replaces the data source with Clone(),
        /// which keeps the schema but no rows, and adds one blank row to fill in. The base result
        /// is returned as is; the grids are cleared even when it is false.
        /// </summary>
        protected override bool SetNewMode()
        {
            bool res = base.SetNewMode();
            grdDetail1.stringGrid.DataSource = (grdDetail1.stringGrid.DataSource as DataTable).Clone();
            grdDetail1.AddNewRow();
            grdDetail1Bottom.stringGrid.DataSource = (grdDetail1Bottom.stringGrid.DataSource as DataTable).Clone();
            grdDetail1Bottom.AddNewRow();
            grdDetail2.stringGrid.DataSource = (grdDetail2.stringGrid.DataSource as DataTable).Clone();
            grdDetail2.AddNewRow();
            grdDetail2Bottom.stringGrid.DataSource = (grdDetail2Bottom.stringGrid.DataSource as DataTable).Clone();
            grdDetail2Bottom.AddNewRow();
            grdDetail3.stringGrid.DataSource = (grdDetail3.stringGrid.DataSource as DataTable).Clone();
            grdDetail3.AddNewRow();
            grdDetail3Bottom.stringGrid.DataSource = (grdDetail3Bottom.stringGrid.DataSource as DataTable).Clone();
            grdDetail3Bottom.AddNewRow();
            return res;
        }
        /// <summary>
        /// Reloads only when the base cancel returns true and the main grid has a current row. With
        /// no row, the result is returned and nothing is reloaded.
        /// </summary>
        protected override bool DoCancel()
        {
            bool res = base.DoCancel();

            if (res)
            {
                DataRow dr = MainGrid.GetCurrentRow(false);
                if (dr == null)
                    return res;
                // Reloads the main table by the SiteJobID value held in the current main-grid row.
                LoadMainTable(dr[FOperationEmployment.SiteJobID.GridFieldName]);
            }

            return res;
        }


        /// <summary>
        /// The same tab page, tpgGeneral, is returned here and from the next two overrides.
        /// </summary>
        protected override Control GetDefaultParentControl()
        {
            return tpgGeneral;
        }

        protected override Control GetMultiSaveParentControl()
        {
            return tpgGeneral;
        }

        protected override Control GetPanelForAssignEventToControls()
        {
            return tpgGeneral;
        }

        /// <summary>
        /// Any exception while reading the current column is swallowed. In that case _CommonTypeId
        /// keeps its previous value.
        /// </summary>
        void grdDetail1_GridCurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The column under the cursor decides the value: CollageTypeDesc gives 207,
                // BranchDesc gives 34, any other column gives 86. current() maps all three back to
                // grdDetail1, so buttons still target this grid whichever column is active.
                _CommonTypeId = grdDetail1.stringGrid.CurrentColumn.DataMember == c_objAutoEmpCollage.CollageTypeDesc.GridFieldName ? 207 :
                    grdDetail1.stringGrid.CurrentColumn.DataMember == c_objAutoEmpCollage.BranchDesc.GridFieldName ? 34 :
                    86;
            }
            catch { }
        }

        /// <summary>
        /// The try/catch works the same as in the grdDetail1 handler.
        /// </summary>
        void grdDetail2_GridCurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // AssistTypeDesc gives -1 and any other column gives -2. Both map to grdDetail2 in
                // current().
                _CommonTypeId = grdDetail2.stringGrid.CurrentColumn.DataMember == c_objAutoEmpExprience.AssistTypeDesc.GridFieldName ? -1 : -2;
            }
            catch { }
        }

        /// <summary>
        /// The try/catch works the same as in the grdDetail1 handler.
        /// </summary>
        void grdDetail3_GridCurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // LanguageDesc gives 209 and any other column gives 59. Both map to grdDetail3 in
                // current().
                _CommonTypeId = grdDetail3.stringGrid.CurrentColumn.DataMember == c_objAutoEmpLanguage.LanguageDesc.GridFieldName ? 209 : 59;
            }
            catch { }
        }

        /// <summary>
        /// Adds a row to the grid that current() picks from _CommonTypeId.
        /// </summary>
        private void mnuGridItem1_Click(object sender, EventArgs e)
        {
            current().AddNewRow();
        }

        /// <summary>
        /// Deletes rows from the grid that current() picks from _CommonTypeId.
        /// </summary>
        private void mnuGridItem2_Click(object sender, EventArgs e)
        {
            current().DeleteRows();
        }

        /// <summary>
        /// Maps the _CommonTypeId last set by a grid's Enter handler back to that grid, so the add
        /// and delete buttons act on the grid the user was last in. Any value not listed, including
        /// one never set, falls back to grdDetail1. Keep these cases in step with the values
        /// assigned in the Enter handlers.
        /// </summary>
        private CustomControls.StringGridEX current()
        {
            // For example, after a cell change in grdDetail2Bottom the value is -21, which returns
            // grdDetail2Bottom. A value of 0 matches no case and falls through to grdDetail1.
            switch (_CommonTypeId)
            {
                case 34: return grdDetail1;
                case 86: return grdDetail1;
                case 207: return grdDetail1;
                case -20: return grdDetail1Bottom;
                case -2: return grdDetail2;
                case -1: return grdDetail2;
                case -21: return grdDetail2Bottom;
                case -22: return grdDetail3Bottom;
                case 59: return grdDetail3;
                case 209: return grdDetail3;
            }
            return grdDetail1;
        }

        /// <summary>
        /// Set without checking the column, so any cell change in this grid selects it.
        /// </summary>
        private void grdDetail1Bottom_GridCurrentCellChanged(object sender, EventArgs e)
        {
            // This grid has no column-dependent value, so a fixed negative marker is used.
            // current() maps -20 to grdDetail1Bottom.
            _CommonTypeId = -20;
        }

        /// <summary>
        /// Set without checking the column, so any cell change in this grid selects it.
        /// </summary>
        private void grdDetail2Bottom_GridCurrentCellChanged(object sender, EventArgs e)
        {
            // current() maps -21 to grdDetail2Bottom.
            _CommonTypeId = -21;
        }

        /// <summary>
        /// Set without checking the column, so any cell change in this grid selects it.
        /// </summary>
        private void grdDetail3Bottom_GridCurrentCellChanged(object sender, EventArgs e)
        {
            // current() maps -22 to grdDetail3Bottom.
            _CommonTypeId = -22;
        }

        /// <summary>
        /// Acts only on RowValidated events; cell-level validation is ignored. It copies the
        /// validated row's HasSee value into the HasSee field, then calls MainUpdate with a field
        /// list of SiteJobID and HasSee alone. This saves that one flag as soon as the row is left,
        /// without the full DoUpdate path.
        /// </summary>
        void MainGrid_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.RowValidated)
            {
                DataRow dr = MainGrid.GetRowWithRowIndex(e.RowIndex);
                FOperationEmployment.HasSee.Value = dr[FOperationEmployment.HasSee.GridFieldName];
                // A false result from MainUpdate shows an error message and nothing more. The
                // value already copied into HasSee is not reverted.
                if (!FOperationEmployment.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo>() { FOperationEmployment.SiteJobID, FOperationEmployment.HasSee }))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("Occured problem in saving", null);
            }

        }
    }
}
