/*
 * Shows a referral report in two grids and lets the user open or print the vouchers it lists. The
 * public RefrechReport_* wrappers call RefreshReport, which asks SysRefer to build the report from
 * InputDt and the filter properties and then lays out gridMain. When IsShowReferTree is on, each
 * row change in gridMain loads a self-referencing tree into gridDet through SetDetTree.
 * Double-clicking either grid opens a voucher form. The print button builds a stored-procedure
 * command from InputDt for FrmPrintReport, which gets the selected rows back through a callback.
 * _ReportKind is set only by RefreshReport and is read by SetDetTree and DoPrint, so a refresh
 * should run before either of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Reports;
using Types;
using TData = DataApp.TData;

namespace BaseF2
{
	public class FrmRefReport : frmBase
	{
		/// <summary>
		/// The numeric values matter: RefreshReport passes 0 or 1 to GetReferReport, and DoPrint
		/// writes the cast value as the first argument of the procedure.
		/// </summary>
		public enum eReportKind
		{
			VoucherMode = 0,
			DetailMode = 1
		}

		private BaseOperationClass.System.SysRefer _sysRefer;

		/// <summary>
		/// The field can be set directly, but the IsShowReferTree setter is what also toggles
		/// gridDet and loads it.
		/// </summary>
		protected bool _IsShowReferTree;

		/// <summary>
		/// Starts at its default, VoucherMode, until RefreshReport runs.
		/// </summary>
		protected eReportKind _ReportKind;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DataTable _inputDt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isShowAll;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _goodsCountMode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _endDateMode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _yearId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _placeId;

		private IContainer components;

		private CustomGrid gridMain;

		private UIPanel pnlShow;

		private UIPanelInnerContainer pnlShow_Container;

		private CustomGrid gridDet;

		/// <summary>
		/// Supplies the rows behind both the report query and the print command; DoPrint reads the
		/// aphpnuYearId and dghpnuGoodsId columns from each row.
		/// </summary>
		public DataTable InputDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _inputDt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_inputDt = value;
			}
		}

		public bool IsShowReferTree
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _IsShowReferTree;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Showing the panel loads the tree right away for the current row, so the user
				// need not move the selection first; hiding it leaves gridDet's data as it was.
				_IsShowReferTree = value;
				gridDet.Visible = _IsShowReferTree;
				if (_IsShowReferTree)
				{
					SetDetTree(gridMain.GetCurrentRow());
				}
			}
		}

		public bool IsShowAll
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isShowAll;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isShowAll = value;
			}
		}

		/// <summary>
		/// DoPrint reduces any non-zero value to 1, while RefreshReport passes the raw value to
		/// GetReferReport.
		/// </summary>
		public int GoodsCountMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _goodsCountMode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_goodsCountMode = value;
			}
		}

		public int EndDateMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _endDateMode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_endDateMode = value;
			}
		}

		public int YearId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _yearId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_yearId = value;
			}
		}

		public int PlaceId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _placeId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_placeId = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomException RefreshReport(eReportKind reportKind)
		{
			// Stored before the query so that a later SetDetTree or DoPrint uses the same mode
			// even if the query fails.
			_ReportKind = reportKind;
			CustomException customException = null;
			try
			{
				string Asql = "";
				TBaseOperation.TMethodInfo tMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
				SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
				// The year filter comes from the session, unlike the YearId property, which is
				// passed as a separate argument.
				tMethodInfo.Filters.AddManualFilters("YearId", sessionInfo.YearId);
				// A null result only triggers an error message, and the method still returns null,
				// so callers treat that outcome as success.
				if (_sysRefer.GetReferReport(FData.SessionId, (reportKind == eReportKind.VoucherMode) ? 0 : 1, InputDt, tMethodInfo, _ShowVoucherPlaceInfo, GoodsCountMode, EndDateMode, YearId, PlaceId, IsShowAll) == null)
				{
					FData.MiddleLayer.MessageCenter.ShowMessageError("هیچ سطری ایجاد نگردید", null);
				}
				else
				{
					// Columns are set up only when the report produced a result.
					_sysRefer.SetReferColumnGrid(FData.SessionId, gridMain, null, FData.MiddleLayer._DetectionSetup, ref Asql);
				}
			}
			catch (Exception ex2)
			{
				// Any failure becomes a returned CustomException rather than a thrown one; the
				// caller decides how to show it.
				customException = new CustomException("خطا در ایجاد گزارش" + ex2.Message);
			}
			return customException;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CustomException RefrechReport_ForVoucherMode()
		{
			return RefreshReport(eReportKind.VoucherMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CustomException RefrechReport_ForDetailMode()
		{
			return RefreshReport(eReportKind.DetailMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gridMain_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
		{
			DataRow currentRow = gridMain.GetCurrentRow();
			if (currentRow == null) return;
			// Rows with a null or non-positive tree voucher id are ignored, so double-clicking a
			// row that has no voucher does nothing.
			if (currentRow["nekgpanTreeVoucherId"] != DBNull.Value && Convert.ToInt32(currentRow["nekgpanTreeVoucherId"]) > 0)
			{
				FData.CreateForm("", "", "", Convert.ToInt32(currentRow["ndftvTypeId"]), false, null, Convert.ToInt32(currentRow["nekgpanTreeVoucherId"]));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gridMain_CurrentRowChanged(DataRow row)
		{
			if (_IsShowReferTree)
			{
				SetDetTree(row);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void SetDetTree(DataRow dr)
		{
			// No row, for example an empty grid, leaves gridDet unchanged.
			if (dr == null) return;
			BaseOperationClass.System.sysHeaderRefer sysHeaderRefer = new BaseOperationClass.System.sysHeaderRefer(FData.MiddleLayer);
			DataTable selectedIds = FData.SelectedIds;
			// A fresh selected-ids table from FData on every row change here; its row carries the
			// group master id and two nulls.
			selectedIds.Rows.Add(dr["dgkgrnuNoeSpsTafsiliGroupmasterId"], null, null);
			// The last argument chooses the voucher or detail form of the tree, using the mode
			// saved by the last refresh.
			DataTable headerRefer = sysHeaderRefer.GetHeaderRefer(FData.SessionId, dr["aphpnuYearId"].ToInt(), dr["dghpnuGoodsId"].ToInt(), 0, selectedIds, _ReportKind == eReportKind.VoucherMode);
			if (headerRefer == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError("رکوردی یافت نشد", null);
				return;
			}
			string Asql = "";
			sysHeaderRefer.SetDataGrid1(gridDet, _arrInfoColumnValue, ref Asql);
			gridDet.gridMain.HideSelection = HideSelection.HighlightInactive;
			// Id is the parent key and FatherId is the child key, so each row nests under the row
			// whose Id equals its FatherId, and the tree opens on the voucher type description
			// column.
			gridDet.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
			gridDet.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = sysHeaderRefer.Id.GridFieldName;
			gridDet.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = sysHeaderRefer.FatherId.GridFieldName;
			gridDet.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = gridDet.gridMain.Tables[0].Columns[sysHeaderRefer.VoucherTypeDesc.GridFieldName];
			gridDet.gridMain.Indent = 15;
			gridDet.gridMain.SelectOnExpand = true;
			// Runs after the hierarchy settings so that every level opens already expanded.
			gridDet.gridMain.ExpandRecords();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gridDet_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
		{
			DataRow currentRow = gridDet.GetCurrentRow();
			// Rows without a detail header voucher id cannot be opened; the voucher type still
			// comes from ndftvTypeId, as in gridMain.
			if (currentRow != null && !(currentRow["nekdhnruDHeaderVoucherId"] == DBNull.Value))
			{
				int vId = Convert.ToInt32(currentRow["nekdhnruDHeaderVoucherId"]);
				int vTypeId = Convert.ToInt32(currentRow["ndftvTypeId"]);
				FData.CreateForm("", "", "", vTypeId, false, null, vId);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gridMain_CrystalButtonClick(object sender, CustomControls.CrystalButtonClickEventArgs e)
		{
			DoPrint();
		}

		private static string ToSqlNumber(object value)
		{
			// Null and DBNull are both handed to ToStringDBNULL instead of being parsed.
			if (value == null || value == DBNull.Value)
			{
				return value.ToStringDBNULL();
			}
			long number;
			// Only whole numbers in invariant format pass, so 42 gives "42" and -7 gives "-7",
			// while 12.5 becomes "12.5", fails the Integer style and falls through.
			if (long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
			{
				return number.ToString(CultureInfo.InvariantCulture);
			}
			return "NULL";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void DoPrint()
		{
			// With DetailMode, IsShowAll true, GoodsCountMode 3 and two input rows (year 5, goods
			// 10 and 11), the loop below extends this to "...1,[*],NULL,1,'*',1, 5,10, 5,11".
			string text = " Exec RPR_GET_REFERRAL_REPORT_Jalnelor " + ((int)_ReportKind).ToString() + ",[*],NULL," + (IsShowAll ? "1" : "0") + ",'*'," + ((GoodsCountMode != 0) ? "1" : "0");
			foreach (DataRow row in InputDt.Rows)
			{
				text = text + ", " + ToSqlNumber(row["aphpnuYearId"]) + "," + ToSqlNumber(row["dghpnuGoodsId"]);
			}
			FData.GetFormInfo().FormId = 2;
			List<DataRow> selectedDataRow = gridMain.GetSelectedDataRow();
			// The count is the number of selected rows, or 1 when nothing is selected.
			FrmPrintReport frmPrintReport = new FrmPrintReport(FData, "بدهکار و بستانکار اشخاص", "وضعیت : ", text, (selectedDataRow.Count == 0) ? 1 : selectedDataRow.Count, null);
			// Hooked up before ShowDialog, so the print form can pull the rows while it is open.
			frmPrintReport.GetFormDataTable += new FrmPrintReport.TGetFormDataTable(PrintReport_GetFormDataTable);
			frmPrintReport.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			gridMain = new CustomGrid();
			pnlShow = new UIPanel();
			pnlShow_Container = new UIPanelInnerContainer();
			gridDet = new CustomGrid();
			((ISupportInitialize)PanelManagerMain).BeginInit();
			((ISupportInitialize)pnlShow).BeginInit();
			pnlShow.SuspendLayout();
			pnlShow_Container.SuspendLayout();
			SuspendLayout();
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			pnlShow.Id = new Guid("8a78167c-f0cf-4be9-8dde-a4d5c006605a");
			PanelManagerMain.Panels.Add(pnlShow);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new Guid("8a78167c-f0cf-4be9-8dde-a4d5c006605a"), PanelDockStyle.Fill, new Size(730, 473), true);
			PanelManagerMain.AddFloatingPanelInfo(new Guid("2b2bfefd-a13c-4720-8789-f4131d45dd3f"), new Point(-1, -1), new Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			gridMain.CustomCultureInfo = null;
			gridMain.DataSource = null;
			gridMain.Dock = DockStyle.Fill;
			gridMain.DoFilterWithCurrentRowChange = false;
			gridMain.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			gridMain.FuncMiladyToShamsi = null;
			gridMain.FuncShamsiToMiladi = null;
			gridMain.GetDate = null;
			gridMain.GetTime = null;
			gridMain.GridBackColor = SystemColors.Window;
			gridMain.ImageList = null;
			gridMain.janusSuperTip = null;
			gridMain.KeyFieldName = null;
			gridMain.Location = new Point(0, 0);
			gridMain.MustSaveColumn = false;
			gridMain.MustSaveSort = true;
			gridMain.Name = "gridMain";
			gridMain.PrintButtonMode = CustomGrid.ePrintButtonMode.HasPrintConfig;
			gridMain.RightToLeft = RightToLeft.Yes;
			gridMain.ShowAddButton = false;
			gridMain.ShowCancelButton = false;
			gridMain.ShowChartButton = false;
			gridMain.ShowColumnHeader = true;
			gridMain.ShowColumnSettingButton = true;
			gridMain.ShowConfirmButton = false;
			gridMain.ShowFilterButton = true;
			gridMain.ShowFilterEditor = false;
			gridMain.ShowGroupButton = true;
			gridMain.ShowPrintButton = true;
			gridMain.ShowRefreshButton = false;
			gridMain.ShowSaveButton = false;
			gridMain.ShowSearchPanel = true;
			gridMain.ShowSelectorButton = true;
			gridMain.ShowSumPanel = true;
			gridMain.ShowToolTip = true;
			gridMain.ShowTotalRow = true;
			gridMain.ShowUsageButton = true;
			gridMain.ShowViewButton = true;
			gridMain.Size = new Size(728, 281);
			gridMain.TabIndex = 4;
			gridMain.TagSaveColumn = "";
			gridMain.VisualFilter = null;
			gridMain.CellDoubleClick += new CustomGrid.OnCellDoubleClick(gridMain_CellDoubleClick);
			gridMain.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(gridMain_CurrentRowChanged);
			gridMain.CrystalButtonClick += new CustomGrid.onCrystalButtonClick(gridMain_CrystalButtonClick);
			pnlShow.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			pnlShow.InnerAreaStyle = PanelInnerAreaStyle.WithoutLines;
			pnlShow.InnerContainer = pnlShow_Container;
			pnlShow.Location = new Point(0, 0);
			pnlShow.Name = "pnlShow";
			pnlShow.Size = new Size(730, 473);
			pnlShow.TabIndex = 4;
			pnlShow.Text = "فرم";
			pnlShow_Container.Controls.Add(gridMain);
			pnlShow_Container.Controls.Add(gridDet);
			pnlShow_Container.Location = new Point(1, 1);
			pnlShow_Container.Name = "pnlShow_Container";
			pnlShow_Container.Size = new Size(728, 471);
			pnlShow_Container.TabIndex = 0;
			gridDet.CustomCultureInfo = null;
			gridDet.DataSource = null;
			gridDet.Dock = DockStyle.Bottom;
			gridDet.DoFilterWithCurrentRowChange = false;
			gridDet.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			gridDet.FuncMiladyToShamsi = null;
			gridDet.FuncShamsiToMiladi = null;
			gridDet.GetDate = null;
			gridDet.GetTime = null;
			gridDet.GridBackColor = SystemColors.Window;
			gridDet.ImageList = null;
			gridDet.janusSuperTip = null;
			gridDet.KeyFieldName = null;
			gridDet.Location = new Point(0, 281);
			gridDet.MustSaveColumn = false;
			gridDet.MustSaveSort = true;
			gridDet.Name = "gridDet";
			gridDet.PrintButtonMode = CustomGrid.ePrintButtonMode.HasNoPrintConfig;
			gridDet.RightToLeft = RightToLeft.Yes;
			gridDet.ShowAddButton = false;
			gridDet.ShowCancelButton = false;
			gridDet.ShowChartButton = false;
			gridDet.ShowColumnHeader = true;
			gridDet.ShowColumnSettingButton = true;
			gridDet.ShowConfirmButton = false;
			gridDet.ShowFilterButton = true;
			gridDet.ShowFilterEditor = false;
			gridDet.ShowGroupButton = true;
			gridDet.ShowPrintButton = true;
			gridDet.ShowRefreshButton = false;
			gridDet.ShowSaveButton = false;
			gridDet.ShowSearchPanel = true;
			gridDet.ShowSelectorButton = true;
			gridDet.ShowSumPanel = false;
			gridDet.ShowToolTip = true;
			gridDet.ShowTotalRow = false;
			gridDet.ShowUsageButton = true;
			gridDet.ShowViewButton = true;
			gridDet.Size = new Size(728, 190);
			gridDet.TabIndex = 5;
			gridDet.TagSaveColumn = "";
			gridDet.Visible = false;
			gridDet.VisualFilter = null;
			gridDet.CellDoubleClick += new CustomGrid.OnCellDoubleClick(gridDet_CellDoubleClick);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.ClientSize = new Size(730, 473);
			base.Controls.Add(pnlShow);
			base.Name = "frmRefReport";
			base.Text = "گزارش ارجاعات";
			base.WindowState = FormWindowState.Maximized;
			((ISupportInitialize)PanelManagerMain).EndInit();
			((ISupportInitialize)pnlShow).EndInit();
			pnlShow.ResumeLayout(false);
			pnlShow_Container.ResumeLayout(false);
			ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmRefReport()
		{
			// This constructor creates no SysRefer, so RefreshReport depends on the TData
			// constructors.
			components = null;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmRefReport(TData AData)
			: this(AData, null)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmRefReport(TData AData, DataTable inputDt)
			: base(AData)
		{
			components = null;
			InitializeComponent();
			// SysRefer needs FData, which base(AData) has set by this point.
			_sysRefer = new BaseOperationClass.System.SysRefer(FData.MiddleLayer);
			InputDt = inputDt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private object PrintReport_GetFormDataTable(ReportData reportData)
		{
			List<DataRow> selectedOrCurrentDataRow = gridMain.GetSelectedOrCurrentDataRow();
			// Returns null when there is neither a selection nor a current row; otherwise the rows
			// are copied into a new DataTable.
			if (selectedOrCurrentDataRow == null || selectedOrCurrentDataRow.Count <= 0)
			{
				return null;
			}
			return selectedOrCurrentDataRow.CopyToDataTable();
		}
	}
}
