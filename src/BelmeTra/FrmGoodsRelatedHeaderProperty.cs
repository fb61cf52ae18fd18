/*
 * Links product properties to one header group, whose id the constructor keeps in ReqId for every
 * later call. The constructor builds three data helpers, loads the product grid myGrid1 and points
 * the hidden search box at the property list, then RefreshSp fills myGrid2 with the group's
 * current properties. The add button gives the search box a query filtered by the current product
 * row and opens it; its Selected handler inserts the chosen rows through InsertDeleteProperty. The
 * remove button deletes the rows picked in myGrid2 through the same call. Both write their ids
 * into FData.SelectedIds and reload myGrid2 only when the call succeeds.
 */
#pragma	warning	disable	169
using	System;
using	System.Collections.Generic;
using	System.ComponentModel;
using	System.Linq;
using	System.Windows.Forms;
using	System.Drawing;
using	System.Data;
using	System.Runtime.CompilerServices;
using	DataApp;
using	BaseOperationClass;
using	BaseF2;
using	Types;
using	CustomControls;
using	System.Reflection;

namespace	BelmeTra
{
	public	class	FrmGoodsRelatedHeaderProperty	:	frmBase
	{
		#region	Variables
		/// <summary>
		/// Loads the product grid myGrid1 and chooses which of its fields are visible.
		/// </summary>
		BaseOperationClass.Common.ComGoodsPropery	oComGoodsPropery1;
		/// <summary>
		/// Supplies the search box with its grid layout, key and description fields, and the rows
		/// it lists when adding.
		/// </summary>
		BaseOperationClass.Common.CommonInfo	oComGoodsProperty;
		/// <summary>
		/// Reads, inserts and deletes the properties of the group identified by ReqId, which feed
		/// myGrid2.
		/// </summary>
		BaseOperationClass.Common.ComGoodsRelatedHeaderProperty	oComGoodsRelatedHeaderPropery;
		int	ReqId;
		#endregion

		#region	Code Constructor

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmGoodsRelatedHeaderProperty()
			:	base()
		{
			// The parameterless constructor builds controls only, leaving the data objects null,
			// so the buttons and RefreshSp cannot be used from a form built this way.
			InitializeComponent();
		}

		/// <summary>
		/// GoodsId is used only to load the product grid. GoodsRelatedHeaderId becomes ReqId for
		/// all later reads and changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmGoodsRelatedHeaderProperty(DataApp.TData	AData,	int GoodsRelatedHeaderId,	int	GoodsId)
			:	base(AData)
		{
			InitializeComponent();

			oComGoodsPropery1	=	new	BaseOperationClass.Common.ComGoodsPropery(FData.MiddleLayer);
			oComGoodsProperty	=	new	BaseOperationClass.Common.CommonInfo(FData.MiddleLayer,	BaseOperationClass.Common.CommonInfo.TCommonType.GoodsProperty);
			oComGoodsRelatedHeaderPropery	=	new	BaseOperationClass.Common.ComGoodsRelatedHeaderProperty(FData.MiddleLayer);

			// ReqId holds the header group id used by every insert, delete and reload.
			ReqId	=	GoodsRelatedHeaderId;

            // The search box's key and description fields come from the same helper whose MainShow
            // produces its rows in BtnAdd_Click, so they match those rows.
            searchBox1.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(oComGoodsProperty.SetDataGrid1);
            searchBox1.KeyFieldName = oComGoodsProperty.KeyFieldName;
            searchBox1.Desc1FieldName = oComGoodsProperty.CommonDesc.GridFieldName;

            TBaseOperation.TMethodInfo _oMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only product properties whose CommonCode equals 75004 are loaded into the product
            // grid.
            _oMethodInfo.Filters.AddManualFilters("CommonCode", 75004, FilterInfo.eOperationType.Equal);

            oComGoodsPropery1.ShowGoodsProperty(FData.SessionId, GoodsId, _oMethodInfo);
            // Passed by ref, so SetDataGrid1 may change it. The value is not read again.
            string _SortExpressionDefault = "";
            // Only the property description column is shown in the product grid.
            oComGoodsPropery1.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { oComGoodsPropery1.PropertyDesc });
            // The visible field list is set before SetDataGrid1 binds myGrid1.
            oComGoodsPropery1.SetDataGrid1(myGrid1, _arrInfoColumnValue, ref _SortExpressionDefault);

            // The group's current properties fill the second grid once the product grid is set up.
            RefreshSp();
		}
		#endregion

