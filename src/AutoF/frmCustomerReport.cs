/*
 * Shows the daily-work records for one tafsili id in a docked grid. The data constructor stores
 * the id, sets the company name as the form title and builds the detail helper from the middle
 * layer. The Load handler then runs ShowMainGrig. It fetches rows through MainShow with a
 * tafsili_id filter and fills the grid through SetDataGrid1, or shows an error message when
 * nothing comes back.
 */
using System;
using System.Windows.Forms;
using BaseF2;
using static BaseOperationClass.Auto.AutoDailyWork;
using DataApp;
using Janus.Windows.UI.Dock;
using CustomControls;
using Janus.Windows.GridEX;

namespace AutoF
{
	public class frmCustomerReport : frmBase
	{
		private AutoDailyWorkDetail _AutoDailyWorkDetail;

		/// <summary>
		/// Stays -1 unless the data constructor sets it; with 42, the filter sent to MainShow reads
		/// tafsili_id=42.
		/// </summary>
		protected int _TafsiliId = -1;

		private System.ComponentModel.IContainer components;

		private UIPanel uiPanel9;

		private UIPanelInnerContainer uiPanel0Container;

		private CustomGrid gridAllDailyWorkInfo;

		/// <summary>
		/// Leaves _AutoDailyWorkDetail null, so loading this form calls ShowMainGrig and throws.
		/// </summary>
		public frmCustomerReport()
		{
			InitializeComponent();
		}

		public frmCustomerReport(TData AData, int TafsiliId, string CompanyName)
			: base(AData)
		{
			InitializeComponent();
			// Set after InitializeComponent, so the company name replaces the designer's
			// placeholder title.
			base.Text = CompanyName;
			this._TafsiliId = TafsiliId;
			_AutoDailyWorkDetail = new AutoDailyWorkDetail(FData.MiddleLayer);
			_AutoDailyWorkDetail.CompanyName.Visible = false;
		}

		public void ShowMainGrig(int TafsiliId)
		{
			// Filters on the _TafsiliId field, not the TafsiliId parameter, so the value passed
			// here is ignored. A null result from MainShow is treated as a failed fetch and leaves
			// the grid unfilled.
			if (_AutoDailyWorkDetail.MainShow(FData.SessionId, null, "tafsili_id=" + _TafsiliId) == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت اطلاعات.");
			}
			else
			{
				string _ParentIdList = "";
				_AutoDailyWorkDetail.SetDataGrid1(gridAllDailyWorkInfo, _arrInfoColumnValue, ref _ParentIdList);
			}
		}

		private void frmCustomerReport_Load(object sender, EventArgs e)
		{
			// Wired up in InitializeComponent, so the grid is filled once, when the form first
			// loads.
			ShowMainGrig(_TafsiliId);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The base panel manager docks uiPanel9 along the bottom at 746x459, the full client size,
		/// and the grid fills the panel's inner container; BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout hold layout until all of this is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.uiPanel9 = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.gridAllDailyWorkInfo = new CustomControls.CustomGrid();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel9)).BeginInit();
			this.uiPanel9.SuspendLayout();
			this.uiPanel0Container.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.uiPanel9.Id = new System.Guid("b8e9086a-1e0e-4aa2-a2e8-96df5506991a");
			this.PanelManagerMain.Panels.Add(this.uiPanel9);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("cc982601-fbc7-48f5-9b74-7f5e86d3145e"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(746, 459), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fb9d1707-36e5-4b51-b101-28a27fa5c033"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			this.uiPanel9.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanel9.InnerContainer = this.uiPanel0Container;
			this.uiPanel9.Location = new System.Drawing.Point(0, 0);
			this.uiPanel9.Name = "uiPanel9";
			this.uiPanel9.Size = new System.Drawing.Size(746, 459);
			this.uiPanel9.TabIndex = 4;
			// 
			// uiPanel0Container
			// 
			this.uiPanel0Container.Controls.Add(this.gridAllDailyWorkInfo);
			this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
			this.uiPanel0Container.Name = "uiPanel0Container";
			this.uiPanel0Container.Size = new System.Drawing.Size(744, 457);
			this.uiPanel0Container.TabIndex = 0;
			// 
			// gridAllDailyWorkInfo
			// 
			this.gridAllDailyWorkInfo.CustomCultureInfo = null;
			this.gridAllDailyWorkInfo.DataSource = null;
			this.gridAllDailyWorkInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAllDailyWorkInfo.DoFilterWithCurrentRowChange = false;
			this.gridAllDailyWorkInfo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridAllDailyWorkInfo.FuncMiladyToShamsi = null;
			this.gridAllDailyWorkInfo.FuncShamsiToMiladi = null;
			this.gridAllDailyWorkInfo.GetDate = null;
			this.gridAllDailyWorkInfo.GetTime = null;
			this.gridAllDailyWorkInfo.GridBackColor = System.Drawing.SystemColors.Window;
			this.gridAllDailyWorkInfo.ImageList = null;
			this.gridAllDailyWorkInfo.janusSuperTip = null;
			this.gridAllDailyWorkInfo.KeyFieldName = null;
			this.gridAllDailyWorkInfo.Location = new System.Drawing.Point(0, 0);
			this.gridAllDailyWorkInfo.MustSaveColumn = false;
			this.gridAllDailyWorkInfo.MustSaveSort = true;
			this.gridAllDailyWorkInfo.Name = "gridAllDailyWorkInfo";
			this.gridAllDailyWorkInfo.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
			this.gridAllDailyWorkInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridAllDailyWorkInfo.ShowAddButton = false;
			this.gridAllDailyWorkInfo.ShowCancelButton = false;
			this.gridAllDailyWorkInfo.ShowChartButton = false;
			this.gridAllDailyWorkInfo.ShowColumnHeader = true;
			this.gridAllDailyWorkInfo.ShowColumnSettingButton = true;
			this.gridAllDailyWorkInfo.ShowConfirmButton = false;
			this.gridAllDailyWorkInfo.ShowFilterButton = true;
			this.gridAllDailyWorkInfo.ShowFilterEditor = false;
			this.gridAllDailyWorkInfo.ShowGroupButton = true;
			this.gridAllDailyWorkInfo.ShowPrintButton = true;
			this.gridAllDailyWorkInfo.ShowRefreshButton = false;
			this.gridAllDailyWorkInfo.ShowSaveButton = false;
			this.gridAllDailyWorkInfo.ShowSearchPanel = true;
			this.gridAllDailyWorkInfo.ShowSelectorButton = true;
			this.gridAllDailyWorkInfo.ShowSumPanel = false;
			this.gridAllDailyWorkInfo.ShowToolBarPanel = true;
			this.gridAllDailyWorkInfo.ShowTotalRow = false;
			this.gridAllDailyWorkInfo.ShowUsageButton = false;
			this.gridAllDailyWorkInfo.ShowViewButton = true;
			this.gridAllDailyWorkInfo.Size = new System.Drawing.Size(744, 457);
			this.gridAllDailyWorkInfo.TabIndex = 0;
			this.gridAllDailyWorkInfo.TagSaveColumn = "";
			this.gridAllDailyWorkInfo.VisualFilter = null;
			// 
			// frmCustomerReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(746, 459);
			this.Controls.Add(this.uiPanel9);
			this.Name = "frmCustomerReport";
			this.Text = "testing";
			this.Load += new System.EventHandler(this.frmCustomerReport_Load);
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanel9)).EndInit();
			this.uiPanel9.ResumeLayout(false);
			this.uiPanel0Container.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}

}
