/*
 * Shows a grid of tables from SysTables for the current session and lets the user tick or untick
 * each row's IsCtrl column, then save those ticks. The TData constructor creates oSysTables, loads
 * and configures the grid, and the designer method wires the grid's save and cell-press events. A
 * press on the IsCtrl column flips its value in both the cell and the bound DataRow. Saving sends
 * only the changed rows to SaveForCtrl and accepts the changes once it succeeds.
 */
namespace BaseF2
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::BaseOperationClass.System;
	using global::CustomControls;
	using global::DataApp;
	using global::Telerik.WinControls.UI;
	using global::System.Collections.Generic;
	using global::BaseOperationClass;
	using global::Janus.Windows.UI.Dock;
	using global::Janus.Windows.GridEX;

	public class frmLockTable : frmBase
	{
		/// <summary>
		/// Created only in the TData constructor; both event handlers depend on it for the IsCtrl
		/// column name and the save call.
		/// </summary>
		private global::BaseOperationClass.System.SysTables oSysTables;
		private global::System.ComponentModel.IContainer components;
		protected global::CustomControls.CustomGrid MainGrid;
		private global::Janus.Windows.UI.Dock.UIPanel uiPanel1;
		private global::Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
		private global::System.Windows.Forms.Label CountLable;

		public frmLockTable()
		{
			global::Janus.Windows.GridEX.Localization.GridEXLocalize.SetLocalizeCulture();
			this.components = null;
			this.InitializeComponent();
		}

		public frmLockTable(global::DataApp.TData AData) : base(AData)
		{
			global::Janus.Windows.GridEX.Localization.GridEXLocalize.SetLocalizeCulture();
			this.components = null;
			InitializeComponent();

			this.oSysTables = new global::BaseOperationClass.System.SysTables(AData.MiddleLayer);
			// The returned table is only tested for null here and is not bound to the grid by this
			// constructor.
			System.Data.DataTable dataTable = this.oSysTables.MainShow(AData.SessionId, null);
			// A null result only shows a message; the grid is still set up afterwards.
			if (dataTable == null)
			{
				AData.MiddleLayer.MessageCenter.ShowMessage(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(92858));
			}
			string text = "";
			this.oSysTables.SetDataGrid1(MainGrid, this._arrInfoColumnValue, ref text, null);
		}


		private void MainGridSaveBottonClick(object sender, System.EventArgs e)
		{
			string text = "";
			DataTable mainTable;
			// Only the changed rows of the grid's bound table are passed on, not the whole table.
			// This relies on the grid being bound through a BindingSource over a DataView; any
			// other binding gives null and throws here.
			global::Types.CommonTask.GetChengeOfDataTable(((MainGrid.DataSource as global::System.Windows.Forms.BindingSource).DataSource as System.Data.DataView).Table, out mainTable, out text);
			// When SaveForCtrl returns false, the rows keep their changed state, so the next save
			// sends the same edits again.
			if (!this.oSysTables.SaveForCtrl(this.FData.SessionId, mainTable))
			{
				this.FData.MiddleLayer.MessageCenter.ShowMessageError(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(92960), null);
			}
			else
			{
				// AcceptChanges clears the row states after a successful save, so those edits are
				// not picked up as changes next time.
				this.FData.MiddleLayer.MessageCenter.ShowMessage(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(93064));
				((MainGrid.DataSource as global::System.Windows.Forms.BindingSource).DataSource as System.Data.DataView).Table.AcceptChanges();
				
			}
		}

		private void MainGridCellMouseDown(object sender, global::CustomControls.CellMouseDownEventArgs e)
		{
			// Only a press on the IsCtrl column toggles; a press on any other cell falls through
			// untouched.
			if (((MainGrid.gridMain.RootTable.Columns.Contains(this.oSysTables.IsCtrl.GridFieldName)))&&(e.Cell.Column == MainGrid.gridMain.RootTable.Columns[this.oSysTables.IsCtrl.GridFieldName]))
			{
				// If the grid has no current row, the press is ignored and the cell keeps its
				// value.
				System.Data.DataRow r = MainGrid.GetCurrentRow(false);
				if(r != null)
				{
					// A DBNull cell counts as unticked, so the first click on an empty cell sets
					// it to true.
					if(e.Cell.Value != System.DBNull.Value && (bool)e.Cell.Value)
						e.Cell.Value = false;
					else
						e.Cell.Value = true;
					// The new value is also written to the bound DataRow so that the row shows up
					// as changed when saving.
					r[e.Cell.Column.DataMember] = e.Cell.Value;
				}
			}

		}
		/// <summary>
		/// Clean up any resources being used.
		/// <para />Title: پاک کردن هر منبع در حال استفاده
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The constructors set components to null, so it is disposed only if something
			// assigned it later.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 32-pixel panel docked at the top that holds the note label, with the grid
		/// filling the rest of the form, and attaches the save and cell-press handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainGrid = new global::CustomControls.CustomGrid();
			this.uiPanel1 = new global::Janus.Windows.UI.Dock.UIPanel();
			this.uiPanel1Container = new global::Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.CountLable = new global::System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
			this.uiPanel1.SuspendLayout();
			this.uiPanel1Container.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			// 
			// uiPanel1
			// 
			this.uiPanel1.Id = new global::System.Guid("84816579-1f3f-4336-953b-a56521fce058");
			this.PanelManagerMain.Panels.Add(this.uiPanel1);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new global::System.Guid("84816579-1f3f-4336-953b-a56521fce058"), global::Janus.Windows.UI.Dock.PanelDockStyle.Top, new global::System.Drawing.Size(465, 32), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new global::System.Guid("84816579-1f3f-4336-953b-a56521fce058"), new global::System.Drawing.Point(-1, -1), new global::System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainGrid.DataSource = null;
			this.MainGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.MainGrid.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.MainGrid.ImageList = null;
			this.MainGrid.KeyFieldName = null;
			this.MainGrid.Location = new global::System.Drawing.Point(0, 32);
			this.MainGrid.MustSaveColumn = false;
			this.MainGrid.Name = "MainGrid";
			this.MainGrid.PrintButtonMode = ((global::CustomControls.CustomGrid.ePrintButtonMode)(0));
			this.MainGrid.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.MainGrid.ShowCancelButton = false;
			this.MainGrid.ShowColumnHeader = true;
			this.MainGrid.ShowColumnSettingButton = true;
			this.MainGrid.ShowConfirmButton = false;
			this.MainGrid.ShowFilterButton = true;
			this.MainGrid.ShowFilterEditor = false;
			this.MainGrid.ShowGroupButton = true;
			this.MainGrid.ShowPrintButton = true;
			this.MainGrid.ShowSaveButton = true;
			this.MainGrid.ShowSearchPanel = true;
			this.MainGrid.ShowSelectorButton = true;
			this.MainGrid.ShowSumPanel = false;
			this.MainGrid.ShowToolBarPanel = true;
			this.MainGrid.ShowTotalRow = false;
			this.MainGrid.ShowUsageButton = false;
			this.MainGrid.ShowViewButton = true;
			this.MainGrid.Size = new global::System.Drawing.Size(465, 358);
			this.MainGrid.TabIndex = 4;
			this.MainGrid.TagSaveColumn = "";
			this.MainGrid.test = null;
			this.MainGrid.VisualFilter = null;
			this.MainGrid.SaveBottonClick += new System.EventHandler(this.MainGridSaveBottonClick);
			this.MainGrid.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.MainGridCellMouseDown);
			// 
			// uiPanel1
			// 
			this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanel1.InnerAreaStyle = global::Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
			this.uiPanel1.InnerContainer = this.uiPanel1Container;
			this.uiPanel1.Location = new global::System.Drawing.Point(0, 0);
			this.uiPanel1.Name = "uiPanel1";
			this.uiPanel1.Size = new global::System.Drawing.Size(465, 32);
			this.uiPanel1.TabIndex = 4;
			this.uiPanel1.Text = "UIPanel1";
			// 
			// uiPanel1Container
			// 
			this.uiPanel1Container.Controls.Add(this.CountLable);
			this.uiPanel1Container.Location = new global::System.Drawing.Point(1, 1);
			this.uiPanel1Container.Name = "uiPanel1Container";
			this.uiPanel1Container.Size = new global::System.Drawing.Size(463, 26);
			this.uiPanel1Container.TabIndex = 0;
			// 
			// CountLable
			// 
			this.CountLable.AutoSize = true;
			this.CountLable.BackColor = System.Drawing.Color.Transparent;
			this.CountLable.ForeColor = System.Drawing.Color.Maroon;
			this.CountLable.Location = new global::System.Drawing.Point(129, 8);
			this.CountLable.Name = "CountLable";
			this.CountLable.Size = new global::System.Drawing.Size(331, 13);
			this.CountLable.TabIndex = 0;
			this.CountLable.Text = "تیک به منزله بروز شدگی می باشد . هر قید احتیاج به تیک جدا گانه دارد .";
			// 
			// frmLockTable
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new global::System.Drawing.Size(465, 390);
			this.Controls.Add(this.MainGrid);
			this.Controls.Add(this.uiPanel1);
			this.Name = "frmLockTable";
			this.Text = MHMiddle.clsLanguage.GetTranslate("TitleUserTools");
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
			this.uiPanel1.ResumeLayout(false);
			this.uiPanel1Container.ResumeLayout(false);
			this.uiPanel1Container.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