		#region	Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		void	BtnAdd_Click(object	sender,	EventArgs	e)
				{

            // Read once per click; the delegate below keeps this row.
            DataRow dr = myGrid1.GetCurrentRow(false);
            // With no current product row there is no header id to filter by, so nothing opens.
            if (dr == null)
                return;

            // The delegate captures the product row current at click time, so the search lists
            // properties filtered by that row's GoodsRelatedHeaderId.
            searchBox1.MethodGetData = delegate(
                    string FilterStr
                    )
            {
                TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                _MethodInfo.Filters.AddManualFilters("GoodsRelatedHeaderId", dr["GoodsRelatedHeaderId"].ToInt(0), FilterInfo.eOperationType.Equal);
                return oComGoodsProperty.MainShow(FData.SessionId, _MethodInfo);
            };
            // The search box is hidden, so it only opens from here. Its result reaches
            // searchBox1_Selected.
            searchBox1.Show();

        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		void	BtnRemove_Click(object	sender,	EventArgs	e)
				{

            // Uses every selected row, or the current row when none is selected.
            List<DataRow> dr = myGrid2.GetSelectedOrCurrentDataRow();
            // An empty selection would make a delete call with no ids.
            if ((dr == null) || (dr.Count <= 0))
                return;

            // Each row is written as CommonCode, PropertyId and a null third column.
            DataTable dtIds = FData.SelectedIds;
            foreach (DataRow dr1 in dr)
                dtIds.Rows.Add(dr1["CommonCode"].ToInt(0), dr1["PropertyId"].ToInt(0), null);

            // Passing true deletes the listed properties and false inserts them. The grid is
            // reloaded only when the call succeeds, so a failure leaves the old list on screen.
            if (!oComGoodsRelatedHeaderPropery.InsertDeleteProperty(FData.SessionId, ReqId.ToInt(), dtIds, true))
                FData.MiddleLayer.MessageCenter.ShowMessageError(

                        "حذف خواص گروه مورد نظر با مشکل مواجه شد",
                        null);
            else
                RefreshSp();
            // The rows added above are cleared before disposal.
            dtIds.Rows.Clear();
            dtIds.Dispose();
			}

		/// <summary>
		/// Handles the search box's Selected event, raised after BtnAdd_Click opens the search.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void	searchBox1_Selected(object	sender,	CustomControls.SearchFormOutputData	e)
				{
            // A search closed without a choice adds nothing.
            if (!e.SelectAnyRow)
                return;

            // Each chosen row becomes one row of the header id, the chosen CommonCode and null.
            // With multi-select, picking three properties sends three rows in one insert call.
            DataTable dtIds = FData.SelectedIds;
            foreach (DataRow dr1 in e.SelectRow.Rows)
                dtIds.Rows.Add(myGrid1.GetCurrentRow(false)["GoodsRelatedHeaderId"].ToInt(0), dr1["CommonCode"].ToInt(0), null);

            if (!oComGoodsRelatedHeaderPropery.InsertDeleteProperty(FData.SessionId, ReqId.ToInt(), dtIds, false))
                FData.MiddleLayer.MessageCenter.ShowMessageError(

                        "اضافه کرد خاصیت جدید به گروه با مشکل مواجه شد",
                        null);
            else
                RefreshSp();
            dtIds.Rows.Clear();
            dtIds.Dispose();
			}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RefreshSp()
		{
            // Passed by ref to SetDataGrid1 and not read again.
            string _SortExpressionDefault = "";
            // A null result means the data could not be loaded. The grid keeps its previous
            // contents and an error is shown instead.
            if (oComGoodsRelatedHeaderPropery.MainShow(FData.SessionId, ReqId.ToInt()) != null)
            {
                oComGoodsRelatedHeaderPropery.SetDataGrid1(myGrid2, _arrInfoColumnValue, ref _SortExpressionDefault);
                // Runs myGrid2's selector button handler after every successful rebind: on first
                // load and after each add or remove.
                myGrid2.btnShowSelector_Click();
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(
                        "روالی به نام اطلاعاتمربوط به خواص کالای مورد نظر موجود نیست",
                        null);
                
            }
		}
		#endregion
		#region	Class	Other

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected	override	void	Dispose(bool	disposing)
		{
			// The components container is only disposed on an explicit dispose, not from a
			// finalizer.
			if	(	disposing	&&	(components	!=	null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region	Code	Generated	by	Microsoft	.NET	Design	Tools
		//	Required	method	for	Designer	support	-	do	not	modify
		//	the	contents	of	this	method	with	the	code	editor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		void	InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.DockPanelGhotbahRegistering = new Janus.Windows.UI.Dock.UIPanel();
            this.DockPanelGhotbahRegisteringContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.searchBox1 = new CustomControls.SearchBox();
            this.btnRemove = new Janus.Windows.EditControls.UIButton();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            this.myGrid2 = new CustomControls.CustomGrid();
            this.myGrid1 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockPanelGhotbahRegistering)).BeginInit();
            this.DockPanelGhotbahRegistering.SuspendLayout();
            this.DockPanelGhotbahRegisteringContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.DockPanelGhotbahRegistering.Id = new System.Guid("1f44a45d-2fe9-4bed-afae-ef7f36d9a415");
            this.PanelManagerMain.Panels.Add(this.DockPanelGhotbahRegistering);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1f44a45d-2fe9-4bed-afae-ef7f36d9a415"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(664, 348), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1f44a45d-2fe9-4bed-afae-ef7f36d9a415"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // DockPanelGhotbahRegistering
            // 
            this.DockPanelGhotbahRegistering.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.DockPanelGhotbahRegistering.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.DockPanelGhotbahRegistering.InnerContainer = this.DockPanelGhotbahRegisteringContainer;
            this.DockPanelGhotbahRegistering.Location = new System.Drawing.Point(0, 0);
            this.DockPanelGhotbahRegistering.Name = "DockPanelGhotbahRegistering";
            this.DockPanelGhotbahRegistering.Size = new System.Drawing.Size(664, 348);
            this.DockPanelGhotbahRegistering.TabIndex = 4;
            this.DockPanelGhotbahRegistering.Text = "اطلاعات خواص بسته";
            // 
            // DockPanelGhotbahRegisteringContainer
            // 
            this.DockPanelGhotbahRegisteringContainer.Controls.Add(this.searchBox1);
            this.DockPanelGhotbahRegisteringContainer.Controls.Add(this.btnRemove);
            this.DockPanelGhotbahRegisteringContainer.Controls.Add(this.btnAdd);
            this.DockPanelGhotbahRegisteringContainer.Controls.Add(this.myGrid2);
            this.DockPanelGhotbahRegisteringContainer.Controls.Add(this.myGrid1);
            this.DockPanelGhotbahRegisteringContainer.Location = new System.Drawing.Point(1, 1);
            this.DockPanelGhotbahRegisteringContainer.Name = "DockPanelGhotbahRegisteringContainer";
            this.DockPanelGhotbahRegisteringContainer.Size = new System.Drawing.Size(662, 346);
            this.DockPanelGhotbahRegisteringContainer.TabIndex = 0;
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 65;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Simple;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.searchBox1.LabelText = "افزودن";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(350, 102);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = true;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.String;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = true;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(85, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 17;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.Visible = false;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox1_Selected);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Image = global::BelmeTra.Properties.Resources.arrowdel16;
            this.btnRemove.Location = new System.Drawing.Point(441, 132);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(24, 24);
            this.btnRemove.TabIndex = 16;
            this.btnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = global::BelmeTra.Properties.Resources.arrowadd16;
            this.btnAdd.Location = new System.Drawing.Point(441, 102);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // myGrid2
            // 
            this.myGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myGrid2.CustomCultureInfo = null;
            this.myGrid2.DataSource = null;
            this.myGrid2.DoFilterWithCurrentRowChange = false;
            this.myGrid2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myGrid2.FuncMiladyToShamsi = null;
            this.myGrid2.FuncShamsiToMiladi = null;
            this.myGrid2.GetDate = null;
            this.myGrid2.GetTime = null;
            this.myGrid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.myGrid2.ImageList = null;
            this.myGrid2.janusSuperTip = null;
            this.myGrid2.KeyFieldName = null;
            this.myGrid2.Location = new System.Drawing.Point(0, 0);
            this.myGrid2.MustSaveColumn = false;
            this.myGrid2.MustSaveSort = true;
            this.myGrid2.Name = "myGrid2";
            this.myGrid2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.All;
            this.myGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myGrid2.ShowAddButton = false;
            this.myGrid2.ShowCancelButton = false;
            this.myGrid2.ShowChartButton = false;
            this.myGrid2.ShowColumnHeader = true;
            this.myGrid2.ShowColumnSettingButton = true;
            this.myGrid2.ShowConfirmButton = false;
            this.myGrid2.ShowFilterButton = true;
            this.myGrid2.ShowFilterEditor = false;
            this.myGrid2.ShowGroupButton = true;
            this.myGrid2.ShowPrintButton = true;
            this.myGrid2.ShowRefreshButton = false;
            this.myGrid2.ShowSaveButton = false;
            this.myGrid2.ShowSearchPanel = true;
            this.myGrid2.ShowSelectorButton = true;
            this.myGrid2.ShowSumPanel = false;
            this.myGrid2.ShowTotalRow = false;
            this.myGrid2.ShowUsageButton = false;
            this.myGrid2.ShowViewButton = true;
            this.myGrid2.Size = new System.Drawing.Size(437, 347);
            this.myGrid2.TabIndex = 14;
            this.myGrid2.TagSaveColumn = "";
            this.myGrid2.VisualFilter = null;
            // 
            // myGrid1
            // 
            this.myGrid1.CustomCultureInfo = null;
            this.myGrid1.DataSource = null;
            this.myGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myGrid1.DoFilterWithCurrentRowChange = false;
            this.myGrid1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myGrid1.FuncMiladyToShamsi = null;
            this.myGrid1.FuncShamsiToMiladi = null;
            this.myGrid1.GetDate = null;
            this.myGrid1.GetTime = null;
            this.myGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.myGrid1.ImageList = null;
            this.myGrid1.janusSuperTip = null;
            this.myGrid1.KeyFieldName = null;
            this.myGrid1.Location = new System.Drawing.Point(469, 0);
            this.myGrid1.MustSaveColumn = false;
            this.myGrid1.MustSaveSort = true;
            this.myGrid1.Name = "myGrid1";
            this.myGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.All;
            this.myGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myGrid1.ShowAddButton = false;
            this.myGrid1.ShowCancelButton = false;
            this.myGrid1.ShowChartButton = false;
            this.myGrid1.ShowColumnHeader = true;
            this.myGrid1.ShowColumnSettingButton = true;
            this.myGrid1.ShowConfirmButton = false;
            this.myGrid1.ShowFilterButton = true;
            this.myGrid1.ShowFilterEditor = false;
            this.myGrid1.ShowGroupButton = true;
            this.myGrid1.ShowPrintButton = true;
            this.myGrid1.ShowRefreshButton = false;
            this.myGrid1.ShowSaveButton = false;
            this.myGrid1.ShowSearchPanel = true;
            this.myGrid1.ShowSelectorButton = true;
            this.myGrid1.ShowSumPanel = false;
            this.myGrid1.ShowTotalRow = false;
            this.myGrid1.ShowUsageButton = false;
            this.myGrid1.ShowViewButton = true;
            this.myGrid1.Size = new System.Drawing.Size(193, 346);
            this.myGrid1.TabIndex = 13;
            this.myGrid1.TagSaveColumn = "";
            this.myGrid1.VisualFilter = null;
            // 
            // FrmGoodsRelatedHeaderProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(664, 348);
            this.Controls.Add(this.DockPanelGhotbahRegistering);
            this.Name = "FrmGoodsRelatedHeaderProperty";
            this.Text = "FrmGoodsRelatedHeaderProperty";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockPanelGhotbahRegistering)).EndInit();
            this.DockPanelGhotbahRegistering.ResumeLayout(false);
            this.DockPanelGhotbahRegisteringContainer.ResumeLayout(false);
            this.DockPanelGhotbahRegisteringContainer.PerformLayout();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		IContainer	components	=	null;
		#endregion

		private Janus.Windows.UI.Dock.UIPanel DockPanelGhotbahRegistering;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer	DockPanelGhotbahRegisteringContainer;
		/// <summary>
		/// Lists the group's current properties and is the source of the rows BtnRemove_Click
		/// deletes.
		/// </summary>
		private CustomGrid myGrid2;
		/// <summary>
		/// Its current row supplies the GoodsRelatedHeaderId used when adding properties.
		/// </summary>
		private CustomGrid myGrid1;
		/// <summary>
		/// Hidden and multi-select. It is opened from BtnAdd_Click and reports back through its
		/// Selected event.
		/// </summary>
		private CustomControls.SearchBox searchBox1;
		private Janus.Windows.EditControls.UIButton btnRemove;
		private Janus.Windows.EditControls.UIButton btnAdd;
		#endregion
	}
}
