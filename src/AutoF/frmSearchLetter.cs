/*
 * A search form for letters, with a filter bar docked above a result grid inside one Janus panel.
 * On load the filter gets its method name and is reset. Confirming the filter builds a new
 * TMethodInfo from the manual filters, runs ShowSearchLetter through autoLetters and, if that
 * succeeds, binds the result to grid through SetDataGrid1. The grid's column-setting menu restores
 * or saves the column layout. Its cell-image hook puts an icon on flag columns whose value is
 * true. autoLetters is created once in the constructor and is shared by the confirm,
 * column-setting and cell-image handlers.
 */
using System;
using System.Drawing;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.ServiceModel;
using System.ComponentModel;
using BaseF2;
using BaseOperationClass.Auto;
using static BaseOperationClass.TBaseOperation;
using System.Runtime.CompilerServices;
using Janus.Windows.UI.Dock;
using System.Drawing.Design;
using Janus.Windows.EditControls;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Microsoft.Win32;
using TextRuler;
using Types;

namespace AutoF
{
	/// <summary>
	/// Search window for registered letters: filters confirmed in visualFilter drive a query
	/// through autoLetters, and the result is bound to grid.
	/// </summary>
	public class frmSearchLetter
	 : frmBase
	{
		private CustomControls.VisualFilter visualFilter;

		private AutoLetters autoLetters;

		/// <summary>
		/// Replaced on every confirm, so filters from one search never carry into the next.
		/// </summary>
		private BaseOperationClass.TBaseOperation.TMethodInfo methodInfo;

		private IContainer components;

		private UIPanel uiPanel;

		private UIPanelInnerContainer uiPanelContainer;

		private ImageList imageList;

		private CustomGrid grid;



		[MethodImpl(MethodImplOptions.NoInlining)]
		
		public frmSearchLetter(TData AData)
			: base(AData)
		{
			// InitializeComponent wires the event handlers before autoLetters exists, which is why
			// the Restore branch checks it for null.
			InitializeComponent();
			autoLetters = new AutoLetters(FData.MiddleLayer);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmSearchLetter_Load(object sender, EventArgs e)
		{
			// InitializeComponent leaves MethodName null, so it is set here before Reset is
			// called.
			visualFilter.MethodName = clsUtility.cHAT1r9Tfj(75606);
			visualFilter.Reset();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void visualFilter_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
		{
			methodInfo = new TMethodInfo(FData.MiddleLayer);
			// One named filter is never passed to methodInfo; every other manual filter is copied
			// through with its values and operation type.
			foreach (Types.FilterInfo fFilterInfo in ((MHMiddle.Filters)visualFilter.GetFilter()).GetManualFilters())
			{
				if (fFilterInfo.FilterName == clsUtility.cHAT1r9Tfj(75722))
				{
					if (fFilterInfo.OperationType == Types.FilterInfo.eOperationType.Equal)
					{
						// The formatted text is built only for an Equal operation on that filter
						// and is not used afterwards, so the filter has no effect on the query.
						string text = string.Format(clsUtility.cHAT1r9Tfj(75732), fFilterInfo.Values[0].ToString());
					}
				}
				else
				{
					// Each filter's values and operation type are passed on unchanged.
					methodInfo.Filters.AddManualFilters(fFilterInfo.FilterName, fFilterInfo.Values, fFilterInfo.OperationType);
				}
			}
			// A null result means the search failed; the error is shown and the grid keeps its
			// previous rows.
			if (autoLetters.ShowSearchLetter(FData.SessionId, methodInfo, _ShowVoucherPlaceInfo) == null)
			{
				FData.ShowMessageError();
				return;
			}
			// Unlike the Restore branch, this call passes column info and does not check the
			// returned flag or message.
			string empty = "";
			((BaseOperationClass.TBaseOperation)autoLetters).SetDataGrid1(grid, _arrInfoColumnValue, ref empty, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void grid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
		{
			if (e.Action == SelectColumnSettingItemEventArgs.eAction.Restore)
			{
				// Restore can be chosen before the constructor has assigned autoLetters; there is
				// then nothing to rebuild the columns from.
				if (autoLetters == null)
				{
					return;
				}
				string empty = "";
				// Passing null column info rebuilds the grid from its stored layout; on failure
				// the message comes back through empty.
				if (!((BaseOperationClass.TBaseOperation)autoLetters).SetDataGrid1(grid, null, ref empty, null))
				{
					FData.MiddleLayer.MessageCenter.ShowMessage(empty);
				}
			}
			else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
			{
				// Actions other than Restore and Save fall through and do nothing.
				FindGridAndSaveColumn(grid);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void grid_DrawCellImage(object sender, DrawCellImageEventArgs e)
		{
			// Any exception while matching a column is swallowed, so that cell is drawn without an
			// icon rather than failing the paint.
			try
			{
				// Column names are compared in lower case. The first branch that matches decides
				// the icon, and a column whose value does not convert to true gets none.
				if (e.Column.DataMember.ToLower() == autoLetters.HasScan.GridFieldName.ToLower() && CustomExtensions.ToBoolDBNULL(e.Value, false))
				{
					// Indexes 1 to 4 and 6 must match the image order set on imageList in
					// InitializeComponent.
					e.ImageIndex = 1;
				}
				else if (e.Column.DataMember.ToLower() == autoLetters.HasRelation.GridFieldName.ToLower() && CustomExtensions.ToBoolDBNULL(e.Value, false))
				{
					e.ImageIndex = 2;
				}
				else if (e.Column.DataMember.ToLower() == autoLetters.HasWord.GridFieldName.ToLower() && CustomExtensions.ToBoolDBNULL(e.Value, false))
				{
					e.ImageIndex = 3;
				}
				else if (e.Column.DataMember.ToLower() == autoLetters.HasAttach.GridFieldName.ToLower() && CustomExtensions.ToBoolDBNULL(e.Value, false))
				{
					e.ImageIndex = 4;
				}
				else if (e.Column.DataMember.ToLower() == clsUtility.cHAT1r9Tfj(75972) && CustomExtensions.ToBoolDBNULL(e.Value, false))
				{
					// This column is matched by a fixed name rather than through a field of
					// autoLetters.
					e.ImageIndex = 6;
				}
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components owns imageList, so disposing it also releases the grid's images.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, with visualFilter docked at the top and grid filling the rest below
		/// it. It also wires the grid and filter events to this form's handlers. Image keys are set
		/// by position from 0 to 7, and those positions are the indexes that grid_DrawCellImage
		/// assigns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSearchLetter));
			DateFilterSettingClass dateFilterSettingClass = new DateFilterSettingClass();
			uiPanel = new UIPanel();
			uiPanelContainer = new UIPanelInnerContainer();
			grid = new CustomGrid();
			imageList = new ImageList(components);
			visualFilter = new VisualFilter();
			((ISupportInitialize)PanelManagerMain).BeginInit();
			((ISupportInitialize)uiPanel).BeginInit();
			uiPanel.SuspendLayout();
			uiPanelContainer.SuspendLayout();
			SuspendLayout();
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			uiPanel.Id = new Guid(clsUtility.cHAT1r9Tfj(75988));
			PanelManagerMain.Panels.Add(uiPanel);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new Guid(clsUtility.cHAT1r9Tfj(76064)), PanelDockStyle.Fill, new Size(682, 400), true);
			PanelManagerMain.AddFloatingPanelInfo(new Guid(clsUtility.cHAT1r9Tfj(76140)), new Point(-1, -1), new Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			uiPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
			uiPanel.InnerAreaStyle = PanelInnerAreaStyle.WindowsXP;
			uiPanel.InnerContainer = uiPanelContainer;
			uiPanel.Location = new Point(0, 0);
			uiPanel.Name = clsUtility.cHAT1r9Tfj(76216);
			uiPanel.Size = new Size(682, 400);
			uiPanel.TabIndex = 4;
			uiPanel.Text = clsUtility.cHAT1r9Tfj(76236);
			uiPanelContainer.Controls.Add(grid);
			uiPanelContainer.Controls.Add(visualFilter);
			uiPanelContainer.Location = new Point(1, 1);
			uiPanelContainer.Name = clsUtility.cHAT1r9Tfj(76254);
			uiPanelContainer.Size = new Size(680, 398);
			uiPanelContainer.TabIndex = 0;
			grid.CustomCultureInfo = null;
			grid.DataSource = null;
			grid.Dock = DockStyle.Fill;
			grid.DoFilterWithCurrentRowChange = false;
			grid.Font = new Font(clsUtility.cHAT1r9Tfj(76292), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			grid.FuncMiladyToShamsi = null;
			grid.FuncShamsiToMiladi = null;
			grid.GetDate = null;
			grid.GetTime = null;
			grid.GridBackColor = SystemColors.Window;
			grid.ImageList = imageList;
			grid.janusSuperTip = null;
			grid.KeyFieldName = null;
			grid.Location = new Point(0, 57);
			grid.MustSaveColumn = false;
			grid.MustSaveSort = true;
			grid.Name = clsUtility.cHAT1r9Tfj(76308);
			grid.PrintButtonMode = CustomGrid.ePrintButtonMode.PrintSelectCurrentRow;
			grid.RightToLeft = RightToLeft.Yes;
			grid.ShowAddButton = false;
			grid.ShowCancelButton = false;
			grid.ShowChartButton = false;
			grid.ShowColumnHeader = true;
			grid.ShowColumnSettingButton = true;
			grid.ShowConfirmButton = false;
			grid.ShowFilterButton = true;
			grid.ShowFilterEditor = false;
			grid.ShowGroupButton = true;
			grid.ShowPrintButton = true;
			grid.ShowRefreshButton = false;
			grid.ShowSaveButton = false;
			grid.ShowSearchPanel = true;
			grid.ShowSelectorButton = true;
			grid.ShowSumPanel = false;
			grid.ShowTotalRow = false;
			grid.ShowUsageButton = false;
			grid.ShowViewButton = true;
			grid.Size = new Size(680, 341);
			grid.TabIndex = 0;
			grid.TagSaveColumn = "";
			grid.VisualFilter = null;
			grid.SelectColumnSettingItem+=new CustomGrid.OnSelectColumnSettingItem(grid_SelectColumnSettingItem);
			grid.DrawCellImage+=new CustomGrid.OnDrawCellImage(grid_DrawCellImage);
			imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(clsUtility.cHAT1r9Tfj(76328));
			imageList.TransparentColor = Color.Transparent;
			imageList.Images.SetKeyName(0, clsUtility.cHAT1r9Tfj(76376));
			imageList.Images.SetKeyName(1, clsUtility.cHAT1r9Tfj(76400));
			imageList.Images.SetKeyName(2, clsUtility.cHAT1r9Tfj(76426));
			imageList.Images.SetKeyName(3, clsUtility.cHAT1r9Tfj(76460));
			imageList.Images.SetKeyName(4, clsUtility.cHAT1r9Tfj(76482));
			imageList.Images.SetKeyName(5, clsUtility.cHAT1r9Tfj(76518));
			imageList.Images.SetKeyName(6, clsUtility.cHAT1r9Tfj(76542));
			imageList.Images.SetKeyName(7, clsUtility.cHAT1r9Tfj(76572));
			visualFilter.BackColor = Color.Transparent;
			visualFilter.ColorScheme = null;
			dateFilterSettingClass.DateAlias = null;
			dateFilterSettingClass.YearIdAlias = null;
			visualFilter.DateFilterSetting = dateFilterSettingClass;
			visualFilter.Dock = DockStyle.Top;
			visualFilter.FinishDateFieldName = clsUtility.cHAT1r9Tfj(76596);
			visualFilter.FuncMiladyToShamsi = null;
			visualFilter.FuncShamsiToMiladi = null;
			visualFilter.GetDate = null;
			visualFilter.GetTime = null;
			visualFilter.Hide = false;
			visualFilter.Location = new Point(0, 0);
			visualFilter.MaxItem = 5;
			visualFilter.MethodName = null;
			visualFilter.MiddleLayer = null;
			visualFilter.Name = clsUtility.cHAT1r9Tfj(76620);
			visualFilter.SessionId = 0L;
			visualFilter.Size = new Size(680, 57);
			visualFilter.StartDateFieldName = clsUtility.cHAT1r9Tfj(76650);
			visualFilter.TabIndex = 1;
			visualFilter.ButtonConfirmClick+=new VisualFilter.OnButtonConfirmClick(visualFilter_ButtonConfirmClick);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(682, 400);
			Controls.Add(uiPanel);
			Name = clsUtility.cHAT1r9Tfj(76672);
			Text = clsUtility.cHAT1r9Tfj(76706);
			Load+=new EventHandler(frmSearchLetter_Load);
			((ISupportInitialize)PanelManagerMain).EndInit();
			((ISupportInitialize)uiPanel).EndInit();
			uiPanel.ResumeLayout(false);
			uiPanelContainer.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
