using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The employment applications (table AutoEmployment): the applicant's person, contact and
    /// service details, the interview's day and hour, whether it was seen (HasSee), and its six
    /// kinds of lines, each table keyed by the application's SiteJobId: degrees (AutoEmpCollage),
    /// courses (AutoEmpEducation), work history (AutoEmpExprience), skills (AutoEmpProficiency),
    /// languages (AutoEmpLanguage) and the persons who know the applicant (AutoEmpOtherAssist).
    /// </summary>
    public class AutoEmployment : TBaseOperation
    {
        public FieldInfo SiteJobID, FName, Lname, FatherName, IDCart, IssusePlace, NationalCode, BirthDate, Six, tahol, Din, Khedmat, Adress, Tel, EmialAdress,
            peyment, KindJob, JobDecs, Ashnaee, Date, InterviewDate, InterviewTime, Description, StatusId, HasSee;

        public AutoEmployment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoEmployment", 0, "SiteJobID");
            OrderBy = "AutoEmployment.SiteJobID";
            SiteJobID = AddField("SiteJobID", typeof(int), "کد");
            FName = AddField("FName", typeof(string), "نام");
            Lname = AddField("Lname", typeof(string), "نام خانوادگی");
            FatherName = AddField("FatherName", typeof(string), "نام پدر");
            IDCart = AddField("IDCart", typeof(string), "شماره شناسنامه");
            IssusePlace = AddField("IssusePlace", typeof(string), "محل صدور");
            NationalCode = AddField("NationalCode", typeof(string), "کد ملی");
            BirthDate = AddField("BirthDate", typeof(string), "تاریخ تولد");
            Six = AddField("Six", typeof(bool), "جنسیت");
            tahol = AddField("tahol", typeof(bool), "وضعیت تاهل");
            Din = AddField("Din", typeof(string), "دین");
            Khedmat = AddField("Khedmat", typeof(string), "وضعیت خدمت وظیفه");
            Adress = AddField("Adress", typeof(string), "آدرس");
            Tel = AddField("Tel", typeof(string), "تلفن همراه");
            EmialAdress = AddField("EmialAdress", typeof(string), "آدرس ایمیل");
            peyment = AddField("peyment", typeof(string));
            KindJob = AddField("KindJob", typeof(string), "نوع شغل");
            JobDecs = AddField("JobDecs", typeof(string));
            Ashnaee = AddField("Ashnaee", typeof(string), "آشنایی");
            Date = AddField("Date", typeof(string), "تاریخ ثبت درخواست");
            InterviewDate = AddField("InterviewDate", typeof(string), "تاریخ مصاحبه");
            InterviewTime = AddField("InterviewTime", typeof(string), "ساعت مصاحبه");
            Description = AddField("Description", typeof(string), "شرح");
            StatusId = AddField("StatusId", typeof(int));
            HasSee = AddField("HasSee", typeof(bool), "دیده شده");
        }

        /// <summary>The six kinds of lines, in the order that MainInsert and MainUpdate take their tables.</summary>
        private TBaseOperation[] Details()
        {
            return new TBaseOperation[] { new AutoEmpCollage(FMiddleLayer), new AutoEmpEducation(FMiddleLayer), new AutoEmpExprience(FMiddleLayer),
                new AutoEmpProficiency(FMiddleLayer), new AutoEmpLanguage(FMiddleLayer), new AutoEmpOtherAssist(FMiddleLayer) };
        }

        /// <summary>Stores a new application with the current field values and its six kinds of lines; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, DataTable Collage, DataTable Education, DataTable Exprience, DataTable Proficiency, DataTable Language, DataTable OtherAssist)
        {
            SiteJobID.Value = null;
            int id = MainInsert(SessionId);
            return id > 0 && SetDetails(SessionId, id, Collage, Education, Exprience, Proficiency, Language, OtherAssist) ? id : 0;
        }

        /// <summary>Stores the application again with the current field values; its six kinds of lines become those given.</summary>
        public bool MainUpdate(long SessionId, DataTable Collage, DataTable Education, DataTable Exprience, DataTable Proficiency, DataTable Language, DataTable OtherAssist)
        {
            return MainUpdate(SessionId) && SetDetails(SessionId, GetKeyValue(), Collage, Education, Exprience, Proficiency, Language, OtherAssist);
        }

        /// <summary>
        /// Replaces the lines of application ASiteJobId in each detail table by the rows of its
        /// table that hold a value: each row's columns that are the detail's own, its key aside.
        /// </summary>
        private bool SetDetails(long SessionId, int ASiteJobId, params DataTable[] Tables)
        {
            TBaseOperation[] details = Details();
            for (int i = 0; i < details.Length; i++)
            {
                string table = details[i].MainOpInfo.TableName;
                if (OpenQuery(SessionId, "delete from " + table + " where SiteJobId = @p0", ASiteJobId) == null) return false;
                List<string> columns = details[i].Fields.Where(f => f.IsMainField && !f.IsTableKey && f.FieldName != "SiteJobId" && Tables[i].Columns.Contains(f.FieldName)).Select(f => f.FieldName).ToList();
                foreach (DataRow r in Tables[i].Rows)
                {
                    if (r.RowState == DataRowState.Deleted || columns.All(c => r[c] == DBNull.Value || r[c].ToString().Trim() == "")) continue;
                    var values = new List<object> { ASiteJobId };
                    values.AddRange(columns.Select(c => r[c]));
                    if (OpenQuery(SessionId, "insert into " + table + " (SiteJobId" + string.Concat(columns.Select(c => ", " + c)) + ") values (@p0"
                        + string.Concat(columns.Select((c, n) => ", @p" + (n + 1))) + ")", values.ToArray()) == null)
                        return false;
                }
            }
            return true;
        }

        /// <summary>Puts application AId into MainTable as it is saved now.</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId)
        {
            if (FMainTable == null) return;
            DataTable saved = new AutoEmployment(FMiddleLayer).SelectRows(SessionId, null, "AutoEmployment.SiteJobID = @x0", AId);
            foreach (DataRow r in FMainTable.Select(KeyFieldName + " = " + AId))
                if (saved != null && saved.Rows.Count > 0)
                    foreach (DataColumn c in saved.Columns)
                        r[c.ColumnName] = saved.Rows[0][c];
            FMainTable.AcceptChanges();
        }
    }

    /// <summary>A line of an employment application: its application (SiteJobId) and place.</summary>
    public abstract class AutoEmpDetail : TBaseOperation
    {
        public FieldInfo SiteJobId, PlaceId;

        protected AutoEmpDetail(MHMiddle.TMiddleLayer MiddleLayer, string Table, string Key) : base(MiddleLayer)
        {
            SetMainTable(Table, 0, Key);
            OrderBy = Table + "." + Key;
            AddField(Key, typeof(int));
            SiteJobId = AddField("SiteJobId", typeof(int));
            PlaceId = AddField("PlaceId", typeof(int));
        }

        /// <summary>The description (CommonInfo) of the line's value AIdField.</summary>
        protected FieldInfo CommonDesc(string AName, string AIdField, string ACaption)
        {
            return AddExpressionField(AName, "(select c.CommonDesc from CommonInfo c where c.CommonId = " + MainOpInfo.TableName + "." + AIdField + ")", typeof(string), ACaption);
        }
    }

    /// <summary>The applicant's degrees (table AutoEmpCollage).</summary>
    public class AutoEmpCollage : AutoEmpDetail
    {
        public FieldInfo CollageName, CollageTypeId, CollageTypeDesc, CollageCountry, BranchId, BranchDesc, FieldofStudyId, FieldofStudyDesc, TendencyDesc, StartDate, FinishDate, Score;

        public AutoEmpCollage(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpCollage", "EmpCollageId")
        {
            CollageName = AddField("CollageName", typeof(string), "محل تحصیل");
            CollageTypeId = AddField("CollageTypeId", typeof(int));
            CollageTypeDesc = CommonDesc("CollageTypeDesc", "CollageTypeId", "مقطع");
            CollageCountry = AddField("CollageCountry", typeof(string), "کشور");
            BranchId = AddField("BranchId", typeof(int));
            BranchDesc = CommonDesc("BranchDesc", "BranchId", "رشته");
            FieldofStudyId = AddField("FieldofStudyId", typeof(int));
            FieldofStudyDesc = CommonDesc("FieldofStudyDesc", "FieldofStudyId", "گرایش");
            TendencyDesc = AddField("TendencyDesc", typeof(string), "شرح گرایش");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            FinishDate = AddField("FinishDate", typeof(string), "تا تاریخ");
            Score = AddField("Score", typeof(decimal), "معدل");
        }
    }

    /// <summary>The courses the applicant took (table AutoEmpEducation).</summary>
    public class AutoEmpEducation : AutoEmpDetail
    {
        public FieldInfo CourseName, InstituteName, InstituteLocation, HaveISO, StartDate, FinishDate;

        public AutoEmpEducation(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpEducation", "EmpEducationId")
        {
            CourseName = AddField("CourseName", typeof(string), "نام دوره");
            InstituteName = AddField("InstituteName", typeof(string), "موسسه");
            InstituteLocation = AddField("InstituteLocation", typeof(string), "محل موسسه");
            HaveISO = AddField("HaveISO", typeof(bool), "گواهینامه");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            FinishDate = AddField("FinishDate", typeof(string), "تا تاریخ");
        }
    }

    /// <summary>The applicant's work history (table AutoEmpExprience); its kind of work (AssistType) and state (Status) are chosen from the form's own two-row lists.</summary>
    public class AutoEmpExprience : AutoEmpDetail
    {
        public FieldInfo CompanyName, PositionDesc, StartDate, FinishDate, AssistType, AssistTypeDesc, SalaryValue, Status, StatusDesc, CauseStopDesc, ContactTel, IsContactPermission;

        public AutoEmpExprience(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpExprience", "EmpExprienceId")
        {
            CompanyName = AddField("CompanyName", typeof(string), "نام شرکت");
            PositionDesc = AddField("PositionDesc", typeof(string), "سمت");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            FinishDate = AddField("FinishDate", typeof(string), "تا تاریخ");
            AssistType = AddField("AssistType", typeof(bool));
            AssistTypeDesc = ResultField("AssistTypeDesc", typeof(string), "نوع همکاری");
            SalaryValue = AddField("SalaryValue", typeof(decimal), "حقوق");
            Status = AddField("Status", typeof(bool));
            StatusDesc = ResultField("StatusDesc", typeof(string), "وضعیت");
            CauseStopDesc = AddField("CauseStopDesc", typeof(string), "علت قطع همکاری");
            ContactTel = AddField("ContactTel", typeof(string), "تلفن");
            IsContactPermission = AddField("IsContactPermission", typeof(bool), "اجازه تماس");
        }
    }

    /// <summary>The applicant's skills and their levels (table AutoEmpProficiency).</summary>
    public class AutoEmpProficiency : AutoEmpDetail
    {
        public FieldInfo Title, LevelId, LevelDesc;

        public AutoEmpProficiency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpProficiency", "EmpProficiencyId")
        {
            Title = AddField("Title", typeof(string), "مهارت");
            LevelId = AddField("LevelId", typeof(int));
            LevelDesc = CommonDesc("LevelDesc", "LevelId", "سطح");
        }
    }

    /// <summary>The applicant's languages and their levels in speaking, translating, reading and writing (table AutoEmpLanguage).</summary>
    public class AutoEmpLanguage : AutoEmpDetail
    {
        public FieldInfo LanguageId, LanguageDesc, DialogeId, DialogeDesc, TranslateId, TranslateDesc, ReadingId, ReadingDesc, WritingId, WritingDesc;

        public AutoEmpLanguage(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpLanguage", "EmpLanguageId")
        {
            LanguageId = AddField("LanguageId", typeof(int));
            LanguageDesc = CommonDesc("LanguageDesc", "LanguageId", "زبان");
            DialogeId = AddField("DialogeId", typeof(int));
            DialogeDesc = CommonDesc("DialogeDesc", "DialogeId", "مکالمه");
            TranslateId = AddField("TranslateId", typeof(int));
            TranslateDesc = CommonDesc("TranslateDesc", "TranslateId", "ترجمه");
            ReadingId = AddField("ReadingId", typeof(int));
            ReadingDesc = CommonDesc("ReadingDesc", "ReadingId", "خواندن");
            WritingId = AddField("WritingId", typeof(int));
            WritingDesc = CommonDesc("WritingDesc", "WritingId", "نوشتن");
        }
    }

    /// <summary>The persons who know the applicant (table AutoEmpOtherAssist).</summary>
    public class AutoEmpOtherAssist : AutoEmpDetail
    {
        public FieldInfo FullName, OrganizationName, RelationDesc, Tel;

        public AutoEmpOtherAssist(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "AutoEmpOtherAssist", "EmpOtherAssistId")
        {
            FullName = AddField("FullName", typeof(string), "نام و نام خانوادگی");
            OrganizationName = AddField("OrganizationName", typeof(string), "محل کار");
            RelationDesc = AddField("RelationDesc", typeof(string), "نسبت");
            Tel = AddField("Tel", typeof(string), "تلفن");
        }
    }
}
