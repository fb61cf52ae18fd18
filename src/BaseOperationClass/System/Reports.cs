using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The reports of the forms (table Reports): each a report file, or a public method that
    /// makes its data, for a form and a state, shown to the places listed in the settings.
    /// </summary>
    public class Reports : TBaseOperation
    {
        public enum ShowMode { edtView, SpReportView, SpPublicMethodAndReport, ShowForPerson, ShowForManager, HaveFilter, NoFilter }

        public FieldInfo ReportId, ClassName, DllName, FormId, IsDefaultPrint, IsForDetail, IsPrintToPrinter, IsUseFormData, MethodName, PrintCount, ReportCaption, ReportPath, ShortKey, State, IsPublic, PlaceId, ReportFilterEnable;

        /// <summary>Whether this operation lists and adds the public methods' reports.</summary>
        private readonly bool FIsPublic;

        public Reports(MHMiddle.TMiddleLayer MiddleLayer) : this(MiddleLayer, false)
        {
        }

        public Reports(MHMiddle.TMiddleLayer MiddleLayer, bool IsPublic) : base(MiddleLayer)
        {
            FIsPublic = IsPublic;
            SetMainTable("Reports", 4, "ReportId");
            OrderBy = "ReportCaption";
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
            this.IsPublic = AddField("IsPublic", typeof(bool));
            PlaceId = AddField("PlaceId", typeof(int));
            ReportFilterEnable = AddField("ReportFilterEnable", typeof(bool));
            // The same columns under the names that ReportManager.CreateReportParam reads a report row by (Types.enumTableReportFields);
            // DLLNAME, ISUSEFORMDATA and ISFORDETAIL find DllName, IsUseFormData and IsForDetail, as a row's column names ignore case.
            AddExpressionField("CAPTION", "Reports.ReportCaption", typeof(string));
            AddExpressionField("PATH", "Reports.ReportPath", typeof(string));
            AddExpressionField("CLASS_NAME", "Reports.ClassName", typeof(string));
            AddExpressionField("METHOD_NAME", "Reports.MethodName", typeof(string));
            AddExpressionField("REPORT_STAT", "Reports.State", typeof(string));
            AddExpressionField("PrintCnt", "Reports.PrintCount", typeof(int));
        }

        /// <summary>The condition that keeps new and listed reports to public or to private ones.</summary>
        public string GetPublicPrivateFilter(bool IsPublic)
        {
            return "Reports.IsPublic = " + (IsPublic ? "1" : "0");
        }

        /// <summary>
        /// The reports of form FormId in state State (any state when empty), of the places in
        /// PlaceIds (comma separated; all when empty), public or private as Mode asks, narrowed by
        /// MethodInfo's filters and, with HaveFilter or NoFilter, by whether the report has a filter.
        /// </summary>
        public DataTable MainShow(long SessionId, ShowMode Mode, TMethodInfo MethodInfo, int FormId, string State, TMethodInfo MoreInfo, string PlaceIds, DataTable IdsReports)
        {
            var cond = new List<string> { "Reports.FormId = @x0" };
            if (!string.IsNullOrEmpty(State)) cond.Add("Reports.State = @x1");
            if (Mode == ShowMode.SpPublicMethodAndReport) cond.Add(GetPublicPrivateFilter(true));
            else if (Mode == ShowMode.SpReportView) cond.Add(GetPublicPrivateFilter(false));
            else if (Mode == ShowMode.HaveFilter || Mode == ShowMode.NoFilter) cond.Add("isnull(Reports.ReportFilterEnable, 0) = " + (Mode == ShowMode.HaveFilter ? "1" : "0"));
            var values = new List<object> { FormId, State ?? "" };
            int[] places = (PlaceIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => int.Parse(p.Trim())).ToArray();
            if (places.Length > 0)
            {
                cond.Add("(Reports.PlaceId is null or Reports.PlaceId in (" + string.Join(", ", places.Select((p, i) => "@x" + (i + 2))) + "))");
                values.AddRange(places.Cast<object>());
            }
            var mi = MethodInfo ?? MoreInfo;
            if (MethodInfo != null && MoreInfo != null)
                foreach (Types.FilterInfo f in MoreInfo.Filters.GetManualFilters())
                    MethodInfo.Filters.AddManualFilters(f.FilterName, f.Values, f.OperationType);
            return SelectRows(SessionId, mi, string.Join(" and ", cond), values.ToArray());
        }

        public DataTable MainShow(long SessionId, ShowMode Mode, TMethodInfo MethodInfo, int FormId, string State, string PlaceIds)
        {
            return MainShow(SessionId, Mode, MethodInfo, FormId, State, null, PlaceIds, null);
        }

        /// <summary>The default print reports of form FormId (in State unless empty).</summary>
        public DataTable GetDefaultRepId(long SessionId, int FormId, string State)
        {
            return SelectRows(SessionId, null, "Reports.FormId = @x0 and Reports.IsDefaultPrint = 1" + (string.IsNullOrEmpty(State) ? "" : " and Reports.State = @x1"), FormId, State ?? "");
        }

        /// <summary>New reports are public or private as this operation lists them.</summary>
        public override int MainInsert(long SessionId)
        {
            IsPublic.Value = FIsPublic;
            return base.MainInsert(SessionId);
        }
    }
}
