/*
 * Saves working-value records for the rows selected in ReportGrid, with one save per selected row,
 * or one save per distinct staff member when _SaveForActiveMonth is set. It first checks
 * ReportRows, loads a StfCalender for the session year, and then loads a StfCommission list
 * filtered according to _ForStaff. A load failure or a "no" answer at any yes/no prompt ends the
 * method before saving. For each save, BuildTypeTable builds the rows, a matching StfCommission
 * row supplies the calendar id, and paymentWorkingValue.MainInsertUpdate writes them. Successful
 * saves are counted and reported against the expected total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;
using BaseF2;
using MHMiddle;
using CustomControls;
using BaseOperationClass.stf;
using BaseOperationClass;

namespace StfF
{
    public partial class frmDayWorkReport_new: frmBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GenerateReport(bool byType)
        {
            // Stops when every entry of ReportRows has "1" as its first element, and also when
            // ReportRows is empty, because the filtered list's Count is zero in both cases.
            if (ReportRows.Where(q => q[0] != "1").ToList().Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringLookup.zJS2jRU80G(42508), false);
                return;
            }
            //grid calender
            Calendar = new StfCalender(FData.MiddleLayer);
            TBaseOperation.TMethodInfo argsCalender = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Filters the calendar by the session's YearId and by the fixed value 13. A null
            // result from MainShow counts as a load failure, while an empty MainTable gets its own
            // message.
            argsCalender.Filters.AddManualFilters(StringResources.StringLookup.zJS2jRU80G(42562), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            argsCalender.Filters.AddManualFilters(StringResources.StringLookup.zJS2jRU80G(42578), 13);
            if (Calendar.MainShow(FData.SessionId, argsCalender) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringResources.StringLookup.zJS2jRU80G(42598), null);
                return;
            }
            if (Calendar.MainTable.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringLookup.zJS2jRU80G(42726), true);
                return;
            }

            DataTable dt = null;
            DataRow[] arrWorkingDayCalender_Date;
            object CalenderId = null;
            // The confirmation text includes the number of selected-or-current grid rows, and its
            // closing text depends on byType.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(StringResources.StringLookup.zJS2jRU80G(42918) + ReportGrid.GetSelectedOrCurrentDataRow().Count.ToString() + (byType ? StringResources.StringLookup.zJS2jRU80G(43000) : StringResources.StringLookup.zJS2jRU80G(42940))))
                return;



            StfCommission stfCommission = new StfCommission(FData.MiddleLayer);



            // _ForStaff chooses the filter for StfCommission.MainShow: 0 builds a range from
            // _FromStaffCode to _ToStaffCode, 2 wraps staffFilterText, and 1 or any other value
            // leaves the filter empty.
            string sCalObj = "";
            if (_ForStaff == 0)
                sCalObj = StringResources.StringLookup.zJS2jRU80G(43064) + _FromStaffCode + StringResources.StringLookup.zJS2jRU80G(43114) + _ToStaffCode;

            else if (_ForStaff == 1)
                sCalObj = "";
            else if (_ForStaff == 2)
                sCalObj = StringResources.StringLookup.zJS2jRU80G(43128) + staffFilterText + StringResources.StringLookup.zJS2jRU80G(43174);

            // A null result here ends the method with an error before any prompt about commission
            // counts.
            if (stfCommission.MainShow(FData.SessionId, null, 1, null, sCalObj, null
                , _ShowVoucherPlaceInfo
                ) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringResources.StringLookup.zJS2jRU80G(43180), null);

                return;
            }
            // In per-row mode the user is asked only when StfCommission returned fewer rows than
            // are selected; for example, 10 selected rows and 7 commission rows put 3 in the
            // prompt. Active-month mode always asks and shows the commission row count and the
            // session's MonthText.
            if (!_SaveForActiveMonth)
            {
                //کمیسیون
                if (stfCommission.MainTable.Rows.Count < ReportGrid.GetSelectedOrCurrentDataRow().Count)
                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(StringResources.StringLookup.zJS2jRU80G(43304) + (ReportGrid.GetSelectedOrCurrentDataRow().Count - stfCommission.MainTable.Rows.Count).ToString() + (byType ? StringResources.StringLookup.zJS2jRU80G(43494) : StringResources.StringLookup.zJS2jRU80G(43318))))
                        return;
            }
            else
            {
                //کمیسیون
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(StringResources.StringLookup.zJS2jRU80G(43654) + stfCommission.MainTable.Rows.Count + StringResources.StringLookup.zJS2jRU80G(43680) + FData.MiddleLayer.GetSessionInfo(FData.SessionId).MonthText + StringResources.StringLookup.zJS2jRU80G(43724)))
                    return;
            }

            // lstStaffCode stays empty in per-row mode, and the summary and failure checks read
            // its Count only in active-month mode.
            List<int> lstStaffCode = new List<int>();
            int SaveCount = 0;
            int MonthCountZero;
            if (!_SaveForActiveMonth)
                foreach (DataRow dr in ReportGrid.GetSelectedOrCurrentDataRow())
                {
                    // Each selected row is saved on its own: BuildTypeTable gets a one-row array,
                    // and that row's key value selects its StfCommission rows.
                    dt = BuildTypeTable(new DataRow[] { dr }, byType);
                    arrWorkingDayCalender_Date = stfCommission.MainTable.Select(StringResources.StringLookup.zJS2jRU80G(43854) + dr[StringResources.StringLookup.zJS2jRU80G(43876)]);
                    if (arrWorkingDayCalender_Date.Count() > 0)
                    {
                        // Only the first matching StfCommission row supplies the calendar id. A
                        // row with no match is skipped and not counted, so it appears in the
                        // shortfall reported at the end.
                        CalenderId = arrWorkingDayCalender_Date[0][StringResources.StringLookup.zJS2jRU80G(43894)];
                        // MainInsertUpdate receives single-element calendar and staff id arrays
                        // together with the session's ComputeYearId, and SaveCount grows only when
                        // it returns true.
                        if (dt.Rows.Count > 0 && CalenderId != null)
                            if (paymentWorkingValue.MainInsertUpdate(FData.SessionId, dt, 0, new int[] { Convert.ToInt32(CalenderId) }, new int[] { Convert.ToInt32(dr[StringResources.StringLookup.zJS2jRU80G(43922)]) }, FData.MiddleLayer.GetSessionInfo(FData.SessionId).ComputeYearId, false, 1))
                                SaveCount += 1;
                    }
                }
            else
            {
                // Staff ids from the selected rows are cast to int and de-duplicated, so two rows
                // for the same staff member produce a single save.
                lstStaffCode = ReportGrid.GetSelectedOrCurrentDataRow().AsEnumerable().Select(q => (int)q[StringResources.StringLookup.zJS2jRU80G(43876)]).Distinct().ToList();

                foreach (int StaffId in lstStaffCode)
                {
                    // All selected rows for this staff member go into one BuildTypeTable call, so
                    // one MainInsertUpdate covers them together.
                    dt = BuildTypeTable(ReportGrid.GetSelectedOrCurrentDataRow().Where(q => q[StringResources.StringLookup.zJS2jRU80G(43876)].ToInt() == StaffId).ToArray(), byType);
                    arrWorkingDayCalender_Date = stfCommission.MainTable.Select(StringResources.StringLookup.zJS2jRU80G(43940) + StaffId.ToString());
                    if (arrWorkingDayCalender_Date.Count() > 0)
                    {
                        CalenderId = arrWorkingDayCalender_Date[0][StringResources.StringLookup.zJS2jRU80G(43962)];
                        if (dt.Rows.Count > 0 && CalenderId != null)
                        {


                            if (paymentWorkingValue.MainInsertUpdate(FData.SessionId, dt, 0, new int[] { Convert.ToInt32(CalenderId) }, new int[] { StaffId }, FData.MiddleLayer.GetSessionInfo(FData.SessionId).ComputeYearId, false, 1))
                                SaveCount += 1;
                        }
                    }
                }
            }
            // The summary shows SaveCount against the expected total, which is distinct staff
            // members in active-month mode and selected rows otherwise.
            FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringLookup.zJS2jRU80G(43990) + SaveCount.ToString() + StringResources.StringLookup.zJS2jRU80G(44016) + (_SaveForActiveMonth ? lstStaffCode.Count : ReportGrid.GetSelectedOrCurrentDataRow().Count) + StringResources.StringLookup.zJS2jRU80G(44034), true);


            // Month count from the "MM" part (positions 5–6) of endMonth and startMonth,
            // inclusive: months 03 to 05 give 5 - 3 + 1 = 3.
            MonthCountZero = (endMonth.Substring(5, 2)).ToInt() - (startMonth.Substring(5, 2)).ToInt() + 1;
            // The expected saves are staff members in active-month mode and selected rows
            // otherwise; fewer saves than that shows the failure message.
            if (SaveCount < (_SaveForActiveMonth ? lstStaffCode.Count : ReportGrid.GetSelectedOrCurrentDataRow().Count))
            {
                // The shortfall shown is the expected total minus SaveCount; for example, 5 staff
                // members with 4 saves report 1.
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringResources.StringLookup.zJS2jRU80G(44124) + ((_SaveForActiveMonth ? lstStaffCode.Count : ReportGrid.GetSelectedOrCurrentDataRow().Count) - SaveCount) + StringResources.StringLookup.zJS2jRU80G(44164), null);
            }
        }
    }
}
