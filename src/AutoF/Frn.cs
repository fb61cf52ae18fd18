/*
 * Builds the form's controls, then creates an enrollment object over the middle layer held in
 * FData and pairs each of its fields with an input control. The pairing goes through AddRealation,
 * one call per field, passing a caption for the name and family fields and an empty text for the
 * rest.
 */
using System.Windows.Forms;
using BaseF2;
using Types;
using System.ServiceModel;
using DataApp;
using BaseOperationClass;
using System.Data.SqlClient;


namespace AutoF
{
    public partial class Frn : frmBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frn(TData AData)
            : base(AData)
        {
            // InitializeComponent must run first, because the controls handed to AddRealation
            // below are created there and would otherwise still be null.
            InitializeComponent();
            MEStudentManage = new BaseOperationClass.Auto.TrnEnrollments(FData.MiddleLayer);
            MEStudentManage.AddRealation(MEStudentManage.Name, cgName, "نام");
            MEStudentManage.AddRealation(MEStudentManage.Family, cgFamily, "نام خانوادگی");
            MEStudentManage.AddRealation(MEStudentManage.MeliCode, cgMeliCode, "");
            MEStudentManage.AddRealation(MEStudentManage.Mobile, cgMobile, "");
            MEStudentManage.AddRealation(MEStudentManage.AveGraduation, cgAveGraduation, "");
            MEStudentManage.AddRealation(MEStudentManage.BirthDate, vtbBirthDate, "");
            MEStudentManage.AddRealation(MEStudentManage.BirthPlace, cgBirthPlace, "");
            MEStudentManage.AddRealation(MEStudentManage.ExamLevel, cgExamLevel, "");
            MEStudentManage.AddRealation(MEStudentManage.FatherName, cgFatherName, "");
            MEStudentManage.AddRealation(MEStudentManage.HaveExam, cgHaveExam, "");
            MEStudentManage.AddRealation(MEStudentManage.HomeTel, cgHomeTel, "");
            MEStudentManage.AddRealation(MEStudentManage.IdNumber, cgIdNumber, "");
            MEStudentManage.AddRealation(MEStudentManage.Sex, rbGraph, "");
            MEStudentManage.AddRealation(MEStudentManage.Sex, cgSex, "");
            MEStudentManage.AddRealation(MEStudentManage.UniversityName, cgUniversityName, "");
        }
    }
}
