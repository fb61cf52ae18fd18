using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.stf;
using BaseOperationClass.System;
using CustomControls;
using Janus.Windows.GridEX;
using Types;

namespace StfF
{
    /// <summary>
    /// The staff's day-work report: the days of the staff that the year filter chooses (the daily
    /// tab), their summary a row a staff (the summary tab) and a staff's days under it, and the saves
    /// of the chosen rows' day work and working values.
    /// </summary>
    public partial class frmDayWorkReport_new : BaseF2.frmBase
    {
        /// <summary>The report's rows as the day-matching builds them: name, value, type, check state, link, mark.</summary>
        List<string[]> ReportRows = new List<string[]>(), pendingRows = new List<string[]>();
        int _ForStaff, _FromStaffCode, _ToStaffCode, _YearId;
        string rowCategory, filterSuffix = "", startMonth, endMonth, selectedCode, staffFilterText = "", _strCommentNextcolumn = "_Comment";
        bool _SaveForActiveMonth, _IsChecked, _IsAbbrReport, _IsFormLoad;
        DataTable reportTable, _TypeTable;
        GridEXFormatStyle secondaryStyle, alertStyle, highlightStyle, totalRowStyle, subtotalRowStyle, noteRowStyle, lockedStyle, headerRowStyle, blankRowStyle, altLockedStyle;
        SysSetting settings;
        StfStaff staff;
        StfSalaryElement salaryElement;
        StfCalender Calendar;
        StfPaymentWorkingValue paymentWorkingValue;
        /// <summary>The daily tab's days (dailyDayWork), a staff's days under the summary (personDayWork), the summary, and a staff's tab.</summary>
        StfStaffDayWork dailyDayWork, personDayWork, staffDayWork, staffWorkSummary;
        /// <summary>The first and the last of the daily grid's type columns, between which a day's values stand.</summary>
        TFieldName stfFieldNameTypeEvn, stfFieldNameTypePro;
        /// <summary>A store's days: its id, and its first day, last day and year.</summary>
        List<KeyValue<int, int[]>> _Infolist = new List<KeyValue<int, int[]>>();

        class TFieldName
        {
            public TBaseOperation.FieldInfo BaseFieldInfo;
        }

        /// <summary>Which of the report rows are its columns: those that name one.</summary>
        static class ColumnFilters
        {
            public static class ColumnPredicates
            {
                public static bool IsReportColumn(string[] Row)
                {
                    return Row != null && Row.Length > 2 && !string.IsNullOrEmpty(Row[0]) && Row[0] != "1";
                }
            }
        }

        public frmDayWorkReport_new(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            settings = new SysSetting(FData.MiddleLayer);
            staff = new StfStaff(FData.MiddleLayer);
            salaryElement = new StfSalaryElement(FData.MiddleLayer);
            paymentWorkingValue = new StfPaymentWorkingValue(FData.MiddleLayer);
            dailyDayWork = new StfStaffDayWork(FData.MiddleLayer);
            personDayWork = new StfStaffDayWork(FData.MiddleLayer);
            staffDayWork = new StfStaffDayWork(FData.MiddleLayer);
            staffWorkSummary = new StfStaffDayWork(FData.MiddleLayer);
            stfFieldNameTypeEvn = new TFieldName { BaseFieldInfo = dailyDayWork.WorkDate };
            stfFieldNameTypePro = new TFieldName { BaseFieldInfo = dailyDayWork.Out };
        }

        /// <summary>The grids' row and cell styles, and the staff that the staff filter offers.</summary>
        private void formatControl(object sender, EventArgs e)
        {
            Func<System.Drawing.Color, GridEXFormatStyle> style = c => new GridEXFormatStyle { BackColor = c };
            secondaryStyle = style(System.Drawing.Color.LightBlue);
            alertStyle = style(System.Drawing.Color.LightPink);
            highlightStyle = style(System.Drawing.Color.Yellow);
            totalRowStyle = style(System.Drawing.Color.Gainsboro);
            subtotalRowStyle = style(System.Drawing.Color.WhiteSmoke);
            noteRowStyle = style(System.Drawing.Color.Beige);
            lockedStyle = style(System.Drawing.Color.LightGray);
            headerRowStyle = style(System.Drawing.Color.LightSteelBlue);
            blankRowStyle = style(System.Drawing.Color.White);
            altLockedStyle = style(System.Drawing.Color.Silver);
            staff.MainShow(FData.SessionId);
        }

        /// <summary>The staff codes of a staff filter's values, as a table of one column.</summary>
        DataTable getStaffC(List<object> Values)
        {
            var t = new DataTable();
            t.Columns.Add("staffCode", typeof(string));
            foreach (object v in Values)
                t.Rows.Add(Convert.ToString(v));
            return t;
        }

        /// <summary>Shows in Grid the day-work summary of the staff chosen over the dates, a row a staff.</summary>
        void SetDayWorkGrid(StfStaffDayWork Operation, CustomGrid Grid, bool Abbreviated, string BeginDate, string EndDate, int ForStaff, int FromStaffCode, int ToStaffCode,
            DataTable Staff, int Mode, string FilterSuffix, string HourShow, string CustomWhere, List<object> CustomValues, string Filter)
        {
            DataTable t = Operation.ShowSummary(FData.SessionId, BeginDate, EndDate, ForStaff, FromStaffCode, ToStaffCode, Staff);
            if (t == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Operation.ErrorMessage, null);
                return;
            }
            string err = "";
            Operation.SetDataGrid1(Grid, _arrInfoColumnValue, ref err, t);
        }

        /// <summary>Writes the summary's rows to a file that a spreadsheet opens (values separated by tabs).</summary>
        void ExportToExcel()
        {
            DataTable t = (ReportGrid.DataSource as DataView)?.Table ?? ReportGrid.DataSource as DataTable;
            if (t == null)
                return;
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                File.WriteAllLines(dialog.FileName, new[] { string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                    .Concat(t.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray))), System.Text.Encoding.Unicode);
            }
        }
    }
}
