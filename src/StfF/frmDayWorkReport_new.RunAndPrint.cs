/*
 * Runs the day-work report for the selected tab, turns filter settings into staff-range arguments,
 * and supplies the shown grid's data to the print form. RunReport reads the year and date range
 * from YearFilter. It walks the manual filters to set _FromStaffCode, _ToStaffCode and _ForStaff
 * and to collect name, comment and time conditions, then fills dailyGrid on tab 0 or ReportGrid
 * through SetDayWorkGrid otherwise. startMonth, endMonth, _YearId and filterSuffix are set there
 * and reused by btnShowAll_Click, RefreshDetailGrid and the F5 handler, so those reflect the last
 * run. Row selection and checkbox changes call RefreshDetailGrid, which reloads PersonGrd for one
 * staff member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.stf;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using MHMiddle;
using Types;

namespace StfF {
	public partial class frmDayWorkReport_new : BaseF2.frmBase {

		/// <summary>
		/// Takes the current row from ReportGrid on tab 1 and from detailGrid otherwise; with no
		/// row the form opens with a null staff code and empty dates, and startMonth/endMonth come
		/// from the last RunReport.
		/// </summary>
		void btnShowAll_Click() {
			System.Data.DataRow drc = Tabs.SelectedIndex == 1 ? ReportGrid.GetCurrentRow() : detailGrid.GetCurrentRow();
			int? staffCode = drc == null ? null : (int?)drc["staffCode"];
			string xBeginDate = drc == null ? "" : drc["xBeginDate"].ToString();
			string xEndDate = drc == null ? "" : drc["xEndDate"].ToString();
			var frm = new frmShowAllDetDayWork(FData, startMonth, endMonth, staffCode, xBeginDate, xEndDate);
			frm.Show();
			// Registers the non-modal window's handle with FData after it is shown.
			FData.SetParentForm((int)frm.Handle);
		}

		void btnReadInOut_Click() {
			var _formCrd = new frmReadInOutInfo(FData);
			_formCrd.ShowDialog();

		}

		void btnRun_Click(object sender, ButtonConfirmClickEventArgs e) {
			RunReport();
		}

		void RunReport() {
			var xMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
			string xBeginDate;
			string xEndDate;
			// -1 means no staff filter; all three are reset so values from an earlier run do not
			// carry into this one.
			_FromStaffCode = _ToStaffCode = _ForStaff = -1;
			System.Data.DataTable visualStaffCodeTable = null;
			Types.FilterInfo.eOperationType _OpYear = default(Types.FilterInfo.eOperationType);
			var yearList = YearFilter.GetYear(ref _OpYear);
			// Only the first year returned is used as _YearId.
			_YearId = yearList[0];
			var dateArr = YearFilter.GetVisualFilterDate(ref _OpYear);
			startMonth = xBeginDate = dateArr[0];
			endMonth = xEndDate = dateArr[1];

			var Filter = (Filters)YearFilter.GetFilter();

			var MorePeople = new MHMiddle.Filters(FData.MiddleLayer);
			// The saved filter key ends in R on tab 0 and A on other tabs, so each tab keeps its
			// own people filter.
			MorePeople.GetUserFilters(FData.SessionId, "Visual_MorePeople" + (Tabs.SelectedIndex == 0 ? "R" : "A"));

			List<object> xCustomValues = null;
			string xCustomStrFulWhere = "";
			string HourShow = "";
			filterSuffix = "";
			if (Filter.GetManualFilters().Count != 0) {
				string outstr;
				foreach (FilterInfo item in Filter.GetManualFilters()) {
					// Equal sets both bounds to Values[0], Between takes Values[0] and Values[1],
					// and In builds a code table through getStaffC; _ForStaff becomes 0 for a
					// range and 2 for a table. Example: Between 100 and 250 gives From 100, To
					// 250, _ForStaff 0. Other operation types leave all three at -1.
					if (item.FilterName == "s.staffCode") {
						if (item.OperationType == FilterInfo.eOperationType._Equal) {
							_FromStaffCode = Convert.ToInt32(item.Values[0]);
							_ToStaffCode = Convert.ToInt32(item.Values[0]);
							_ForStaff = 0;

						} else if (item.OperationType == FilterInfo.eOperationType._Between) {
							_FromStaffCode = Convert.ToInt32(item.Values[0]);
							_ToStaffCode = Convert.ToInt32(item.Values[1]);
							_ForStaff = 0;
						} else if (item.OperationType == FilterInfo.eOperationType._In) {
							visualStaffCodeTable = getStaffC(item.Values);
							_ForStaff = 2;

						}

					} else if (item.FilterName == "StaffLName") {
						MorePeople.AddManualFilters(item.FilterName, item.Values, item.OperationType);
					}  else if (item.FilterName == "Comment") {
						xCustomValues = item.Values;
					} else if (item.FilterName == "SecBeginDate") {
						// The SecBeginDate filter text travels as HourShow and the SecEndDate text
						// as xCustomStrFulWhere, in that order, into both report calls below.
						HourShow = item.ToString();
					}else if (item.FilterName == "SecEndDate") {
						xCustomStrFulWhere = item.ToString();

					}
				}
				// Name filters added to MorePeople are merged with the saved ones, and its text
				// becomes filterSuffix; with no manual filters filterSuffix stays empty.
				MorePeople.JoinWithManualFilters(out outstr);
				filterSuffix += MorePeople.ToString();
			}

			// Only when no range and no In table was set does _ForStaff fall back to 1; the In
			// case keeps 2 even though _FromStaffCode is still -1.
			if (_FromStaffCode == -1 && _ForStaff == -1) {
				_ForStaff = 1;

			}

			if (Tabs.SelectedIndex == 0) {
				Tabs.TabPages[0].TabVisible = true;

				// The error text returned by SetDataGrid1 is collected but not shown here.
				dailyDayWork.Report_AllDetail(FData.SessionId, _YearId, xBeginDate, xEndDate, 0, _ForStaff, _FromStaffCode, _ToStaffCode, visualStaffCodeTable, filterSuffix,
					HourShow, xCustomStrFulWhere, xCustomValues, 0, 0, false, false, false, false);
				string strErrMsg = "";
				dailyDayWork.SetDataGrid1(dailyGrid, _arrInfoColumnValue, ref strErrMsg, null);

				Tabs.SelectedIndex = 0;
				refreshCheckBox.Visible = false;

			} else {
				// The mode argument is 0 for the full report, and for the abbreviated one 2 when
				// staffCheckBox is checked, else 1.
				SetDayWorkGrid(staffDayWork, ReportGrid, AbbreviatedCheckBox.Checked, xBeginDate,
				   xEndDate, _ForStaff, _FromStaffCode, _ToStaffCode, visualStaffCodeTable == null ? null : visualStaffCodeTable,
				   !AbbreviatedCheckBox.Checked ? 0 : staffCheckBox.Checked ? 2 : 1,
				   filterSuffix,
				   HourShow, xCustomStrFulWhere, xCustomValues,"");


				Tabs.SelectedIndex = 1;

				_IsAbbrReport = true;
				// The refresh checkbox is offered only after a full run, since RefreshDetailGrid
				// needs it visible.
				refreshCheckBox.Visible = AbbreviatedCheckBox.Checked == false;
			}

		}

		private void sbPrintPreview() {
			string _PrintTitle = "Day work report";
			string _FormatFile = "Report.rpt";
			// Tab 0 prints with the TetMaS.rpt layout, all other tabs with Report.rpt.
			if (Tabs.SelectedIndex == 0) {
				_FormatFile = "TetMaS.rpt";
			}

			// The form id is copied into FData's form info before the print form is created.
			FData.GetFormInfo().FormId = FFormInfo.FormId;
			FrmPrintReport frmPView = new FrmPrintReport(FData, _PrintTitle, _FormatFile, "", 0);
			frmPView.GetFormDataTable += new BaseF2.FrmPrintReport.TGetFormDataTable(this.GetReportDataTable_Form);
			frmPView.GetCrystalParamVal += new BaseF2.FrmPrintReport.TGetCrystalParameterValue(this.GetCrystalParameterValue);
			frmPView.GetMethodParamType += new BaseF2.FrmPrintReport.TGetMethodParamType(this.GetMethodParameterType);
			frmPView.GetMethodParamVal += new BaseF2.FrmPrintReport.TGetMethodParameterValue(this.GetMethodParameterValue);
			frmPView.ShowDialog();
		}

		/// <summary>
		/// Returns a copy of the table behind the shown grid, so the print form works on its own
		/// data; dailyGrid goes through a BindingSource over a DataView, the other grids bind a
		/// DataView directly.
		/// </summary>
		protected override object GetReportDataTable_Form(Types.ReportData rd) {
			if (Tabs.SelectedIndex == 0) {
				return ((dailyGrid.DataSource as System.Windows.Forms.BindingSource).DataSource as System.Data.DataView).Table.Copy();
			} else if (Tabs.SelectedIndex == 1) {
				return (ReportGrid.DataSource as System.Data.DataView).Table.Copy();
			} else {
				return (detailGrid.DataSource as System.Data.DataView).Table.Copy();

			}
		}

		private void btnPrintPreview_btnPrintClick(object sender, CrystalButtonClickEventArgs e) {
			sbPrintPreview();
		}

		/// <summary>
		/// Only when an IsHolyDay column exists: holiday rows turn light gray, otherwise rows with
		/// an empty In cell turn orange.
		/// </summary>
		void Ret_FormatRowEx(object sender, RowLoadEventArgs e) {
			if (e.Row.DataRow != null) {
				if (e.Row.GetDataRow().Table.Columns.Contains("IsHolyDay")) {

					if (e.Row.GetDataRow()["IsHolyDay"].ToStringDBNULL() == "1")
					{
						e.Row.RowStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
						e.Row.RowStyle.BackColor = Color.LightGray;
					} else if (e.Row.GetDataRow().Table.Columns.Contains("In") && e.Row.Cells["In"].Value.ToStringDBNULL() == "") {
						e.Row.RowStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
						e.Row.RowStyle.BackColor = Color.Orange;

					}
				}
				var dr = e.Row.GetDataRow();
				// Every column named with the _strCommentNextcolumn suffix that holds a value
				// highlights the cell of the column with the suffix removed; if the suffix were
				// "_C", a non-null "In_C" would highlight "In".
				var ss = dr.Table.Columns.OfType<DataColumn>().Where(c => c.ColumnName.EndsWith(_strCommentNextcolumn)) ;
				if (ss != null) {
					foreach (var item in ss) {
						if (dr[item] != System.DBNull.Value) {
							e.Row.Cells[item.ColumnName.Replace(_strCommentNextcolumn, "")].FormatStyle = highlightStyle;
						}
					}
				}
			}

		}

		private void CustomGrid_Rpt_SelectColumnSettingItemClick(object sender, SelectColumnSettingItemEventArgs e) {
			if (e.Action == SelectColumnSettingItemEventArgs.eAction._None) {
				if (dailyDayWork == null) return;

				string Message = "";
				// _None re-applies dailyDayWork's column layout and shows any error;
				// _ManagingColumns saves the grid's column settings.
				if (dailyDayWork.SetDataGrid1(dailyGrid, null, ref Message) == false) {
					FData.MiddleLayer.MessageCenter.ShowMessage(Message);
					return;
				}
			} else if (e.Action == SelectColumnSettingItemEventArgs.eAction._ManagingColumns) {
				base.FindGridAndSaveColumn(dailyGrid);
			}
		}
		private void CurrentGrid_Adj_CurrentRowSelected(System.Data.DataRow drc) {
			RefreshDetailGrid();
		}

		void RefreshDetailGrid() {
			// Runs only when refreshCheckBox is both checked and visible; otherwise PersonGrd is
			// hidden.
			if (refreshCheckBox.Checked == true && refreshCheckBox.Visible == true) {
				System.Data.DataRow drc = null;

				if (Tabs.SelectedIndex == 1) {
					drc = ReportGrid.GetCurrentRow();
				}
				else {
					drc = detailGrid.GetCurrentRow();
				}
				if (drc == null) return;
				string Message = "";

				// Loads one staff member, both bounds set to the row's staffCode, over the row's
				// own date range and the _YearId of the last RunReport.
				personDayWork.Report_AllDetail(FData.SessionId, _YearId, drc["xBeginDate"].ToStringDBNULL(), drc["xEndDate"].ToStringDBNULL(), eForStaff._ForOneStaff, 0, drc["staffCode"].ToInt(),
					drc["staffCode"].ToInt(), null, "", "", "", null, 0,0, false, false, false, false);
				personDayWork.SetDataGrid1(PersonGrd, _arrInfoColumnValue, ref Message, null);

				PersonGrd.btnFit_Click();
				PersonGrd.Visible = true;

			} else {
				PersonGrd.Visible = false;
			}

		}

		private void CustomGrid_Detail_SelectColumnSettingItemClick(object sender, SelectColumnSettingItemEventArgs e) {
			if (e.Action == SelectColumnSettingItemEventArgs.eAction._None) {
				if (personDayWork == null) return;

				string Message = "";
				if (personDayWork.SetDataGrid1(PersonGrd, null, ref Message) == false) {
					FData.MiddleLayer.MessageCenter.ShowMessage(Message);
					return;
				}
			} else if (e.Action == SelectColumnSettingItemEventArgs.eAction._ManagingColumns) {
				base.FindGridAndSaveColumn(PersonGrd);
			}
		}

		private void chkShowDetail_CheckedChanged(object sender, EventArgs e) {
			RefreshDetailGrid();

		}

		private void CurrentGrid_Rpt_CurrentRowSelected(System.Data.DataRow drc) {
			RefreshDetailGrid();
		}

		private void chkIsAbbrReport_CheckedChanged(object sender, EventArgs e) {
			// Abbreviated mode shows staffCheckBox and unchecks and hides refreshCheckBox, which
			// turns off detail refresh.
			staffCheckBox.Visible = AbbreviatedCheckBox.Checked;
			if (AbbreviatedCheckBox.Checked) {
				refreshCheckBox.Visible = refreshCheckBox.Checked = false;
			}
		}

		private void CustomGrid_Detail_KeyDown(object sender, KeyEventArgs e) {
			// F5 acts only on tabs other than DayWork_tab and ShiftPairing_tab, whose Tag must
			// then hold three strings.
			if (Tabs.SelectedTab != DayWork_tab && Tabs.SelectedTab != ShiftPairing_tab) {
				if (e.KeyCode == Keys.F5) {
					// Tag is read as {description, message, group}; the description holds dates at
					// offsets 9 and 22 (10 characters each) and a staff code from offset 34 up to
					// the marker that OnCellDoubleClick puts after it, as OnTabChanged reads it.
					var yy = Tabs.SelectedTab.Tag as string[];
					var dt = yy[0];
					var msg = yy[1];
					var gr = yy[2];

					// Reruns the non-abbreviated detail with mode 0 for the single staff code
					// parsed from the description, used as both bounds, passing the tag's message
					// and group; staff code text "1234" gives From = To = 1234.
					SetDayWorkGrid(staffWorkSummary, detailGrid, false, dt.Substring(9, 10),
						dt.Substring(22, 10), 0, Convert.ToInt32( dt.Substring(34,dt.IndexOf(" شվ סᬰވ ", 34)- 34)), Convert.ToInt32(dt.Substring(34, dt.IndexOf(" شվ סᬰވ ", 34) - 34)), null,
						0,
						filterSuffix, msg, "", null,gr);
				}
			}
		}

		protected override void Dispose(bool disposing) {
			// Designer components are released only on an explicit dispose, before the base class
			// cleans up.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
