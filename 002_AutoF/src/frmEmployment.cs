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
		private BaseOperationClass.Auto.AutoEmployment FOperationEmployment = null;
		private BaseOperationClass.Auto.AutoEmpCollage FOperationCollage = null;
		private BaseOperationClass.Auto.AutoEmpEducation FOperationEducation = null;
		private BaseOperationClass.Auto.AutoEmpExprience FOperationExprience = null;
		private BaseOperationClass.Auto.AutoEmpLanguage FOperationLanguage = null;
		private BaseOperationClass.Auto.AutoEmpOtherAssist FOperationAssist = null;
		private BaseOperationClass.Auto.AutoEmpProficiency FOperationProficiency = null;
		private BaseOperationClass.Common.CommonInfo FOperationInfo = null;
		private BaseOperationClass.TBaseOperation.TMethodInfo FMethodInfo = null;

		#endregion

		#region Controls
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomEdit txtAdress;
		private CustomControls.CustomEdit txtEmailAdress;
		private CustomControls.CustomEdit txtAshnaee;
		private CustomControls.CustomEdit txtPeyment;
		private CustomControls.CustomEdit txtJobDecs;
		private CustomControls.CustomEdit txtTel;
		private CustomControls.CustomEdit txtIDCart;
		private CustomControls.CustomEdit txtIssusePlace;
		private CustomControls.CustomEdit txtDin;
		private CustomControls.CustomEdit txtKhedmat;
		private CustomControls.CustomEdit txtNationalCode;
		private CustomControls.CustomEdit txtFName;
		private CustomControls.CustomEdit txtLname;
		private CustomControls.CustomEdit txtFatherName;
		private CustomControls.CustomMaskEdit mskInterviewDate;
		private CustomControls.CustomComboBox cmbSix;
		private CustomControls.CustomEdit txtKindJob;
		private CustomControls.CustomEdit txtDescription;
		private CustomControls.CustomMaskEdit mskInterviewTime;
		private System.Windows.Forms.Label label1;
		private CustomControls.CustomEdit txtDate;
		private CustomControls.CustomEdit txtBirthDate;
		private CustomControls.CustomComboBox cmbTahol;
		private Janus.Windows.UI.Tab.UITab uiTab1;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
		private CustomControls.StringGridEX stringGridEX1;
		private System.Windows.Forms.Panel panel1;
		private CustomControls.StringGridEX stringGridEX2;
		private CustomControls.StringGridEX stringGridEX3;
		private System.Windows.Forms.Panel panel2;
		private CustomControls.StringGridEX stringGridEX4;
		private CustomControls.StringGridEX stringGridEX5;
		private System.Windows.Forms.Panel panel3;
		private CustomControls.StringGridEX stringGridEX6;
		private CustomControls.SearchBox searchBox1;
		private CustomControls.SearchBox searchBoxCommonType;
		private CustomControls.SearchBox searchBox2;
		private CustomControls.SearchBox searchBox3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
		private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
		private CustomControls.CustomComboBox cmbStatus;
		private Janus.Windows.EditControls.UIButton uiButton1;

		#endregion

		#region Constructors
		public frmEmployment()
		{
			InitializeComponent();
		}

		public frmEmployment(DataApp.TData AData)
			: base(AData)
		{
			InitializeComponent();
			ShowRalbetoButton = true;
			ButtonRalbetoClick += new EventHandler(OnButtonRalbetoClick);


			// Every operation object shares the same middle layer, so all of them run against the
			// same session and connection settings.
			FOperationEmployment = new AutoEmployment(this.FData.MiddleLayer);
			FOperationCollage = new AutoEmpCollage(this.FData.MiddleLayer);
			FOperationEducation = new AutoEmpEducation(this.FData.MiddleLayer);
			FOperationExprience = new AutoEmpExprience(this.FData.MiddleLayer);
			FOperationLanguage = new AutoEmpLanguage(this.FData.MiddleLayer);
			FOperationAssist = new AutoEmpOtherAssist(this.FData.MiddleLayer);
			FOperationProficiency = new AutoEmpProficiency(this.FData.MiddleLayer);
			FOperationInfo = new CommonInfo(this.FData.MiddleLayer);
			FMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
			// MainGrid
			this.FOperationClass = this.FOperationEmployment;

			// FOperationClass has to be assigned before these calls, because each one binds a
			// field to its editor on the main operation object. The text is the caption shown for
			// that field.
			this.FOperationClass.AddRealation(FOperationEmployment.Adress, txtAdress, "آدرس");
			this.FOperationClass.AddRealation(FOperationEmployment.KindJob, txtKindJob, "جنسیت");
			this.FOperationClass.AddRealation(FOperationEmployment.BirthDate, txtBirthDate, "تاریخ تولد");
			this.FOperationClass.AddRealation(FOperationEmployment.Date, txtDate, "تاریخ ثبت درخواست");
			this.FOperationClass.AddRealation(FOperationEmployment.Description, txtDescription, "شرح");
			this.FOperationClass.AddRealation(FOperationEmployment.Din, txtDin, "کد ملی");
			this.FOperationClass.AddRealation(FOperationEmployment.EmialAdress, txtEmailAdress, "آدرس ایمیل");
			this.FOperationClass.AddRealation(FOperationEmployment.FatherName, txtFatherName, "نام پدر");
			this.FOperationClass.AddRealation(FOperationEmployment.FName, txtFName, "نام");
			this.FOperationClass.AddRealation(FOperationEmployment.IDCart, txtIDCart, "شماره شناسنامه");
			this.FOperationClass.AddRealation(FOperationEmployment.InterviewDate, mskInterviewDate, "تاریخ مصاحبه");
			this.FOperationClass.AddRealation(FOperationEmployment.InterviewTime, mskInterviewTime, "ساعت مصاحبه");
			this.FOperationClass.AddRealation(FOperationEmployment.IssusePlace, txtIssusePlace, "محل صدور");
			this.FOperationClass.AddRealation(FOperationEmployment.JobDecs, txtJobDecs, "شرحی از تجربیات خود در مورد سمت محل درخواست شغل");
			this.FOperationClass.AddRealation(FOperationEmployment.Khedmat, txtKhedmat, "وضعیت خدمت وظیفه");
			this.FOperationClass.AddRealation(FOperationEmployment.Ashnaee, txtAshnaee, "آشنایی");
			this.FOperationClass.AddRealation(FOperationEmployment.Lname, txtLname, "نام خانوادگی");
			this.FOperationClass.AddRealation(FOperationEmployment.NationalCode, txtNationalCode, "کد ملی");
			this.FOperationClass.AddRealation(FOperationEmployment.peyment, txtPeyment, "ایمیل برای ارسال پیام پیامکی به داوطلب");
			this.FOperationClass.AddRealation(FOperationEmployment.Tel, txtTel, "تلفن همراه");
			this.FOperationClass.AddRealation(FOperationEmployment.tahol, cmbTahol, "وضعیت تاهل");
			this.FOperationClass.AddRealation(FOperationEmployment.Six, cmbSix, "جنسیت");
			this.FOperationClass.AddRealation(FOperationEmployment.StatusId, cmbStatus, "ویژه");

			searchBox1.MethodGetData = dkmUAXykym;
			searchBox1.SetDataGrid = FOperationInfo.SetDataGrid1;
			searchBox1.KeyFieldName = FOperationInfo.KeyFieldName;
			searchBox1.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;

			searchBoxCommonType.SetDataGrid = SetCommonTypeDataGrid;
			searchBoxCommonType.MethodGetData = r6LUE3ip14;
			searchBoxCommonType.KeyFieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31122);
			searchBoxCommonType.Desc1FieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31142);
			FOnOpenMainSp += OpenMainSp;

			// Any edit in the detail grids marks the form as changed, so it can tell there are
			// unsaved edits even when no bound field was touched.
			stringGridEX1.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			stringGridEX2.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			stringGridEX3.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			stringGridEX4.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			stringGridEX5.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
			stringGridEX6.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;

			// Clearing first keeps manual filters from piling up, so only this one filter applies
			// to the following query.
			this.FMethodInfo.Filters.ClearManualFilter();
			this.FMethodInfo.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31166), -100, Types.FilterInfo.eOperationType.Equal);

			FOperationInfo.MainShowSelect(this.FData.SessionId, FMethodInfo);

			//datatable 
			FillAssistTypeDataTable();
			// Both lookup tables must exist before a search box asks for them, otherwise
			// GetCommonTypeDataTable returns null.
			FillStatusDataTable();

			searchBox2.MethodGetData = MR5UFJFc0Y;
			searchBox2.SetDataGrid = FOperationInfo.SetDataGrid1;
			searchBox2.KeyFieldName = FOperationInfo.KeyFieldName;
			searchBox2.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;
			searchBox3.MethodGetData = LjWUJbwZiH;
			searchBox3.SetDataGrid = FOperationInfo.SetDataGrid1;
			searchBox3.KeyFieldName = FOperationInfo.KeyFieldName;
			searchBox3.Desc1FieldName = FOperationInfo.CommonDesc.GridFieldName;
			
			// Clearing first leaves the "seen" checkbox as the only editable column in the main
			// grid.
			MainGrid.EditableColumn.Clear();
			CustomControls.EditableColumnItem ltItem = new CustomControls.EditableColumnItem(FOperationEmployment.HasSee.GridFieldName, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31194), CustomControls.EditableColumnItem.eColumnType.CheckBox);
			MainGrid.EditableColumn.Add(ltItem);
		}
		/// <summary>
		/// Sends a text message to each selected applicant, or to the current row when nothing is
		/// selected. With an empty list the dialog still opens with an empty table.
		/// </summary>
		private void OnButtonRalbetoClick(object sender, EventArgs e)
		{
			List<DataRow> rows = MainGrid.GetSelectedOrCurrentDataRow();
			using (System.Data.DataTable ralbetoTable = new System.Data.DataTable())
			{
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31218), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31230), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31246), typeof(Int32));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31266), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31296), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31322), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31338), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31374), typeof(string));
				ralbetoTable.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31394), typeof(string));
				// Each row holds exactly nine values in the order of the nine columns above, so
				// adding or removing a column means changing this array too. The full name is the
				// first name, one space, then the last name, for example "Ali Rezaei". The third
				// column is typed Int32 and gets null, which is stored as DBNull.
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
				// The using block disposes the dialog once it closes, and the outer block disposes
				// the table after the dialog has finished with it.
				using (BaseF2.frmRalbetoProgress newForm = new BaseF2.frmRalbetoProgress(this.FData, this.FFormInfo.FormId, ralbetoTable, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31432), CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(31444)))
				{
					newForm.ShowDialog();
				}
			}
		}

		#endregion

		#region SearchBox

		/// <summary>
		/// Rebuilds the lookup grid with a hidden key column and a visible description column. The
		/// caption depends on which list is active. Any exception, including obj not being a
		/// CustomGrid, returns false and puts the message in ErrorMessage instead of throwing.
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
		protected int _CommonTypeId;
		protected System.Data.DataTable _AssistTypeDataTable;
		protected System.Data.DataTable _StatusDataTable;

		#endregion

		#region Class Methods
		/// <summary>
		/// Two-row lookup with a bool key: false first, then true.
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
		/// -1 selects the assist-type list and -2 the status list. Any other id returns null.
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
		/// Raised by all six detail grids.
		/// </summary>
		private void StringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
		{
			IsChangedFieldValue = true;
		}

		/// <summary>
		/// The row-change handler is detached while the main query runs, so loading the data does
		/// not fire a row change for every row. It is reattached only when data comes back. After
		/// an error and a null result it stays detached until the next successful load.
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
			MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
			return dt;
		}

		/// <summary>
		/// Tag keeps a copy of the last selected gender value.
		/// </summary>
		private void cmbSix_SelectedValueChanged(object sender, EventArgs e)
		{
			cmbSix.Tag = cmbSix.SelectedValue;
		}

		/// <summary>
		/// The stored values of the row are used as indexes into the combo items, so each combo's
		/// item order has to match the stored codes. A null row skips the combos and passes 0 as
		/// the job id.
		/// </summary>
		private void MainGrid_CurrentRowChanged(DataRow row)
		{
			if (row != null)
			{
				cmbSix.SelectedItem = cmbSix.Items[row[FOperationEmployment.Six.GridFieldName]];
				cmbTahol.SelectedItem = cmbTahol.Items[row[FOperationEmployment.tahol.GridFieldName]];
				cmbStatus.SelectedItem = cmbStatus.Items[row[FOperationEmployment.StatusId.GridFieldName]];
			}
			KZSUqOhuu8(row == null ? 0 : row[FOperationEmployment.SiteJobID.GridFieldName]);
		}

		#endregion
	}
}
