using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The links of the teaching fields (table TrnRelationFileds): a course (CommonInfo FoCity)
    /// under a degree (LaDegree), and a lesson (LaLesson) under a course of a degree.
    /// </summary>
    public class TrnRelationFileds : TBaseOperation
    {
        public FieldInfo RelationFieldId, Course, Degree, Lesson, CourseDesc, LessonDesc;

        public TrnRelationFileds(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrnRelationFileds", 0, "RelationFieldId");
            OrderBy = "TrnRelationFileds.RelationFieldId";
            RelationFieldId = AddField("RelationFieldId", typeof(int));
            Course = AddField("COURSEID", typeof(int));
            Degree = AddField("LADEGREEID", typeof(int));
            Lesson = AddField("LESSONID", typeof(int));
            CourseDesc = AddExpressionField("CourseDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = TrnRelationFileds.COURSEID)", typeof(string), "رشته");
            LessonDesc = AddExpressionField("LessonDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = TrnRelationFileds.LESSONID)", typeof(string), "درس");
        }

        /// <summary>The courses linked to degree ADegreeId, kept as MainTable.</summary>
        public DataTable CourseInDegree(long SessionId, string ADegreeId)
        {
            return SelectRows(SessionId, null, "TrnRelationFileds.LADEGREEID = @x0 and TrnRelationFileds.LESSONID is null", ADegreeId);
        }

        /// <summary>The lessons linked to course ACourseId of degree ADegreeId, kept as MainTable.</summary>
        public DataTable LessonInCourse(long SessionId, string ACourseId, string ADegreeId)
        {
            return SelectRows(SessionId, null, "TrnRelationFileds.COURSEID = @x0 and TrnRelationFileds.LADEGREEID = @x1 and TrnRelationFileds.LESSONID is not null", ACourseId, ADegreeId);
        }

        /// <summary>Stores the rows of ALinks: AccessLevel 1 a new link of its course, degree and lesson, 3 the removal of the link RelationFieldId.</summary>
        public bool MassInsert(long SessionId, DataTable ALinks)
        {
            foreach (DataRow r in ALinks.Rows)
                if ((Convert.ToInt32(r["AccessLevel"]) == 1
                        ? OpenQuery(SessionId, "insert into TrnRelationFileds (COURSEID, LADEGREEID, LESSONID) values (@p0, @p1, @p2)", r[Course.FieldName], r[Degree.FieldName], r[Lesson.FieldName])
                        : OpenQuery(SessionId, "delete from TrnRelationFileds where RelationFieldId = @p0", r[RelationFieldId.FieldName])) == null)
                    return false;
            return true;
        }
    }
}
