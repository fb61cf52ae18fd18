/*
 * Lets the user pick staff for one payment way and hands the picked rows to whoever listens on
 * OnOkButton. A period-type combo, a year-month search box, an element search box (shown only for
 * type 5) and the visual filter's manual filters all feed one query, GetStaffDataForPaymentWay,
 * together with the payment-way id given to the constructor. Each reload rebinds the grid and
 * ticks every row. OK copies the ticked rows into a new DataTable, raises the event and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using MHMiddle;
using MHMess;
using WelreVel;
using Types;
using static BaseOperationClass.TBaseOperation;

namespace LansaRia
{
    public partial class FrmPaymentWay_StaffSelect : BaseF2.frmBase
    {
        /// <summary>
        /// Raised once OK is pressed with at least one row checked, just before the form closes.
        /// </summary>
        public event EventHandler OnOkButton;

        /// <summary>
        /// Builds only the controls. The middle-layer objects, the payment-way id and the
        /// search-box wiring are set up only by the other constructor.
        /// </summary>
        public FrmPaymentWay_StaffSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires each search box to a middle-layer object for its data, grid layout and key and
        /// description fields. The year-month box goes through a form method instead, so it can
        /// pass the current combo value along.
        /// </summary>
        public FrmPaymentWay_StaffSelect(DataApp.TData AData, int RpWayId)
            : base(AData)
        {
            InitializeComponent();

            _RpWayId = RpWayId;

            // Create BaseOperation objects.
            m_StfComputeYears = new BaseOperationClass.stf.StfComputeYears(FData.MiddleLayer);
            m_TrhPaymentWay = new BaseOperationClass.Trh.TrhPaymentWay(FData.MiddleLayer);
            m_StfBetweenMonthElement = new BaseOperationClass.stf.StfBetweenMonthElement(FData.MiddleLayer);

            searchBoxYear.MethodGetData = m_StfComputeYears_MethodGetData;
            searchBoxYear.SetDataGrid = m_StfComputeYears.SetDataGrid1;
            searchBoxYear.KeyFieldName = m_StfComputeYears.KeyFieldName;
            searchBoxYear.Desc1FieldName = m_StfComputeYears.DescMonth.GridFieldName;

            // Detaching the handler first keeps this default selection from running a staff query
            // while the form is still being built.
            cComboYear.SelectedIndexChanged -= new EventHandler(cComboYear_SelectedIndexChanged);
            // By the designer's item order, index 0 carries value 1, so the form opens on period
            // type 1 with the element box hidden.
            cComboYear.SelectedIndex = 0;
            cComboYear.SelectedIndexChanged += new EventHandler(cComboYear_SelectedIndexChanged);

            searchBoxMonthElement.MethodGetData = m_StfBetweenMonthElement_MethodGetData;
            searchBoxMonthElement.SetDataGrid = m_StfBetweenMonthElement.SetDataGrid1;
            searchBoxMonthElement.KeyFieldName = m_StfBetweenMonthElement.KeyFieldName;
            searchBoxMonthElement.Desc1FieldName = m_StfBetweenMonthElement.BetweenMonthDesc.GridFieldName;
        }

        /// <summary>
        /// Supplies the year-month list and grid setup for searchBoxYear.
        /// </summary>
        private BaseOperationClass.stf.StfComputeYears m_StfComputeYears;

        /// <summary>
        /// Runs the staff query and lays out customGridMain, both on reload and when column
        /// settings are reset.
        /// </summary>
        private BaseOperationClass.Trh.TrhPaymentWay m_TrhPaymentWay;

        /// <summary>
        /// Supplies the element list and grid setup for searchBoxMonthElement.
        /// </summary>
        private BaseOperationClass.stf.StfBetweenMonthElement m_StfBetweenMonthElement;

        /// <summary>
        /// Set once in the constructor and sent with every staff query.
        /// </summary>
        protected int _RpWayId;

        /// <summary>
        /// This handler serves both search boxes. Only a real row selection reloads the list.
        /// </summary>
        private void searchBoxYear_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
            {
                VisualFilter_ButtonConfirmClick();
            }
        }

        /// <summary>
        /// Shared reload path, reached from a search-box pick, the filter's confirm button and a
        /// change of period type. It copies the visual filter's manual filters into a fresh
        /// TMethodInfo, queries staff for the current box and combo values, then rebinds the grid.
        /// </summary>
        private void VisualFilter_ButtonConfirmClick()
        {
            TMethodInfo MethodInfo = new TMethodInfo(FData.MiddleLayer);

            foreach (FilterInfo FilterInfoItem in ((MHMiddle.Filters)visualFilter.GetFilter()).GetManualFilters())
            {
                MethodInfo.Filters.AddManualFilters(FilterInfoItem.FilterName, FilterInfoItem.Values, FilterInfoItem.OperationType);
            }

            // Each unset box or combo turns into 0 through ToInt(0), so the first query can run
            // before a year-month or element has been picked.
            DataTable TableData = m_TrhPaymentWay.GetStaffDataForPaymentWay(FData.SessionId, searchBoxYear.KeyValue.ToInt(0), cComboYear.SelectedValue.ToInt(0), _RpWayId, searchBoxMonthElement.KeyValue.ToInt(0), MethodInfo);

            // A null table means the load failed, so a message is shown and the grid keeps its
            // earlier rows.
            if (TableData == null)
            {
                FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                return;
            }

            string ErrMsg = "";
            // The grid is rebuilt with the column info in _arrInfoColumnValue on every successful
            // load.
            m_TrhPaymentWay.SetDataGrid1(customGridMain, _arrInfoColumnValue, ref ErrMsg);

            // Showing the row selector and ticking every record makes all loaded staff selected by
            // default. The user then unticks the ones to leave out.
            customGridMain.btnShowSelector_Click(true);
            customGridMain.gridMain.CheckAllRecords();
        }

        /// <summary>
        /// The grid's checked rows are the user's whole selection; rows filtered out of view are
        /// not added back here.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each checked grid row is mapped back to its underlying DataRow, so the table handed
            // on holds the source columns rather than only the visible ones.
            IEnumerable<DataRow> CheckedRows = customGridMain.gridMain.GetCheckedRows().Select(x => (x.DataRow as System.Data.DataRowView).Row);
            // CopyToDataTable throws on an empty sequence, so the empty case has to stop here with
            // a message.
            if (CheckedRows == null || CheckedRows.Count() == 0)
            {
                FData.MiddleLayer.ShowFormatedMess_NoSelectAny();
                return;
            }

            if (OnOkButton != null)
            {
                // The table goes out as the event's sender with null args, so subscribers must
                // cast sender to DataTable.
                OnOkButton(CheckedRows.CopyToDataTable(), null);
            }

            this.Close();
        }

        /// <summary>
        /// Only the two actions tested here do anything; any other action from the column-setting
        /// menu leaves the grid as it is.
        /// </summary>
        private void gridControlMain_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.NotNeedSave)
            {

                string ErrMsg = "";
                // With a null column-info argument, the grid is rebuilt from its default column
                // setup.
                m_TrhPaymentWay.SetDataGrid1(customGridMain, null, ref ErrMsg);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                // Saving writes the current column layout of customGridMain through the base form
                // helper.
                FindGridAndSaveColumn(customGridMain);
            }
        }

        /// <summary>
        /// Confirming the filter reloads with the current year-month, period type and element, so
        /// filter changes and box choices always combine.
        /// </summary>
        private void visualFilter1_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
        {
            VisualFilter_ButtonConfirmClick();
        }

        private void FrmPaymentWay_StaffSelect_Load(object sender, EventArgs e)
        {
            // This name keys the saved filter settings, so it has to be set before Reset loads
            // them.
            visualFilter.MethodName = "LansaRia.FrmPaymentWay_StaffSelect";
            visualFilter.Reset();
        }

        private DataTable m_StfComputeYears_MethodGetData(string SearchText)
        {
            // The year-month list depends on the chosen period type, so the box refetches its data
            // for the current combo value.
            return m_StfComputeYears.GetMonthsForPaymentWay(FData.SessionId, cComboYear.SelectedValue.ToInt(0));
        }

        private void cComboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Value 5 is the only period type that uses a period element, so the element box is
            // shown just for it. Every change of type reloads the grid at once.
            searchBoxMonthElement.Visible = cComboYear.SelectedValue.ToInt(0) == 5;

            VisualFilter_ButtonConfirmClick();
        }

        /// <summary>
        /// The element list takes no input from the period type or the year-month box; it is
        /// fetched with a null argument and the form's _SerachBoxPlaceInfo.
        /// </summary>
        private DataTable m_StfBetweenMonthElement_MethodGetData(string SearchText)
        {
            return m_StfBetweenMonthElement.MainShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Disposes designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a top strip holds the OK button, the element box, the year-month box
        /// and the combo, and the filter sits above a grid that fills the rest. The combo items
        /// hold values 1, 4, 2, 3, 5 in that order. The element box starts hidden, and both search
        /// boxes raise Selected into searchBoxYear_Selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaymentWay_StaffSelect));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem0 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panel = new System.Windows.Forms.Panel();
            this.customGridMain = new CustomControls.CustomGrid();
            this.visualFilter = new CustomControls.VisualFilter();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.cComboYear = new CustomControls.CustomComboBox();
            this.buttonOK = new Janus.Windows.EditControls.UIButton();
            this.searchBoxYear = new CustomControls.SearchBox();
            this.searchBoxMonthElement = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.panel.SuspendLayout();
            this.panelSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("4e2e150a-7206-465f-9f4c-baa55cf28aca");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4e2e150a-7206-465f-9f4c-baa55cf28aca"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(670, 449), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("298f619b-c379-4eef-aeb0-a72715acf4d0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.FullCustom;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(670, 449);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.panel);
            this.uiPanel0Container.Controls.Add(this.panelSelect);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(668, 447);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Controls.Add(this.customGridMain);
            this.panel.Controls.Add(this.visualFilter);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 40);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(668, 407);
            this.panel.TabIndex = 9;
            // 
            // customGridMain
            // 
            this.customGridMain.CustomCultureInfo = null;
            this.customGridMain.DataSource = null;
            this.customGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridMain.DoFilterWithCurrentRowChange = false;
            this.customGridMain.Font = new System.Drawing.Font("Frenchtwist_WoodenOltMod_Rist", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGridMain.FuncMiladyToShamsi = null;
            this.customGridMain.FuncShamsiToMiladi = null;
            this.customGridMain.GetDate = null;
            this.customGridMain.GetTime = null;
            this.customGridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGridMain.ImageList = null;
            this.customGridMain.janusSuperTip = null;
            this.customGridMain.KeyFieldName = null;
            this.customGridMain.Location = new System.Drawing.Point(0, 22);
            this.customGridMain.MustSaveColumn = false;
            this.customGridMain.MustSaveSort = true;
            this.customGridMain.Name = "customGridMain";
            this.customGridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.customGridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGridMain.ShowAddButton = false;
            this.customGridMain.ShowCancelButton = false;
            this.customGridMain.ShowChartButton = false;
            this.customGridMain.ShowColumnHeader = true;
            this.customGridMain.ShowColumnSettingButton = true;
            this.customGridMain.ShowConfirmButton = false;
            this.customGridMain.ShowFilterButton = true;
            this.customGridMain.ShowFilterEditor = false;
            this.customGridMain.ShowGroupButton = true;
            this.customGridMain.ShowPrintButton = true;
            this.customGridMain.ShowRefreshButton = false;
            this.customGridMain.ShowSaveButton = false;
            this.customGridMain.ShowSearchPanel = true;
            this.customGridMain.ShowSelectorButton = true;
            this.customGridMain.ShowSumPanel = false;
            this.customGridMain.ShowToolTip = true;
            this.customGridMain.ShowTotalRow = false;
            this.customGridMain.ShowUsageButton = false;
            this.customGridMain.ShowViewButton = true;
            this.customGridMain.Size = new System.Drawing.Size(668, 385);
            this.customGridMain.TabIndex = 6;
            this.customGridMain.TagSaveColumn = "";
            this.customGridMain.VisualFilter = null;
            this.customGridMain.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridControlMain_SelectColumnSettingItem);
            // 
            // visualFilter
            // 
            this.visualFilter.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter.FinishDateFieldName = "_";
            this.visualFilter.FuncMiladyToShamsi = null;
            this.visualFilter.FuncShamsiToMiladi = null;
            this.visualFilter.GetDate = null;
            this.visualFilter.GetTime = null;
            this.visualFilter.Hide = false;
            this.visualFilter.Location = new System.Drawing.Point(0, 0);
            this.visualFilter.MaxItem = 5;
            this.visualFilter.MethodName = null;
            this.visualFilter.MiddleLayer = null;
            this.visualFilter.Name = "visualFilter";
            this.visualFilter.SessionId = ((long)(0));
            this.visualFilter.ShowSaveItem = true;
            this.visualFilter.Size = new System.Drawing.Size(668, 22);
            this.visualFilter.StartDateFieldName = "_";
            this.visualFilter.TabIndex = 8;
            this.visualFilter.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter1_ButtonConfirmClick);
            // 
            // panelSelect
            // 
            this.panelSelect.BackColor = System.Drawing.Color.Transparent;
            this.panelSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelect.Controls.Add(this.searchBoxMonthElement);
            this.panelSelect.Controls.Add(this.cComboYear);
            this.panelSelect.Controls.Add(this.buttonOK);
            this.panelSelect.Controls.Add(this.searchBoxYear);
            this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelect.Location = new System.Drawing.Point(0, 0);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(668, 40);
            this.panelSelect.TabIndex = 7;
            // 
            // cComboYear
            // 
            this.cComboYear.AllowChangeItem = true;
            this.cComboYear.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem0.FormatStyle.Alpha = 0;
            uiComboBoxItem0.IsSeparator = false;
            uiComboBoxItem0.Value = 1;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Value = 4;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Value = 2;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Value = 3;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Value = 5;
            this.cComboYear.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem0,
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cComboYear.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cComboYear.LabelText = "";
            this.cComboYear.LabelVisable = false;
            this.cComboYear.Location = new System.Drawing.Point(526, 10);
            this.cComboYear.Name = "cComboYear";
            this.cComboYear.Size = new System.Drawing.Size(115, 21);
            this.cComboYear.TabIndex = 7;
            this.cComboYear.SelectedIndexChanged += new System.EventHandler(this.cComboYear_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Image = global::LansaRia.Properties.Resources.Apply;
            this.buttonOK.Location = new System.Drawing.Point(10, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "تایید";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // searchBoxYear
            // 
            this.searchBoxYear.AllowChangeHeight = false;
            this.searchBoxYear.AllowOnlineSearch = true;
            this.searchBoxYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.searchBoxYear.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxYear.ColorScheme = null;
            this.searchBoxYear.Desc1FieldName = null;
            this.searchBoxYear.Desc1Value = "";
            this.searchBoxYear.Desc1With = 140;
            this.searchBoxYear.Desc2FieldName = null;
            this.searchBoxYear.Desc2Value = "";
            this.searchBoxYear.Font = new System.Drawing.Font("Frenchtwist_WoodenOltMod_Rist", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxYear.GridFont = new System.Drawing.Font("Frenchtwist_WoodenOltMod_Rist", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxYear.InfoColumnValue = null;
            this.searchBoxYear.KeyFieldName = null;
            this.searchBoxYear.KeyValue = null;
            this.searchBoxYear.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxYear.LabelText = "سال - ماه";
            this.searchBoxYear.LabelVisable = true;
            this.searchBoxYear.Location = new System.Drawing.Point(296, 10);
            this.searchBoxYear.MethodGetData = null;
            this.searchBoxYear.MultiSelect = false;
            this.searchBoxYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.searchBoxYear.Name = "searchBoxYear";
            this.searchBoxYear.NewRecordClass = null;
            this.searchBoxYear.RasSourceDate = null;
            this.searchBoxYear.ReadOnly = false;
            this.searchBoxYear.ReOpenDataTable = true;
            this.searchBoxYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxYear.SaveGridInfo = null;
            this.searchBoxYear.ShowDesc2 = false;
            this.searchBoxYear.ShowOpenFormButton = false;
            this.searchBoxYear.ShowRasPanel = false;
            this.searchBoxYear.Size = new System.Drawing.Size(160, 21);
            this.searchBoxYear.SpecifySelectedRow = true;
            this.searchBoxYear.TabIndex = 0;
            this.searchBoxYear.Tag1 = null;
            this.searchBoxYear.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBoxYear.TreeModeOption = treeModeOptionClass1;
            this.searchBoxYear.VisualStyleManager = null;
            this.searchBoxYear.Selected += new CustomControls.SearchBox.OnSelected(this.searchBoxYear_Selected);
            // 
            // searchBoxMonthElement
            // 
            this.searchBoxMonthElement.AllowChangeHeight = false;
            this.searchBoxMonthElement.AllowOnlineSearch = true;
            this.searchBoxMonthElement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.searchBoxMonthElement.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxMonthElement.ColorScheme = null;
            this.searchBoxMonthElement.Desc1FieldName = null;
            this.searchBoxMonthElement.Desc1Value = "";
            this.searchBoxMonthElement.Desc1With = 100;
            this.searchBoxMonthElement.Desc2FieldName = null;
            this.searchBoxMonthElement.Desc2Value = "";
            this.searchBoxMonthElement.Font = new System.Drawing.Font("Frenchtwist_WoodenOltMod_Rist", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxMonthElement.GridFont = new System.Drawing.Font("Frenchtwist_WoodenOltMod_Rist", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxMonthElement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBoxMonthElement.InfoColumnValue = null;
            this.searchBoxMonthElement.KeyFieldName = null;
            this.searchBoxMonthElement.KeyValue = null;
            this.searchBoxMonthElement.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxMonthElement.LabelText = "دوره";
            this.searchBoxMonthElement.LabelVisable = true;
            this.searchBoxMonthElement.Location = new System.Drawing.Point(122, 10);
            this.searchBoxMonthElement.MethodGetData = null;
            this.searchBoxMonthElement.MultiSelect = false;
            this.searchBoxMonthElement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.searchBoxMonthElement.Name = "searchBoxMonthElement";
            this.searchBoxMonthElement.NewRecordClass = null;
            this.searchBoxMonthElement.RasSourceDate = null;
            this.searchBoxMonthElement.ReadOnly = false;
            this.searchBoxMonthElement.ReOpenDataTable = true;
            this.searchBoxMonthElement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxMonthElement.SaveGridInfo = null;
            this.searchBoxMonthElement.ShowDesc2 = false;
            this.searchBoxMonthElement.ShowOpenFormButton = false;
            this.searchBoxMonthElement.ShowRasPanel = false;
            this.searchBoxMonthElement.Size = new System.Drawing.Size(120, 21);
            this.searchBoxMonthElement.SpecifySelectedRow = true;
            this.searchBoxMonthElement.TabIndex = 8;
            this.searchBoxMonthElement.Tag1 = null;
            this.searchBoxMonthElement.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchBoxMonthElement.TreeModeOption = treeModeOptionClass2;
            this.searchBoxMonthElement.Visible = false;
            this.searchBoxMonthElement.VisualStyleManager = null;
            this.searchBoxMonthElement.Selected += new CustomControls.SearchBox.OnSelected(this.searchBoxYear_Selected);
            // 
            // FrmPaymentWay_StaffSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 449);
            this.Controls.Add(this.uiPanel0);
            this.Name = "FrmPaymentWay_StaffSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش لیست پرسنل محاسبه پرداختی";
            this.Load += new System.EventHandler(this.FrmPaymentWay_StaffSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid customGridMain;
        private Panel panelSelect;
        private SearchBox searchBoxYear;
        private Janus.Windows.EditControls.UIButton buttonOK;
        private VisualFilter visualFilter;
        private Panel panel;
        /// <summary>
        /// Holds the period type. Its SelectedValue is read through ToInt(0) by the reload, the
        /// year-month fetch and the visibility check.
        /// </summary>
        private CustomComboBox cComboYear;
        private SearchBox searchBoxMonthElement;
    }
}
