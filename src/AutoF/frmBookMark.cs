/*
 * Builds a two-column list of bookmark captions and the field names a letter template can use, and
 * shows it in a grid. When the form is shown, the handler adds matching grid columns, fills a
 * table from the letter field infos plus a fixed set of extra rows, and binds the table's default
 * view to the grid.
 */
using DataApp;

namespace AutoF
{
	/// <summary>
	/// Dialog listing each bookmark caption beside the field name that a letter template can use.
	/// </summary>
	public class frmBookMark : BaseF2.frmBase
	{
		private BaseOperationClass.Auto.AutoLetters MiddleBase;

		private Janus.Windows.UI.Dock.UIPanel pMain;

		private System.ComponentModel.IContainer components;

		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;

		private CustomControls.CustomGrid cGrdMain;

		public frmBookMark(TData adata)
			: base(adata)
		{
			InitializeComponent();
		}

		public System.Data.DataTable FillBookmarkToDataTable()
		{
			System.Data.DataTable dataTable = new System.Data.DataTable();
			dataTable.Columns.Add(new System.Data.DataColumn("GridCaption", typeof(string)));
			dataTable.Columns.Add(new System.Data.DataColumn("BookMarkPoint", typeof(string)));
			// A new AutoLetters is built over FData.MiddleLayer on every call, so the rows reflect
			// that layer at the time of the call.
			var fieldInfos = new BaseOperationClass.Auto.AutoLetters(FData.MiddleLayer).GetFieldInfos();
			foreach (BaseOperationClass.TBaseOperation.FieldInfo fieldInfo in fieldInfos)
			{
				// Only string fields with both a caption and a grid field name become rows, so a
				// field missing either one is silently left off the list.
				if (fieldInfo is BaseOperationClass.TBaseOperation.StringFieldInfo && !string.IsNullOrEmpty(fieldInfo.GridFieldName) && !string.IsNullOrEmpty(fieldInfo.Caption))
				{
					dataTable.Rows.Add(fieldInfo.Caption, fieldInfo.GridFieldName);
				}
			}
			// These fixed rows are appended after the field rows, so they always sit at the end
			// and are never filtered; a name here that also appears among the fields shows up
			// twice.
			dataTable.Rows.Add("شماره نامه", "Number");
			dataTable.Rows.Add("تاريخ نامه", "TDateF");
			dataTable.Rows.Add("گيرنده  خارجي", "OtherOwner");
			dataTable.Rows.Add("سرفصل نامه", "Letter");
			dataTable.Rows.Add("عنوان نامه", "LetterTag");
			dataTable.Rows.Add("موضوع نامه", "AleterSubject");
			dataTable.Rows.Add("پيوست دارد", "HasAttachment");
			dataTable.Rows.Add("نتيجه نامه", "INRs");
			dataTable.Rows.Add("کد طبقه بندی ارسال", "JCode");
			dataTable.Rows.Add("کد آراد ارسال", "ArhCode");
			dataTable.Rows.Add("کد آراد دريافت", "RefArCode");
			return dataTable;
		}

		/// <summary>
		/// Hooked to Shown at the end of InitializeComponent, so the grid columns and data are set
		/// up only once the form is displayed.
		/// </summary>
		private void frmBookMark_Shown(object sender, System.EventArgs e)
		{
			// The grid columns are added by the same names as the table columns so the bound view
			// fills them.
			cGrdMain.gridMain.RootTable.Columns.Add(new Janus.Windows.GridEX.GridEXColumn("GridCaption", Janus.Windows.GridEX.ColumnType.Text));
			cGrdMain.gridMain.RootTable.Columns.Add(new Janus.Windows.GridEX.GridEXColumn("BookMarkPoint", Janus.Windows.GridEX.ColumnType.Text));
			System.Data.DataTable dataTable = FillBookmarkToDataTable();
			cGrdMain.DataSource = dataTable.DefaultView;
		}

		/// <summary>
		/// Designer components are released only on an explicit dispose, not from a finalizer, and
		/// the base form then disposes its own resources.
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
		/// One borderless, captionless panel fills the 240x283 client area and hosts the
		/// right-to-left grid. Settings are applied between the BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout pairs.
		/// </summary>
		private void InitializeComponent()
		{
			pMain = new Janus.Windows.UI.Dock.UIPanel();
			uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			cGrdMain = new CustomControls.CustomGrid();
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)pMain).BeginInit();
			pMain.SuspendLayout();
			uiPanel0Container.SuspendLayout();
			SuspendLayout();
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			pMain.Id = new System.Guid("9f59cf74-f573-4df8-a1d8-0b5e480a7fb0");
			PanelManagerMain.Panels.Add(pMain);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new System.Guid("8491249d-6bbb-45c3-b6b4-5c47f5c9b64d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(240, 283), true);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9e20bede-7b07-47a5-9abf-7e8f69e00a90"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			PanelManagerMain.EndPanelInfo();
			pMain.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
			pMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			pMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
			pMain.InnerContainer = uiPanel0Container;
			pMain.Location = new System.Drawing.Point(0, 0);
			pMain.Name = "pMain";
			pMain.Size = new System.Drawing.Size(240, 283);
			pMain.TabIndex = 4;
			pMain.Text = "pMain";
			uiPanel0Container.Controls.Add(cGrdMain);
			uiPanel0Container.Location = new System.Drawing.Point(0, 0);
			uiPanel0Container.Name = "uiPanel0Container";
			uiPanel0Container.Size = new System.Drawing.Size(240, 283);
			uiPanel0Container.TabIndex = 0;
			cGrdMain.DataSource = null;
			cGrdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			cGrdMain.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			cGrdMain.GridBackColor = System.Drawing.SystemColors.Window;
			cGrdMain.ImageList = null;
			cGrdMain.KeyFieldName = null;
			cGrdMain.Location = new System.Drawing.Point(0, 0);
			cGrdMain.MustSaveColumn = false;
			cGrdMain.Name = "cGrdMain";
			cGrdMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.MultipleExport;
			cGrdMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			cGrdMain.ShowCancelButton = false;
			cGrdMain.ShowColumnHeader = true;
			cGrdMain.ShowColumnSettingButton = false;
			cGrdMain.ShowConfirmButton = false;
			cGrdMain.ShowFilterButton = true;
			cGrdMain.ShowFilterEditor = false;
			cGrdMain.ShowGroupButton = true;
			cGrdMain.ShowPrintButton = true;
			cGrdMain.ShowSaveButton = false;
			cGrdMain.ShowSearchPanel = true;
			cGrdMain.ShowSelectorButton = true;
			cGrdMain.ShowSumPanel = false;
			cGrdMain.ShowToolBarPanel = false;
			cGrdMain.ShowTotalRow = false;
			cGrdMain.ShowUsageButton = true;
			cGrdMain.ShowViewButton = true;
			cGrdMain.Size = new System.Drawing.Size(240, 283);
			cGrdMain.TabIndex = 0;
			cGrdMain.TagSaveColumn = "";
			cGrdMain.test = null;
			cGrdMain.VisualFilter = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			ClientSize = new System.Drawing.Size(240, 283);
			Controls.Add(pMain);
			Name = "frmBookMark";
			base.ShowIcon = false;
			ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "نشانک";
			base.Shown += new System.EventHandler(frmBookMark_Shown);
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)pMain).EndInit();
			pMain.ResumeLayout(false);
			uiPanel0Container.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
