/*
 * Loads and lays out the detail grids of the employment form. LoadMainTable applies one manual
 * equality filter on cstr_PersonPrivateSpecialistId to the shared c_objMethodInfo. It then asks
 * six detail objects in turn to fill their MainTable, binds each result to its own grid, and stops
 * at the first fetch that returns null. The Initialize methods build the column definitions for
 * four of those grids: grdDetail1, grdDetail1Bottom, grdDetail2 and grdDetail2Bottom. Each lookup
 * field there is a pair: a hidden Text_Search id column followed by a visible List_Search
 * description column that names the id column as related and is tied to a search box. cmbFlag2's
 * handler keeps the combo's Tag equal to its selected value.
 */
using System;
using System.Collections.Generic;
using BaseOperationClass.Common;
using BaseOperationClass.Auto;
using Types;
using Telerik.WinControls.UI;
using BaseF2;
using MHMess;
using BaseOperationClass;
using CustomControls;

namespace AutoF
{
    public partial class frmEmployment : frmBasicSimple
    {
        /// <summary>
        /// obj is the value compared for equality against cstr_PersonPrivateSpecialistId; the same
        /// filter then drives all six MainShow calls below, so every grid shows rows for one and
        /// the same key.
        /// </summary>
        private void LoadMainTable(object obj)
        {
            // Manual filters on c_objMethodInfo persist between calls, so clearing first keeps a
            // previous call's key from being combined with the new one.
            c_objMethodInfo.Filters.ClearManualFilter();
            // Only this single Equal filter is set; any other filter state in c_objMethodInfo
            // beyond the manual filters is left as it was.
            c_objMethodInfo.Filters.AddManualFilters(cstr_PersonPrivateSpecialistId,obj,FilterInfo.eOperationType.Equal);
            // A null return is treated as failure: an error naming the table is shown and the
            // method returns at once. The other five grids are then not rebound by this call and
            // keep whatever data source they had.
            if (c_objAutoEmpCollage.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // The message is built by concatenation from a fixed prefix, the table's display
                // title and a fixed suffix; each later block repeats the pattern with its own
                // title.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "تحصیلات" + " ایجاد نشده است",null);
                return;
            }
            // The grid is given the Copy() result, while the empty check on the next line reads
            // the detail object's own MainTable rather than the grid's source.
            grdDetail1.stringGrid.DataSource = c_objAutoEmpCollage.MainTable.Copy();
            // With zero rows the grid would open empty, so AddNewRow gives the user one blank row
            // to type into. Each of the six blocks repeats this check for its own grid.
            if (c_objAutoEmpCollage.MainTable.Rows.Count == 0)
                grdDetail1.AddNewRow();
            //********************************************************************************
            if (c_objAutoEmpEducation.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // This is reached only after the first table loaded; if it fails, grdDetail1 is
                // already bound but the four later grids are left untouched.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "دوره های آموزشی گذرانده شده" + " ایجاد نشده است", null);
                return;
            }
            // The second pair of grids starts here: grdDetail1Bottom sits under grdDetail1, and
            // its columns come from InitializeGridEducation.
            grdDetail1Bottom.stringGrid.DataSource = c_objAutoEmpEducation.MainTable.Copy();
            if (c_objAutoEmpEducation.MainTable.Rows.Count == 0)
                grdDetail1Bottom.AddNewRow();
            //*************************************************************************************
            if (c_objAutoEmpExprience.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // This is reached only after two earlier successes; a null here stops before
                // grdDetail2, grdDetail2Bottom, grdDetail3 and grdDetail3Bottom are bound.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "سوابق کاری" + " ایجاد نشده است", null);
                return;
            }
            // grdDetail2's column layout comes from InitializeGridExperience, so the fields in
            // this table should match the GridFieldName values used there.
            grdDetail2.stringGrid.DataSource = c_objAutoEmpExprience.MainTable.Copy();
            if (c_objAutoEmpExprience.MainTable.Rows.Count == 0)
                grdDetail2.AddNewRow();
            //*************************************************************************************
            if (c_objAutoEmpProficiency.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // On failure here, only grdDetail2Bottom and both grdDetail3 grids miss this
                // refresh.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "مهارت های اصلی" + " ایجاد نشده است", null);
                return;
            }
            // grdDetail2Bottom takes its columns from InitializeGridProficiency.
            grdDetail2Bottom.stringGrid.DataSource = c_objAutoEmpProficiency.MainTable.Copy();
            if (c_objAutoEmpProficiency.MainTable.Rows.Count == 0)
                grdDetail2Bottom.AddNewRow();
            //*************************************************************************************
            if (c_objAutoEmpLanguage.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // On failure here, grdDetail3 and grdDetail3Bottom are left with their earlier
                // data source.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "زبانهای خارجی" + " ایجاد نشده است", null);
                return;
            }
            // No column setup for grdDetail3 or grdDetail3Bottom appears among the Initialize
            // methods that follow.
            grdDetail3.stringGrid.DataSource = c_objAutoEmpLanguage.MainTable.Copy();
            if (c_objAutoEmpLanguage.MainTable.Rows.Count == 0)
                grdDetail3.AddNewRow();
            //*************************************************************************************
            if (c_objAutoEmpOtherAssist.MainShow(FData.SessionId, c_objMethodInfo) == null)
            {
                // This is the last fetch, so a null here affects only grdDetail3Bottom; the other
                // five grids have already been rebound.
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول " + "همکاری هایی که با دانشگاه جهاد دانشگاهی داشته اید" + " ایجاد نشده است", null);
                return;
            }
            grdDetail3Bottom.stringGrid.DataSource = c_objAutoEmpOtherAssist.MainTable.Copy();
            if (c_objAutoEmpOtherAssist.MainTable.Rows.Count == 0)
                grdDetail3Bottom.AddNewRow();
        }
        //*************************************************************************************
        private void cmbFlag2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirroring SelectedValue into Tag means any code that reads cmbFlag2.Tag sees the
            // most recent selection. The Tag is overwritten on every index change, including
            // changes made from code.
            cmbFlag2.Tag = cmbFlag2.SelectedValue;
        }
//*************************************************************************************
        private void InitializeGridCollage()
        {
            //***************************************
            CustomControls.ColumnInfo c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.CollageName.GridFieldName, c_objAutoEmpCollage.CollageName.Caption, c_objAutoEmpCollage.CollageName.Width);
            // Columns are created one at a time and appended to ColInfo. The variable c_objColumn
            // is reused, so each block must finish configuring its column before the next new
            // ColumnInfo replaces it.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //*******************************************    
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.CollageTypeId.GridFieldName);
            // This is the hidden half of a lookup pair. The single-argument constructor gives only
            // the field name, with no caption or width, and it is not displayed. ShowField points
            // it at FOperationInfo.CommonId.
            c_objColumn.Visable = false;
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
            c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //*******************************************    
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.CollageTypeDesc.GridFieldName, c_objAutoEmpCollage.CollageTypeDesc.Caption, c_objAutoEmpCollage.CollageTypeDesc.Width);
            // The visible half of the first lookup pair is a List_Search column bound to
            // sbDetail1.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
            c_objColumn.SearchBox = sbDetail1;
            // RelatedColumn names the hidden CollageTypeId column added just above. Its
            // GridFieldName must match that column's name exactly, or the link between the
            // description and its id is lost.
            c_objColumn.RelatedColumn.AddRange(new [] { c_objAutoEmpCollage.CollageTypeId.GridFieldName });
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.CollageCountry.GridFieldName, c_objAutoEmpCollage.CollageCountry.Caption, c_objAutoEmpCollage.CollageCountry.Width);
            // A plain Text column with no search box, so the value is typed freely.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //******************************************* 
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.BranchId.GridFieldName);
            // The hidden id for the second lookup pair is set up the same way as CollageTypeId:
            // not visible, Text_Search, with ShowField set to CommonId.
            c_objColumn.Visable = false;
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
            c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //*******************************************    
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.BranchDesc.GridFieldName, c_objAutoEmpCollage.BranchDesc.Caption, c_objAutoEmpCollage.BranchDesc.Width);
            // A lookup column sharing the same sbDetail1 as the degree type column.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
            c_objColumn.SearchBox = sbDetail1;
            // This links the branch description to the hidden BranchId column. Each description
            // lists only its own id, even though all three pairs in this grid share sbDetail1.
            c_objColumn.RelatedColumn.AddRange(new[] { c_objAutoEmpCollage.BranchId.GridFieldName });
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
              //******************************************* 
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.FieldofStudyId.GridFieldName);
              // The hidden id for the third lookup pair, the field of study.
              c_objColumn.Visable = false;
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
              c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
              grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
              //*******************************************    
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.FieldofStudyDesc.GridFieldName, c_objAutoEmpCollage.FieldofStudyDesc.Caption, c_objAutoEmpCollage.FieldofStudyDesc.Width);
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
              // This is the third List_Search column on sbDetail1, so one search box serves the
              // degree type, branch and field of study lookups in grdDetail1.
              c_objColumn.SearchBox = sbDetail1;
              // This ties FieldofStudyDesc to FieldofStudyId; the hidden column has to be added
              // before this one refers to it by name.
              c_objColumn.RelatedColumn.AddRange(new[] { c_objAutoEmpCollage.FieldofStudyId.GridFieldName });
              grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
              //*******************************************    
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.TendencyDesc.GridFieldName, c_objAutoEmpCollage.TendencyDesc.Caption, c_objAutoEmpCollage.TendencyDesc.Width);
            // TendencyDesc is free text with no hidden id partner, unlike the three lookup
            // descriptions before it.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.StartDate.GridFieldName, c_objAutoEmpCollage.StartDate.Caption, c_objAutoEmpCollage.StartDate.Width);
            // StartDate and FinishDate both use the Date column type. No check between the two
            // dates is made in this method.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.FinishDate.GridFieldName, c_objAutoEmpCollage.FinishDate.Caption, c_objAutoEmpCollage.FinishDate.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpCollage.Score.GridFieldName, c_objAutoEmpCollage.Score.Caption, c_objAutoEmpCollage.Score.Width);
            // Score is the only Numeric column in this grid and it is flagged IsCurrency like the
            // salary column in grdDetail2.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            c_objColumn.IsCurrency = true;
            grdDetail1.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            grdDetail1.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.OnlyShowColumn);
        }
        //*******************************************************
        private void InitializeGridEducation()
        {
            //***************************************
            CustomControls.ColumnInfo c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.CourseName.GridFieldName, c_objAutoEmpEducation.CourseName.Caption, c_objAutoEmpEducation.CourseName.Width);
            // The education grid has no lookup pairs; every column is Text, Bool or Date, so no
            // search box is assigned.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.InstituteName.GridFieldName, c_objAutoEmpEducation.InstituteName.Caption, c_objAutoEmpEducation.InstituteName.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.InstituteLocation.GridFieldName, c_objAutoEmpEducation.InstituteLocation.Caption, c_objAutoEmpEducation.InstituteLocation.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.HaveISO.GridFieldName, c_objAutoEmpEducation.HaveISO.Caption, c_objAutoEmpEducation.HaveISO.Width);
            // HaveISO is a Bool column, the only non-text, non-date field in this grid.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Bool;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.StartDate.GridFieldName, c_objAutoEmpEducation.StartDate.Caption, c_objAutoEmpEducation.StartDate.Width);
            // StartDate and FinishDate use the same pattern as the college grid, but read their
            // field names from c_objAutoEmpEducation.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpEducation.FinishDate.GridFieldName, c_objAutoEmpEducation.FinishDate.Caption, c_objAutoEmpEducation.FinishDate.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail1Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            grdDetail1Bottom.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.OnlyShowColumn);
        }
        //*******************************************************
        private void InitializeGridExperience()
        {
            //***************************************
            CustomControls.ColumnInfo c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.CompanyName.GridFieldName, c_objAutoEmpExprience.CompanyName.Caption, c_objAutoEmpExprience.CompanyName.Width);
            // The experience grid mixes plain columns with two lookup pairs, AssistType and
            // Status, that both use sbDetail2.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.PositionDesc.GridFieldName, c_objAutoEmpExprience.PositionDesc.Caption, c_objAutoEmpExprience.PositionDesc.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.StartDate.GridFieldName, c_objAutoEmpExprience.StartDate.Caption, c_objAutoEmpExprience.StartDate.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.FinishDate.GridFieldName, c_objAutoEmpExprience.FinishDate.Caption, c_objAutoEmpExprience.FinishDate.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.AssistType.GridFieldName);
              c_objColumn.Visable = false;
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
              c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
              grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
              //*******************************************    
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.AssistTypeDesc.GridFieldName, c_objAutoEmpExprience.AssistTypeDesc.Caption, c_objAutoEmpExprience.AssistTypeDesc.Width);
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
              // sbDetail2 is assigned here and again for StatusDesc, so both lookups in grdDetail2
              // share one search box.
              c_objColumn.SearchBox = sbDetail2;              //***************************************
              // The related column is the hidden AssistType column just added, not AssistTypeDesc
              // itself.
              c_objColumn.RelatedColumn.AddRange(new[] { c_objAutoEmpExprience.AssistType.GridFieldName });
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.SalaryValue.GridFieldName, c_objAutoEmpExprience.SalaryValue.Caption, c_objAutoEmpExprience.SalaryValue.Width);
            // SalaryValue is Numeric with IsCurrency set, matching the Score column's settings in
            // grdDetail1.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            c_objColumn.IsCurrency = true;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.Status.GridFieldName);
              // This hidden Status id column works the same way as the AssistType id above.
              c_objColumn.Visable = false;
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
              c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
              grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
              //*******************************************    
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.StatusDesc.GridFieldName, c_objAutoEmpExprience.StatusDesc.Caption, c_objAutoEmpExprience.StatusDesc.Width);
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
              c_objColumn.SearchBox = sbDetail2;              //***************************************
              // This links StatusDesc to the hidden Status column so that a choice made through
              // sbDetail2 is tied to that id.
              c_objColumn.RelatedColumn.AddRange(new[] { c_objAutoEmpExprience.Status.GridFieldName });
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.CauseStopDesc.GridFieldName, c_objAutoEmpExprience.CauseStopDesc.Caption, c_objAutoEmpExprience.CauseStopDesc.Width);
            // CauseStopDesc and ContactTel are plain Text columns with no lookup or validation set
            // here.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.ContactTel.GridFieldName, c_objAutoEmpExprience.ContactTel.Caption, c_objAutoEmpExprience.ContactTel.Width);
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpExprience.IsContactPermission.GridFieldName, c_objAutoEmpExprience.IsContactPermission.Caption, c_objAutoEmpExprience.IsContactPermission.Width);
            // IsContactPermission is a Bool column, the last one added before ShowColumn applies
            // the layout.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Bool;
            grdDetail2.stringGrid.ColInfo.Add(c_objColumn);
            //***************************************
            grdDetail2.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.OnlyShowColumn);
        }
        //*******************************************************
        private void InitializeGridProficiency()
        {
            //***************************************
            CustomControls.ColumnInfo c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpProficiency.Title.GridFieldName, c_objAutoEmpProficiency.Title.Caption, c_objAutoEmpProficiency.Title.Width);
            // The proficiency grid has one free-text Title column and a single lookup pair for the
            // level.
            c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            grdDetail2Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //*******************************************    
            c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpProficiency.LevelId.GridFieldName);
              // The hidden LevelId column is configured like the other id columns: not visible,
              // Text_Search, with ShowField set to CommonId.
              c_objColumn.Visable = false;
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.Text_Search;
              c_objColumn.ShowField = FOperationInfo.CommonId.GridFieldName;
              grdDetail2Bottom.stringGrid.ColInfo.Add(c_objColumn);
              //*******************************************    
              c_objColumn = new CustomControls.ColumnInfo(c_objAutoEmpProficiency.LevelDesc.GridFieldName, c_objAutoEmpProficiency.LevelDesc.Caption, c_objAutoEmpProficiency.LevelDesc.Width);
              c_objColumn.ColumnType = CustomControls.ColumnInfo.eColumnType.List_Search;
              // Unlike the other grids, this lookup uses its own search box, sbDetail2Bottom,
              // rather than sharing one with grdDetail2.
              c_objColumn.SearchBox = sbDetail2Bottom;
              // This links LevelDesc to the hidden LevelId column added just before it.
              c_objColumn.RelatedColumn.AddRange(new[] { c_objAutoEmpProficiency.LevelId.GridFieldName });
            grdDetail2Bottom.stringGrid.ColInfo.Add(c_objColumn);
            //*******************************************          
            grdDetail2Bottom.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.OnlyShowColumn);
        }
    }
}
