/*
 * Builds a day-work report whose rows are string arrays kept in ReportRows. MatchReportRow sorts a
 * date string by the words it contains, looks up a matching salary-element row, and then either
 * reuses a queued entry from pendingRows or appends a new row. OnCheckBoxChanged keeps those rows
 * in step with checkbox tags, including the boxes under deleteCommand, as boxes are toggled.
 * OnFormLoad reads settings, builds the session month's date range and sets the year, staff and
 * place filters before loading data. Rows created here have six slots: key at 0, a salary-element
 * value at 1, type at 2 and state words at 3 to 5.
 */
using BaseOperationClass;
using BaseOperationClass.System;
using BaseOperationClass.stf;

using DataApp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using CustomControls;

namespace StfF
{
    public partial class frmDayWorkReport_new : BaseF2.frmBase
    {
        /// <summary>
        /// Returns the report row for dateStr, or null in three cases: the string fits none of the
        /// four word tests, no salary-element row matches (the fourth type needs none), or
        /// ReportRows already holds the row. A pending row with the same date, element value and
        /// type is preferred over a new one. Otherwise a fresh six-slot row is appended, and an
        /// equal but separate array is returned, so edits to the returned array do not reach
        /// ReportRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string[] MatchReportRow(string dateStr)
        {
            // Cleared on each call, so callers see true only when a pendingRows entry was used.
            _IsChecked = false;
            DataRow dr = null;
            bool isAdd;
            bool isHolidayPart2 = false;
            bool isAbsent = false;
            string resDate = "";
            string holidayType = "";
            // Branches are tested in order, so a string holding words from several branches takes
            // the first one that matches.
            if (dateStr.Contains(GetWord.Get(161)) &&
                !dateStr.Contains(GetWord.Get(1913)) &&
                !dateStr.Contains(GetWord.Get(1924)) &&
                !dateStr.Contains(GetWord.Get(1931)))
            {
                resDate = dateStr;
                holidayType = GetWord.Get(107);
            }
            else if (dateStr.Contains(GetWord.Get(113)) ||
                dateStr.Contains(GetWord.Get(123)))
            {
                resDate = dateStr;
                holidayType = dateStr.Contains(GetWord.Get(134)) ? GetWord.Get(127) : GetWord.Get(125);
                isHolidayPart2 = dateStr.Contains(GetWord.Get(499));
                // When the string also holds this word, it becomes the selectedCode field as well.
                if (dateStr.Contains(GetWord.Get(137)))
                    selectedCode = resDate;
            }
            else if (dateStr.Contains(GetWord.Get(159)) || dateStr.Contains(GetWord.Get(144)))
            {
                resDate = dateStr;
                holidayType = dateStr.Contains(GetWord.Get(153)) ? GetWord.Get(138) : GetWord.Get(127);
                isHolidayPart2 = dateStr.Contains(GetWord.Get(155));
                if (dateStr.Contains(GetWord.Get(133)))
                    selectedCode = resDate;
            }
            else if (dateStr.Contains(GetWord.Get(166)))
            {
                resDate = dateStr;
                holidayType = GetWord.Get(165);
            }
            // An empty resDate means no branch matched, and the method falls through to return
            // null.
            if (resDate != "")
            {
                isAdd = false;
                // The filter is prefix + key + suffix, and the key is cut from dateStr according
                // to type. For the fourth type it is the string without its last character when
                // longer than five characters. Otherwise it is a five-character slice from
                // position 0, 10 or 6, or a fixed word for one exact date. Each slice needs
                // dateStr to be long enough; Substring(10, 5), for example, needs at least 15
                // characters or it throws ArgumentOutOfRangeException. FirstOrDefault gives null
                // when Select finds nothing.
                dr = salaryElement.MainTable
                    .Select(GetWord.Get(1897) + (holidayType == GetWord.Get(165) ? dateStr.Length > 5 ? dateStr.Substring(0, dateStr.Length - 1) : dateStr : holidayType == GetWord.Get(161) ? dateStr.Substring(0, 5) : holidayType == GetWord.Get(167) ? dateStr.Substring(10, 5) : resDate == GetWord.Get(207) ? GetWord.Get(205) : dateStr.Contains(GetWord.Get(460)) || dateStr.Contains(GetWord.Get(484)) ? dateStr.Substring(6, 5) : resDate.Substring(0, 5)) + GetWord.Get(1908))
                    .FirstOrDefault();
                if (dr != null || holidayType == GetWord.Get(165))
                {
                    foreach (string[] item in ReportRows)
                    {
                        // A row counts as already present when its key plus one of two suffixes
                        // equals resDate, or when its first five characters do. Every row key must
                        // have at least five characters for Substring(0, 5).
                        if ((!isAbsent && !isHolidayPart2 && (item[0] + GetWord.Get(1912) == resDate || item[0].Substring(0, 5) == resDate)) ||
                            (!isAbsent && !isHolidayPart2 && (item[0] + GetWord.Get(163) == resDate || item[0].Substring(0, 5) == resDate)))
                        {
                            isAdd = true;
                        }
                    }
                    if (!isAdd)
                    {
                        // pendingRows is searched only when the row is not yet in ReportRows.
                        if (pendingRows.Count > 0)
                        {
                            foreach (string[] holiday in pendingRows)
                            {
                                // A pending row matches in one of two ways. The first is an equal
                                // key, element value (empty when no salary row was found) and
                                // type. The second is a fixed key pair, or a word pair whose
                                // pending key's first five characters equal characters 6 to 10 of
                                // resDate, together with the given type and the given word in the
                                // pending row's slot 4.
                                if (
                                    (holiday[0] == resDate && holiday[1] == (dr == null ? "" : dr[GetWord.Get(1900)].ToString()) && holiday[2] == holidayType) ||
                                    (
                                    (holiday[0] == GetWord.Get(1669) && resDate == GetWord.Get(1671)) ||
                                    ((holiday[0].Contains(GetWord.Get(1745)) && resDate.Contains(GetWord.Get(1849))) ||
                                    (holiday[0].Contains(GetWord.Get(571)) && resDate.Contains(GetWord.Get(787)))) && holiday[0].Substring(0, 5) == resDate.Substring(6, 5)
                                    ) &&
                                     (holidayType == GetWord.Get(167) && holiday[4] == GetWord.Get(156))
                                    )
                                {
                                    // Types other than this one copy the pending row straight into
                                    // ReportRows; this one instead looks for an existing partner
                                    // row.
                                    if (holidayType != GetWord.Get(138))
                                    {
                                        ReportRows.Add(holiday);
                                    }
                                    else
                                    {
                                        // i tracks the position of item, so the partner's slot 4
                                        // can be updated through the list index.
                                        int i = 0;
                                        foreach (string[] item in ReportRows)
                                        {
                                            if (
                                                (item[0] == GetWord.Get(1854) &&
                                                item[2] == GetWord.Get(1857) &&
                                                holiday[0] == GetWord.Get(1863)) ||
                                                ((item[0].Contains(GetWord.Get(1764)) ||
                                                item[0].Contains(GetWord.Get(1768))) &&
                                                item[0].Substring(0, 5) == resDate.Substring(6, 5)))
                                            {
                                                // Marks the partner row, then appends a derived row
                                                // keyed on the partner's first five characters.
                                                // Returning at once means the foreach does not
                                                // continue over the enlarged ReportRows.
                                                ReportRows[i][4] = GetWord.Get(1870);
                                                ReportRows.Add(new string[]{(item[0] != GetWord.Get(1876) ? GetWord.Get(168) : "") + item[0].Substring(0, 5), holiday[1], GetWord.Get(169), GetWord.Get(170), "", ""});
                                                _IsChecked = true;
                                                // Returns a new array with the same contents as the
                                                // row just added, not the stored instance.
                                                return new string[]{(item[0] != GetWord.Get(1882) ? GetWord.Get(168) : "") + item[0].Substring(0, 5), holiday[1],GetWord.Get(169),GetWord.Get(170),"",""};
                                            }
                                            i++;
                                        }
                                    }

                                    // Reached after the pending row was added, or for this type
                                    // when no partner row matched. In that second case the pending
                                    // row is returned without being added to ReportRows.
                                    _IsChecked = true;
                                    return holiday;
                                }
                            }
                        }
                        // No pending match, so a new row is stored with empty state slots 3 to 5.
                        ReportRows.Add(new string[]{resDate, dr == null ? "" : dr[GetWord.Get(1900)].ToString(), holidayType,"","",""});
                        return new string[] { resDate, dr == null ? "" : dr[GetWord.Get(1900)].ToString(), holidayType,"","","" };
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Mirrors a toggled checkbox into ReportRows, using the string[] in the box's Tag as its
        /// row key (slot 0) and type (slot 2). For most types it updates the matching row and then
        /// a related row, found by fixed words or by matching five-character date slices. For one
        /// type it updates only the related row, falling back to the exact row when none is
        /// related. Any exception inside, such as a short key failing Substring, leaves the box
        /// unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheckBoxChanged(object sender, EventArgs e)
        {            
            try
            {
                // Boxes without a Tag carry no row and are ignored.
                if ((sender as CustomCheckBox).Tag == null)
                    return;
                int i = 0;
                int j = 0;
                bool increamental = false;
                if (((string[])(sender as CustomCheckBox).Tag)[2] != GetWord.Get(183))
                {
                    // After the break, i is the index of the matching row. Without a match i ends
                    // at the row count, but it is then not used because increamental stays false.
                    foreach (string[] item in ReportRows)
                    {
                        if (item[0] == ((string[])(sender as CustomCheckBox).Tag)[0] && item[2] == ((string[])(sender as CustomCheckBox).Tag)[2])
                        {
                            increamental = true;
                            break;
                        }
                        i++;
                    }

                    ((string[])(sender as CustomCheckBox).Tag)[3] = (sender as CustomCheckBox).Checked ? GetWord.Get(1890) : GetWord.Get(1888);
                    // The tag's slot 3 was set just above; the stored row gets the other word of
                    // the same pair, so for a given Checked state the two hold opposite words.
                    if (increamental)
                    {
                        ReportRows[i][3] = (sender as CustomCheckBox).Checked ? GetWord.Get(1888) : GetWord.Get(1890);
                        // j keeps the first row's index while i is reused to find the related row.
                        j = i;
                        i = 0;
                        increamental = false;
                        foreach (string[] item in ReportRows)
                        {
                            // The related row is either a fixed key and type pair, or a row whose
                            // key contains a word and whose characters 6 to 10 equal the tag key's
                            // first five characters.
                            if ((((string[])(sender as CustomCheckBox).Tag)[0] == GetWord.Get(1665) &&
                                item[0] == GetWord.Get(1674) &&
                                item[2] == GetWord.Get(1677)) ||
                                (((string[])(sender as CustomCheckBox).Tag)[0].Contains(GetWord.Get(571)) &&
                                item[0].Contains(GetWord.Get(1745)) &&
                                item[0].Substring(6, 5) == ((string[])(sender as CustomCheckBox).Tag)[0].Substring(0, 5) &&
                                item[2] == GetWord.Get(1730)))
                            {
                                increamental = true;
                                break;
                            }

                            i++;
                        }

                        if (increamental)
                        {
                            // Unchecking resets the related row's slots 3 to 5, with slot 3 chosen
                            // from the first row's slot 4.
                            if (!(sender as CustomCheckBox).Checked)
                            {
                                ReportRows[i][3] = ReportRows[j][4] != GetWord.Get(1876) || (sender as CustomCheckBox).Checked ? GetWord.Get(170) : GetWord.Get(169);
                                ReportRows[i][4] = ReportRows[i][4] != GetWord.Get(1882) && (sender as CustomCheckBox).Checked ? GetWord.Get(168) : GetWord.Get(156);
                                ReportRows[i][5] = GetWord.Get(184);
                            }
                            else
                            {
                                // Must run before the next line, because it reads the related
                                // row's slot 3 before that slot is overwritten.
                                ReportRows[j][4] = ReportRows[i][3] == GetWord.Get(1683) ? GetWord.Get(174) : GetWord.Get(169);
                                ReportRows[i][3] = GetWord.Get(170);
                                ReportRows[i][4] = GetWord.Get(156);
                                ReportRows[i][5] = GetWord.Get(1888);
                            }
                            // When checking, and the related key contains this word, the first box
                            // among deleteCommand's commands whose Tag passes both tests is
                            // unchecked; the break means only that one box changes.
                            if ((sender as CustomCheckBox).Checked && ReportRows[i][0].Contains(GetWord.Get(1879)))
                            {
                                foreach (UICommand item in deleteCommand.Commands)
                                {
                                    if (item.Control is CustomCheckBox && (item.Control as CustomCheckBox).Tag != null &&
                                        ((string[])(item.Control as CustomCheckBox).Tag)[0].Contains(GetWord.Get(1826)) &&
                                        ((string[])(item.Control as CustomCheckBox).Tag)[2] == GetWord.Get(1828))
                                    {
                                        (item.Control as CustomCheckBox).Checked = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }



                }
                else
                {
                    // This type works the other way round: it first looks for a related row whose
                    // slot 3 holds a given word, comparing the tag key's characters 6 to 10 with
                    // the row key's first five.
                    i = 0;
                    increamental = false;
                    foreach (string[] item in ReportRows)
                    {
                        if (
                            (((string[])(sender as CustomCheckBox).Tag)[0] == GetWord.Get(151) &&
                            item[0] == GetWord.Get(1761) &&
                            item[2] != GetWord.Get(1767) &&
                            item[3] == GetWord.Get(170)) ||
                            (((string[])(sender as CustomCheckBox).Tag)[0].Contains(GetWord.Get(1826)) &&
                            item[0].Contains(GetWord.Get(571)) &&
                            item[3] == GetWord.Get(170) &&
                            item[2] != GetWord.Get(144) &&
                            ((string[])(sender as CustomCheckBox).Tag)[0].Substring(6, 5) == item[0].Substring(0, 5))
                            )
                        {
                            increamental = true;
                            break;
                        }
                        i++;
                    }

                    if (increamental)
                    {
                        // The related row's slot 4 follows the Checked state.
                        ReportRows[i][4] = (sender as CustomCheckBox).Checked ? GetWord.Get(1855) : GetWord.Get(156);
                        // As in the other branch, checking with a key that holds this word
                        // unchecks only the first matching box under deleteCommand.
                        if ((sender as CustomCheckBox).Checked && ReportRows[i][0].Contains(GetWord.Get(1879)))
                        {
                            foreach (UICommand item in deleteCommand.Commands)
                            {
                                if (item.Control is CustomCheckBox && (item.Control as CustomCheckBox).Tag != null && ((string[])(item.Control as CustomCheckBox).Tag)[0].Contains(GetWord.Get(1879)) &&
                                    ((string[])(item.Control as CustomCheckBox).Tag)[2] != GetWord.Get(1836))
                                {
                                    (item.Control as CustomCheckBox).Checked = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no related row, the exact row with the tag's key and type is
                        // updated instead, along with the tag's slot 3.
                        i = 0;
                        increamental = false;
                        foreach (string[] item in ReportRows)
                        {
                            if (item[0] == ((string[])(sender as CustomCheckBox).Tag)[0] && item[2] == ((string[])(sender as CustomCheckBox).Tag)[2])
                            {
                                increamental = true;
                                break;
                            }
                            i++;
                        }

                        if (increamental)
                        {
                            ReportRows[i][3] = (sender as CustomCheckBox).Checked ? GetWord.Get(1849) : GetWord.Get(1887);
                            ReportRows[i][4] = (sender as CustomCheckBox).Checked ? GetWord.Get(156) : GetWord.Get(168);
                            ReportRows[i][5] = GetWord.Get(1888);
                            ((string[])(sender as CustomCheckBox).Tag)[3] = (sender as CustomCheckBox).Checked ? GetWord.Get(1890) : GetWord.Get(1888);
                        }

                    }
                }
            }
            catch
            {
                (sender as CustomCheckBox).Checked = false;
            }
        }

        /// <summary>
        /// Prepares the form: loads settings, builds the session month's date range, creates the
        /// report table and sets the year, staff and place filters, then enables commands by the
        /// form's rights. Nothing runs in the designer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (base.DesignMode == true)
                return;
            detailGrid.ShowTotalRow = ReportGrid.ShowTotalRow = true;
            TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Settings are read through a manual filter with code 7012; a null result shows an
            // error, but loading continues.
            _MethodInfo.Filters.AddManualFilters(GetWord.Get(1898), 7012);
            if (settings.MainShow(FData.SessionId, _MethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(GetWord.Get(1917),null);
            }

            if (settings.MainTable.Rows.Count > 0)
            {
                // Only the first settings row decides _SaveForActiveMonth.
                _SaveForActiveMonth = settings.MainTable.Rows[0][settings.SettingValue.GridFieldName].ToString() == GetWord.Get(745);
            }
            // ViewCommand becomes visible only when the setting-type check passes and the first
            // row's value converts to 4.
            if (settings.GetSettingType(FData.SessionId, SysSetting.TSettingType._ForSHghl) &&
                    Types.CustomExtensions.ToInt(settings.MainTable.Rows[0][settings.SettingValue.GridFieldName].ToString(), 0) == 4)
                {
                    ViewCommand.Visible = Janus.Windows.UI.InheritableBoolean.True;
                }
            AbbreviatedCheckBox.BringToFront();
            staffCheckBox.BringToFront();
            string st_dt = "";
            string ed_dt = "";
            var SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Without a compute year both dates stay empty and go into the date filter as empty
            // strings.
            if(SessionInfo.ComputeYearId.HasValue)
            {
                var cal = new System.Globalization.PersianCalendar();
                // Months below 10 get a padding word before the number. For month 3 the start is
                // year, separator, padding, 3 and suffix, and the end takes the first suffix
                // because 3 is below 7. Months 7 to 11 use the second suffix, and month 12 picks
                // between two suffixes by whether the year is a Persian-calendar leap year.
                st_dt = SessionInfo.YearNum + GetWord.Get(333) + (Convert.ToInt16(SessionInfo.MonthNum.Value) < 10 ? GetWord.Get(688) : "") + SessionInfo.MonthNum.Value + GetWord.Get(1193);
                ed_dt = SessionInfo.YearNum + GetWord.Get(1196) + (Convert.ToInt16(SessionInfo.MonthNum.Value) < 10 ? GetWord.Get(1842) : "") + SessionInfo.MonthNum.Value +
                    (Convert.ToInt16(SessionInfo.MonthNum.Value) < 7 ? GetWord.Get(1693) : 
                    Convert.ToInt16(SessionInfo.MonthNum.Value) < 12 ? GetWord.Get(1828) : 
                    cal.IsLeapYear(SessionInfo.YearNum) ? GetWord.Get(1682) : GetWord.Get(1672));
            }
            formatControl(sender, e);
            // The report table holds three integer columns.
            reportTable = new DataTable();
            DataColumn dc = new DataColumn(GetWord.Get(910), typeof(int));
            reportTable.Columns.Add(dc);
            dc = new DataColumn(GetWord.Get(808), typeof(int));
            reportTable.Columns.Add(dc);
            dc = new DataColumn(GetWord.Get(1192), typeof(int));
            reportTable.Columns.Add(dc);
            // Set before LoadShowData, so that call runs with the flag on.
            _IsFormLoad = true;
            LoadShowData();
            _TypeTable = CreateTypeTableSchema();
            var pass = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            VisualFilterItem FilterObject = YearFilter.AddDate();
            FilterObject.SetValue(st_dt, ed_dt, null, null);
            FilterObject = YearFilter.AddYear();
            FilterObject.SetOperationType(Types.FilterInfo.eOperationType.Equal);
            FilterObject.SetValue(pass.YearId, null, pass.YearDesc, null);
            YearFilter.MethodName = GetWord.Get(1935);
            FilterObject = YearFilter.AddManual(GetWord.Get(8), Types.FilterInfo.eOperationType.Equal);
            string pass_id = "";
            string pass_code= "";
            try
            {
                // Select returns an empty array when the session person has no staff row, so [0]
                // throws IndexOutOfRangeException. The empty catch then leaves the staff filter
                // with an empty id and code.
                var pass_row = staff.MainTable.Select(GetWord.Get(9) + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId.ToString())[0];
                pass_id = pass_row[staff.StaffID.GridFieldName].ToString();
                pass_code = pass_row[staff.StaffCode.GridFieldName].ToString();
            }
            catch
            {

            }
            FilterObject.SetValue(pass_id, null, pass_code, null);
            _ForStaff = 1;    
            FilterObject = YearFilter.AddManual(GetWord.Get(10), Types.FilterInfo.eOperationType.Equal);
            FilterObject.SetValue(pass.PlaceId, null, pass.PlaceId.ToString(), null);
            (FilterObject as Control).Show();
            // Opens the second tab (index 1).
            Tabs.SelectedIndex = 1;
            // deleteCommand is set here from CanInsert and again in the next statement from
            // CanDelete, so its final state follows CanDelete.
            InsertCommand.Enabled = deleteCommand.Enabled = ViewCommand.Enabled = FFormInfo.CanInsert ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;

            DeleteCommand.Enabled = deleteCommand.Enabled = FFormInfo.CanDelete ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;

        }
    }
}
