/*
 * Edits employment applicant records: a main grid bound to an AutoEmployment operation, edit
 * controls tied to its columns, and tabbed detail grids fed by search boxes. The data constructor
 * builds every operation object on the shared middle layer, binds controls, configures the search
 * boxes and fills two small lookup tables. OpenMainSp fetches the main table and hooks
 * MainGrid_CurrentRowChanged, which copies the current row's coded values into three combo boxes
 * and calls LoadMainTable with the row's SiteJobID. Any edit in a detail grid sets
 * IsChangedFieldValue. The extra button sends selected names and phone numbers to a
 * frmRalbetoProgress dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Types;
using Janus.Windows.GridEX;
using System.Data;
using BaseOperationClass;
using BaseF2;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;

namespace AutoF
{
    public partial class frmEmployment : BaseF2.frmBasicSimple
	{
		#region Private variables
		/// <summary>
		/// Main operation object; it becomes FOperationClass, and the GridFieldName of its column
		/// descriptors is the key used to read main-grid rows throughout this form.
		/// </summary>
		private BaseOperationClass.Auto.AutoEmployment FOperationEmployment = null;
		private BaseOperationClass.Auto.AutoEmpCollage c_objAutoEmpCollage = null;
		private BaseOperationClass.Auto.AutoEmpEducation c_objAutoEmpEducation = null;
		private BaseOperationClass.Auto.AutoEmpExprience c_objAutoEmpExprience = null;
		private BaseOperationClass.Auto.AutoEmpLanguage c_objAutoEmpLanguage = null;
		private BaseOperationClass.Auto.AutoEmpOtherAssist c_objAutoEmpOtherAssist = null;
		private BaseOperationClass.Auto.AutoEmpProficiency c_objAutoEmpProficiency = null;
		/// <summary>
		/// Common lookup operation whose KeyFieldName, CommonId, CommonDesc and SetDataGrid1 are
		/// shared by three search boxes and by both local lookup tables.
		/// </summary>
		private BaseOperationClass.Common.CommonInfo FOperationInfo = null;
		/// <summary>
		/// Carries the filter set that the constructor passes to FOperationInfo.MainShowSelect.
		/// </summary>
		private BaseOperationClass.TBaseOperation.TMethodInfo c_objMethodInfo = null;

		#endregion

		#region Controls
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomEdit txtRightRow4;
		private CustomControls.CustomEdit txtRightRow3;
		private CustomControls.CustomEdit txtRightRow2;
		private CustomControls.CustomEdit txtMiddleRow2;
		private CustomControls.CustomEdit txtMiddleRow3;
		private CustomControls.CustomEdit txtMiddleRow4;
		private CustomControls.CustomEdit txtMiddleRow6;
		private CustomControls.CustomEdit txtMiddleRow1;
		private CustomControls.CustomEdit txtLeftRow2;
		private CustomControls.CustomEdit txtLeftRow3;
		private CustomControls.CustomEdit txtLeftRow4;
		private CustomControls.CustomEdit txtLeftRow5;
		private CustomControls.CustomEdit txtLeftRow6;
		private CustomControls.CustomEdit txtContact;
		private CustomControls.CustomMaskEdit medDate;
		private CustomControls.CustomComboBox cmbFlag1;
		private CustomControls.CustomEdit txtFullRow1;
		private CustomControls.CustomEdit txtFullRow2;
		private CustomControls.CustomMaskEdit medTime;
		private System.Windows.Forms.Label lblTime;
		private CustomControls.CustomEdit txtLeftRow1;
		private CustomControls.CustomEdit txtRightRow6;
		private CustomControls.CustomComboBox cmbFlag2;
		private Janus.Windows.UI.Tab.UITab tabMain;
		private Janus.Windows.UI.Tab.UITabPage tpgGeneral;
		private Janus.Windows.UI.Tab.UITabPage tpgDetail1;
		private Janus.Windows.UI.Tab.UITabPage tpgDetail2;
		private Janus.Windows.UI.Tab.UITabPage tpgDetail3;
		private CustomControls.StringGridEX grdDetail1;
		private System.Windows.Forms.Panel pnlDetail1Bottom;
		private CustomControls.StringGridEX grdDetail1Bottom;
		private CustomControls.StringGridEX grdDetail2;
		private System.Windows.Forms.Panel pnlDetail2Bottom;
		private CustomControls.StringGridEX grdDetail2Bottom;
		private CustomControls.StringGridEX grdDetail3;
		private System.Windows.Forms.Panel pnlDetail3Bottom;
		private CustomControls.StringGridEX grdDetail3Bottom;
		private CustomControls.SearchBox sbDetail1;
		private CustomControls.SearchBox sbDetail2;
		private CustomControls.SearchBox sbDetail2Bottom;
		private CustomControls.SearchBox sbDetail3;
		private System.Windows.Forms.ContextMenuStrip cmsGrid;
		private System.Windows.Forms.ToolStripMenuItem mnuGridItem1;
		private System.Windows.Forms.ToolStripMenuItem mnuGridItem2;
		private Janus.Windows.UI.CommandBars.UICommand cmdExtra1;
		private Janus.Windows.UI.CommandBars.UICommand cmdOtherInfoItem;
		private CustomControls.CustomComboBox cmbStatus;
		private Janus.Windows.EditControls.UIButton btnTelegram;

		#endregion

		#region Constructors
		/// <summary>
		/// Builds only the controls; every operation field stays null and no handlers or bindings
		/// are attached, so the form cannot load data this way.
		/// </summary>
		public frmEmployment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here: the operation objects must exist before AddRealation, the search-box
		/// setup and the two Fill calls, all of which read their field descriptors.
		/// </summary>
		public frmEmployment(DataApp.TData AData)
			: base(AData)
		{
			InitializeComponent();
			ShowRalbetoButton = true;
			ButtonRalbetoClick += new EventHandler(OnButtonRalbetoClick);


			// All operation objects share FData.MiddleLayer, so they work against the same data
			// connection and message center.
			FOperationEmployment = new AutoEmployment(this.FData.MiddleLayer);
			c_objAutoEmpCollage = new AutoEmpCollage(this.FData.MiddleLayer);
			c_objAutoEmpEducation = new AutoEmpEducation(this.FData.MiddleLayer);
			c_objAutoEmpExprience = new AutoEmpExprience(this.FData.MiddleLayer);
			c_objAutoEmpLanguage = new AutoEmpLanguage(this.FData.MiddleLayer);
			c_objAutoEmpOtherAssist = new AutoEmpOtherAssist(this.FData.MiddleLayer);
			c_objAutoEmpProficiency = new AutoEmpProficiency(this.FData.MiddleLayer);
			FOperationInfo = new CommonInfo(this.FData.MiddleLayer);
			c_objMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
			// MainGrid
			this.FOperationClass = this.FOperationEmployment;

			// Each call links one column descriptor of the main operation to the control that
			// shows it, with a caption text.
			this.FOperationClass.AddRealation(FOperationEmployment.Adress, txtRightRow4, "آدرس");
			this.FOperationClass.AddRealation(FOperationEmployment.KindJob, txtFullRow1, "جنسیت");
			this.FOperationClass.AddRealation(FOperationEmployment.BirthDate, txtRightRow6, "تاریخ تولد");
			this.FOperationClass.AddRealation(FOperationEmployment.Date, txtLeftRow1, "تاریخ ثبت درخواست");
			this.FOperationClass.AddRealation(FOperationEmployment.Description, txtFullRow2, "شرح");
			this.FOperationClass.AddRealation(FOperationEmployment.Din, txtLeftRow2, "کد ملی");
			this.FOperationClass.AddRealation(FOperationEmployment.EmialAdress, txtRightRow3, "آدرس ایمیل");
			this.FOperationClass.AddRealation(FOperationEmployment.FatherName, txtContact, "نام پدر");
			this.FOperationClass.AddRealation(FOperationEmployment.FName, txtLeftRow5, "نام");
			this.FOperationClass.AddRealation(FOperationEmployment.IDCart, txtMiddleRow6, "شماره شناسنامه");
			this.FOperationClass.AddRealation(FOperationEmployment.InterviewDate, medDate, "تاریخ مصاحبه");
			this.FOperationClass.AddRealation(FOperationEmployment.InterviewTime, medTime, "ساعت مصاحبه");
			this.FOperationClass.AddRealation(FOperationEmployment.IssusePlace, txtMiddleRow1, "محل صدور");
			this.FOperationClass.AddRealation(FOperationEmployment.JobDecs, txtMiddleRow3, "شرحی از تجربیات خود در مورد سمت محل درخواست شغل");
			this.FOperationClass.AddRealation(FOperationEmployment.Khedmat, txtLeftRow3, "وضعیت خدمت وظیفه");
			this.FOperationClass.AddRealation(FOperationEmployment.Ashnaee, txtRightRow2, "آشنایی");
			this.FOperationClass.AddRealation(FOperationEmployment.Lname, txtLeftRow6, "نام خانوادگی");
			this.FOperationClass.AddRealation(FOperationEmployment.NationalCode, txtLeftRow4, "کد ملی");
			this.FOperationClass.AddRealation(FOperationEmployment.peyment, txtMiddleRow2, "ایمیل برای ارسال پیام پیامکی به داوطلب");
			this.FOperationClass.AddRealation(FOperationEmployment.Tel, txtMiddleRow4, "تلفن همراه");
			this.FOperationClass.AddRealation(FOperationEmployment.tahol, cmbFlag2, "وضعیت تاهل");
			this.FOperationClass.AddRealation(FOperationEmployment.Six, cmbFlag1, "جنسیت");
			this.FOperationClass.AddRealation(FOperationEmployment.StatusId, cmbStatus, "ویژه");

			// sbDetail1 gets its rows from OnGetTable1Data and draws them with the common
			// SetDataGrid1, using the key and description field names of FOperationInfo.
			sbDetail1.MethodGetData = OnGetTable1Data;
			sbDetail1.SetDataGrid = FOperationInfo.SetDataGrid1;
			sbDetail1.KeyFieldName = FOperationInfo.KeyFieldName;
			sbDetail1.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;

			// Unlike the other search boxes, sbDetail2 draws its grid with the local
			// SetCommonTypeDataGrid, whose columns depend on _CommonTypeId.
			sbDetail2.SetDataGrid = SetCommonTypeDataGrid;
			sbDetail2.MethodGetData = OnGetTable2Data;
			sbDetail2.KeyFieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31122);
			sbDetail2.Desc1FieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31142);
			// Registers OpenMainSp as the routine that supplies the main table.
			FOnOpenMainSp += OpenMainSp;

			// Top and bottom grids on every detail tab share one handler, so an edit anywhere
			// marks the form as changed.
			grdDetail1.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			grdDetail1Bottom.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			grdDetail2.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			grdDetail2Bottom.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			grdDetail3.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			grdDetail3Bottom.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;

			// Clearing first means the equality filter on value -100 is the only manual filter in
			// effect when MainShowSelect runs below.
			this.c_objMethodInfo.Filters.ClearManualFilter();
			this.c_objMethodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31166), -100, Types.FilterInfo.eOperationType.Equal);

			FOperationInfo.MainShowSelect(this.FData.SessionId, c_objMethodInfo);

			//datatable 
			FillAssistTypeDataTable();
			// Both lookup tables must be filled before GetCommonTypeDataTable is used; until then
			// it would return null even for -1 or -2.
			FillStatusDataTable();

			// sbDetail2Bottom and sbDetail3 reuse the sbDetail1 setup and differ only in their
			// data loaders.
			sbDetail2Bottom.MethodGetData = OnGetTable3Data;
			sbDetail2Bottom.SetDataGrid = FOperationInfo.SetDataGrid1;
			sbDetail2Bottom.KeyFieldName = FOperationInfo.KeyFieldName;
			sbDetail2Bottom.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;
			sbDetail3.MethodGetData = OnGetTable4Data;
			sbDetail3.SetDataGrid = FOperationInfo.SetDataGrid1;
			sbDetail3.KeyFieldName = FOperationInfo.KeyFieldName;
			sbDetail3.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;
			
			// After clearing, HasSee is the only editable main-grid column, shown as a check box.
			MainGrid.EditableColumn.Clear();
			CustomControls.EditableColumnItem ltItem = new CustomControls.EditableColumnItem(FOperationEmployment.HasSee.GridFieldName, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31194), CustomControls.EditableColumnItem.eColumnType.CheckBox);
			MainGrid.EditableColumn.Add(ltItem);
		}
		/// <summary>
		/// Builds one row per selected row, or for the current row when none is selected, in a
		/// nine-column table; the full name goes in the first and seventh columns and Tel in the
		/// second, with every other cell null.
		/// </summary>
		private void OnButtonRalbetoClick(object sender, EventArgs e)
		{
			List<DataRow> rows = MainGrid.GetSelectedOrCurrentDataRow();
			// The table is disposed when this block ends; ShowDialog is modal, so the dialog is
			// closed before that happens.
			using (System.Data.DataTable ralbetoTable = new System.Data.DataTable())
			{
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31218), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31230), typeof(string));
				// The third column is Int32, but it always receives null, which the DataTable
				// stores as DBNull.
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31246), typeof(Int32));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31266), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31296), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31322), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31338), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31374), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31394), typeof(string));
				// Example: FName "Sara" and Lname "Karimi" give "Sara Karimi" in both name cells.
				// An empty row list still opens the dialog, with an empty table.
				foreach (DataRow row in rows)
				{
					ralbetoTable.Rows.Add(
					new object[] { row[FOperationEmployment.FName.GridFieldName].ToStringDBNULL() + " " +
							row[FOperationEmployment.Lname.GridFieldName].ToStringDBNULL(),
							row[FOperationEmployment.Tel.GridFieldName].ToStringDBNULL(),
							null,
							null,
							null,
							null,row[FOperationEmployment.FName.GridFieldName].ToStringDBNULL() + " " +
							row[FOperationEmployment.Lname.GridFieldName].ToStringDBNULL(),null,null
							});
				}
				// The dialog receives the session data, this form's id, the table and two fixed
				// strings.
				using (BaseF2.frmRalbetoProgress newForm = new BaseF2.frmRalbetoProgress(this.FData, this.FFormInfo.FormId, ralbetoTable, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31432), CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31444)))
				{
					newForm.ShowDialog();
				}
			}
		}

		#endregion

		#region SearchBox

		/// <summary>
		/// Matches the SearchBox SetDataGrid signature. Each call rebuilds the root columns: a
		/// hidden first column, then a text column whose caption is one text for _CommonTypeId -1
		/// and another for any other value, then binds ds. Any exception, including a
		/// NullReferenceException when obj is not a CustomGrid, returns false with its message in
		/// ErrorMessage.
		/// </summary>
		private bool SetCommonTypeDataGrid(object obj, Types.InfoColumnValue[] PropParam, ref string ErrorMessage, object ds = null)
		{
			bool Result = true;
			try
			{
				CustomControls.CustomGrid stringGrid = obj as CustomControls.CustomGrid;
				stringGrid.gridMain.RootTable.Columns.Clear();
				Janus.Windows.GridEX.GridEXColumn column = new Janus.Windows.GridEX.GridEXColumn(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31460), Janus.Windows.GridEX.ColumnType.Text);
				column.Visible = false;
				stringGrid.gridMain.RootTable.Columns.Add(column);
				column = new Janus.Windows.GridEX.GridEXColumn(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31480), Janus.Windows.GridEX.ColumnType.Text);
				column.Caption = _CommonTypeId == -1 ? CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31518) : CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31504);
				stringGrid.gridMain.RootTable.Columns.Add(column);
				stringGrid.DataSource = ds;
			}
			catch (System.Exception exc)
			{
				Result = false;
				ErrorMessage = exc.Message;
			}
			return Result;
		}

		#endregion

		#region Protected variables
		/// <summary>
		/// Selects which lookup applies: -1 picks the assist-type table and -2 the status table.
		/// Until assigned it is 0, which gives no table and the non -1 caption.
		/// </summary>
		protected int _CommonTypeId;
		/// <summary>
		/// These two lookup tables have the same columns as common lookups, named by
		/// FOperationInfo, so they can be drawn the same way.
		/// </summary>
		protected System.Data.DataTable _AssistTypeDataTable;
		protected System.Data.DataTable _StatusDataTable;

		#endregion

		#region Class Methods
		/// <summary>
		/// Two rows only: id false and id true, each with a fixed description; the id column is
		/// bool, not an integer key.
		/// </summary>
		private void FillAssistTypeDataTable()
		{
			_AssistTypeDataTable = new System.Data.DataTable();
			_AssistTypeDataTable.Columns.Add(FOperationInfo.CommonId.GridFieldName, typeof(bool));
			_AssistTypeDataTable.Columns.Add(FOperationInfo.CommonDesc.GridFieldName, typeof(string));
			System.Data.DataRow rowManual1 = _AssistTypeDataTable.NewRow();
			rowManual1[FOperationInfo.CommonId.GridFieldName] = false;
			rowManual1[FOperationInfo.CommonDesc.GridFieldName] = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31542);
			_AssistTypeDataTable.Rows.Add(rowManual1);
			rowManual1 = _AssistTypeDataTable.NewRow();
			rowManual1[FOperationInfo.CommonId.GridFieldName] = true;
			rowManual1[FOperationInfo.CommonDesc.GridFieldName] = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31562);
			_AssistTypeDataTable.Rows.Add(rowManual1);
		}
		/// <summary>
		/// Same two-row bool shape as the assist-type table, with its own descriptions.
		/// </summary>
		private void FillStatusDataTable()
		{
			_StatusDataTable = new System.Data.DataTable();
			_StatusDataTable.Columns.Add(FOperationInfo.CommonId.GridFieldName, typeof(bool));
			_StatusDataTable.Columns.Add(FOperationInfo.CommonDesc.GridFieldName, typeof(string));
			System.Data.DataRow rowManual1 = _StatusDataTable.NewRow();
			rowManual1[FOperationInfo.CommonId.GridFieldName] = false;
			rowManual1[FOperationInfo.CommonDesc.GridFieldName] = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31582);
			_StatusDataTable.Rows.Add(rowManual1);
			rowManual1 = _StatusDataTable.NewRow();
			rowManual1[FOperationInfo.CommonId.GridFieldName] = true;
			rowManual1[FOperationInfo.CommonDesc.GridFieldName] = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31610);
			_StatusDataTable.Rows.Add(rowManual1);
		}
		/// <summary>
		/// Example: -1 returns _AssistTypeDataTable, -2 returns _StatusDataTable, and 0 or any
		/// other value returns null.
		/// </summary>
		private System.Data.DataTable GetCommonTypeDataTable()
		{
			switch (_CommonTypeId)
			{
				case -1:
					return _AssistTypeDataTable;
				case -2:
					return _StatusDataTable;
			}
			return null;
		}

		/// <summary>
		/// Sender and event details are ignored; any change only raises the form's changed flag.
		/// </summary>
		private void StringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
		{
			IsChangedFieldValue = true;
		}

		/// <summary>
		/// Unhooks the row-change handler so no sync runs while the table is fetched. If MainShow
		/// returns null, an error is shown, null is returned and the handler stays unhooked until
		/// the next successful load.
		/// </summary>
		private System.Data.DataTable OpenMainSp()
		{
			MainGrid.CurrentRowChanged -= MainGrid_CurrentRowChanged;
			System.Data.DataTable dt = FOperationEmployment.MainShow(FData.SessionId, null);
			if (dt == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31634), null);
				return null;
			}
			// Rehooked only after a successful fetch, so each load leaves exactly one
			// subscription.
			MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
			// An empty list makes no row current, so the detail grids are loaded as for no row (their blank rows edit nothing).
			if (dt.Rows.Count == 0) { MainGrid_CurrentRowChanged(null); IsChangedFieldValue = false; }
			return dt;
		}

		/// <summary>
		/// Mirrors the selected value into Tag whenever the selection changes.
		/// </summary>
		private void cmbFlag1_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbFlag1.Tag = cmbFlag1.SelectedValue;
		}

		/// <summary>
		/// For a real row, the stored Six, tahol and StatusId values select the items of the three
		/// combo boxes; for a null row the combos keep their current selection.
		/// </summary>
		private void MainGrid_CurrentRowChanged(DataRow row)
		{
			if (row != null)
			{
				cmbFlag1.SelectedItem = cmbFlag1.Items[row[FOperationEmployment.Six.GridFieldName]];
				cmbFlag2.SelectedItem = cmbFlag2.Items[row[FOperationEmployment.tahol.GridFieldName]];
				cmbStatus.SelectedItem = cmbStatus.Items[row[FOperationEmployment.StatusId.GridFieldName]];
			}
			// Example: a null row loads with key 0; otherwise the row's SiteJobID value is passed
			// unchanged as an object.
			LoadMainTable(row == null ? 0 : row[FOperationEmployment.SiteJobID.GridFieldName]);
		}

		#endregion
	}
}
