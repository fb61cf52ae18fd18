/*
 * Drives the tabbed daily attendance report: it styles grid rows by their category codes, switches
 * grids and toolbar commands when tabs change, and opens one detail tab per double-clicked summary
 * row. OnCellDoubleClick builds a string[] Tag for each new detail tab, and OnTabChanged later
 * slices that Tag's first element at fixed offsets to reload the shared detailGrid. Tab pages are
 * hidden rather than removed when closed, so a later double-click can find them again by title and
 * show them. LoadShowData fetches salary items 11 and 13, and the search button hands off to
 * ChangeStaffRecords.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using BaseF2;
using BaseOperationClass;
using System.Windows.Forms;
using Types;
using BaseOperationClass.stf;
using CustomControls;
using MHMess;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using DataApp;
using Janus.Windows.GridEX.EditControls;

namespace StfF
{
    // 员工考勤日报综合查询
    public partial class frmDayWorkReport_new : frmBase
    {
        private DataTable LoadShowData()
        {
            // The salary element keys 11 and 13 go into an In filter, so only those two items come
            // back from MainShow.
            List<object> parameters = new List<object>() { 11, 13 };
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("Salelem_pkid", parameters, FilterInfo.eOperationType.In);
            DataTable oTable = salaryElement.MainShow(FData.SessionId, methodInfo);
            // A null table is reported and disables InsertCommand, but it is still returned, so
            // callers must handle null.
            if (oTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("未返回工资项目信息", null);
                InsertCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            return oTable;
        }

        #region 员工考勤日报表设置窗体
        private void OnRowLoad(object sender, RowLoadEventArgs e)
        {
            ///设置统计内容列的字体样式
            if (_IsFormLoad && e.Row.Table.Columns.Contains("_strLengendGroup"))
            {//设置为统计时才为真
                if (e.Row.Cells["_strLengendGroup"].Value != null)
                {
                    // The branches are tested in order. "a=>x" gets the header style, and a 4–6
                    // character value starting "d=" (such as "d=12") gets the subtotal style.
                    // Values containing "+", the exact value "a", or any "c" return early, so the
                    // time, holiday and column styling below is skipped for those rows.
                    rowCategory = e.Row.Cells["_strLengendGroup"].Value.ToStringDBNULL();
                    if (rowCategory.Length > 3 && rowCategory.Substring(0, 3) == "a=>")
                    {
                        e.Row.RowStyle = headerRowStyle;
                    }
                    else if (rowCategory.Length > 3 && rowCategory.Length < 7 && rowCategory.Substring(0, 2) == "d=")
                    {
                        e.Row.RowStyle = subtotalRowStyle;
                    }
                    else if (rowCategory.Contains("+"))//分割统计项目名称和统计内容
                    {
                        e.Row.RowStyle = totalRowStyle;
                        return;
                    }
                    else if (rowCategory == "a")
                    {
                        e.Row.RowStyle = blankRowStyle;
                        return;
                    }
                    else if (rowCategory.Contains("c"))
                    {
                        e.Row.RowStyle = noteRowStyle;
                        return;
                    }
                    else if (rowCategory == "c2" || rowCategory == "c3")
                    {
                        e.Row.Cells["_strLengendGroup"].FormatStyle = highlightStyle;
                    }
                }
            }

            // A time whose text starts with "1900-" counts as empty. Because of the else-if, only
            // _dtTime1 is styled when it holds a real time, and _dtTime2 is styled only when
            // _dtTime1 does not.
            if (e.Row.Table.Columns.Contains("_dtTime1") && e.Row.Table.Columns.Contains("_dtTime2"))
            {
                //设置上班列的字体样式
                if (e.Row.Cells["_dtTime1"].Value != null &&
                    e.Row.Cells["_dtTime1"].Value.ToString().Substring(0, 5) != "1900-")
                {
                    e.Row.Cells["_dtTime1"].FormatStyle = lockedStyle;
                }
                //设置下班列的字体样式
                else if (e.Row.Cells["_dtTime2"].Value != null &&
                        e.Row.Cells["_dtTime2"].Value.ToString().Substring(0, 5) != "1900-")
                {
                    e.Row.Cells["_dtTime2"].FormatStyle = altLockedStyle;
                }
            }

            ///设置统计项目列的字体样式
            foreach (string sColumnNAme in e.Row.Table.Columns.OfType<GridEXColumn>().Where(dc => dc.ColumnName.Contains(",")).Select(dc => dc.ColumnName))
            {
                e.Row.Cells[sColumnNAme].FormatStyle = secondaryStyle;
            }

            ////设置星期一列标识字体样式
            if (e.Row.Table.Columns.Contains("_intDefHoliday") && e.Row.Table.Columns.Contains("_strHoliday")
                && e.Row.Cells["_strHoliday"].Value != null
                && e.Row.Cells["_strHoliday"].Value != DBNull.Value)
            {
                // The value is cast straight to int, so a non-int value in _intDefHoliday throws
                // here. Other codes leave the cell's style unchanged.
                switch ((int)e.Row.Cells["_intDefHoliday"].Value)
                {
                    case 230000://周末
                        e.Row.Cells["_strHoliday"].FormatStyle = alertStyle;
                        break;
                    case 230001:
                        e.Row.Cells["_strHoliday"].FormatStyle = secondaryStyle;
                        break;
                    default:
                        break;
                }
            }

            ///设置从考勤类别开始各列之间字体样式
            foreach (string sColumnName in e.Row.Table.Columns.OfType<GridEXColumn>().Where(dc => 
                dc.Index > e.Row.Table.Columns.IndexOf(stfFieldNameTypeEvn.BaseFieldInfo.GridFieldName) &&
                dc.Index < e.Row.Table.Columns.IndexOf(stfFieldNameTypePro.BaseFieldInfo.GridFieldName))
                .Select(dc => dc.ColumnName))
            {
                e.Row.Cells[sColumnName].FormatStyle = alertStyle;
            }

            ///设置周末列标识字体样式
            if (e.Row.Table.Columns.Contains("_intDefHoliday") && e.Row.Table.Columns.Contains("_strHoliday")
                && e.Row.Cells["_strHoliday"].Value != DBNull.Value && e.Row.Cells["_strHoliday"].Value != null)
            {
                // This repeats the holiday styling above and extends it to the _dtBeginTimeAll and
                // _dtEndTimeAll cells, so those columns must exist whenever the holiday columns
                // do.
                switch ((int)e.Row.Cells["_intDefHoliday"].Value)
                {
                    case 230000:
                        e.Row.Cells["_strHoliday"].FormatStyle = alertStyle;
                        e.Row.Cells["_dtBeginTimeAll"].FormatStyle = alertStyle;
                        e.Row.Cells["_dtEndTimeAll"].FormatStyle = alertStyle;
                        break;
                    case 230001:
                        e.Row.Cells["_strHoliday"].FormatStyle = secondaryStyle;
                        e.Row.Cells["_dtBeginTimeAll"].FormatStyle = secondaryStyle;
                        e.Row.Cells["_dtEndTimeAll"].FormatStyle = secondaryStyle;
                        break;
                }
            }
        }
        #endregion

        #region 创建Tab页
        /// <summary>
        /// 切换Tab页时设置表格和按钮状态
        /// </summary>
        private void OnTabChanged(object sender, TabEventArgs e)
        {
            // Page 0 shows the daily grid and page 1 the summary ReportGrid. Any higher index is a
            // detail tab created by OnCellDoubleClick, whose Tag is a three-element string array.
            if (e.Page != null)
            {
                ///是否是从分类汇总报表转入的（是采用Tag值）Tag有值变为false
                dailyGrid.Visible = e.Page.Index == 0;
                ReportGrid.Visible = e.Page.Index == 1;
                string selectYear = "";
                string selectMonth = "";
                string strFilter = "";
                if (e.Page.Tag != null)
                {
                    selectYear = ((string[])e.Page.Tag)[0];
                    selectMonth = ((string[])e.Page.Tag)[1];
                    strFilter = ((string[])e.Page.Tag)[2];
                    // The offsets follow the layout that OnCellDoubleClick builds. A
                    // four-character year plus the five-character " -เ- " puts the begin date at
                    // 9. Ten date characters and "<->" put the end date at 22, and "=>" puts the
                    // staff code at 34, where it runs up to the marker. That code is passed twice,
                    // as both range bounds.
                    if (e.Page.Index != 0 && e.Page.Index != 1)
                    {
                        YearFilter.Visible = false;
                        // The Substring offsets and the marker search depend on the exact text
                        // layout built in OnCellDoubleClick. Any change to that concatenation must
                        // be matched here.
                        SetDayWorkGrid(staffWorkSummary, detailGrid, false, selectYear.ToString().Substring(9, 10),
                            selectYear.ToString().Substring(22, 10), 0, Convert.ToInt32(selectYear.Substring(34, selectYear.IndexOf(" شվ סᬰވ ", 34) - 34)),
                            Convert.ToInt32(selectYear.Substring(34, selectYear.IndexOf(" شվ סᬰވ ", 34) - 34)),
                            null, 0, filterSuffix, selectMonth, "", null, strFilter);
                        // The year filter is hidden on detail tabs because the period comes from
                        // the Tag instead.
                        detailGrid.ShowToolBarPanel = true;
                    }
                }
                else
                {
                    YearFilter.Visible = true;
                }
                // Insert and Delete are disabled on the daily page when not in abbreviated mode,
                // enabled on the summary page only in abbreviated mode, and always disabled on
                // detail tabs.
                if (e.Page.Index == 0)
                {
                    dailyGrid.ShowToolBarPanel = true;
                    if (!_IsAbbrReport)
                    {
                        InsertCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                        DeleteCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }
                else if (e.Page.Index == 1)
                {
                    ReportGrid.ShowToolBarPanel = true;
                    if (_IsAbbrReport)
                    {
                        InsertCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                        DeleteCommand.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    }
                }
                else { InsertCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False; DeleteCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False; }
                // A single detailGrid is moved onto whichever page is selected, so all detail tabs
                // share one grid and its contents.
                detailGrid.Parent = e.Page;
            }
            // The refresh checkbox appears on detail tabs, and on the summary page only when the
            // abbreviated option is unchecked. When it is checked on page 1, the detail grid is
            // refreshed on every switch to that page.
            refreshCheckBox.Visible = e.Page.Index > 1 || e.Page.Index == 1 && !AbbreviatedCheckBox.Checked;
            if (e.Page.Index == 1 && refreshCheckBox.Checked)
            {
                RefreshDetailGrid();
            }
        }

        /// <summary>
        /// 单击按钮创建考勤明细的Tab页
        /// </summary>
        private CustomException AddTabPage(string strLable, string[] caption)
        {
            // A null return means the tab was added. Failures are wrapped rather than thrown, and
            // the caller shows the message.
            CustomException oException = null;
            try
            {
                UITabPage uitabpage = new UITabPage(strLable);
                // The caption array becomes the page Tag, which OnTabChanged reads by index 0, 1
                // and 2.
                uitabpage.Tag = caption;
                Tabs.TabPages.Add(uitabpage);
            }
            catch (Exception ex)
            {
                oException = new CustomException("创建Tab页异常: " + ex.Message);
            }
            return oException;
        }

        /// <summary>
        /// 分类汇总表双击行转入考勤明细Tab页
        /// </summary>
        private void OnCellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            if (Tabs.SelectedIndex == 0 || ReportGrid.gridMain.RootTable.Columns.Contains("_intStoreIDAll")) return;
            UITabPage selectTabPage = null;
            DataRow dr = ReportGrid.GetRowWithRowIndex(e.Row.RowIndex);
            // The row's store ID selects its _Infolist entry. Value[0] and Value[1] are used as
            // the begin and end day numbers, and Value[2] as the four-character prefix of both
            // dates.
            KeyValue<int, int[]>[] arrKeyValue = this._Infolist.AsEnumerable().Where(c => c.Key == Convert.ToInt32(dr["_intStoreIDAll"])).ToArray();
            // The title joins the staff name, _dtShowTime and characters 2–3 of Value[2]. It acts
            // as the key for finding an existing tab, so two rows giving the same title share one
            // tab.
            string strTabPageTitle = Convert.ToString(dr[staffDayWork.StaffFullName.GridFieldName])
                + "-" + Convert.ToString(dr["_dtShowTime"]) + arrKeyValue[0].Value[2].ToString().Substring(2, 2);
            int TabIndex = 0;
            bool boolSelect = false;
            // TabIndex counts the pages before a title match. Without a match it ends at the page
            // count, which is the index the newly added page will take.
            foreach (UITabPage tbPage in Tabs.TabPages)
            {
                if (tbPage.Text == strTabPageTitle)
                {
                    boolSelect = true;
                    selectTabPage = tbPage;
                    break;
                }
                TabIndex = TabIndex + 1;
            }
            // _intTime and the day number are left-padded to two digits, so a 4-character Value[2]
            // with month 3 and day 5 yields a ten-character "xxxx-03-05". OnTabChanged relies on
            // that fixed length.
            string strBeginTime = arrKeyValue[0].Value[2] + "-" + 
                (Convert.ToInt16(dr["_intTime"]) < 10 ? "0" : "") + dr["_intTime"].ToString() + "-" +
                (arrKeyValue[0].Value[0].ToString().Length == 1 ? "0" : "") + arrKeyValue[0].Value[0].ToString();

            string strEndTime = arrKeyValue[0].Value[2] + "-" +
                (Convert.ToInt16(dr["_intTime"]) < 10 ? "0" : "") + dr["_intTime"].ToString() + "-" +
                (arrKeyValue[0].Value[1].ToString().Length == 1 ? "0" : "") + arrKeyValue[0].Value[1].ToString();
            //取得年度信息
            FilterInfo.eOperationType operationType = default(FilterInfo.eOperationType);
            List<int> intList = YearFilter.GetYear(ref operationType);
            if (!boolSelect)
            {
                // Only the first year from YearFilter is used. An empty filterSuffix is replaced
                // by a fixed placeholder so the text after the marker is never empty.
                CustomException Oex = AddTabPage(strTabPageTitle, new string[] { intList[0] 
                    + " -เ- " + strBeginTime + "<->" + strEndTime + "=>" 
                    + dr[staffDayWork.StaffCode.GridFieldName] + " شվ סᬰވ " 
                    + (filterSuffix == "" ? "׈Ҫ" : filterSuffix),
                    "" + dr[""].ToString(),
                    "" + dr[""]});
                if (Oex != null) { FData.MiddleLayer.MessageCenter.ShowMessage(Oex.Message); }
            }
            detailGrid.Visible = true;
            // A matching tab may have been hidden by OnCloseTab, so it is made visible again
            // before it is selected.
            if (boolSelect) { selectTabPage.TabVisible = true; }
            Tabs.SelectedIndex = TabIndex;
        }

        /// <summary>
        /// 关闭当前Tab页
        /// </summary>
        private void OnCloseTab(object sender, System.EventArgs e)
        {
            //只存在一个TabPage时，禁用按钮
            if (Tabs.TabPages.Count == 1)
            {
                InsertCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            // The page is only hidden, not removed, so TabPages.Count and the indexes used
            // elsewhere stay unchanged.
            Tabs.SelectedTab.TabVisible = false;
        }

        //关闭全部
        private void OnResetTabs(object sender, System.EventArgs e)
        {
            // Pages from index 2 upward are hidden, and then page 0 is hidden too. Page 1, the
            // summary page, stays visible.
            for (int i = 2; i < Tabs.TabPages.Count; i++)
            {
                Tabs.TabPages[i].TabVisible = false;
            }
            Tabs.TabPages[0].TabVisible = false;
        }
        #endregion

        private void OnMenuOpening(object sender, CancelEventArgs e)
        {
            // Add and edit menu items are turned off while the summary page is selected and turned
            // back on for every other page.
            if (Tabs.SelectedIndex == 1)
            {
                addMenuItem.Enabled = false;
                editMenuItem.Enabled = false;
                return;
            }
            addMenuItem.Enabled = true;
            editMenuItem.Enabled = true;
        }

        private void OnSearchClick(object sender, System.EventArgs e)
        {
            // The search button passes false to ChangeStaffRecords.
            ChangeStaffRecords(false);
        }
    }
}
