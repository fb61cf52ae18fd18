/*
 * Edits food orders as a header with a grid of food lines, on top of the frmBasicSimple base form.
 * The header operation object is the form's FOperationClass, with creation date, creator name and
 * staff fields bound to the top panel. The detail operation object fills the grid with the lines
 * of whichever header row is current. Loading, row changes, new mode and cancel all reload those
 * lines through ShowFoodOrderDetail, while insert and update hand a trimmed copy of the grid's
 * table to the header object. The _UpdateMode flag is fixed at construction; it decides which grid
 * columns can be edited and is passed to the update and delete calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseF2;
using CJFTKlXLwCPsVFKQnr;
using Types;
using u1ZOlDZvwj22Tjx0yi;

namespace AutoF
{
	public class frmFoodOrder : frmBasicSimple
	{
		/// <summary>
		/// Header operation object; it also serves as FOperationClass, so the base form's save,
		/// cancel and navigation act on headers.
		/// </summary>
		private BaseOperationClass.Auto.AutoFoodOrderHeader OperationClassAutoFoodOrderHeader;

		private BaseOperationClass.Auto.AutoFoodOrderDetail OperationClassAutoFoodOrderDetail;

		/// <summary>
		/// Holds the staff list loaded once at construction, which the search box and SetNewMode
		/// both read.
		/// </summary>
		private BaseOperationClass.stf.StfStaff OperationClassStfStaff;

		/// <summary>
		/// When true, only PayPrice is editable in the grid; when false, FoodName and PrePayPrice
		/// are. It is also passed to MainUpdate and MainDelete.
		/// </summary>
		protected bool _UpdateMode;

		private IContainer components;

		/// <summary>
		/// Detail grid whose data source is the detail operation object's MainTable.
		/// </summary>
		private CustomControls.StringGridEX stringGridEx1;

		/// <summary>
		/// Staff picker; StaffId, StaffCode and StaffName of the header are all bound to it.
		/// </summary>
		private CustomControls.SearchBox searchBox;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem ToolStripMenuItem_InsertRow;

		private ToolStripMenuItem ToolStripMenuItem_DeleteRow;

		private Panel panel1;

		private CustomControls.CustomEdit customEdit1;

		private CustomControls.CustomEdit customEdit2;

		/// <summary>
		/// This constructor leaves _UpdateMode false, so FoodName and PrePayPrice are the editable
		/// columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmFoodOrder(DataApp.TData AData)
			: base(AData)
		{
			// Runs before InitializeComponent, as in every constructor of this form.
			uBewQOKpk98WpZoJZt.CEwBJ1QzQyBTa();
			InitializeComponent(AData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmFoodOrder(DataApp.TData AData, bool UpdateMode)
			: base(AData)
		{
			uBewQOKpk98WpZoJZt.CEwBJ1QzQyBTa();
			// Must be set before InitializeComponent, since the column read-only flags read it
			// when the form loads.
			_UpdateMode = UpdateMode;
			InitializeComponent(AData);
		}

		/// <summary>
		/// Creates the three operation objects and binds header fields to the panel controls. It
		/// then loads the staff table and points the search box at it. Any value change in the
		/// detail grid sets IsChangedFieldValue, so the base form treats the record as modified.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent(DataApp.TData a)
		{
			InitializeComponent();
			OperationClassAutoFoodOrderHeader = new BaseOperationClass.Auto.AutoFoodOrderHeader(FData.MiddleLayer);
			OperationClassAutoFoodOrderDetail = new BaseOperationClass.Auto.AutoFoodOrderDetail(FData.MiddleLayer);
			OperationClassStfStaff = new BaseOperationClass.stf.StfStaff(FData.MiddleLayer);
			FOperationClass = OperationClassAutoFoodOrderHeader;
			FOperationClass.AddRealation(OperationClassAutoFoodOrderHeader.CreateDate, customEdit1, kgS1fgdWE9kIZ21vl2.dEKv411xvr(37174));
			FOperationClass.AddRealation(OperationClassAutoFoodOrderHeader.CreatorName, customEdit2, kgS1fgdWE9kIZ21vl2.dEKv411xvr(37186));
			FOperationClass.AddRealation(OperationClassAutoFoodOrderHeader.StaffId, searchBox, kgS1fgdWE9kIZ21vl2.dEKv411xvr(37198));
			FOperationClass.AddRealation(OperationClassAutoFoodOrderHeader.StaffCode, searchBox, kgS1fgdWE9kIZ21vl2.dEKv411xvr(37218));
			FOperationClass.AddRealation(OperationClassAutoFoodOrderHeader.StaffName, searchBox, kgS1fgdWE9kIZ21vl2.dEKv411xvr(37242));
			OperationClassStfStaff.MainShowSelect(a.SessionId, null, _SerachBoxPlaceInfo);
			searchBox.MethodGetData = SearchBox_MethodGetData;
			searchBox.SetDataGrid = OperationClassStfStaff.SetDataGrid1;
			searchBox.KeyFieldName = OperationClassStfStaff.KeyFieldName;
			searchBox.Desc1FieldName = OperationClassStfStaff.StaffCode.GridFieldName;
			searchBox.Desc2FieldName = OperationClassStfStaff.FullName.GridFieldName;
			stringGridEx1.stringGrid.ChangedAnyValue += delegate(object X, CustomControls.ChangedAnyValueEventArgs Y)
			{
				base.IsChangedFieldValue = true;
			};
		}

		/// <summary>
		/// Attached to MainGrid.CurrentRowChanged in the designer setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainGrid_CurrentRowChanged(DataRow Row)
		{
			// Reloads the details for the newly selected header, then appends an empty row at the
			// end so the user can start typing a new food line.
			ShowFoodOrderDetail();
			((Janus.Windows.GridEX.GridEX)stringGridEx1.stringGrid).MoveLast();
			stringGridEx1.AddNewRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowFoodOrderDetail()
		{
			// GetCurrentRow may give null when no header row is selected; the filter below handles
			// that case.
			DataRow currentRow = MainGrid.GetCurrentRow(false);
			BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// In new mode, or with no current header row, the filter uses id 0 so the detail grid
			// loads for no existing order rather than for the previously selected one.
			tMethodInfo.Filters.AddManualFilters(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37266), (currentRow == null || FFormStat == TFormStat.tfsNew) ? ((object)0) : currentRow[OperationClassAutoFoodOrderHeader.FoodOrderHeaderId.GridFieldName], FilterInfo.eOperationType.Equal);
			// A null result from MainShow is treated as a load failure; the grid keeps its
			// previous data source in that case.
			if (OperationClassAutoFoodOrderDetail.MainShow(FData.SessionId, tMethodInfo) == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37304), null);
			}
			else
			{
				// Rebinding to MainTable is what GetDetailTable later copies when saving.
				stringGridEx1.stringGrid.DataSource = OperationClassAutoFoodOrderDetail.MainTable;
			}
		}

		/// <summary>
		/// Adds FoodName, PrePayPrice and PayPrice in that order. For example, with _UpdateMode
		/// true, FoodName and PrePayPrice become read-only and PayPrice stays editable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddStringgridCollection()
		{
			CustomControls.ColumnInfo columnInfo = new CustomControls.ColumnInfo(OperationClassAutoFoodOrderDetail.FoodName.GridFieldName, OperationClassAutoFoodOrderDetail.FoodName.Caption, OperationClassAutoFoodOrderDetail.FoodName.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.ButtonClick;
			// FoodName and PrePayPrice are editable only when _UpdateMode is false, and PayPrice
			// only when it is true, so exactly one price column can be changed in either mode.
			columnInfo.ReadOnly = _UpdateMode;
			stringGridEx1.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(OperationClassAutoFoodOrderDetail.PrePayPrice.GridFieldName, OperationClassAutoFoodOrderDetail.PrePayPrice.Caption, OperationClassAutoFoodOrderDetail.PrePayPrice.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
			columnInfo.IsCurrency = true;
			columnInfo.ReadOnly = _UpdateMode;
			stringGridEx1.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(OperationClassAutoFoodOrderDetail.PayPrice.GridFieldName, OperationClassAutoFoodOrderDetail.PayPrice.Caption, OperationClassAutoFoodOrderDetail.PayPrice.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
			columnInfo.IsCurrency = true;
			columnInfo.ReadOnly = !_UpdateMode;
			stringGridEx1.stringGrid.ColInfo.Add(columnInfo);
			stringGridEx1.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.NameCaption);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool DoCancel()
		{
			// Details are reloaded only when the base cancel succeeded, discarding unsaved grid
			// edits.
			bool flag = base.DoCancel();
			if (flag)
			{
				ShowFoodOrderDetail();
			}
			return flag;
		}

		/// <summary>
		/// Both context menu handlers act on the detail grid only; the header is not touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_InsertRow_Click(object sender, EventArgs e)
		{
			stringGridEx1.AddNewRow();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_DeleteRow_Click(object sender, EventArgs e)
        {
            stringGridEx1.DeleteRows();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override int DoInsert(long SessionId)
		{
			// The header and its detail lines are sent together in one insert call.
			return OperationClassAutoFoodOrderHeader.MainInsert(SessionId, GetDetailTable());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool DoUpdate(long SessionId)
		{
			// The mode is passed on so the save can tell which price column was editable.
			return OperationClassAutoFoodOrderHeader.MainUpdate(SessionId, GetDetailTable(), _UpdateMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool DoDelete(long SessionId, bool IsTemp)
		{
			// IsTemp is not used; only the session and the mode reach the delete call.
			return OperationClassAutoFoodOrderHeader.MainDelete(SessionId, _UpdateMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable GetDetailTable()
		{
			// Works on a copy so that removing columns for the save call leaves the grid's bound
			// table intact. The cast assumes ShowFoodOrderDetail has already bound a DataTable;
			// otherwise Copy is called on null.
			DataTable detailTable = (stringGridEx1.stringGrid.DataSource as DataTable).Copy();
			// Each column is removed only if present, so a detail table lacking any of them is
			// still accepted.
			if (detailTable.Columns.IndexOf(OperationClassAutoFoodOrderDetail.FoodOrderHeaderId.GridFieldName) > -1)
			{
				detailTable.Columns.RemoveAt(detailTable.Columns.IndexOf(OperationClassAutoFoodOrderDetail.FoodOrderHeaderId.GridFieldName));
			}
			if (detailTable.Columns.IndexOf(OperationClassAutoFoodOrderDetail.PlaceId.GridFieldName) > -1)
			{
				detailTable.Columns.RemoveAt(detailTable.Columns.IndexOf(OperationClassAutoFoodOrderDetail.PlaceId.GridFieldName));
			}
			if (detailTable.Columns.IndexOf(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37410)) > -1)
			{
				detailTable.Columns.RemoveAt(detailTable.Columns.IndexOf(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37432)));
			}
			// The returned copy goes to MainInsert or MainUpdate.
			return detailTable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmFoodOrder_Load(object sender, EventArgs e)
		{
			// In the designer the middle-layer calls below are skipped.
			if (DesignMode)
			{
				return;
			}
			// Details are loaded before the column definitions are added to the grid.
			ShowFoodOrderDetail();
			AddStringgridCollection();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool SetNewMode()
		{
			bool flag = base.SetNewMode();
			// Fills the creator and date boxes, which are bound to CreatorName and CreateDate,
			// with the session user and the server time.
			customEdit2.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
			customEdit1.Text = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
			customEdit1.ReadOnly = customEdit2.ReadOnly = true;
			// Looks up the logged-in person in the staff table loaded at construction, so a new
			// order defaults to that employee.
			DataRow[] staffRows = OperationClassStfStaff.MainTable.Select(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37454) + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId.ToString());
			// With no matching staff row the search box stays empty and no blank detail row is
			// added; the base result is still returned.
			if (staffRows == null || staffRows.Count() == 0)
			{
				ShowFoodOrderDetail();
				return flag;
			}
			// If several staff rows match, the first one is used.
			DataRow staffRow = staffRows[0];
			searchBox.KeyValue = staffRow[OperationClassStfStaff.StaffID.GridFieldName];
			searchBox.Desc1Value = staffRow[OperationClassStfStaff.StaffCode.GridFieldName].ToString();
			searchBox.Desc2Value = staffRow[OperationClassStfStaff.FullName.GridFieldName].ToString();
			// The detail reload must come after SetNewMode so FFormStat is already new and the
			// filter picks id 0.
			ShowFoodOrderDetail();
			stringGridEx1.AddNewRow();
			return flag;
		}

		/// <summary>
		/// Handler for the grid's cell-style event. The ReadOnly flag comes from the column info
		/// built in AddStringgridCollection, so the locked columns of the current mode are drawn
		/// gray.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void stringGridEx1_DarwCustomCellStyle(object sender, CustomControls.DarwCustomCellStyleEventArgs e)
		{
			// The lookup by field name may throw for columns without ColumnInfo; those cells just
			// keep their normal colour.
			try
			{
				if (stringGridEx1.stringGrid[e.ColumnGridFieldName].ReadOnly)
				{
					e.SetBackColorToGray = true;
				}
			}
			catch
			{
			}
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

		/// <summary>
		/// Lays out the top panel with the date box, creator box and search box above the detail
		/// grid, which fills the rest of the area. The search box is disabled and read-only, so its
		/// value is set only from code. This setup also wires the row-change, cell-style,
		/// menu-click and Load handlers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			stringGridEx1 = new CustomControls.StringGridEX();
			contextMenuStrip1 = new ContextMenuStrip(components);
			ToolStripMenuItem_InsertRow = new ToolStripMenuItem();
			ToolStripMenuItem_DeleteRow = new ToolStripMenuItem();
			searchBox = new CustomControls.SearchBox();
			panel1 = new Panel();
			customEdit1 = new CustomControls.CustomEdit();
			customEdit2 = new CustomControls.CustomEdit();
			((ISupportInitialize)BottomRebar1).BeginInit();
			((ISupportInitialize)LeftRebar1).BeginInit();
			((ISupportInitialize)RightRebar1).BeginInit();
			PanelContBaseBottom.SuspendLayout();
			pnlBaseControl.SuspendLayout();
			((ISupportInitialize)pnlBaseBottom).BeginInit();
			pnlBaseBottom.SuspendLayout();
			((ISupportInitialize)CommandManagerBaseMain).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)CommandBarBase).BeginInit();
			((ISupportInitialize)CommandBarFromSetting).BeginInit();
			pnlJanusBaseGridContainer.SuspendLayout();
			pnlBaseMain.SuspendLayout();
			((ISupportInitialize)pnlJanusBaseGrid).BeginInit();
			pnlJanusBaseGrid.SuspendLayout();
			((ISupportInitialize)toolBarBaseMain).BeginInit();
			toolBarBaseMain.SuspendLayout();
			((ISupportInitialize)CommandBarBaseSetting).BeginInit();
			((ISupportInitialize)gbBaseVoucherStat).BeginInit();
			gbBaseVoucherStat.SuspendLayout();
			((ISupportInitialize)PanelManagerMain).BeginInit();
			((ISupportInitialize)_dtAllReportsInfo).BeginInit();
			contextMenuStrip1.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			PanelContBaseBottom.Size = new Size(713, 328);
			pnlBaseControl.Controls.Add(stringGridEx1);
			pnlBaseControl.Controls.Add(panel1);
			pnlBaseControl.Size = new Size(713, 328);
			pnlBaseControl.Controls.SetChildIndex(sbRefer, 0);
			pnlBaseControl.Controls.SetChildIndex(sbReferDet, 0);
			pnlBaseControl.Controls.SetChildIndex(panel1, 0);
			pnlBaseControl.Controls.SetChildIndex(stringGridEx1, 0);
			pnlBaseBottom.Location = new Point(0, 223);
			pnlBaseBottom.Size = new Size(715, 353);
			pictureBox1.Location = new Point(648, 0);
			pnlJanusBaseGridContainer.Size = new Size(715, 195);
			pnlBaseMain.Size = new Size(715, 195);
			MainGrid.Size = new Size(715, 163);
			MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
			pnlJanusBaseGrid.Location = new Point(0, 28);
			pnlJanusBaseGrid.Size = new Size(715, 195);
			lblVoucherStatus.Location = new Point(606, 9);
			toolBarBaseMain.Size = new Size(715, 28);
			sbBaseMain.Location = new Point(0, 576);
			sbBaseMain.Size = new Size(715, 23);
			sbBaseMain.Visible = true;
			CommandBarBaseSetting.Size = new Size(25, 28);
			progressBaseMain.Location = new Point(9, 227);
			sbRefer.Location = new Point(-144, 16);
			sbReferDet.Location = new Point(-106, 0);
			gbBaseVoucherStat.Size = new Size(715, 32);
			rbDeleted.Location = new Point(433, 7);
			rbNormal.Location = new Point(546, 7);
			rbAllVoucher.Location = new Point(628, 7);
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			pnlBaseBottom.Id = new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37480));
			PanelManagerMain.Panels.Add(pnlBaseBottom);
			pnlJanusBaseGrid.Id = new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37556));
			PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37632)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(715, 353), true);
			PanelManagerMain.AddDockPanelInfo(new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37708)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(715, 195), true);
			PanelManagerMain.AddFloatingPanelInfo(new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37784)), new Point(195, 476), new Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37860)), new Point(327, 469), new Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new Guid(kgS1fgdWE9kIZ21vl2.dEKv411xvr(37936)), new Point(-1, -1), new Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			stringGridEx1.AllowChangeData = true;
			stringGridEx1.AllowNewRecord = true;
			stringGridEx1.ContextMenuStrip = contextMenuStrip1;
			stringGridEx1.Dock = DockStyle.Fill;
			stringGridEx1.Font = new Font(kgS1fgdWE9kIZ21vl2.dEKv411xvr(38012), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			stringGridEx1.FuncMiladyToShamsi = null;
			stringGridEx1.FuncShamsiToMiladi = null;
			stringGridEx1.GetDate = null;
			stringGridEx1.GetTime = null;
			stringGridEx1.Location = new Point(0, 31);
			stringGridEx1.MenuStringGrid = null;
			stringGridEx1.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38028);
			stringGridEx1.RightToLeft = RightToLeft.Yes;
			stringGridEx1.ShowToolBar = true;
			stringGridEx1.ShowViewButton = false;
			stringGridEx1.Size = new Size(713, 297);
			stringGridEx1.TabIndex = 31;
			stringGridEx1.VisableSelector = true;
			stringGridEx1.DarwCustomCellStyle += stringGridEx1_DarwCustomCellStyle;
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem_InsertRow, ToolStripMenuItem_DeleteRow });
			contextMenuStrip1.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38052);
			contextMenuStrip1.Size = new Size(124, 48);
			ToolStripMenuItem_InsertRow.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38090);
			ToolStripMenuItem_InsertRow.Size = new Size(123, 22);
			ToolStripMenuItem_InsertRow.Text = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38118);
			ToolStripMenuItem_InsertRow.Click += ToolStripMenuItem_InsertRow_Click;
			ToolStripMenuItem_DeleteRow.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38142);
			ToolStripMenuItem_DeleteRow.Size = new Size(123, 22);
			ToolStripMenuItem_DeleteRow.Text = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38176);
			ToolStripMenuItem_DeleteRow.Click += ToolStripMenuItem_DeleteRow_Click;
			searchBox.AllowChangeHeight = false;
			searchBox.AllowOnlineSearch = true;
			searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			searchBox.BackColor = Color.Transparent;
			searchBox.ColorScheme = null;
			searchBox.Desc1FieldName = null;
			searchBox.Desc1Value = "";
			searchBox.Desc1With = 60;
			searchBox.Desc2FieldName = null;
			searchBox.Desc2Value = "";
			searchBox.Enabled = false;
			searchBox.Font = new Font(kgS1fgdWE9kIZ21vl2.dEKv411xvr(38198), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			searchBox.GridFont = new Font(kgS1fgdWE9kIZ21vl2.dEKv411xvr(38214), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			searchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			searchBox.InfoColumnValue = null;
			searchBox.KeyFieldName = null;
			searchBox.KeyValue = null;
			searchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			searchBox.LabelText = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38230);
			searchBox.LabelVisable = true;
			searchBox.Location = new Point(384, 5);
			searchBox.MethodGetData = null;
			searchBox.MultiSelect = false;
			searchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Popup;
			searchBox.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38240);
			searchBox.NewRecordClass = null;
			searchBox.ReadOnly = true;
			searchBox.ReOpenDataTable = false;
			searchBox.RightToLeft = RightToLeft.Yes;
			searchBox.SaveGridInfo = null;
			searchBox.ShowDesc2 = true;
			searchBox.ShowOpenFormButton = false;
			searchBox.Size = new Size(229, 21);
			searchBox.SpecifySelectedRow = true;
			searchBox.TabIndex = 32;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			searchBox.TreeModeOption = treeModeOptionClass1;
			searchBox.VisualStyleManager = null;
			panel1.Controls.Add(customEdit1);
			panel1.Controls.Add(searchBox);
			panel1.Controls.Add(customEdit2);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38258);
			panel1.Size = new Size(713, 31);
			panel1.TabIndex = 33;
			customEdit1.AllowNegative = false;
			customEdit1.AllowNewline = true;
			customEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			customEdit1.CanShowBigTextEdit = true;
			customEdit1.CanShowCalculate = false;
			customEdit1.DesignMode = CustomControls.Common.eDesignMode.Normal;
			customEdit1.FloatCount = 4;
			customEdit1.ForeColor = SystemColors.HotTrack;
			customEdit1.IsCurency = false;
			customEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			customEdit1.LabelText = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38274);
			customEdit1.LabelVisable = true;
			customEdit1.Location = new Point(7, 5);
			customEdit1.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38284);
			customEdit1.ReadOnly = true;
			customEdit1.RightToLeft = RightToLeft.Yes;
			customEdit1.Size = new Size(132, 21);
			customEdit1.TabIndex = 34;
			customEdit1.TextType = CustomControls.CustomEdit.eTextType.String;
			customEdit1.Value = "";
			customEdit2.AllowNegative = false;
			customEdit2.AllowNewline = true;
			customEdit2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			customEdit2.CanShowBigTextEdit = true;
			customEdit2.CanShowCalculate = false;
			customEdit2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			customEdit2.FloatCount = 4;
			customEdit2.ForeColor = SystemColors.HotTrack;
			customEdit2.IsCurency = false;
			customEdit2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			customEdit2.LabelText = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38314);
			customEdit2.LabelVisable = true;
			customEdit2.Location = new Point(191, 5);
			customEdit2.Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38324);
			customEdit2.ReadOnly = true;
			customEdit2.RightToLeft = RightToLeft.Yes;
			customEdit2.Size = new Size(111, 21);
			customEdit2.TabIndex = 33;
			customEdit2.TextType = CustomControls.CustomEdit.eTextType.String;
			customEdit2.Value = "";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(715, 599);
			Name = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38354);
			Text = kgS1fgdWE9kIZ21vl2.dEKv411xvr(38382);
			Load += frmFoodOrder_Load;
			Controls.SetChildIndex(toolBarBaseMain, 0);
			Controls.SetChildIndex(sbBaseMain, 0);
			Controls.SetChildIndex(pnlBaseBottom, 0);
			Controls.SetChildIndex(pnlJanusBaseGrid, 0);
			Controls.SetChildIndex(progressBaseMain, 0);
			((ISupportInitialize)BottomRebar1).EndInit();
			((ISupportInitialize)LeftRebar1).EndInit();
			((ISupportInitialize)RightRebar1).EndInit();
			PanelContBaseBottom.ResumeLayout(false);
			pnlBaseControl.ResumeLayout(false);
			pnlBaseControl.PerformLayout();
			((ISupportInitialize)pnlBaseBottom).EndInit();
			pnlBaseBottom.ResumeLayout(false);
			((ISupportInitialize)CommandManagerBaseMain).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)CommandBarBase).EndInit();
			((ISupportInitialize)CommandBarFromSetting).EndInit();
			pnlJanusBaseGridContainer.ResumeLayout(false);
			pnlBaseMain.ResumeLayout(false);
			((ISupportInitialize)pnlJanusBaseGrid).EndInit();
			pnlJanusBaseGrid.ResumeLayout(false);
			((ISupportInitialize)toolBarBaseMain).EndInit();
			toolBarBaseMain.ResumeLayout(false);
			((ISupportInitialize)CommandBarBaseSetting).EndInit();
			((ISupportInitialize)gbBaseVoucherStat).EndInit();
			gbBaseVoucherStat.ResumeLayout(false);
			((ISupportInitialize)PanelManagerMain).EndInit();
			((ISupportInitialize)_dtAllReportsInfo).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Assigned to searchBox.MethodGetData; it returns the staff table loaded by MainShowSelect
		/// during construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable SearchBox_MethodGetData(string searchText)
		{
			// The search text is ignored; the whole staff table is always returned.
			return OperationClassStfStaff.MainTable;
		}
    }
}
