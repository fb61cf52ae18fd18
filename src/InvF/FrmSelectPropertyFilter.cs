/*
 * Lets the user build a property filter from two grids: the left lists chosen property and value
 * pairs, and the right lists the properties supplied by the caller. When the current property
 * changes, either an option search box or a typed-value edit is shown, depending on the property's
 * type. The add button checks the input and copies the property and its value into a table shared
 * with the caller. The remove button drops the current chosen row. The option list is loaded on
 * demand for the current property, and GetPropFilter turns the chosen rows into a delimited
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DataApp;
using BaseF2;
using Types;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.Common;

namespace InvF
{
    public class FrmSelectPropertyFilter : frmBase
    {
        /// <summary>
        /// Describes the columns of the caller's property list in GridAll; its field names are used
        /// to read the current property row.
        /// </summary>
        ComProperty AllPropery;
        /// <summary>
        /// Describes the chosen-filter columns; its field names define the columns of
        /// DTPropertyFilter and the cells written on add.
        /// </summary>
        ComProperty PropertyFilter;
        /// <summary>
        /// Lookup for property-type options; it builds the search box grid and returns the option
        /// rows for the current property.
        /// </summary>
        CommonInfo PropTypes;
        /// <summary>
        /// Table behind GridAllSel, and the same object the caller holds through the ref parameter,
        /// so adds and removals here reach the caller.
        /// </summary>
        DataTable DTPropertyFilter;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton button1;
        private CustomGrid GridAllSel;
        private CustomGrid GridAll;
        private SearchBox SearchBox;
        private CustomEdit uiEdit;
        
        /// <summary>
        /// Sets up only the controls; the lookups and the filter table that the handlers below read
        /// are assigned only by the other constructor.
        /// </summary>
        public FrmSelectPropertyFilter()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Prop supplies the properties listed in GridAll, and PropSel is the filter table to edit,
        /// which may be null. The filter table must exist before it is bound to GridAllSel, and
        /// PropTypes must exist before the search box delegate is set.
        /// </summary>
        public FrmSelectPropertyFilter(TData AData, DataTable Prop, ref DataTable PropSel)
            : base(AData)
        {
            InitializeComponent();
            AllPropery = new ComProperty(FData.MiddleLayer);
            PropertyFilter = new ComProperty(FData.MiddleLayer);
            PropertyFilter.PropertyLDesc.Caption = "خصوصیت";
            PropertyFilter.CommonTypeDesc.Caption = "گروه خصوصیت";
            // Only the description and group columns of the chosen-filter grid are made visible.
            PropertyFilter.SetFieldInfoVisible(
                new List<BaseOperationClass.TBaseOperation.FieldInfo>() 
                { 
                    PropertyFilter.PropertyDesc,
                    PropertyFilter.CommonTypeDesc 
                }
                );

            // When the caller passes no table, one is built here and handed back through the ref
            // parameter, so the caller and the dialog share the same rows.
            if (PropSel == null)
            {
                DTPropertyFilter = new DataTable();
                DTPropertyFilter.Columns.Add(new DataColumn(PropertyFilter.PropertyRef.FieldName, typeof(int)));
                DTPropertyFilter.Columns.Add(new DataColumn(PropertyFilter.PropertyDesc.FieldName, typeof(string)));
                DTPropertyFilter.Columns.Add(new DataColumn(PropertyFilter.CommonTypeDesc.FieldName, typeof(string)));
                DTPropertyFilter.Columns.Add(new DataColumn(PropertyFilter.PropetyTypeId.FieldName, typeof(string)));
                DTPropertyFilter.Columns.Add(new DataColumn(PropertyFilter.PropetyValue.FieldName, typeof(string)));
                PropSel = DTPropertyFilter;
            }
            else
            {
                DTPropertyFilter = PropSel;
            }


            // HC is passed by ref to both grid setups; its value after the calls is not read here.
            string HC = "";
            AllPropery.PropertyDesc.Width = 150;
            AllPropery.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { AllPropery.PropertyDesc });
            AllPropery.SetDataGrid1(GridAll, _arrInfoColumnValue, ref HC, Prop);
            PropertyFilter.SetDataGrid1(GridAllSel, _arrInfoColumnValue, ref HC, DTPropertyFilter);
            PropTypes = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.PropetyType);
            // The search box grid is built by the type lookup, and its key and first description
            // fields come from that lookup, so KeyValue and Desc1Value read matching columns.
            SearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(PropTypes.SetDataGrid1);

            SearchBox.KeyFieldName = PropTypes.KeyFieldName;
            SearchBox.Desc1FieldName = PropTypes.CommonDesc.GridFieldName;
        }

        /// <summary>
        /// The data source is attached when the option box opens, so each lookup uses the property
        /// current at that moment.
        /// </summary>
        private void MethodInit(object sender)
        {
            SearchBox.MethodGetData = new SearchBox.OnMethodGetData(SearchBoxGetData);
        }

        /// <summary>
        /// Runs on each GridAll current-row change and once from the Shown handler; the input
        /// visibility it sets is what button1_Click uses to decide where the value comes from.
        /// </summary>
        void CurrentRow_Changed(DataRow row)
        {
            // With no current property nothing can be entered, so both inputs are hidden and
            // adding is refused.
            if (row == null)
            {
                SearchBox.Visible = false;
                uiEdit.Visible = false;
            }
            else
            {
                // A missing or unreadable type id reads as 0, so the edit box is shown rather than
                // the option box.
                int TypeId = Types.CustomExtensions.ToInt(row[AllPropery.PropetyTypeId.GridFieldName], 0);
                // Only this property type gets the preset option box; every other type gets the
                // free text edit, and the two are never shown together.
                SearchBox.Visible = TypeId == 75004;
                uiEdit.Visible = !SearchBox.Visible;
                // The edit box restricts input to integers or decimals for numeric property types
                // and allows any text otherwise.
                uiEdit.TextType = TypeId == (int)Types.CommonType.Int ? CustomEdit.eTextType.Int :
                                TypeId == (int)Types.CommonType.Double ? CustomEdit.eTextType.Float : CustomEdit.eTextType.String;
                // Both inputs are cleared on every row change so a value entered for one property
                // is not kept for the next.
                uiEdit.Clear();
                SearchBox.ClearAllField();
            }

        }

        /// <summary>
        /// Adds the current GridAll property with its entered value to the filter table. With no
        /// current row it returns silently. Otherwise the checks run in order: nothing chosen in
        /// the option box, empty edit text, no visible input, then a property already in the table.
        /// Each failing check shows a message and adds nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataRow dr = GridAll.GetCurrentRow(false);
            if (dr == null)
                return;

            if (SearchBox.Visible)
            {
                if (SearchBox.KeyValue == null || SearchBox.KeyValue == DBNull.Value)
                {                    
                    FData.MiddleLayer.MessageCenter.ShowMessage("یک خصوصیت را از بین گزینه ها انتخاب کنید", false);
                    return;
                }
            }

            if (uiEdit.Visible && uiEdit.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مقداری برای خصوصیت فیلتر وارد نشده است", false);
                return;
            }

            // Both inputs are hidden only when no property row has been current yet.
            if (!SearchBox.Visible && !uiEdit.Visible)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مقداری برای خصوصیت  مشخص نشده است", false);
                return;
            }
            
            // A property may appear only once in the filter table; the match is on the property
            // reference, with an unreadable reference read as 0.
            if (DTPropertyFilter.AsEnumerable().Where(row => row.Field<int>(AllPropery.PropertyRef.FieldName) == Types.CustomExtensions.ToInt(dr[AllPropery.PropertyRef.FieldName], 0)).Count() > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خصوصیت انتخاب شده است", false);
                return;
            }

            // The new row takes the reference, description and group from the current property row
            // by the filter table's field names, so the caller's Prop table needs columns with
            // those names.
            DataRow dr1 = DTPropertyFilter.NewRow();
            dr1[PropertyFilter.PropertyRef.FieldName] = dr[PropertyFilter.PropertyRef.FieldName];
            dr1[PropertyFilter.PropertyDesc.FieldName] = dr[PropertyFilter.PropertyDesc.FieldName];
            dr1[PropertyFilter.CommonTypeDesc.FieldName] = dr[PropertyFilter.CommonTypeDesc.FieldName];
            // The value holds the chosen option key when the option box is shown, otherwise the
            // typed value; the string column beside it holds the text shown for it.
            dr1[PropertyFilter.PropetyValue.FieldName] = SearchBox.Visible ? SearchBox.KeyValue : uiEdit.Value;
            dr1[PropertyFilter.PropetyTypeId.FieldName] = SearchBox.Visible ? SearchBox.Desc1Value : uiEdit.Value;
            DTPropertyFilter.Rows.Add(dr1);
            // AcceptChanges right after each add or delete keeps every row Unchanged, so the
            // shared table never carries pending edits or deleted rows.
            DTPropertyFilter.AcceptChanges();

        }

       
        /// <summary>
        /// Removes the current row of the chosen-filter grid; with no current row nothing changes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DataRow dr = GridAllSel.GetCurrentRow(false);
            if (dr == null)
                return;

            // Delete alone only marks the row; the AcceptChanges below removes it from Rows, so
            // GetPropFilter does not see it.
            dr.Delete();
            DTPropertyFilter.AcceptChanges();
        }

        /// <summary>
        /// Reads the shared table's rows in the order they were added, and ToStringDBNULL writes
        /// DBNull cells.
        /// </summary>
        public string GetPropFilter()
        {
            StringBuilder st = new StringBuilder();
            foreach (DataRow dr in DTPropertyFilter.Rows)
            {
                // Each pair is written as |ref,value|, so two pairs give "|12,5||30,abc|". An
                // empty table yields an empty string.
                st.Append("|" + Types.CustomExtensions.ToStringDBNULL(dr[PropertyFilter.PropertyRef.FieldName]) + "," + Types.CustomExtensions.ToStringDBNULL(dr[PropertyFilter.PropetyValue.FieldName]) + "|");
            }
            return st.ToString();
        }

        /// <summary>
        /// Called by the search box to load its options; filterText is not read, so the result
        /// depends only on the current property. Its reference is passed to the lookup as the
        /// manual filter named SearchProperty, and an unreadable reference is read as 0.
        /// </summary>
        private DataTable SearchBoxGetData(string filterText)
        {
            // The options are filtered by the property currently selected in the property list.
            DataRow dr = GridAll.GetCurrentRow(false);
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            MethodInfo.Filters.AddManualFilters("SearchProperty", Types.CustomExtensions.ToInt(dr[AllPropery.PropertyRef.FieldName], 0));
            return PropTypes.MainShow(FData.SessionId, MethodInfo);
        }
        
        /// <summary>
        /// The grid may not raise a row change for its first row, so the inputs are set once when
        /// the form is shown.
        /// </summary>
        private void FrmSelectPropertyFilter_Shown(object sender, EventArgs e)
        {
            CurrentRow_Changed(GridAll.GetCurrentRow(false));
        }

        /// <summary>
        /// Disposes the designer container's components before the base form's cleanup.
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
        /// Builds the layout: the chosen-filter grid is on the left, the buttons are in the middle,
        /// and the property grid is top right. The edit box and option box share the spot below the
        /// property grid and both start hidden. It also wires the grid row change, the button
        /// clicks, the search box Showing event and the form Shown event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.SearchBox = new CustomControls.SearchBox();
            this.uiEdit = new CustomControls.CustomEdit();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.GridAllSel = new CustomControls.CustomGrid();
            this.GridAll = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a1c9e-6b7d-4e21-9a0f-5c8d2e7b4a11");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a1c9e-6b7d-4e21-9a0f-5c8d2e7b4a11"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(527, 263), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a1c9e-6b7d-4e21-9a0f-5c8d2e7b4a11"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(527, 263);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.SearchBox);
            this.uiPanel0Container.Controls.Add(this.uiEdit);
            this.uiPanel0Container.Controls.Add(this.button2);
            this.uiPanel0Container.Controls.Add(this.button1);
            this.uiPanel0Container.Controls.Add(this.GridAllSel);
            this.uiPanel0Container.Controls.Add(this.GridAll);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(525, 261);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // SearchBox
            // 
            this.SearchBox.AllowChangeHeight = false;
            this.SearchBox.AllowOnlineSearch = true;
            this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox.ColorScheme = null;
            this.SearchBox.Desc1FieldName = null;
            this.SearchBox.Desc1Value = "";
            this.SearchBox.Desc1With = 143;
            this.SearchBox.Desc2FieldName = null;
            this.SearchBox.Desc2Value = "";
            this.SearchBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox.GridShowMode = default(CustomControls.SearchBox.eGridShowMode);
            this.SearchBox.InfoColumnValue = null;
            this.SearchBox.KeyFieldName = null;
            this.SearchBox.KeyValue = null;
            this.SearchBox.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.SearchBox.LabelText = "مقدار";
            this.SearchBox.LabelVisable = true;
            this.SearchBox.Location = new System.Drawing.Point(318, 237);
            this.SearchBox.MethodGetData = null;
            this.SearchBox.MultiSelect = false;
            this.SearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowInGrid;
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.NewRecordClass = null;
            this.SearchBox.ReadOnly = false;
            this.SearchBox.ReOpenDataTable = true;
            this.SearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox.SaveGridInfo = null;
            this.SearchBox.ShowDesc2 = false;
            this.SearchBox.ShowOpenFormButton = false;
            this.SearchBox.Size = new System.Drawing.Size(163, 21);
            this.SearchBox.SpecifySelectedRow = true;
            this.SearchBox.TabIndex = 13;
            this.SearchBox.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBox.TreeModeOption = treeModeOptionClass1;
            this.SearchBox.Visible = false;
            this.SearchBox.VisualStyleManager = null;
            this.SearchBox.Showing += new CustomControls.SearchBox.OnShowing(this.MethodInit);
            // 
            // uiEdit
            // 
            this.uiEdit.AllowNegative = false;
            this.uiEdit.AllowNewline = true;
            this.uiEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiEdit.CanShowBigTextEdit = true;
            this.uiEdit.CanShowCalculate = false;
            this.uiEdit.DesignMode = default(CustomControls.Common.eDesignMode);
            this.uiEdit.FloatCount = 4;
            this.uiEdit.IsCurency = false;
            this.uiEdit.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.uiEdit.LabelText = "مقدار";
            this.uiEdit.LabelVisable = true;
            this.uiEdit.Location = new System.Drawing.Point(318, 236);
            this.uiEdit.Name = "uiEdit";
            this.uiEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiEdit.Size = new System.Drawing.Size(163, 21);
            this.uiEdit.TabIndex = 12;
            this.uiEdit.TextType = CustomControls.CustomEdit.eTextType.String;
            this.uiEdit.Value = "";
            this.uiEdit.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Image = global::InvF.Properties.Resources.arrowdel16;
            this.button2.Location = new System.Drawing.Point(292, 100);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 23);
            this.button2.TabIndex = 11;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = global::InvF.Properties.Resources.arrowadd16;
            this.button1.Location = new System.Drawing.Point(292, 71);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 23);
            this.button1.TabIndex = 10;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GridAllSel
            // 
            this.GridAllSel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAllSel.CustomCultureInfo = null;
            this.GridAllSel.DataSource = null;
            this.GridAllSel.DoFilterWithCurrentRowChange = false;
            this.GridAllSel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridAllSel.FuncMiladyToShamsi = null;
            this.GridAllSel.FuncShamsiToMiladi = null;
            this.GridAllSel.GetDate = null;
            this.GridAllSel.GetTime = null;
            this.GridAllSel.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridAllSel.ImageList = null;
            this.GridAllSel.janusSuperTip = null;
            this.GridAllSel.KeyFieldName = null;
            this.GridAllSel.Location = new System.Drawing.Point(-1, -1);
            this.GridAllSel.MustSaveColumn = false;
            this.GridAllSel.MustSaveSort = true;
            this.GridAllSel.Name = "GridAllSel";
            this.GridAllSel.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.GridAllSel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridAllSel.ShowAddButton = false;
            this.GridAllSel.ShowCancelButton = false;
            this.GridAllSel.ShowChartButton = false;
            this.GridAllSel.ShowColumnHeader = true;
            this.GridAllSel.ShowColumnSettingButton = true;
            this.GridAllSel.ShowConfirmButton = false;
            this.GridAllSel.ShowFilterButton = true;
            this.GridAllSel.ShowFilterEditor = false;
            this.GridAllSel.ShowGroupButton = true;
            this.GridAllSel.ShowPrintButton = true;
            this.GridAllSel.ShowRefreshButton = false;
            this.GridAllSel.ShowSaveButton = false;
            this.GridAllSel.ShowSearchPanel = true;
            this.GridAllSel.ShowSelectorButton = true;
            this.GridAllSel.ShowSumPanel = false;
            this.GridAllSel.ShowTotalRow = false;
            this.GridAllSel.ShowUsageButton = false;
            this.GridAllSel.ShowViewButton = true;
            this.GridAllSel.Size = new System.Drawing.Size(292, 263);
            this.GridAllSel.TabIndex = 9;
            this.GridAllSel.TagSaveColumn = "";
            this.GridAllSel.VisualFilter = null;
            // 
            // GridAll
            // 
            this.GridAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAll.CustomCultureInfo = null;
            this.GridAll.DataSource = null;
            this.GridAll.DoFilterWithCurrentRowChange = false;
            this.GridAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridAll.FuncMiladyToShamsi = null;
            this.GridAll.FuncShamsiToMiladi = null;
            this.GridAll.GetDate = null;
            this.GridAll.GetTime = null;
            this.GridAll.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridAll.ImageList = null;
            this.GridAll.janusSuperTip = null;
            this.GridAll.KeyFieldName = null;
            this.GridAll.Location = new System.Drawing.Point(318, -1);
            this.GridAll.MustSaveColumn = false;
            this.GridAll.MustSaveSort = true;
            this.GridAll.Name = "GridAll";
            this.GridAll.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.GridAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridAll.ShowAddButton = false;
            this.GridAll.ShowCancelButton = false;
            this.GridAll.ShowChartButton = false;
            this.GridAll.ShowColumnHeader = true;
            this.GridAll.ShowColumnSettingButton = true;
            this.GridAll.ShowConfirmButton = false;
            this.GridAll.ShowFilterButton = true;
            this.GridAll.ShowFilterEditor = false;
            this.GridAll.ShowGroupButton = true;
            this.GridAll.ShowPrintButton = true;
            this.GridAll.ShowRefreshButton = false;
            this.GridAll.ShowSaveButton = false;
            this.GridAll.ShowSearchPanel = true;
            this.GridAll.ShowSelectorButton = true;
            this.GridAll.ShowSumPanel = false;
            this.GridAll.ShowTotalRow = false;
            this.GridAll.ShowUsageButton = false;
            this.GridAll.ShowViewButton = true;
            this.GridAll.Size = new System.Drawing.Size(206, 234);
            this.GridAll.TabIndex = 8;
            this.GridAll.TagSaveColumn = "";
            this.GridAll.VisualFilter = null;
            this.GridAll.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.CurrentRow_Changed);
            // 
            // FrmSelectPropertyFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(527, 263);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPropertyFilter";
            this.Text = "فیلتر خصوصیت";
            this.Shown += new System.EventHandler(this.FrmSelectPropertyFilter_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
