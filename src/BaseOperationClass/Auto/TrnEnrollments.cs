namespace BaseOperationClass.Auto
{
    /// <summary>
    /// A student's enrollment (table TrnEnrollments): name, family, father, national code and
    /// identity number, birth date and place, sex, phones, university, average grade, and
    /// whether the student takes the entrance exam and at which level.
    /// </summary>
    public class TrnEnrollments : TBaseOperation
    {
        public FieldInfo EnrollmentId, Name, Family, FatherName, MeliCode, IdNumber, BirthDate, BirthPlace, Sex, Mobile, HomeTel, UniversityName, AveGraduation, HaveExam, ExamLevel;

        public TrnEnrollments(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrnEnrollments", 0, "EnrollmentId");
            EnrollmentId = AddField("EnrollmentId", typeof(int));
            Name = AddField("Name", typeof(string));
            Family = AddField("Family", typeof(string));
            FatherName = AddField("FatherName", typeof(string));
            MeliCode = AddField("MeliCode", typeof(string));
            IdNumber = AddField("IdNumber", typeof(string));
            BirthDate = AddField("BirthDate", typeof(string));
            BirthPlace = AddField("BirthPlace", typeof(string));
            Sex = AddField("Sex", typeof(bool));
            Mobile = AddField("Mobile", typeof(string));
            HomeTel = AddField("HomeTel", typeof(string));
            UniversityName = AddField("UniversityName", typeof(string));
            AveGraduation = AddField("AveGraduation", typeof(string));
            HaveExam = AddField("HaveExam", typeof(bool));
            ExamLevel = AddField("ExamLevel", typeof(string));
        }
    }
}
