/*
 * Manages two link levels: courses linked to a degree, and lessons linked to a course within that
 * degree. Picking a row in DegreeGrid loads that degree's linked courses into ZoneGrid beside the
 * full list in ProvinceGrid. Picking a row in ProvinceGrid loads the linked lessons into
 * LessonRelationGrid beside the full list in LessonGrid. Each add or remove button refills the
 * shared dt with rows marked AccessLevel 1 (add) or 3 (remove), sends them through MassInsert, and
 * then reloads the affected grids.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using MHMiddle;
using Types;

namespace AutoF
{
    public partial class FrmRelationField : BaseF2.frmBase
    {
        /// <summary>
        /// Shared batch buffer, cleared at the start of each button handler. Rows.Add fills it by
        /// position, so calls must follow the column order: relation id, course, degree, lesson,
        /// AccessLevel.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Degree id whose courses were last loaded; RelationField returns early when it matches
        /// the current row, and setting it to "" forces a reload.
        /// </summary>
        string DegreeId;
        /// <summary>
        /// Course id whose lessons were last loaded; the shown code only writes it.
        /// </summary>
        string CourseId;
public FrmRelationField(DataApp.TData AData) : base(AData)
{
InitializeComponent();
DegreeId="";
CourseId="";
// Passed by ref to SetDataGrid1; its value is not read afterwards here.
var LaDegreeId = "";
var rRelationFileds = new TrnRelationFileds(FData.MiddleLayer);
            var rLaDegree = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.LaDegree);
            rLaDegree.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> { rLaDegree.CommonDesc });
            rLaDegree.MainShow(FData.SessionId, null);
            rLaDegree.SetDataGrid1(this.DegreeGrid, null, ref LaDegreeId);
            
            dt = new DataTable();
            dt.Columns.Add(rRelationFileds.RelationFieldId.FieldName, typeof(int));
            dt.Columns.Add(rRelationFileds.Course.FieldName, typeof(int));
            dt.Columns.Add(rRelationFileds.Degree.FieldName, typeof(int));
            dt.Columns.Add(rRelationFileds.Lesson.FieldName, typeof(int));
            // Set to 1 on rows that add a link and 3 on rows that remove one.
            dt.Columns.Add("AccessLevel", typeof(int));
}
private void grdZone_CurrentRowChanged(DataRow dr)
        {
            // A null row, such as when the grid holds no rows, loads nothing.
            if (dr != null)
            {
                RelationField();
                return;
            }
        }
private void grdProvice_CurrentRowChanged(DataRow dr)
        {
            if (dr != null)
            {
                Lesson();
            }
        }
private void RelationField()
        {
            var LaDegreeId = "";
            var dr = DegreeGrid.GetCurrentRow();
            // dr is not null-checked here, so callers must have a current degree row.
            if (DegreeId == dr["LADEGREEID"].ToString())
                return;
            var rCourse = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.FoCity);
            rCourse.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> { rCourse.CommonDesc });
            var rRelationFileds = new TrnRelationFileds(FData.MiddleLayer);
            // Loads the relation rows for this degree, which SetDataGrid1 then binds to ZoneGrid.
            rRelationFileds.CourseInDegree(FData.SessionId, dr["LADEGREEID"].ToString());
            rCourse.MainShow(FData.SessionId, null);
            var t = rRelationFileds.MainTable;
            rRelationFileds.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { rRelationFileds.CourseDesc });
            rRelationFileds.SetDataGrid1(ZoneGrid, null, ref LaDegreeId);
            rCourse.SetDataGrid1(this.ProvinceGrid, null, ref LaDegreeId);
            ProvinceGrid.btnShowSelector_Click();
            ZoneGrid.btnShowSelector_Click();
            // Recorded only after loading succeeds, so an exception above leaves the old id and
            // the next call retries.
            DegreeId = dr["LADEGREEID"].ToString();
}
private void Lesson()
        {
            var LessonId = "";
            var drCourse = ProvinceGrid.GetCurrentRow();
            var drDegree = DegreeGrid.GetCurrentRow();
            var rLesson = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.LaLesson);
            rLesson.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> { rLesson.CommonDesc });
            var rRelationFileds = new TrnRelationFileds(FData.MiddleLayer);
            // Needs current rows in both ProvinceGrid and DegreeGrid, because the lesson links are
            // read for that course and degree pair.
            rRelationFileds.LessonInCourse(FData.SessionId, drCourse["COURSEID"].ToString(), drDegree["LADEGREEID"].ToString());
            rLesson.MainShow(FData.SessionId, null);
            var t = rRelationFileds.MainTable;
            rRelationFileds.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { rRelationFileds.LessonDesc });
            rRelationFileds.SetDataGrid1(LessonRelationGrid, null, ref LessonId);
            rLesson.SetDataGrid1(this.LessonGrid, null, ref LessonId);
            LessonGrid.btnShowSelector_Click();
            LessonRelationGrid.btnShowSelector_Click();
            CourseId = drCourse["COURSEID"].ToString();
        }
private void btnAddCourse_Click(object sender, EventArgs e)
        {
            // The buffer may still hold rows from an earlier batch.
            dt.Rows.Clear();
            var FoProvince = ProvinceGrid.GetSelectedRow();
            var drCity = DegreeGrid.GetCurrentRow();
            if (drCity != null)
            {
                foreach (var r in FoProvince)
                {
                    // Skips courses already shown in ZoneGrid. For example, if ZoneGrid holds
                    // courses 5 and 7 and the selection is 5 and 8, only 8 is queued. This depends
                    // on ZoneGrid's DataSource being a BindingSource over a DataView.
                    if (
                        ((ZoneGrid.DataSource as BindingSource).DataSource as DataView).Table.AsEnumerable()
                            .Where(x => x.Field<int>("COURSEID") == (int) r.Cells["COURSEID"].Value)
                            .Count() == 0)
                    {
                        // A new link: relation id null, the selected course, the current degree,
                        // no lesson, and AccessLevel 1.
                        dt.Rows.Add(null, r.Cells["COURSEID"].Value, drCity["LADEGREEID"], null, 1);
                    }
                }
            }

            if (dt.Rows.Count > 0)
            {
                new TrnRelationFileds(FData.MiddleLayer).MassInsert(FData.SessionId,dt);
                // Cleared so that RelationField does not return early for the unchanged degree and
                // so the new links appear.
                DegreeId = "";
                RelationField();
            }
        }
private void btnRemoveCourse_Click(object sender, EventArgs e)
        {
            var rRelationFileds = new TrnRelationFileds(FData.MiddleLayer);
            dt.Rows.Clear();
            var selectedRows = ZoneGrid.GetSelectedRow();
            foreach (GridEXRow r in selectedRows)
            {
                // A removal needs only the existing relation id, with AccessLevel 3.
                dt.Rows.Add(r.Cells[rRelationFileds.RelationFieldId.FieldName].Value, null, null, null, 3);
            }

            if (dt.Rows.Count > 0)
            {
                rRelationFileds.MassInsert(FData.SessionId, dt);
                DegreeId = "";
                RelationField();
            }
        }
private void btnAddLesson_Click(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            var selectedRows = LessonGrid.GetSelectedRow();
            var drCourse = ProvinceGrid.GetCurrentRow();
            var drDegree = DegreeGrid.GetCurrentRow();
            if (drCourse != null)
            {
                foreach (var r in selectedRows)
                {
                    // Same duplicate filter as for courses, but keyed on LESSONID in
                    // LessonRelationGrid's bound table.
                    if (
                        ((LessonRelationGrid.DataSource as BindingSource).DataSource as DataView).Table.AsEnumerable()
                            .Where(x => x.Field<int>("LESSONID") == (int) r.Cells["LESSONID"].Value)
                            .Count() == 0)
                    {
                        // drDegree is used without a null check, so a degree row must be current.
                        dt.Rows.Add(null, drCourse["COURSEID"], drDegree["LADEGREEID"], r.Cells["LESSONID"].Value, 1);
                    }
                }
            }

            if (dt.Rows.Count > 0)
            {
                new TrnRelationFileds(FData.MiddleLayer).MassInsert(FData.SessionId, dt);
                // Lesson is then called to reload both lesson grids with the new links.
                CourseId = "";
                Lesson();
            }
        }
private void btnRemoveLesson_Click(object sender, EventArgs e)
        {
            var rRelationFileds = new TrnRelationFileds(FData.MiddleLayer);
            dt.Rows.Clear();
            foreach (GridEXRow r in LessonRelationGrid.GetSelectedRow())
            {
                // Each selected relation row is queued for removal by its relation id.
                dt.Rows.Add(r.Cells[rRelationFileds.RelationFieldId.FieldName].Value, null, null, null, 3);
            }

            if (dt.Rows.Count > 0)
            {
                rRelationFileds.MassInsert(FData.SessionId, dt);
                CourseId = "";
                Lesson();
            }
        }
}
}
