/*
 * Sums salary-element time values from report rows into a summary table and handles the form's
 * command bar actions. BuildTypeTable walks each report column definition from ReportRows that
 * passes IsReportColumn, totals its day, hour and minute parts over the given rows, and writes one
 * row per column into the shared _TypeTable, which has the same four int columns
 * CreateTypeTableSchema builds. OnCommandClick sends view to ExportToExcel, print to
 * sbPrintPreview, insert to OnSearchClick, and delete through HandleDeleteClick to
 * ChangeStaffRecords. ChangeStaffRecords checks permissions and asks for confirmation, then passes
 * the selected grid rows and year to the staff day-work operation.
 */
namespace StfF
{
    using CustomControls;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Tab;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Globalization;
    using BaseOperationClass;
    using BaseOperationClass.stf;
    using Types;
    using System.Runtime.CompilerServices;

    public partial class frmDayWorkReport_new : BaseF2.frmBase
    {
        /// <summary>
        /// Each context array describes one report column: element 0 is the column name, 1 picks
        /// which parts to fill, 2 is a kind code, 4 a unit and 5 a flag whose null or non-null
        /// state changes the day source; the parts are parsed and summed per column across RowList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable BuildTypeTable(DataRow[] RowList, bool CalculatTime)
        {
            int parsed = 0;
            int dayTotal = 0;
            int hourTotal = 0;
            int minuteTotal = 0;
            // Minutes in one working day, read from the first calendar row; for example 8 hours 30
            // minutes gives 510. Branches that divide by it throw DivideByZeroException when it is
            // zero.
            int dayMinutes = (Convert.ToInt16(this.Calendar.MainTable.Rows[0][this.Calendar.HourCount.GridFieldName]) * 60) + Convert.ToInt16(this.Calendar.MainTable.Rows[0][this.Calendar.MinCount.GridFieldName]);
            // Clears the shared table, so each call replaces earlier results and returns the same
            // table object.
            this._TypeTable.Clear();
            // When CalculatTime is false these parts are never assigned and stay DBNull, so every
            // total stays zero.
            object dayPart = DBNull.Value;
            object hourPart = DBNull.Value;
            object value = DBNull.Value;
            foreach (string[] context in this.ReportRows.Where(ColumnFilters.ColumnPredicates.IsReportColumn).ToList<string[]>())
            {
                foreach (DataRow row in RowList)
                {
                    if (CalculatTime)
                    {
                        // Reset for each row so a branch that assigns nothing adds nothing,
                        // instead of repeating the previous row's parts.
                        dayPart = DBNull.Value;
                        hourPart = DBNull.Value;
                        value = DBNull.Value;
                        if (context[2] == "2")
                        {
                            // For kind "2" the raw cell value is taken as the day count.
                            dayPart = row[context[0]];
                        }
                        else if (context[2] == "3")
                        {
                            switch (context[1])
                            {
                                case "1":
                                    dayPart = row[context[0]];
                                    hourPart = DBNull.Value;
                                    value = DBNull.Value;
                                    break;

                                case "2":
                                    dayPart = DBNull.Value;
                                    // Splits an "H:MM" text at the colon; "12:45" gives hour "12"
                                    // and minute "45". Values shorter than five characters give
                                    // null, which adds nothing to the totals.
                                    hourPart = (row[context[0]].ToString().Length >= 5) ? row[context[0]].ToString().Substring(0, row[context[0]].ToString().IndexOf(':')) : null;
                                    value = (row[context[0]].ToString().Length >= 5) ? row[context[0]].ToString().Substring(row[context[0]].ToString().IndexOf(':') + 1, 2) : null;
                                    break;

                                case "3":
                                    dayPart = row[context[0]];
                                    hourPart = (row[context[0]].ToString().Length >= 5) ? row[context[0]].ToString().Substring(0, row[context[0]].ToString().IndexOf(':')) : null;
                                    value = (row[context[0]].ToString().Length >= 5) ? row[context[0]].ToString().Substring(row[context[0]].ToString().IndexOf(':') + 1, 2) : null;
                                    break;
                            }
                        }
                        else if ((context[2] == "4") || ((context[0] == "WorkDay") && (context[2] == "7") && (context[4] == "Hour")))
                        {
                            switch (context[1])
                            {
                                case "2":
                                {
                                    int workDays;
                                    if (context[5] == null)
                                    {
                                        if (context[4] != "Hour")
                                        {
                                            workDays = 0;
                                        }
                                        else
                                        {
                                            // Hozor is read as fixed "HH:MM" text, and only its
                                            // whole hours turn into days by integer division;
                                            // "09:15" with 480 day minutes gives 540 / 480 = 1.
                                            int hours = (row["Hozor"].ToString().Length > 4) ? Convert.ToInt16(row["Hozor"].ToString().Substring(0, 2)) : 0;
                                            workDays = (hours * 60) / dayMinutes;
                                        }
                                    }
                                    else
                                    {
                                        // When context[5] is set, the stored WorkDay value is used
                                        // directly instead of deriving days from Hozor.
                                        workDays = Convert.ToInt16(row["WorkDay"]);
                                    }
                                    dayPart = workDays;
                                    hourPart = DBNull.Value;
                                    value = DBNull.Value;
                                    break;
                                }

                                case "1":
                                    if (context[4] == "Hour")
                                    {
                                        dayPart = DBNull.Value;
                                        // Fixed positions: characters 0–1 are hours and 3–4 are
                                        // minutes, so "07:40" gives "07" and "40".
                                        hourPart = (row["Hozor"].ToString().Length > 4) ? row["Hozor"].ToString().Substring(0, 2) : null;
                                        value = (row["Hozor"].ToString().Length > 4) ? row["Hozor"].ToString().Substring(3, 2) : null;
                                    }
                                    break;

                                case "3":
                                    dayPart = (context[5] == null) ? 0 : Convert.ToInt16(row["WorkDay"]);
                                    hourPart = (context[4] == "Hour") ? ((row["Hozor"].ToString().Length > 4) ? row["Hozor"].ToString().Substring(0, 2) : null) : null;
                                    value = (context[4] == "Hour") ? ((row["Hozor"].ToString().Length > 4) ? row["Hozor"].ToString().Substring(3, 2) : null) : null;
                                    break;
                            }
                        }
                        else if ((context[2] == "11") || ((context[0].Contains("ValueExc") && (context[2] == "5")) && (context[4] == "Hour")))
                        {
                            // Kind "11" reads its own column; otherwise the time comes from "Out"
                            // plus the first five characters of the name, so a column
                            // "ABCDEValueExc" reads "OutABCDE".
                            string timeColumn = (context[2] == "11") ? context[0] : ("Out" + context[0].Substring(0, 5));
                            switch (context[1])
                            {
                                case "2":
                                {
                                    string salColumn = context[0] + ((context[2] == "5") ? "Sal" : "");
                                    // Convert.ToInt16 returns 0 for null, so a missing Sal column
                                    // or a null flag both give a base of 0 days.
                                    int baseValue = (context[5] == null) ? 0 : Convert.ToInt16((row.Table.Columns.IndexOf(salColumn) >= 0) ? row[salColumn] : null);
                                    if (context[4] == "Hour")
                                    {
                                        string checkColumn = timeColumn;
                                        // Hours come from timeColumn and minutes from exitColumn;
                                        // for kind "5" both names are the same column.
                                        int hours = Convert.ToInt16((row.Table.Columns.IndexOf(checkColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(0, 2) : null) : null);
                                        string exitColumn = "Out" + context[0].Substring(0, 5);
                                        int minutes = Convert.ToInt16((row.Table.Columns.IndexOf(exitColumn) >= 0) ? ((row[exitColumn].ToString().Length >= 5) ? row[exitColumn].ToString().Substring(3, 2) : null) : null);
                                        // Whole working days from the time are added to the base;
                                        // base 2 with 10:30 and 480 day minutes gives 2 + 630 /
                                        // 480 = 3.
                                        dayPart = baseValue + (((hours * 60) + minutes) / dayMinutes);
                                    }
                                    else
                                    {
                                        dayPart = baseValue;
                                    }
                                    hourPart = DBNull.Value;
                                    value = DBNull.Value;
                                    break;
                                }

                                case "1":
                                    dayPart = DBNull.Value;
                                    // Unlike the other branches, a missing or short value becomes
                                    // 0 rather than null, because Convert.ToInt16 turns null into
                                    // 0.
                                    hourPart = Convert.ToInt16((row.Table.Columns.IndexOf(timeColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(0, 2) : null) : null);
                                    value = Convert.ToInt16((row.Table.Columns.IndexOf(timeColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(3, 2) : null) : null);
                                    break;

                                case "3":
                                {
                                    string salColumn = context[0] + ((context[2] == "5") ? "Sal" : "");
                                    int baseValue = (context[5] == null) ? 0 : Convert.ToInt16((row.Table.Columns.IndexOf(salColumn) >= 0) ? row[salColumn] : null);
                                    if (context[4] == "Hour")
                                    {
                                        string checkColumn = timeColumn;
                                        int hours = Convert.ToInt16((row.Table.Columns.IndexOf(checkColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(0, 2) : null) : null);
                                        string exitColumn = "Out" + context[0].Substring(0, 5);
                                        int minutes = Convert.ToInt16((row.Table.Columns.IndexOf(exitColumn) >= 0) ? ((row[exitColumn].ToString().Length >= 5) ? row[exitColumn].ToString().Substring(3, 2) : null) : null);
                                        dayPart = baseValue + (((hours * 60) + minutes) / dayMinutes);
                                        // The remainder after whole days becomes hours and
                                        // minutes; 630 total minutes with 480 day minutes leaves
                                        // 150, so 2 hours and 30 minutes.
                                        int total = (Convert.ToInt16((row.Table.Columns.IndexOf(timeColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(0, 2) : null) : null) * 60) + Convert.ToInt16((row.Table.Columns.IndexOf(timeColumn) >= 0) ? ((row[timeColumn].ToString().Length >= 5) ? row[timeColumn].ToString().Substring(3, 2) : null) : null);
                                        hourPart = (total % dayMinutes) / 60;
                                        value = (total % dayMinutes) % 60;
                                    }
                                    else
                                    {
                                        dayPart = baseValue;
                                        hourPart = 0;
                                        value = 0;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // TryParse sets parsed to zero when parsing fails, so DBNull, null or
                    // non-numeric parts add nothing to the totals.
                    int.TryParse(dayPart.ToStringDBNULL(), out parsed);
                    dayTotal += parsed;
                    int.TryParse(hourPart.ToStringDBNULL(), out parsed);
                    hourTotal += parsed;
                    int.TryParse(value.ToStringDBNULL(), out parsed);
                    minuteTotal += parsed;
                }
                // A column is skipped only when time is calculated and all three totals are zero;
                // without CalculatTime every column gets a row with zeros.
                if (((CalculatTime && ((dayTotal == 0) && (hourTotal == 0))) && (minuteTotal == 0)) == false)
                {
                    // Carries whole hours out of the minutes, so 2 hours 75 minutes becomes 3
                    // hours 15 minutes; hours are not carried into days.
                    hourTotal += minuteTotal / 60;
                    minuteTotal %= 60;
                    DataRow typeRow = this._TypeTable.NewRow();
                    // The abbreviation comes from the column name: kind "11" drops the last
                    // character when longer than five, kind "9" keeps the first five, names
                    // containing ValueExc take five characters from index 6, others use the whole
                    // name. Select()[0] throws when no element with that abbreviation and
                    // WorkPlaceId 4 exists.
                    typeRow["TypeId"] = (int) this.salaryElement.MainTable.Select("Abbreviation='" + ((context[2] == "11") ? ((context[0].Length > 5) ? context[0].Substring(0, context[0].Length - 1) : context[0]) : ((context[2] == "11") ? context[0].Substring(10, context[0].Length - 10) : ((context[2] == "9") ? context[0].Substring(0, 5) : (context[0].Contains("ValueExc") ? context[0].Substring(6, 5) : context[0])))) + "' And WorkPlaceId=4")[0]["TypeId"];
                    typeRow["Value1"] = !CalculatTime ? 0 : dayTotal;
                    typeRow["Value2"] = !CalculatTime ? 0 : hourTotal;
                    typeRow["Value3"] = !CalculatTime ? 0 : minuteTotal;
                    this._TypeTable.Rows.Add(typeRow);
                    // Resets the totals so the next column starts from zero; skipped columns
                    // already have zero totals.
                    minuteTotal = hourTotal = dayTotal = 0;
                }
            }
            return this._TypeTable;
        }

        /// <summary>
        /// Builds an empty table with TypeId, Value1, Value2 and Value3 as int columns, the layout
        /// BuildTypeTable writes into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateTypeTableSchema()
        {
            DataColumn column;
            DataTable table = new DataTable();
            table.Columns.Add(column = new DataColumn("TypeId", typeof(int)));
            table.Columns.Add(column = new DataColumn("Value1", typeof(int)));
            table.Columns.Add(column = new DataColumn("Value2", typeof(int)));
            table.Columns.Add(column = new DataColumn("Value3", typeof(int)));
            return table;
        }

        /// <summary>
        /// Event handler that makes every hidden tab page in Tabs visible again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAllTabPages(object sender, EventArgs e)
        {
            foreach (UITabPage page in this.Tabs.TabPages)
            {
                if (page.TabVisible == false)
                {
                    page.TabVisible = true;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCommandStates(object sender, EventArgs e)
        {
            // Insert and delete are switched together: both are enabled only when the abbreviated
            // check box is checked and _IsAbbrReport is true.
            this.DeleteCommand.Enabled = this.InsertCommand.Enabled = ((this.AbbreviatedCheckBox.Checked) && this._IsAbbrReport) ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            this.ChangeStaffRecords(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeStaffRecords(bool IsDelete)
        {
            // The permission checked depends on the action: CanInsert for saving and CanDelete for
            // deleting.
            if ((!this.FFormInfo.CanInsert && !IsDelete) || (!this.FFormInfo.CanDelete && IsDelete))
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("شما به بخش درخواست به صورت یکجا دسترسی ندارید", false);
            }
            else if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ايا مايل به " + (IsDelete ? "حذف" : "ذخيره") + " درخواست رديديای" + this.ReportGrid.GetSelectedOrCurrentDataRow().Count.ToString() + " مورد از پرسنل مورد نظر هستيد؟"))
            {
                BaseOperationClass.stf.StfStaffDayWork operation = new BaseOperationClass.stf.StfStaffDayWork(this.FData.MiddleLayer);
                // At least one ReportRows entry with "96" as its fourth element must exist;
                // otherwise a settings message is shown and nothing is sent.
                if (!(from b in this.ReportRows
                      where b[3] == "96"
                      select b).ToList<string[]>().Any<string[]>())
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("برای ثبت اطلاعات تعریف کارت در و کارت خروج الزامی می باشد. لطفا جدول تنظیمات دریافت شاخص ها را مورد پیرایش قرار داده و تنظیمات مربوط به نوع عملیات را جهت تعریف نوع کارت در و کارت خروج تکمیل نمایید.", false);
                }
                else
                {
                    int ExecutionCount = 0;
                    FilterInfo.eOperationType type = default(FilterInfo.eOperationType);
                    // CopyToDataTable throws InvalidOperationException on an empty sequence, so at
                    // least one selected or current grid row is needed here.
                    DataTable dt = this.ReportGrid.GetSelectedOrCurrentDataRow().CopyToDataTable<DataRow>();
                    // Only the first year returned by the filter is used; the operation type
                    // filled through ref is not read afterwards.
                    int year = this.YearFilter.GetYear(ref type)[0];
                    // A false result or an ExecutionCount of -1 counts as failure and shows an
                    // error; success shows no message here.
                    if (!operation.InsertDeleteStaffKarkard(this.FData.SessionId, year, dt, IsDelete, ref ExecutionCount) || (ExecutionCount == -1))
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در " + (IsDelete ? "حذف" : "ثبت") + " درخواست ها", null);
                    }
                }
            }
        }

        /// <summary>
        /// Routes command bar clicks by comparing the clicked command with the form's command
        /// fields; insert runs the search handler, not ChangeStaffRecords(false), and delete checks
        /// CanDelete before ChangeStaffRecords checks it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.InsertCommand)
            {
                if (!this.FFormInfo.CanInsert)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("اطلاعات کافی به منظور ورود داده های موجود در بخش درخواست به صورت یکجا دسترسی در دسترس نمی باشد");
                }
                else
                {
                    this.OnSearchClick(sender, new EventArgs());
                }
            }
            else if (e.Command == this.DeleteCommand)
            {
                if (!this.FFormInfo.CanDelete)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("شما به بخش درخواست به صورت یکجا و حذف آنها دسترسی ندارید");
                }
                else
                {
                    this.HandleDeleteClick(sender, new EventArgs());
                }
            }
            else if (e.Command == this.ViewCommand)
            {
                this.ExportToExcel();
            }
            else if (e.Command == this.PrintCommand)
            {
                this.sbPrintPreview();
            }
        }
    }
}
