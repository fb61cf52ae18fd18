/*
 * A form for linking drivers to cars. The top grid lists cars, the right grid lists persons (the
 * driver type by default, or everyone), and the left grid lists the drivers assigned to the
 * current car. The move buttons insert or delete assignment rows through one shared car-driver
 * object, and a toolbar command rewrites an assignment's setup date. Each change ends by reloading
 * the left grid from the current top row through ShowCarDrivers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Types;
using DataApp;
using BaseOperationClass;
using CustomControls;
using BaseF2;
using System.Resources;
using BaseOperationClass.Common;

namespace SaleF
{
	public class frmCarDriver : frmBasicSelect
	{
		/// <summary>
		/// Shared by the insert, delete and update handlers. Field values set by one handler stay
		/// on this object for later calls, so a handler that does not set a field inherits its last
		/// value.
		/// </summary>
		private global::BaseOperationClass.Sale.SaleCarDriver _saleCarDriver;

		private global::BaseOperationClass.Sale.SaleCar _saleCar;

		private global::BaseOperationClass.Common.PersonCompnay _personCompany;

		private global::System.ComponentModel.IContainer components;

		private global::CustomControls.CustomMaskEdit txtDate;

		private global::CustomControls.SearchBox sbCar;

		private global::CustomControls.SearchBox sbDriver;

		private global::CustomControls.CustomMaskEdit txtEditSetupDate;

		private global::CustomControls.CustomMaskEdit txtSetupDate;

		private global::Janus.Windows.UI.CommandBars.UICommandManager commandManager;

		private global::Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;

		private global::Janus.Windows.UI.CommandBars.UICommandBar cmdBarMain;

		/// <summary>
		/// CommandClick compares against this instance, so it is the command placed on cmdBarMain
		/// that triggers the update, not cmdUpdate1.
		/// </summary>
		private global::Janus.Windows.UI.CommandBars.UICommand cmdUpdate;

		private global::Janus.Windows.UI.CommandBars.UICommand cmdUpdate1;

		private global::Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;

		private global::Janus.Windows.UI.CommandBars.UIRebar RightRebar1;

		private global::Janus.Windows.UI.CommandBars.UIRebar TopRebar1;

		/// <summary>
		/// Switches the right grid's data source. Both of its states rebind that grid.
		/// </summary>
		private global::CustomControls.CustomCheckBox chkShowAllPersons;

		private global::Janus.Windows.EditControls.UIButton btnNewPerson;

		/// <summary>
		/// Without data, the operation objects stay unset, so the handlers cannot run.
		/// </summary>
		public frmCarDriver()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The three operation objects share the caller's middle layer, and every call is made with
		/// the session id from the same data object.
		/// </summary>
		public frmCarDriver(TData AData)
			: base(AData)
		{
			InitializeComponent();
			_saleCarDriver = new global::BaseOperationClass.Sale.SaleCarDriver(base.FData.MiddleLayer);
			_saleCar = new global::BaseOperationClass.Sale.SaleCar(base.FData.MiddleLayer);
			_personCompany = new global::BaseOperationClass.Common.PersonCompnay(base.FData.MiddleLayer);
		}

		/// <summary>
		/// Fills the car grid and the driver-type person list when the form opens. The assignment
		/// grid stays empty until a car row becomes current.
		/// </summary>
		private void frmCarDriver_Load(object sender, global::System.EventArgs e)
		{
			string message = "";
			_saleCar.MainShowSelect(base.FData.SessionId);
			// Any message written by the binding call is discarded here and in the other
			// SetDataGrid1 calls.
			_saleCar.SetDataGrid1(GridTop, _arrInfoColumnValue, ref message);
			// The same person-type code is used when "show all" is cleared, so change both places
			// together.
			_personCompany.ShowForSpecialPersonType(base.FData.SessionId, 10000020);
			_personCompany.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref message);
		}

		private void btnOneToLeft_Click(object sender, global::System.EventArgs e)
		{
			// The car and driver ids come from the values that the car and person objects
			// currently hold, not from a row read in this handler.
			_saleCarDriver.CarId.Value = _saleCar.CarId.Value;
			_saleCarDriver.DriverId.Value = _personCompany.PersonId.Value;
			// The setup date is passed as the mask box's raw text.
			_saleCarDriver.SetupDate.Value = txtSetupDate.Text;
			_saleCarDriver.MainInsert(base.FData.SessionId);
			ShowCarDrivers(GridTop.GetCurrentRow(false));
		}

		/// <summary>
		/// Reloads the drivers of the car in the given row into the left grid. A null row leaves
		/// the grid untouched.
		/// </summary>
		private void ShowCarDrivers(DataRow row)
		{
			if (row == null)
			{
				return;
			}
			global::BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new global::BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
			global::Types.FilterInfo.eOperationType eQ = default(global::Types.FilterInfo.eOperationType);
			// Filters the car-driver list by the selected car's id. It reads the id from the top
			// row using the car-driver's grid field name, so the car grid must expose a column
			// with that same name. The operation type is left at the enum default.
			tMethodInfo.Filters.AddManualFilters(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25276), row[_saleCarDriver.CarId.GridFieldName], eQ);
			_saleCarDriver.MainShowSelect(base.FData.SessionId, tMethodInfo);
			string message = "";
			_saleCarDriver.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref message);
		}

		private void GridTop_CurrentRowChanged(DataRow row)
		{
			if (row == null)
			{
				return;
			}
			ShowCarDrivers(row);
		}

		private void btnMultiToLeft_Click(object sender, global::System.EventArgs e)
		{
			// One car-driver object is reused for every checked person. The car id and setup date
			// are the same on each pass, and only the driver id changes. With no checked rows
			// nothing is inserted, but the list is still refreshed.
			foreach (GridEXRow item in GridRigth.gridMain.GetCheckedRows())
			{
				_saleCarDriver.CarId.Value = _saleCar.CarId.Value;
				// The driver id is read from each checked row's cell named by PersonId.FieldName,
				// so the person grid must have a column with that name.
				_saleCarDriver.DriverId.Value = item.Cells[_personCompany.PersonId.FieldName].Value;
				_saleCarDriver.SetupDate.Value = txtSetupDate.Text;
				_saleCarDriver.MainInsert(base.FData.SessionId);
			}
			// If no car row is current, ShowCarDrivers returns early and the left grid keeps its
			// old contents.
			ShowCarDrivers(GridTop.GetCurrentRow(false));
		}

		private void btnOneToRigth_Click(object sender, global::System.EventArgs e)
		{
			// This handler reads nothing from the left grid. The delete targets whatever
			// assignment id the shared car-driver object holds at that moment.
			_saleCarDriver.CarDriverId.Value = _saleCarDriver.CarDriverId.Value;
			_saleCarDriver.MainDelete(base.FData.SessionId);
			ShowCarDrivers(GridTop.GetCurrentRow(false));
		}

		private void btnMultiToRigth_Click(object sender, global::System.EventArgs e)
		{
			// Each checked assignment row is deleted by its own id, one call per row.
			foreach (GridEXRow item in GridLeft.gridMain.GetCheckedRows())
			{
				// Leaves the id of the last deleted row on the shared object, where later handlers
				// see it.
				_saleCarDriver.CarDriverId.Value = item.Cells[_saleCarDriver.CarDriverId.FieldName].Value;
				_saleCarDriver.MainDelete(base.FData.SessionId);
			}
			ShowCarDrivers(GridTop.GetCurrentRow(false));
		}

		/// <summary>
		/// Copies the row's setup date into the edit box, so the update command starts from the
		/// stored value.
		/// </summary>
		private void GridLeft_CurrentRowChanged(DataRow row)
		{
			if (row == null)
			{
				return;
			}
			((Control)txtEditSetupDate).Text = row[_saleCarDriver.SetupDate.GridFieldName].ToString();
		}

		/// <summary>
		/// Only cmdUpdate is acted on; other commands pass through without effect.
		/// </summary>
		private void commandManager_CommandClick(object sender, global::Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			// Reference comparison: only the exact cmdUpdate instance matches.
			if (e.Command == cmdUpdate)
			{
				_saleCarDriver.CarDriverId.Value = _saleCarDriver.CarDriverId.Value;
				_saleCarDriver.CarId.Value = _saleCarDriver.CarId.Value;
				_saleCarDriver.DriverId.Value = _saleCarDriver.DriverId.Value;
				// Only the setup date comes from the screen. The other fields keep whatever the
				// car-driver object already holds.
				_saleCarDriver.SetupDate.Value = txtEditSetupDate.Text;
				_saleCarDriver.MainUpdate(base.FData.SessionId);
				ShowCarDrivers(GridTop.GetCurrentRow(false));
			}
		}

		/// <summary>
		/// Switches the right grid between every person and only the people of the driver type. The
		/// grid is rebound in both cases.
		/// </summary>
		private void chkShowAllPersons_CheckedChanged(object sender, global::System.EventArgs e)
		{
			string message = "";
			if (chkShowAllPersons.Checked)
			{
				// MainShowSelect is called without filters here.
				_personCompany.MainShowSelect(base.FData.SessionId);
			}
			else
			{
				_personCompany.ShowForSpecialPersonType(base.FData.SessionId, 10000020);
			}
			_personCompany.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref message);
		}

		private void btnNewPerson_Click(object sender, global::System.EventArgs e)
		{
			// Opens another form through the data object and hands it that same object. The right
			// grid is not reloaded afterwards, so a newly added person shows only after the list
			// is rebound, for example by toggling the check box.
			base.FData.CreateForm(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25290), aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25310), aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25342), 123, true, null, null, null, true, false, new object[] { base.FData });
		}

		/// <summary>
		/// Frees the components container, which owns commandManager, before the base form cleans
		/// up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds this form's own controls and hooks every event handler shown above. The grids,
		/// panels and move buttons are not declared in this class. They are only resized,
		/// reparented and wired here, so the base form must create them before this runs. Layout is
		/// suspended at the start and resumed at the end, so the size and dock settings apply
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			global::CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new global::CustomControls.Common.TreeModeOptionClass();
			global::CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new global::CustomControls.Common.TreeModeOptionClass();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmCarDriver));
			txtDate = new global::CustomControls.CustomMaskEdit();
			sbCar = new global::CustomControls.SearchBox();
			sbDriver = new global::CustomControls.SearchBox();
			txtSetupDate = new global::CustomControls.CustomMaskEdit();
			txtEditSetupDate = new global::CustomControls.CustomMaskEdit();
			commandManager = new global::Janus.Windows.UI.CommandBars.UICommandManager(components);
			BottomRebar1 = new global::Janus.Windows.UI.CommandBars.UIRebar();
			cmdBarMain = new global::Janus.Windows.UI.CommandBars.UICommandBar();
			cmdUpdate = new global::Janus.Windows.UI.CommandBars.UICommand(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25370));
			cmdUpdate1 = new global::Janus.Windows.UI.CommandBars.UICommand(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25390));
			LeftRebar1 = new global::Janus.Windows.UI.CommandBars.UIRebar();
			RightRebar1 = new global::Janus.Windows.UI.CommandBars.UIRebar();
			TopRebar1 = new global::Janus.Windows.UI.CommandBars.UIRebar();
			chkShowAllPersons = new global::CustomControls.CustomCheckBox();
			btnNewPerson = new global::Janus.Windows.EditControls.UIButton();
			uiPanel3Container.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)pnlLeft).BeginInit();
			((Control)(object)pnlLeft).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)pnlRigth).BeginInit();
			((Control)(object)pnlRigth).SuspendLayout();
			uiPanel0Container.SuspendLayout();
			uiPanel1Container.SuspendLayout();
			uiPanel2Container.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)pnlTop).BeginInit();
			((Control)(object)pnlTop).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)pnlButton).BeginInit();
			((Control)(object)pnlButton).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)commandManager).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cmdBarMain).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TopRebar1).BeginInit();
			((Control)(object)TopRebar1).SuspendLayout();
			SuspendLayout();
			((Control)(object)uiPanel3Container).Size = new global::System.Drawing.Size(32, 228);
			((Control)(object)btnOneToRigth).Click += btnOneToRigth_Click;
			((Control)(object)btnMultiToLeft).Click += btnMultiToLeft_Click;
			pnlLeft.CaptionVisible = global::Janus.Windows.UI.InheritableBoolean.False;
			((Control)(object)pnlLeft).Location = new global::System.Drawing.Point(0, 240);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlLeft).Size = new global::System.Drawing.Size(287, 228);
			((Control)(object)GridTop).Size = new global::System.Drawing.Size(608, 208);
			GridTop.CurrentRowChanged += GridTop_CurrentRowChanged;
			pnlRigth.CaptionVisible = global::Janus.Windows.UI.InheritableBoolean.False;
			((Control)(object)pnlRigth).Location = new global::System.Drawing.Point(323, 240);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlRigth).Size = new global::System.Drawing.Size(285, 228);
			((Control)(object)GridRigth).Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			((Control)(object)GridRigth).Dock = DockStyle.None;
			((Control)(object)GridRigth).Location = new global::System.Drawing.Point(0, 26);
			((Control)(object)GridRigth).Size = new global::System.Drawing.Size(281, 174);
			((Control)(object)uiPanel0Container).Size = new global::System.Drawing.Size(608, 208);
			uiPanel1Container.Controls.Add((Control)(object)txtEditSetupDate);
			((Control)(object)uiPanel1Container).Location = new global::System.Drawing.Point(0, 0);
			((Control)(object)uiPanel1Container).Size = new global::System.Drawing.Size(287, 228);
			uiPanel1Container.Controls.SetChildIndex((Control)(object)GridLeft, 0);
			uiPanel1Container.Controls.SetChildIndex((Control)(object)txtEditSetupDate, 0);
			uiPanel2Container.Controls.Add((Control)(object)btnNewPerson);
			uiPanel2Container.Controls.Add((Control)(object)chkShowAllPersons);
			uiPanel2Container.Controls.Add((Control)(object)txtSetupDate);
			((Control)(object)uiPanel2Container).Location = new global::System.Drawing.Point(4, 0);
			((Control)(object)uiPanel2Container).Size = new global::System.Drawing.Size(281, 228);
			uiPanel2Container.Controls.SetChildIndex((Control)(object)txtSetupDate, 0);
			uiPanel2Container.Controls.SetChildIndex((Control)(object)GridRigth, 0);
			uiPanel2Container.Controls.SetChildIndex((Control)(object)chkShowAllPersons, 0);
			uiPanel2Container.Controls.SetChildIndex((Control)(object)btnNewPerson, 0);
			((Control)(object)GridLeft).Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			((Control)(object)GridLeft).Dock = DockStyle.None;
			((Control)(object)GridLeft).Size = new global::System.Drawing.Size(285, 201);
			GridLeft.CurrentRowChanged += GridLeft_CurrentRowChanged;
			((Control)(object)btnMultiToRigth).Click += btnMultiToRigth_Click;
			((Control)(object)btnOneToLeft).Click += btnOneToLeft_Click;
			((Control)(object)pnlTop).Location = new global::System.Drawing.Point(0, 28);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlTop).Size = new global::System.Drawing.Size(608, 212);
			((Control)(object)pnlButton).Location = new global::System.Drawing.Point(287, 240);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlButton).Size = new global::System.Drawing.Size(36, 228);
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlTop).Id = new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25410));
			PanelManagerMain.Panels.Add(pnlTop);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlRigth).Id = new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25486));
			PanelManagerMain.Panels.Add(pnlRigth);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlButton).Id = new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25562));
			PanelManagerMain.Panels.Add(pnlButton);
			((global::Janus.Windows.UI.Dock.UIPanelBase)pnlLeft).Id = new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25638));
			PanelManagerMain.Panels.Add(pnlLeft);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25714)), global::Janus.Windows.UI.Dock.PanelDockStyle.Top, new global::System.Drawing.Size(608, 212), true);
			PanelManagerMain.AddDockPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25790)), global::Janus.Windows.UI.Dock.PanelDockStyle.Right, new global::System.Drawing.Size(285, 228), true);
			PanelManagerMain.AddDockPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25866)), global::Janus.Windows.UI.Dock.PanelDockStyle.Right, new global::System.Drawing.Size(36, 228), true);
			PanelManagerMain.AddDockPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(25942)), global::Janus.Windows.UI.Dock.PanelDockStyle.Left, new global::System.Drawing.Size(287, 228), true);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26018)), new global::System.Drawing.Point(195, 476), new global::System.Drawing.Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26094)), new global::System.Drawing.Point(327, 469), new global::System.Drawing.Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26170)), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26246)), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26322)), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26398)), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26474)), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			txtDate.BehaviorMonthButton = global::CustomControls.CustomMaskEdit.eBehaviorMonthButton.CurrentDate;
			txtDate.ButtonStyle = global::Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
			txtDate.CalendarType = global::CustomControls.Common.eCalendarType.Miladi;
			txtDate.FuncMiladyToShamsi = null;
			txtDate.FuncShamsiToMiladi = null;
			txtDate.GetDate = null;
			txtDate.GetTime = null;
			txtDate.HourLenght = 2;
			txtDate.LabelPosition = global::CustomControls.Common.eLabelPosition.Left;
			txtDate.LabelText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26550);
			txtDate.LabelVisable = true;
			txtDate.LinkMaskEdit = null;
			((Control)txtDate).Location = new global::System.Drawing.Point(347, 57);
			((global::Janus.Windows.GridEX.EditControls.MaskedEditBox)txtDate).Mask = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26560);
			((Control)txtDate).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26584);
			txtDate.ShowMonthButton = false;
			((Control)txtDate).Size = new global::System.Drawing.Size(100, 20);
			((Control)txtDate).TabIndex = 3;
			txtDate.TextType = global::CustomControls.CustomMaskEdit.eTextType.Date;
			((global::Janus.Windows.GridEX.EditControls.EditBase)txtDate).VisualStyle = global::Janus.Windows.GridEX.VisualStyle.Office2007;
			sbCar.AllowChangeHeight = false;
			sbCar.AllowOnlineSearch = true;
			sbCar.BackColor = global::System.Drawing.Color.Transparent;
			sbCar.ColorScheme = null;
			sbCar.Desc1FieldName = null;
			sbCar.Desc1Value = "";
			sbCar.Desc1With = 100;
			sbCar.Desc2FieldName = null;
			sbCar.Desc2Value = "";
			sbCar.Font = new global::System.Drawing.Font(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26612), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
			sbCar.GridFont = new global::System.Drawing.Font(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26628), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
			sbCar.GridShowMode = global::CustomControls.SearchBox.eGridShowMode.Normal;
			sbCar.InfoColumnValue = null;
			sbCar.KeyFieldName = null;
			sbCar.KeyValue = null;
			sbCar.LabelPosition = global::CustomControls.Common.eLabelPosition.Left;
			sbCar.LabelText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26644);
			sbCar.LabelVisable = true;
			sbCar.Location = new global::System.Drawing.Point(106, 3);
			sbCar.MethodGetData = null;
			sbCar.MultiSelect = false;
			sbCar.MultiSelectShowMode = global::CustomControls.SearchBox.eMultiSelectShowMode.UnderMouse;
			sbCar.Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26654);
			sbCar.NewRecordClass = null;
			sbCar.ReadOnly = false;
			sbCar.ReOpenDataTable = false;
			sbCar.RightToLeft = RightToLeft.Yes;
			sbCar.SaveGridInfo = null;
			sbCar.ShowDesc2 = true;
			sbCar.ShowOpenFormButton = false;
			sbCar.Size = new global::System.Drawing.Size(341, 21);
			sbCar.SpecifySelectedRow = true;
			sbCar.TabIndex = 4;
			treeModeOptionClass3.ChildDataMember = null;
			treeModeOptionClass3.ExpandColumnDataMember = null;
			treeModeOptionClass3.ParentDataMember = null;
			sbCar.TreeModeOption = treeModeOptionClass3;
			sbCar.VisualStyleManager = null;
			sbDriver.AllowChangeHeight = false;
			sbDriver.AllowOnlineSearch = true;
			sbDriver.BackColor = global::System.Drawing.Color.Transparent;
			sbDriver.ColorScheme = null;
			sbDriver.Desc1FieldName = null;
			sbDriver.Desc1Value = "";
			sbDriver.Desc1With = 321;
			sbDriver.Desc2FieldName = null;
			sbDriver.Desc2Value = "";
			sbDriver.Font = new global::System.Drawing.Font(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26668), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
			sbDriver.GridFont = new global::System.Drawing.Font(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26684), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
			sbDriver.GridShowMode = global::CustomControls.SearchBox.eGridShowMode.Normal;
			sbDriver.InfoColumnValue = null;
			sbDriver.KeyFieldName = null;
			sbDriver.KeyValue = null;
			sbDriver.LabelPosition = global::CustomControls.Common.eLabelPosition.Left;
			sbDriver.LabelText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26700);
			sbDriver.LabelVisable = true;
			sbDriver.Location = new global::System.Drawing.Point(106, 30);
			sbDriver.MethodGetData = null;
			sbDriver.MultiSelect = false;
			sbDriver.MultiSelectShowMode = global::CustomControls.SearchBox.eMultiSelectShowMode.UnderMouse;
			sbDriver.Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26710);
			sbDriver.NewRecordClass = null;
			sbDriver.ReadOnly = false;
			sbDriver.ReOpenDataTable = false;
			sbDriver.RightToLeft = RightToLeft.Yes;
			sbDriver.SaveGridInfo = null;
			sbDriver.ShowDesc2 = false;
			sbDriver.ShowOpenFormButton = false;
			sbDriver.Size = new global::System.Drawing.Size(341, 21);
			sbDriver.SpecifySelectedRow = true;
			sbDriver.TabIndex = 6;
			treeModeOptionClass4.ChildDataMember = null;
			treeModeOptionClass4.ExpandColumnDataMember = null;
			treeModeOptionClass4.ParentDataMember = null;
			sbDriver.TreeModeOption = treeModeOptionClass4;
			sbDriver.VisualStyleManager = null;
			((Control)txtSetupDate).Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			txtSetupDate.BehaviorMonthButton = global::CustomControls.CustomMaskEdit.eBehaviorMonthButton.CurrentDate;
			txtSetupDate.ButtonStyle = global::Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
			txtSetupDate.CalendarType = global::CustomControls.Common.eCalendarType.Miladi;
			txtSetupDate.FuncMiladyToShamsi = null;
			txtSetupDate.FuncShamsiToMiladi = null;
			txtSetupDate.GetDate = null;
			txtSetupDate.GetTime = null;
			txtSetupDate.HourLenght = 2;
			txtSetupDate.LabelPosition = global::CustomControls.Common.eLabelPosition.Left;
			txtSetupDate.LabelText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26730);
			txtSetupDate.LabelVisable = true;
			txtSetupDate.LinkMaskEdit = null;
			((Control)txtSetupDate).Location = new global::System.Drawing.Point(3, 204);
			((global::Janus.Windows.GridEX.EditControls.MaskedEditBox)txtSetupDate).Mask = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26758);
			((Control)txtSetupDate).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26782);
			txtSetupDate.ShowMonthButton = false;
			((Control)txtSetupDate).Size = new global::System.Drawing.Size(75, 21);
			((Control)txtSetupDate).TabIndex = 12;
			txtSetupDate.TextType = global::CustomControls.CustomMaskEdit.eTextType.Date;
			((global::Janus.Windows.GridEX.EditControls.EditBase)txtSetupDate).VisualStyle = global::Janus.Windows.GridEX.VisualStyle.Office2007;
			((Control)txtEditSetupDate).Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			txtEditSetupDate.BehaviorMonthButton = global::CustomControls.CustomMaskEdit.eBehaviorMonthButton.CurrentDate;
			txtEditSetupDate.ButtonStyle = global::Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
			txtEditSetupDate.CalendarType = global::CustomControls.Common.eCalendarType.Miladi;
			txtEditSetupDate.FuncMiladyToShamsi = null;
			txtEditSetupDate.FuncShamsiToMiladi = null;
			txtEditSetupDate.GetDate = null;
			txtEditSetupDate.GetTime = null;
			txtEditSetupDate.HourLenght = 2;
			txtEditSetupDate.LabelPosition = global::CustomControls.Common.eLabelPosition.Left;
			txtEditSetupDate.LabelText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26810);
			txtEditSetupDate.LabelVisable = true;
			txtEditSetupDate.LinkMaskEdit = null;
			((Control)txtEditSetupDate).Location = new global::System.Drawing.Point(2, 205);
			((global::Janus.Windows.GridEX.EditControls.MaskedEditBox)txtEditSetupDate).Mask = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26838);
			((Control)txtEditSetupDate).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26862);
			txtEditSetupDate.ShowMonthButton = false;
			((Control)txtEditSetupDate).Size = new global::System.Drawing.Size(75, 21);
			((Control)txtEditSetupDate).TabIndex = 13;
			txtEditSetupDate.TextType = global::CustomControls.CustomMaskEdit.eTextType.Date;
			((global::Janus.Windows.GridEX.EditControls.EditBase)txtEditSetupDate).VisualStyle = global::Janus.Windows.GridEX.VisualStyle.Office2007;
			commandManager.BottomRebar = BottomRebar1;
			commandManager.CommandBars.AddRange(new global::Janus.Windows.UI.CommandBars.UICommandBar[1] { cmdBarMain });
			commandManager.Commands.AddRange(new global::Janus.Windows.UI.CommandBars.UICommand[1] { cmdUpdate1 });
			commandManager.ContainerControl = this;
			commandManager.Id = new global::System.Guid(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26888));
			commandManager.LeftRebar = LeftRebar1;
			commandManager.LockCommandBars = true;
			commandManager.RightRebar = RightRebar1;
			commandManager.ShowAddRemoveButton = global::Janus.Windows.UI.InheritableBoolean.False;
			commandManager.ShowCustomizeButton = global::Janus.Windows.UI.InheritableBoolean.False;
			commandManager.ShowQuickCustomizeMenu = false;
			commandManager.ShowToolTips = false;
			commandManager.TopRebar = TopRebar1;
			commandManager.VisualStyle = global::Janus.Windows.UI.VisualStyle.Office2007;
			commandManager.CommandClick += commandManager_CommandClick;
			BottomRebar1.CommandManager = commandManager;
			BottomRebar1.Dock = DockStyle.Bottom;
			((Control)BottomRebar1).Location = new global::System.Drawing.Point(0, 468);
			((Control)BottomRebar1).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26964);
			BottomRebar1.Size = new global::System.Drawing.Size(608, 0);
			cmdBarMain.CommandManager = commandManager;
			cmdBarMain.Commands.AddRange(new global::Janus.Windows.UI.CommandBars.UICommand[1] { cmdUpdate });
			cmdBarMain.Key = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(26992);
			cmdBarMain.Location = new global::System.Drawing.Point(0, 0);
			((Control)cmdBarMain).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27018);
			cmdBarMain.RowIndex = 0;
			cmdBarMain.Size = new global::System.Drawing.Size(25, 28);
			((Control)cmdBarMain).Text = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27048);
			cmdUpdate.Image = (global::System.Drawing.Image)componentResourceManager.GetObject(aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27074));
			cmdUpdate.Key = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27104);
			cmdUpdate.Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27124);
			cmdUpdate.ToolTipText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27142);
			cmdUpdate1.Key = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27168);
			cmdUpdate1.Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27188);
			LeftRebar1.CommandManager = commandManager;
			LeftRebar1.Dock = DockStyle.Left;
			((Control)LeftRebar1).Location = new global::System.Drawing.Point(0, 28);
			((Control)LeftRebar1).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27208);
			LeftRebar1.Size = new global::System.Drawing.Size(0, 440);
			RightRebar1.CommandManager = commandManager;
			RightRebar1.Dock = DockStyle.Right;
			((Control)RightRebar1).Location = new global::System.Drawing.Point(608, 28);
			((Control)RightRebar1).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27232);
			RightRebar1.Size = new global::System.Drawing.Size(0, 440);
			TopRebar1.CommandBars.AddRange(new global::Janus.Windows.UI.CommandBars.UICommandBar[1] { cmdBarMain });
			TopRebar1.CommandManager = commandManager;
			((Control)TopRebar1).Controls.Add((Control)cmdBarMain);
			TopRebar1.Dock = DockStyle.Top;
			((Control)TopRebar1).Location = new global::System.Drawing.Point(0, 0);
			((Control)TopRebar1).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27258);
			TopRebar1.Size = new global::System.Drawing.Size(608, 28);
			((Control)chkShowAllPersons).Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			((Control)chkShowAllPersons).BackColor = global::System.Drawing.Color.Transparent;
			((Control)chkShowAllPersons).Location = new global::System.Drawing.Point(164, 2);
			((Control)chkShowAllPersons).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27280);
			((Control)chkShowAllPersons).Size = new global::System.Drawing.Size(114, 19);
			((Control)chkShowAllPersons).TabIndex = 13;
			((Control)chkShowAllPersons).Text = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27304);
			chkShowAllPersons.CheckedChanged += chkShowAllPersons_CheckedChanged;
			btnNewPerson.Image = global::SaleF.Properties.Resources._1354371264_plus_16;
			((Control)btnNewPerson).Location = new global::System.Drawing.Point(3, 2);
			((Control)btnNewPerson).Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27338);
			((Control)btnNewPerson).Size = new global::System.Drawing.Size(22, 22);
			((Control)btnNewPerson).TabIndex = 14;
			btnNewPerson.ToolTipText = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27366);
			btnNewPerson.VisualStyle = global::Janus.Windows.UI.VisualStyle.Office2007;
			((Control)btnNewPerson).Click += btnNewPerson_Click;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(608, 468);
			base.Controls.Add((Control)LeftRebar1);
			base.Controls.Add((Control)RightRebar1);
			base.Controls.Add((Control)TopRebar1);
			base.Controls.Add((Control)BottomRebar1);
			base.Name = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27390);
			Text = aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ(27418);
			base.Load += frmCarDriver_Load;
			base.Controls.SetChildIndex((Control)(object)BottomRebar1, 0);
			base.Controls.SetChildIndex((Control)(object)TopRebar1, 0);
			base.Controls.SetChildIndex((Control)(object)RightRebar1, 0);
			base.Controls.SetChildIndex((Control)(object)LeftRebar1, 0);
			base.Controls.SetChildIndex((Control)(object)pnlTop, 0);
			base.Controls.SetChildIndex((Control)(object)pnlRigth, 0);
			base.Controls.SetChildIndex((Control)(object)pnlButton, 0);
			base.Controls.SetChildIndex((Control)(object)pnlLeft, 0);
			uiPanel3Container.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)pnlLeft).EndInit();
			((Control)(object)pnlLeft).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)pnlRigth).EndInit();
			((Control)(object)pnlRigth).ResumeLayout(false);
			uiPanel0Container.ResumeLayout(false);
			uiPanel1Container.ResumeLayout(false);
			uiPanel1Container.PerformLayout();
			uiPanel2Container.ResumeLayout(false);
			uiPanel2Container.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)pnlTop).EndInit();
			((Control)(object)pnlTop).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)pnlButton).EndInit();
			((Control)(object)pnlButton).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
			((global::System.ComponentModel.ISupportInitialize)commandManager).EndInit();
			((global::System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cmdBarMain).EndInit();
			((global::System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TopRebar1).EndInit();
			((Control)(object)TopRebar1).ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
