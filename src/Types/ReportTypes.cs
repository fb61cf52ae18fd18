using System;
using System.Collections.Generic;
using System.Drawing;

namespace Types
{
    /// <summary>What a report run does with the report.</summary>
    public enum eExecuteReportType
    {
        execute,
        Show,
        /// <summary>The print window's show: a show (Show).</summary>
        ShowReport = Show,
        WithCriteria,
        WithoutCriteria,
        PrintWithSetup,
        PrintWithOutSetup,
        PrintWithOutSetupOLD,
        print,
        printWithSetup,
        PrintWithSetupForBill,
        /// <summary>The print window's print: a print with no setup (PrintWithOutSetupOLD, which prints).</summary>
        PrintReport = PrintWithOutSetupOLD,
        PrintDesignReport,
        outputfile,
        outputfileFoxit,
        ExportToFile,
        ExeFileSave,
        RdlPrint,
        SendFax,
        SendMail
    }

    /// <summary>Where a report method's parameter takes its value from.</summary>
    public enum ReportParamType
    {
        None,
        INPUT,
        Value,
        SingleRecord,
        ForList,
        ForBill
    }

    /// <summary>The method that gives a report its data.</summary>
    public class ReportData
    {
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public bool IsForDetail { get; set; }
        public int RowIndex { get; set; }
        public ReportParamType ParamType { get; set; }
    }

    /// <summary>The columns of the report table, by name.</summary>
    public enum enumTableReportFields
    {
        REPORTID,
        CAPTION,
        PATH,
        DLLNAME,
        CLASS_NAME,
        METHOD_NAME,
        ISUSEFORMDATA,
        ISFORDETAIL,
        ISPRIVATE,
        REPORT_STAT,
        PrintCnt
    }

    /// <summary>A grid's report layout as the user saved it.</summary>
    public class DefualtReportSaveInfo
    {
        public long SessionId { get; set; }
        public int UserId { get; set; }
        public string FormName { get; set; }
        public string ControlName { get; set; }
        public string MethodName { get; set; }
        public string TagSaveColumns { get; set; }
        public string ReportName { get; set; }
        public string ReportTitle { get; set; }
        public bool PaperType { get; set; }
        public bool AlternativeRow { get; set; }
        public bool InsertRow { get; set; }
        public bool ShowTotalRow { get; set; }
        public List<DefualtRepoertColumnInfo> List { get; set; }

        public DefualtReportSaveInfo()
        {
            List = new List<DefualtRepoertColumnInfo>();
        }

        public class DefualtRepoertColumnInfo
        {
            public string FieldName { get; set; }
            public string Caption { get; set; }
            public Type Type { get; set; }
            public int Width { get; set; }
            public bool ChangeWidth { get; set; }
            public bool Selected { get; set; }
            public int Row { get; set; }
            public string pos { get; set; }
            public bool HasSummary { get; set; }
            public Font font { get; set; }
        }
    }
}
