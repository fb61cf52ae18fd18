/*
 * Edits the cost lines of a dispatch result in a grid and passes them back to the parent
 * frmDispatchResult through its _DTDetail table. On load, the grid is bound to the parent's cached
 * table if there is one; otherwise it is bound to rows fetched from the server for
 * _DispatchResultId. Then a description column and a currency column are added. OK, or any command
 * in new-fill mode, stores a filtered copy of the grid's table on the parent, and cancel stores
 * null. The parent's _DTDetail is the shared state, read when the form opens and written when it
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Types;

namespace AutoF
{
	public class frmDispatchCost : frmBase
	{
		/// <summary>
		/// Supplies the server fetch and the column metadata; SetupColumns reads its field names,
		/// captions and widths, and LoadData reads its MainTable.
		/// </summary>
		private AutoDispatchResultCost _dispatchResultCost;

		protected int? _DispatchResultId;

		/// <summary>
		/// When true, commandBarMain_CommandClick takes the confirm path for every command, so the
		/// parent always receives the grid's lines.
		/// </summary>
		protected bool _isNewModeHaveFillTable;

		/// <summary>
		/// Must be non-null, since LoadData and commandBarMain_CommandClick dereference it without
		/// checking.
		/// </summary>
		protected frmDispatchResult _Parent;

		private IContainer components;

		private UIPanel uiPanelMain;

		private UIPanelInnerContainer uiPanelMainContainer;

		private CustomControls.StringGridEX gridCosts;

		private UICommandManager uiCommandManager;

		private UIRebar bottomRebar;

		private UICommandBar commandBarMain;

		private UICommand cmdOk;

		private UICommand cmdCancel;

		private UICommand cmdOkManager;

		private UICommand cmdCancelManager;

		private UIRebar leftRebar;

		private UIRebar rightRebar;

		private UIRebar topRebar;

		private ContextMenuStrip contextMenuGrid;

		private ToolStripMenuItem menuAddRow;

		private ToolStripMenuItem menuDeleteRows;

		/// <summary>
		/// Leaves _dispatchResultCost and _Parent unset, and LoadData and SetupColumns both need
		/// them.
		/// </summary>
		public frmDispatchCost()
		{
			RuntimeInitializer.Initialize();
			InitializeComponent();
		}

		public frmDispatchCost(DataApp.TData AData, int? DispatchResultId, frmDispatchResult Parent, bool isNewModeHaveFillTable)
			: base(AData)
		{
			RuntimeInitializer.Initialize();
			// Must be created before SetupColumns and LoadData run, since both read it. The
			// parameterless constructor never sets it.
			_dispatchResultCost = new AutoDispatchResultCost(FData.MiddleLayer);
			InitializeComponent();
			ShowFormInToolBar = false;
			_DispatchResultId = DispatchResultId;
			_Parent = Parent;
			_isNewModeHaveFillTable = isNewModeHaveFillTable;
			gridCosts.stringGrid.ChangedAnyValue += gridCosts_ChangedAnyValue;
		}

		private void gridCosts_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
		{
		}

		private void SetupColumns()
		{
			CustomControls.ColumnInfo columnInfo = new CustomControls.ColumnInfo(_dispatchResultCost.CostDesc.FieldName, _dispatchResultCost.CostDesc.Caption, _dispatchResultCost.CostDesc.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Default;
			gridCosts.stringGrid.ColInfo.Add(columnInfo);
			// The cost column binds to Cost.GridFieldName rather than FieldName, so that name must
			// exist in whichever table LoadData bound.
			columnInfo = new CustomControls.ColumnInfo(_dispatchResultCost.Cost.GridFieldName, _dispatchResultCost.Cost.Caption, _dispatchResultCost.Cost.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
			columnInfo.IsCurrency = true;
			gridCosts.stringGrid.ColInfo.Add(columnInfo);
			// Shows every column in ColInfo, so both added columns become visible.
			gridCosts.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.All);
		}

		private void frmDispatchCost_Load(object sender, EventArgs e)
		{
			// Data is bound before the columns are added.
			LoadData();
			SetupColumns();
		}

		private void LoadData()
		{
			// A null _DTDetail on the parent means nothing is cached yet, so the lines are fetched
			// from the server filtered by _DispatchResultId. Otherwise the parent's table is bound
			// directly and edits land in it.
			if (_Parent._DTDetail == null)
			{
				BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
				// Restricts the fetched rows to those whose filtered field equals
				// _DispatchResultId; the id is passed as-is, even when null.
				tMethodInfo.Filters.AddManualFilters(StringDecoder.Decode(20570), _DispatchResultId, FilterInfo.eOperationType.Equal);
				// A null result from MainShow means the fetch failed. The grid then stays unbound
				// and only an error message is shown.
				if (_dispatchResultCost.MainShow(base.FData.SessionId, tMethodInfo) == null)
				{
					base.FData.MiddleLayer.MessageCenter.ShowMessageError(StringDecoder.Decode(20606), null);
				}
				else
				{
					gridCosts.stringGrid.DataSource = _dispatchResultCost.MainTable;
				}
			}
			else
			{
				// Grid edits change the parent's table in place at once; OK later replaces it with
				// a copy, and cancel replaces it with null.
				gridCosts.stringGrid.DataSource = _Parent._DTDetail;
			}
		}

		private void commandBarMain_CommandClick(object sender, CommandEventArgs e)
		{
			if (e.Command == cmdOk || _isNewModeHaveFillTable)
			{
				// Copy() hands the parent a table detached from the grid, so later grid edits or
				// cleanup here do not alter what the parent holds. The confirm branch also runs
				// for any command when _isNewModeHaveFillTable is set, including cancel.
				DataTable gridTable = gridCosts.stringGrid.DataSource as DataTable;
				// If DataSource is not a DataTable, for example after a failed fetch left the grid
				// unbound, the parent receives null.
				_Parent._DTDetail = (gridTable == null) ? null : gridTable.Copy();
				if (_Parent._DTDetail != null)
				{
					// Walks backward so deleting a row never shifts the indexes still to be
					// visited.
					for (int num = _Parent._DTDetail.Rows.Count - 1; num >= 0; num--)
					{
						// A line is dropped if its first checked field is empty or its second
						// reads as 0 through ToInt(0). Rows already marked Deleted are skipped,
						// since reading their fields would throw.
						if (_Parent._DTDetail.Rows[num].RowState != DataRowState.Deleted && (_Parent._DTDetail.Rows[num][StringDecoder.Decode(20738)].ToStringDBNULL() == "" || _Parent._DTDetail.Rows[num][StringDecoder.Decode(20758)].ToInt(0) == 0))
						{
							_Parent._DTDetail.Rows[num].Delete();
						}
					}
					// Rows.Count still includes rows marked Deleted, so this is 0 only when the
					// table had no rows at all.
					if (_Parent._DTDetail.Rows.Count == 0)
					{
						// For example, 3 rows with 2 of them dropped still count 3, so the parent
						// keeps a table with 1 live row and 2 rows marked Deleted.
						_Parent._DTDetail = null;
					}
				}
				// _DTDetail is assigned before Close, so the value is already in place when the
				// form closes.
				Close();
			}
			else if (e.Command == cmdCancel)
			{
				// Cancel leaves the parent with null, whatever it held before the dialog opened.
				_Parent._DTDetail = null;
				Close();
			}
		}

		private void menuAddRow_Click(object sender, EventArgs e)
		{
			// Delegates to the grid control; the new row shows up in whichever table LoadData
			// bound.
			gridCosts.AddNewRow();
		}

		private void menuDeleteRows_Click(object sender, EventArgs e)
		{
			// Delegates to the grid control; on a bound parent table this removal takes effect
			// there at once.
			gridCosts.DeleteRows();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the OK and cancel commands on the top bar and a grid filling the panel below. It
		/// also wires the grid's context menu to the add and delete handlers and Load to
		/// frmDispatchCost_Load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AutoF.frmDispatchCost));
			uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
			uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			gridCosts = new CustomControls.StringGridEX();
			contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(components);
			menuAddRow = new System.Windows.Forms.ToolStripMenuItem();
			menuDeleteRows = new System.Windows.Forms.ToolStripMenuItem();
			uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(components);
			bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			commandBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
			cmdOk = new Janus.Windows.UI.CommandBars.UICommand(StringDecoder.Decode(20770));
			cmdCancel = new Janus.Windows.UI.CommandBars.UICommand(StringDecoder.Decode(20790));
			cmdOkManager = new Janus.Windows.UI.CommandBars.UICommand(StringDecoder.Decode(20810));
			cmdCancelManager = new Janus.Windows.UI.CommandBars.UICommand(StringDecoder.Decode(20830));
			leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)uiPanelMain).BeginInit();
			uiPanelMain.SuspendLayout();
			uiPanelMainContainer.SuspendLayout();
			contextMenuGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)uiCommandManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)bottomRebar).BeginInit();
			((System.ComponentModel.ISupportInitialize)commandBarMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)leftRebar).BeginInit();
			((System.ComponentModel.ISupportInitialize)rightRebar).BeginInit();
			((System.ComponentModel.ISupportInitialize)topRebar).BeginInit();
			topRebar.SuspendLayout();
			SuspendLayout();
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			uiPanelMain.Id = new System.Guid(StringDecoder.Decode(20850));
			PanelManagerMain.Panels.Add(uiPanelMain);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new System.Guid(StringDecoder.Decode(20926)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(454, 247), true);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringDecoder.Decode(21002)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			uiPanelMain.InnerContainer = uiPanelMainContainer;
			uiPanelMain.Location = new System.Drawing.Point(0, 28);
			uiPanelMain.Name = StringDecoder.Decode(21078);
			uiPanelMain.Size = new System.Drawing.Size(454, 247);
			uiPanelMain.TabIndex = 4;
			uiPanelMain.Text = StringDecoder.Decode(21098);
			uiPanelMainContainer.Controls.Add(gridCosts);
			uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
			uiPanelMainContainer.Name = StringDecoder.Decode(21116);
			uiPanelMainContainer.Size = new System.Drawing.Size(452, 245);
			uiPanelMainContainer.TabIndex = 0;
			gridCosts.AllowChangeData = true;
			gridCosts.AllowNewRecord = true;
			gridCosts.ContextMenuStrip = contextMenuGrid;
			gridCosts.Dock = System.Windows.Forms.DockStyle.Fill;
			gridCosts.Font = new System.Drawing.Font(StringDecoder.Decode(21154), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			gridCosts.FuncMiladyToShamsi = null;
			gridCosts.FuncShamsiToMiladi = null;
			gridCosts.GetDate = null;
			gridCosts.GetTime = null;
			gridCosts.Location = new System.Drawing.Point(0, 0);
			gridCosts.MenuStringGrid = null;
			gridCosts.Name = StringDecoder.Decode(21170);
			gridCosts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			gridCosts.ShowToolBar = true;
			gridCosts.ShowViewButton = false;
			gridCosts.Size = new System.Drawing.Size(452, 245);
			gridCosts.TabIndex = 1;
			gridCosts.VisableRowNumber = false;
			gridCosts.VisableSelector = false;
			contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				menuAddRow,
				menuDeleteRows
			});
			contextMenuGrid.Name = StringDecoder.Decode(21192);
			contextMenuGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			contextMenuGrid.Size = new System.Drawing.Size(153, 70);
			menuAddRow.Name = StringDecoder.Decode(21230);
			menuAddRow.Size = new System.Drawing.Size(152, 22);
			menuAddRow.Text = StringDecoder.Decode(21258);
			menuAddRow.Click += menuAddRow_Click;
			menuDeleteRows.Name = StringDecoder.Decode(21282);
			menuDeleteRows.Size = new System.Drawing.Size(152, 22);
			menuDeleteRows.Text = StringDecoder.Decode(21336);
			menuDeleteRows.Click += menuDeleteRows_Click;
			uiCommandManager.BottomRebar = bottomRebar;
			uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
			{
				commandBarMain
			});
			uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
			{
				cmdOkManager,
				cmdCancelManager
			});
			uiCommandManager.ContainerControl = this;
			uiCommandManager.Id = new System.Guid(StringDecoder.Decode(21358));
			uiCommandManager.LeftRebar = leftRebar;
			uiCommandManager.RightRebar = rightRebar;
			uiCommandManager.TopRebar = topRebar;
			uiCommandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			bottomRebar.CommandManager = uiCommandManager;
			bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
			bottomRebar.Location = new System.Drawing.Point(0, 275);
			bottomRebar.Name = StringDecoder.Decode(21434);
			bottomRebar.Size = new System.Drawing.Size(454, 0);
			commandBarMain.CommandManager = uiCommandManager;
			commandBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
			{
				cmdOk,
				cmdCancel
			});
			commandBarMain.Key = StringDecoder.Decode(21462);
			commandBarMain.Location = new System.Drawing.Point(0, 0);
			commandBarMain.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
			commandBarMain.Name = StringDecoder.Decode(21488);
			commandBarMain.RowIndex = 0;
			commandBarMain.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			commandBarMain.Size = new System.Drawing.Size(122, 28);
			commandBarMain.Text = StringDecoder.Decode(21518);
			commandBarMain.CommandClick += commandBarMain_CommandClick;
			cmdOk.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringDecoder.Decode(21544));
			cmdOk.Key = StringDecoder.Decode(21576);
			cmdOk.Name = StringDecoder.Decode(21596);
			cmdOk.Text = StringDecoder.Decode(21616);
			cmdCancel.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringDecoder.Decode(21630));
			cmdCancel.Key = StringDecoder.Decode(21664);
			cmdCancel.Name = StringDecoder.Decode(21684);
			cmdCancel.Text = StringDecoder.Decode(21706);
			cmdOkManager.Key = StringDecoder.Decode(21722);
			cmdOkManager.Name = StringDecoder.Decode(21742);
			cmdCancelManager.Key = StringDecoder.Decode(21762);
			cmdCancelManager.Name = StringDecoder.Decode(21782);
			leftRebar.CommandManager = uiCommandManager;
			leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
			leftRebar.Location = new System.Drawing.Point(0, 28);
			leftRebar.Name = StringDecoder.Decode(21802);
			leftRebar.Size = new System.Drawing.Size(0, 247);
			rightRebar.CommandManager = uiCommandManager;
			rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
			rightRebar.Location = new System.Drawing.Point(454, 28);
			rightRebar.Name = StringDecoder.Decode(21826);
			rightRebar.Size = new System.Drawing.Size(0, 247);
			topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
			{
				commandBarMain
			});
			topRebar.CommandManager = uiCommandManager;
			topRebar.Controls.Add(commandBarMain);
			topRebar.Dock = System.Windows.Forms.DockStyle.Top;
			topRebar.Location = new System.Drawing.Point(0, 0);
			topRebar.Name = StringDecoder.Decode(21852);
			topRebar.Size = new System.Drawing.Size(454, 28);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(454, 275);
			Controls.Add(uiPanelMain);
			Controls.Add(topRebar);
			Name = StringDecoder.Decode(21874);
			Text = StringDecoder.Decode(21908);
			Load += frmDispatchCost_Load;
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)uiPanelMain).EndInit();
			uiPanelMain.ResumeLayout(false);
			uiPanelMainContainer.ResumeLayout(false);
			contextMenuGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)uiCommandManager).EndInit();
			((System.ComponentModel.ISupportInitialize)bottomRebar).EndInit();
			((System.ComponentModel.ISupportInitialize)commandBarMain).EndInit();
			((System.ComponentModel.ISupportInitialize)leftRebar).EndInit();
			((System.ComponentModel.ISupportInitialize)rightRebar).EndInit();
			((System.ComponentModel.ISupportInitialize)topRebar).EndInit();
			topRebar.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
