using System;

namespace BaseOperationClass.Common
{
    /// <summary>The log of the reports printed (table Public_LogPrint, one row for each report run), as the log viewer lists it.</summary>
    public class ComLogPrint : TBaseOperation
    {
        public FieldInfo Id, LoginId, PersonFullName, FormId, CrystalReport, CrystalName, PrintCount, PrintTimes, ExpTime;

        public ComLogPrint(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Public_LogPrint", 0, "Id");
            Id = AddField("Id", typeof(int));
            LoginId = AddField("LoginId", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "(select syUserName from SyUser where SyUser.SyUserId = Public_LogPrint.LoginId)", typeof(string));
            FormId = AddField("FormId", typeof(int));
            CrystalReport = AddField("CrystalReport", typeof(string));
            CrystalName = AddField("CrystalName", typeof(string));
            PrintCount = AddField("PrintCount", typeof(int));
            PrintTimes = AddField("PrintTimes", typeof(int));
            ExpTime = AddField("ExpTime", typeof(DateTime));
        }
    }
}
