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
        /// Each lookup is a pair of columns. The first is a hidden Id column that holds the stored
        /// value. The second is a visible Desc column with a search box that writes into the Id
        /// through RelatedColumn. The Id column must be added before its Desc column.
        /// </summary>
        private void InitializeGridLanguage()
        {
            ColumnInfo col = new ColumnInfo(piUU7xOTLw.LanguageId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = AELUx17nnH.CommonId.GridFieldName;
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(piUU7xOTLw.LanguageDesc.GridFieldName, piUU7xOTLw.LanguageDesc.Caption, piUU7xOTLw.LanguageDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = pIGD5BLrqT;
            col.RelatedColumn.AddRange(new string[] { piUU7xOTLw.LanguageId.GridFieldName });
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(piUU7xOTLw.DialogeId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = AELUx17nnH.CommonId.GridFieldName;
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(piUU7xOTLw.DialogeDesc.GridFieldName, piUU7xOTLw.DialogeDesc.Caption, piUU7xOTLw.DialogeDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = pIGD5BLrqT;
            col.RelatedColumn.AddRange(new string[] { piUU7xOTLw.DialogeId.GridFieldName });
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(piUU7xOTLw.TranslateId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = AELUx17nnH.CommonId.GridFieldName;
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(piUU7xOTLw.TranslateDesc.GridFieldName, piUU7xOTLw.TranslateDesc.Caption, piUU7xOTLw.TranslateDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = pIGD5BLrqT;
            col.RelatedColumn.AddRange(new string[] { piUU7xOTLw.TranslateId.GridFieldName });
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(piUU7xOTLw.ReadingId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = AELUx17nnH.CommonId.GridFieldName;
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(piUU7xOTLw.ReadingDesc.GridFieldName, piUU7xOTLw.ReadingDesc.Caption, piUU7xOTLw.ReadingDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = pIGD5BLrqT;
            col.RelatedColumn.AddRange(new string[] { piUU7xOTLw.ReadingId.GridFieldName });
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(piUU7xOTLw.WritingId.GridFieldName);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = AELUx17nnH.CommonId.GridFieldName;
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(piUU7xOTLw.WritingDesc.GridFieldName, piUU7xOTLw.WritingDesc.Caption, piUU7xOTLw.WritingDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = pIGD5BLrqT;
            col.RelatedColumn.AddRange(new string[] { piUU7xOTLw.WritingId.GridFieldName });
            vkvDYXI3Ao.stringGrid.ColInfo.Add(col);

            // Shows only the columns defined in ColInfo. This must come after all the columns have
            // been added.
            vkvDYXI3Ao.stringGrid.ShowColumn(StringGrid.eShowColumnType.ColInfo);
        }

        /// <summary>
        /// These reference-contact columns are plain text with no lookups, so nothing here feeds
        /// _CommonTypeId.
        /// </summary>
        private void InitializeGridPerson()
        {
            ColumnInfo col = new ColumnInfo(K5cUyo99FH.FullName.GridFieldName, K5cUyo99FH.FullName.Caption, K5cUyo99FH.FullName.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            YkAD0TMiW5.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(K5cUyo99FH.OrganizationName.GridFieldName, K5cUyo99FH.OrganizationName.Caption, K5cUyo99FH.OrganizationName.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            YkAD0TMiW5.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(K5cUyo99FH.RelationDesc.GridFieldName, K5cUyo99FH.RelationDesc.Caption, K5cUyo99FH.RelationDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            YkAD0TMiW5.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(K5cUyo99FH.Tel.GridFieldName, K5cUyo99FH.Tel.Caption, K5cUyo99FH.Tel.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            YkAD0TMiW5.stringGrid.ColInfo.Add(col);
            YkAD0TMiW5.stringGrid.ShowColumn(StringGrid.eShowColumnType.ColInfo);
        }

        /// <summary>
        /// Columns are defined before IsChangedFieldValue is cleared, so that setting up the grids
        /// does not leave the form marked as edited.
        /// </summary>
        private void frmEmployment_Load(object sender, EventArgs e)
        {
            T3jDufTCit.LabelText = "SiteJob";
            InitializeGridCollage();
            InitializeGridEducation();
            InitializeGridExperience();
            InitializeGridProficiency();
            InitializeGridLanguage();
            InitializeGridPerson();
            base.IsChangedFieldValue = false;
        }

        /// <summary>
        /// The six tables must be passed in the order MainInsert expects. DoUpdate uses the same
        /// order.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            return this.sIEUIuM6aK.MainInsert(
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
        /// Builds the table sent on save from a copy of the grid's data, so removing columns leaves
        /// the grid itself unchanged. The SiteJobId and PlaceId columns and the display-only
        /// description columns are dropped. Each removal is guarded by IndexOf, so a column missing
        /// from the source is skipped instead of throwing.
        /// </summary>
        private DataTable GetCollageTable()
        {
            // Throws if the DataSource is not a DataTable, because the as cast then yields null.
            DataTable res = (IUFD6VxClF.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(kGuUBdqaYN.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(kGuUBdqaYN.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(kGuUBdqaYN.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(kGuUBdqaYN.PlaceId.GridFieldName));
            }

            if (res.Columns.IndexOf(kGuUBdqaYN.BranchDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(kGuUBdqaYN.BranchDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(kGuUBdqaYN.CollageTypeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(kGuUBdqaYN.CollageTypeDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(kGuUBdqaYN.FieldofStudyDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(kGuUBdqaYN.FieldofStudyDesc.GridFieldName));
            }
            // "County" is matched by literal name, not through a field descriptor, unlike the
            // other columns.
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        private DataTable GetEducationTable()
        {
            DataTable res = (lLLDSmSA0x.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(UJQU14FKe9.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(UJQU14FKe9.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(UJQU14FKe9.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(UJQU14FKe9.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }

            return res;
        }

        private DataTable GetExprienceTable()
        {
            DataTable res = (Y9DDV2WieX.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(DidUHML0TM.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(DidUHML0TM.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(DidUHML0TM.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(DidUHML0TM.PlaceId.GridFieldName));
            }


            if (res.Columns.IndexOf(DidUHML0TM.AssistTypeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(DidUHML0TM.AssistTypeDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(DidUHML0TM.StatusDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(DidUHML0TM.StatusDesc.GridFieldName));
            }

            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }


            return res;
        }

        private DataTable GetProficiencyTable()
        {
            DataTable res = (SPDDRpiKPD.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(YK2U2jCipN.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(YK2U2jCipN.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(YK2U2jCipN.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(YK2U2jCipN.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf(YK2U2jCipN.LevelDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(YK2U2jCipN.LevelDesc.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        /// <summary>
        /// The five *Desc columns are search-box display text. Only their paired *Id columns,
        /// filled through RelatedColumn, are kept for saving.
        /// </summary>
        private DataTable GetLanguageTable()
        {
            DataTable res = (vkvDYXI3Ao.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(piUU7xOTLw.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(piUU7xOTLw.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.PlaceId.GridFieldName));
            }

            if (res.Columns.IndexOf(piUU7xOTLw.LanguageDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.LanguageDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(piUU7xOTLw.DialogeDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.DialogeDesc.GridFieldName));
            }

            if (res.Columns.IndexOf(piUU7xOTLw.TranslateDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.TranslateDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(piUU7xOTLw.ReadingDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.ReadingDesc.GridFieldName));
            }
            if (res.Columns.IndexOf(piUU7xOTLw.WritingDesc.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(piUU7xOTLw.WritingDesc.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }

        private DataTable GetOtherAssistTable()
        {
            DataTable res = (YkAD0TMiW5.stringGrid.DataSource as DataTable).Copy();
            if (res.Columns.IndexOf(K5cUyo99FH.SiteJobId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(K5cUyo99FH.SiteJobId.GridFieldName));
            }
            if (res.Columns.IndexOf(K5cUyo99FH.PlaceId.GridFieldName) > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf(K5cUyo99FH.PlaceId.GridFieldName));
            }
            if (res.Columns.IndexOf("County") > -1)
            {
                res.Columns.RemoveAt(res.Columns.IndexOf("County"));
            }
            return res;
        }


        /// <summary>
        /// Same table order as DoInsert.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            return this.sIEUIuM6aK.MainUpdate(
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
        /// Starting a new record replaces each detail grid's data with an empty clone that keeps
        /// the schema but drops the rows. One blank row is then added so the user can type straight
        /// away. The base call runs first.
        /// </summary>
        protected override bool SetNewMode()
        {
            bool res = base.SetNewMode();
            IUFD6VxClF.stringGrid.DataSource = (IUFD6VxClF.stringGrid.DataSource as DataTable).Clone();
            IUFD6VxClF.AddNewRow();
            lLLDSmSA0x.stringGrid.DataSource = (lLLDSmSA0x.stringGrid.DataSource as DataTable).Clone();
            lLLDSmSA0x.AddNewRow();
            Y9DDV2WieX.stringGrid.DataSource = (Y9DDV2WieX.stringGrid.DataSource as DataTable).Clone();
            Y9DDV2WieX.AddNewRow();
            SPDDRpiKPD.stringGrid.DataSource = (SPDDRpiKPD.stringGrid.DataSource as DataTable).Clone();
            SPDDRpiKPD.AddNewRow();
            vkvDYXI3Ao.stringGrid.DataSource = (vkvDYXI3Ao.stringGrid.DataSource as DataTable).Clone();
            vkvDYXI3Ao.AddNewRow();
            YkAD0TMiW5.stringGrid.DataSource = (YkAD0TMiW5.stringGrid.DataSource as DataTable).Clone();
            YkAD0TMiW5.AddNewRow();
            return res;
        }
        /// <summary>
        /// After a successful cancel, the detail grids are reloaded for the main grid's current row
        /// so they match the saved data again. With no current row, the grids are left as they are.
        /// </summary>
        protected override bool DoCancel()
        {
            bool res = base.DoCancel();

            if (res)
            {
                DataRow dr = MainGrid.GetCurrentRow(false);
                if (dr == null)
                    return res;
                LoadDetailGrids(dr[sIEUIuM6aK.SiteJobID.GridFieldName]);
            }

            return res;
        }


        /// <summary>
        /// The same panel is used for default parenting, multi-save, and event wiring, so all three
        /// act on the same set of controls.
        /// </summary>
        protected override Control GetDefaultParentControl()
        {
            return XcbDotCjJy;
        }

        protected override Control GetMultiSaveParentControl()
        {
            return XcbDotCjJy;
        }

        protected override Control GetPanelForAssignEventToControls()
        {
            return XcbDotCjJy;
        }

        void stringGridEX1_Enter(object sender, EventArgs e)
        {
            // If CurrentColumn is null, reading DataMember throws and the catch leaves
            // _CommonTypeId as it was. The buttons then act on whichever grid was entered before.
            try
            {
                // The column under the cursor decides the value: CollageTypeDesc gives 207,
                // BranchDesc gives 34, any other column gives 86. current() maps all three back to
                // IUFD6VxClF, so buttons still target this grid whichever column is active.
                _CommonTypeId = IUFD6VxClF.stringGrid.CurrentColumn.DataMember == kGuUBdqaYN.CollageTypeDesc.GridFieldName ? 207 :
                    IUFD6VxClF.stringGrid.CurrentColumn.DataMember == kGuUBdqaYN.BranchDesc.GridFieldName ? 34 :
                    86;
            }
            catch { }
        }

        void stringGridEX3_Enter(object sender, EventArgs e)
        {
            try
            {
                // AssistTypeDesc gives -1 and any other column gives -2. Both map to Y9DDV2WieX in
                // current().
                _CommonTypeId = Y9DDV2WieX.stringGrid.CurrentColumn.DataMember == DidUHML0TM.AssistTypeDesc.GridFieldName ? -1 : -2;
            }
            catch { }
        }

        void stringGridEX5_Enter(object sender, EventArgs e)
        {
            try
            {
                // LanguageDesc gives 209 and any other column gives 59. Both map to vkvDYXI3Ao in
                // current().
                _CommonTypeId = vkvDYXI3Ao.stringGrid.CurrentColumn.DataMember == piUU7xOTLw.LanguageDesc.GridFieldName ? 209 : 59;
            }
            catch { }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            current().AddNewRow();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            current().DeleteRows();
        }

        /// <summary>
        /// Maps the _CommonTypeId last set by a grid's Enter handler back to that grid, so the add
        /// and delete buttons act on the grid the user was last in. Any value not listed, including
        /// one never set, falls back to IUFD6VxClF. Keep these cases in step with the values
        /// assigned in the Enter handlers.
        /// </summary>
        private CustomControls.StringGridEX current()
        {
            switch (_CommonTypeId)
            {
                case 34: return IUFD6VxClF;
                case 86: return IUFD6VxClF;
                case 207: return IUFD6VxClF;
                case -20: return lLLDSmSA0x;
                case -2: return Y9DDV2WieX;
                case -1: return Y9DDV2WieX;
                case -21: return SPDDRpiKPD;
                case -22: return YkAD0TMiW5;
                case 59: return vkvDYXI3Ao;
                case 209: return vkvDYXI3Ao;
            }
            return IUFD6VxClF;
        }

        private void stringGridEX2_Enter(object sender, EventArgs e)
        {
            // This grid has no column-dependent value, so a fixed negative marker is used.
            // current() maps -20 to lLLDSmSA0x.
            _CommonTypeId = -20;
        }

        private void stringGridEX4_Enter(object sender, EventArgs e)
        {
            // current() maps -21 to SPDDRpiKPD.
            _CommonTypeId = -21;
        }

        private void stringGridEX6_Enter(object sender, EventArgs e)
        {
            // current() maps -22 to YkAD0TMiW5.
            _CommonTypeId = -22;
        }

        /// <summary>
        /// Fires on every validated row of the main grid and saves only the HasSee flag. Unlike
        /// DoUpdate, no detail tables are passed. Other cell events are ignored.
        /// </summary>
        void MainGrid_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.RowValidated)
            {
                DataRow dr = MainGrid.GetRowWithRowIndex(e.RowIndex);
                // Copies the row's value into the field before MainUpdate runs, because MainUpdate
                // reads the values from the FieldInfo objects in the list.
                sIEUIuM6aK.HasSee.Value = dr[sIEUIuM6aK.HasSee.GridFieldName];
                // Only SiteJobID and HasSee are sent: SiteJobID to identify the row, HasSee as the
                // value written. The user is told when the save reports failure.
                if (!sIEUIuM6aK.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo>() { sIEUIuM6aK.SiteJobID, sIEUIuM6aK.HasSee }))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("Occured problem in saving", null);
            }

        }
    }
}
