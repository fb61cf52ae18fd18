using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class Reports : TBaseOperation
    {
        public FieldInfo ReportId, ClassName, DllName, FormId, IsDefaultPrint, IsForDetail, IsPrintToPrinter, IsUseFormData, MethodName, PrintCount, ReportCaption, ReportPath, ShortKey, State;

        public Reports(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Reports", 0, "ReportId");
            ReportId = AddField("ReportId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            IsDefaultPrint = AddField("IsDefaultPrint", typeof(bool));
            IsForDetail = AddField("IsForDetail", typeof(bool));
            IsPrintToPrinter = AddField("IsPrintToPrinter", typeof(bool));
            IsUseFormData = AddField("IsUseFormData", typeof(bool));
            MethodName = AddField("MethodName", typeof(string));
            PrintCount = AddField("PrintCount", typeof(int));
            ReportCaption = AddField("ReportCaption", typeof(string));
            ReportPath = AddField("ReportPath", typeof(string));
            ShortKey = AddField("ShortKey", typeof(string));
            State = AddField("State", typeof(string));
        }
    }
}
