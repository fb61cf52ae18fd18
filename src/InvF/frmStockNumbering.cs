/*
 * Edits stock-numbering records: one operation object binds a numbering method, a person, a stock
 * and a start tag number to the form's controls, while a check-box grid holds the SG groups tied
 * to the record. The constructor loads every group once into tbSGG, and each later reset rebinds
 * the grid to that table instead of fetching again. When the main grid's current row changes, the
 * group grid is reset and then the groups stored for that record are checked. On insert or update
 * the checked groups are gathered into a table sent with the save call. Checking a row is reported
 * to the base form as an edit.
 */
using System.Data;
using BaseF2;
using CustomControls.Common;
using DataApp;

namespace InvF
{
    public class frmStockNumbering : frmBasicSimple
    {
        /// <summary>
        /// Record bound to the editors; the constructor also assigns it to FOperationClass so the
        /// base form's insert, update and show logic works on it.
        /// </summary>
        private BaseOperationClass.Inv.InvStockNumbering OperationClass;
        private BaseOperationClass.Common.PersonCompnay operationPerson;
        private BaseOperationClass.Inv.InvNumberingMethod operationNumberingMethod;
        private BaseOperationClass.Common.ComStock operationStock;
        private BaseOperationClass.Common.ComSGGroup operationSGG;
        /// <summary>
        /// Full group list loaded once in the constructor; MainGrid_CurrentRowChanged and
        /// SetNewMode rebind gridSGGroup to it to clear the checks.
        /// </summary>
        private DataTable tbSGG;

        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox sbPerson;
        private CustomControls.SearchBox sbStock;
        private CustomControls.SearchBox sbNumberingMethod;
        private CustomControls.CustomGrid gridSGGroup;
        private CustomControls.CustomEdit txtStartTagNumber;

        public frmStockNumbering(TData AData):base(AData)
        {
            InitializeComponent();

            OperationClass = new BaseOperationClass.Inv.InvStockNumbering(FData.MiddleLayer);
            // TafsiliId may be left empty, but a stock must be chosen.
            OperationClass.TafsiliId.AllowNull = true;
            OperationClass.StockId.AllowNull = false;
            
            operationPerson = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            operationNumberingMethod = new BaseOperationClass.Inv.InvNumberingMethod(FData.MiddleLayer);
            operationStock = new BaseOperationClass.Common.ComStock(FData.MiddleLayer);

            operationSGG = new BaseOperationClass.Common.ComSGGroup(FData.MiddleLayer);
            // The group list is read before the grid is bound, so tbSGG holds it for every later
            // reset.
            operationSGG.MainShowSelect(FData.SessionId, null);
            tbSGG = operationSGG.MainTable;
            var errmsg = "";
            // Only the description column shows in the group grid, 175 wide.
            operationSGG.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo>()
            {
                 operationSGG.SGGroupDesc
            });
            operationSGG.SGGroupDesc.Width = 175;
            operationSGG.SetDataGrid1(gridSGGroup, null, ref errmsg, null, null);
            // Called after every bind of gridSGGroup in this form.
            gridSGGroup.btnShowSelector_Click();

            // Must come before the AddRealation calls, which go through FOperationClass.
            FOperationClass = OperationClass;
            // Each search box feeds two fields: the id and the text shown beside it.
            FOperationClass.AddRealation(OperationClass.NumberingMethodId, this.sbNumberingMethod, "NumberingMethodId");
            FOperationClass.AddRealation(OperationClass.NumberingMethodDesc, this.sbNumberingMethod, "NumberingMethodDesc");

            FOperationClass.AddRealation(OperationClass.PersonId, this.sbPerson, "PersonId");
            FOperationClass.AddRealation(OperationClass.PersonFullName, this.sbPerson, "PersonFullName");

            FOperationClass.AddRealation(OperationClass.StockId, this.sbStock, "StockId");
            FOperationClass.AddRealation(OperationClass.StockDesc, this.sbStock, "StockDesc");

            FOperationClass.AddRealation(OperationClass.StartTagNumber, this.txtStartTagNumber, "StartTagNumber");


            // GetNumberingMethodData does not pass the typed filter on, so the whole list is
            // returned.
            this.sbNumberingMethod.MethodGetData = (filter) => GetNumberingMethodData(filter);
            this.sbNumberingMethod.SetDataGrid = operationNumberingMethod.SetDataGrid1;
            this.sbNumberingMethod.KeyFieldName = operationNumberingMethod.KeyFieldName;
            this.sbNumberingMethod.Desc1FieldName = operationNumberingMethod.NumberingMethodDesc.GridFieldName;

            this.sbStock.MethodGetData = (filter) => GetStockData(filter);
            this.sbStock.SetDataGrid = operationStock.SetDataGrid1;
            this.sbStock.KeyFieldName = operationStock.KeyFieldName;
            this.sbStock.Desc1FieldName = operationStock.StockDesc.GridFieldName;

            var tmi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // tmi is captured by the person lambda below, so this Nature equality filter applies
            // to every person lookup.
            tmi.Filters.AddManualFilters("Nature", 10000501, Types.FilterInfo.eOperationType.Equal);

            this.sbPerson.MethodGetData = (filter) => operationPerson.MainShowSelect(FData.SessionId, tmi, _SerachBoxPlaceInfo);
            this.sbPerson.SetDataGrid = operationPerson.SetDataGrid1;
            this.sbPerson.KeyFieldName = operationPerson.KeyFieldName;
            this.sbPerson.Desc1FieldName = operationPerson.PersonFullName.GridFieldName;

            // The base form calls this handler to fill the main grid.
            this.FOnOpenMainSp += new BaseF2.frmBasicSimple.TOnOpenMainSp(frmBasicSimple_FOnOpenMainSp);


            // Resumed only after every relation and search box is set up.
            this.OperationClass.ResumeBinding();
        }

        DataTable frmBasicSimple_FOnOpenMainSp()
        {
            var tmi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only records whose DocumentId is greater than 0 are listed.
            tmi.Filters.AddManualFilters("DocumentId", 0,Types.FilterInfo.eOperationType.Greater);
            return OperationClass.MainShow(FData.SessionId,tmi,_ShowVoucherPlaceInfo);
        }

        /// <summary>
        /// Builds the controls only; every operation field stays null.
        /// </summary>
        public frmStockNumbering()
        {
            InitializeComponent();
        }

        private void MainGrid_CurrentRowChanged(System.Data.DataRow dr)
        {
            var errmsg = "";
            // The reset runs before the null check, so with no current row the grid shows all
            // groups unchecked.
            operationSGG.SetDataGrid1(gridSGGroup, null, ref errmsg, tbSGG);
            gridSGGroup.btnShowSelector_Click();

            if (dr == null)
                return;
            
            var operationStockSGNumbering = new BaseOperationClass.Inv.InvStockSGNumbering(FData.MiddleLayer);
            var tmi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Reads the group links stored for the selected record's StockNumeringId.
            tmi.Filters.AddManualFilters("StockNumeringId", dr[OperationClass.StockNumeringId.GridFieldName], Types.FilterInfo.eOperationType.Equal);
            operationStockSGNumbering.MainShow(FData.SessionId, tmi);

            System.Collections.Generic.List<int> sids = new System.Collections.Generic.List<int>();
            // With no result table the grid stays unchecked.
            if (
                operationStockSGNumbering == null ||
                operationStockSGNumbering.MainTable == null)
                return;

            // Example: link rows with SGGroupID 3 and 7 give sids [3, 7], and the grid rows with
            // those ids are checked.
            foreach (System.Data.DataRow row in operationStockSGNumbering.MainTable.Rows)
                sids.Add(System.Convert.ToInt32(row[operationStockSGNumbering.SGGroupID.GridFieldName]));

            gridSGGroup.RowsSetCheckBox<int>(operationStockSGNumbering.SGGroupID.GridFieldName, sids);
            
        }
        /// <summary>
        /// Builds the group list sent with insert and update: one SGGroupId row per checked group.
        /// Rows are added to the table that FData.SelectedIds hands out.
        /// </summary>
        public DataTable ReturnSelectedSGGroup()
        {
            // Takes the rows checked in gridSGGroup; with none checked, the table comes back with
            // no added rows.
            var rows = gridSGGroup.GetSelectedDataRow();
            var tbl = FData.SelectedIds;
            foreach (System.Data.DataRow row in rows)
            {
                var dr = tbl.NewRow();
                dr["SGGroupId"] = row[operationSGG.SGGroupId.GridFieldName];
                tbl.Rows.Add(dr);
            }
            return tbl;
        }


        protected override int DoInsert(long SessionId)
        {
            // The checked groups go to the save call together with the bound fields.
            return OperationClass.MainInsert(SessionId, ReturnSelectedSGGroup());
        }
        protected override bool DoUpdate(long SessionId)
        {
            return OperationClass.MainUpdate(SessionId, ReturnSelectedSGGroup());
        }

        private void gridSGGroup_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            // Passing the event to FTextChanged makes a check-box change count as an edit of the
            // record.
            base.FTextChanged(sender, e);
        }


        protected override bool SetNewMode(bool IsResetBinding)
        {
            var errmsg = "";
            // A new record starts with no group checked; the grid is reset before the base class
            // sets new mode.
            operationSGG.SetDataGrid1(gridSGGroup, null, ref errmsg, tbSGG);
            gridSGGroup.btnShowSelector_Click();

            return base.SetNewMode(IsResetBinding);
        }

        private DataTable GetNumberingMethodData(string filter)
        {
            return operationNumberingMethod.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable GetStockData(string filter)
        {
            // As with numbering methods, the filter is not used and the full stock list is
            // fetched.
            return operationStock.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.sbPerson = new CustomControls.SearchBox();
            this.sbNumberingMethod = new CustomControls.SearchBox();
            this.sbStock = new CustomControls.SearchBox();
            this.gridSGGroup = new CustomControls.CustomGrid();
            this.txtStartTagNumber = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(635, 128);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtStartTagNumber);
            this.pnlBaseControl.Controls.Add(this.gridSGGroup);
            this.pnlBaseControl.Controls.Add(this.sbStock);
            this.pnlBaseControl.Controls.Add(this.sbNumberingMethod);
            this.pnlBaseControl.Controls.Add(this.sbPerson);
            this.pnlBaseControl.Size = new System.Drawing.Size(635, 128);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 257);
            this.pnlBaseBottom.Size = new System.Drawing.Size(635, 129);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(568, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(635, 229);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(635, 229);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(635, 229);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(635, 229);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(570, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(635, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 386);
            this.sbBaseMain.Size = new System.Drawing.Size(635, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(635, 129), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(635, 229), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbPerson
            // 
            this.sbPerson.AllowChangeHeight = false;
            this.sbPerson.AllowOnlineSearch = true;
            this.sbPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbPerson.BackColor = System.Drawing.Color.Transparent;
            this.sbPerson.ColorScheme = null;
            this.sbPerson.Desc1FieldName = null;
            this.sbPerson.Desc1Value = "";
            this.sbPerson.Desc1With = 180;
            this.sbPerson.Desc2FieldName = null;
            this.sbPerson.Desc2Value = "";
            this.sbPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPerson.InfoColumnValue = null;
            this.sbPerson.KeyFieldName = null;
            this.sbPerson.KeyValue = null;
            this.sbPerson.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPerson.LabelText = "Person";
            this.sbPerson.LabelVisable = true;
            this.sbPerson.Location = new System.Drawing.Point(9, 60);
            this.sbPerson.MethodGetData = null;
            this.sbPerson.MultiSelect = false;
            this.sbPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbPerson.Name = "sbPerson";
            this.sbPerson.NewRecordClass = null;
            this.sbPerson.ReadOnly = false;
            this.sbPerson.ReOpenDataTable = false;
            this.sbPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPerson.SaveGridInfo = null;
            this.sbPerson.ShowDesc2 = false;
            this.sbPerson.ShowOpenFormButton = false;
            this.sbPerson.Size = new System.Drawing.Size(200, 21);
            this.sbPerson.SpecifySelectedRow = true;
            this.sbPerson.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPerson.TreeModeOption = treeModeOptionClass1;
            this.sbPerson.VisualStyleManager = null;
            // 
            // sbNumberingMethod
            // 
            this.sbNumberingMethod.AllowChangeHeight = false;
            this.sbNumberingMethod.AllowOnlineSearch = true;
            this.sbNumberingMethod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbNumberingMethod.BackColor = System.Drawing.Color.Transparent;
            this.sbNumberingMethod.ColorScheme = null;
            this.sbNumberingMethod.Desc1FieldName = null;
            this.sbNumberingMethod.Desc1Value = "";
            this.sbNumberingMethod.Desc1With = 180;
            this.sbNumberingMethod.Desc2FieldName = null;
            this.sbNumberingMethod.Desc2Value = "";
            this.sbNumberingMethod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbNumberingMethod.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbNumberingMethod.InfoColumnValue = null;
            this.sbNumberingMethod.KeyFieldName = null;
            this.sbNumberingMethod.KeyValue = null;
            this.sbNumberingMethod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbNumberingMethod.LabelText = "Numbering method";
            this.sbNumberingMethod.LabelVisable = true;
            this.sbNumberingMethod.Location = new System.Drawing.Point(9, 8);
            this.sbNumberingMethod.MethodGetData = null;
            this.sbNumberingMethod.MultiSelect = false;
            this.sbNumberingMethod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbNumberingMethod.Name = "sbNumberingMethod";
            this.sbNumberingMethod.NewRecordClass = null;
            this.sbNumberingMethod.ReadOnly = false;
            this.sbNumberingMethod.ReOpenDataTable = false;
            this.sbNumberingMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbNumberingMethod.SaveGridInfo = null;
            this.sbNumberingMethod.ShowDesc2 = false;
            this.sbNumberingMethod.ShowOpenFormButton = false;
            this.sbNumberingMethod.Size = new System.Drawing.Size(200, 21);
            this.sbNumberingMethod.SpecifySelectedRow = true;
            this.sbNumberingMethod.TabIndex = 7;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbNumberingMethod.TreeModeOption = treeModeOptionClass2;
            this.sbNumberingMethod.VisualStyleManager = null;
            // 
            // sbStock
            // 
            this.sbStock.AllowChangeHeight = false;
            this.sbStock.AllowOnlineSearch = true;
            this.sbStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbStock.BackColor = System.Drawing.Color.Transparent;
            this.sbStock.ColorScheme = null;
            this.sbStock.Desc1FieldName = null;
            this.sbStock.Desc1Value = "";
            this.sbStock.Desc1With = 180;
            this.sbStock.Desc2FieldName = null;
            this.sbStock.Desc2Value = "";
            this.sbStock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbStock.InfoColumnValue = null;
            this.sbStock.KeyFieldName = null;
            this.sbStock.KeyValue = null;
            this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbStock.LabelText = "Stock";
            this.sbStock.LabelVisable = true;
            this.sbStock.Location = new System.Drawing.Point(9, 33);
            this.sbStock.MethodGetData = null;
            this.sbStock.MultiSelect = false;
            this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbStock.Name = "sbStock";
            this.sbStock.NewRecordClass = null;
            this.sbStock.ReadOnly = false;
            this.sbStock.ReOpenDataTable = false;
            this.sbStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbStock.SaveGridInfo = null;
            this.sbStock.ShowDesc2 = false;
            this.sbStock.ShowOpenFormButton = false;
            this.sbStock.Size = new System.Drawing.Size(200, 21);
            this.sbStock.SpecifySelectedRow = true;
            this.sbStock.TabIndex = 8;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbStock.TreeModeOption = treeModeOptionClass3;
            this.sbStock.VisualStyleManager = null;
            // 
            // gridSGGroup
            // 
            this.gridSGGroup.CustomCultureInfo = null;
            this.gridSGGroup.DataSource = null;
            this.gridSGGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridSGGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridSGGroup.FuncMiladyToShamsi = null;
            this.gridSGGroup.FuncShamsiToMiladi = null;
            this.gridSGGroup.GetDate = null;
            this.gridSGGroup.GetTime = null;
            this.gridSGGroup.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridSGGroup.ImageList = null;
            this.gridSGGroup.KeyFieldName = null;
            this.gridSGGroup.Location = new System.Drawing.Point(311, 0);
            this.gridSGGroup.MustSaveColumn = false;
            this.gridSGGroup.Name = "gridSGGroup";
            this.gridSGGroup.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridSGGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSGGroup.ShowAddButton = false;
            this.gridSGGroup.ShowCancelButton = false;
            this.gridSGGroup.ShowChartButton = false;
            this.gridSGGroup.ShowColumnHeader = true;
            this.gridSGGroup.ShowColumnSettingButton = true;
            this.gridSGGroup.ShowConfirmButton = false;
            this.gridSGGroup.ShowFilterButton = true;
            this.gridSGGroup.ShowFilterEditor = false;
            this.gridSGGroup.ShowGroupButton = true;
            this.gridSGGroup.ShowPrintButton = true;
            this.gridSGGroup.ShowSaveButton = false;
            this.gridSGGroup.ShowSearchPanel = false;
            this.gridSGGroup.ShowSelectorButton = true;
            this.gridSGGroup.ShowSumPanel = false;
            this.gridSGGroup.ShowToolBarPanel = false;
            this.gridSGGroup.ShowTotalRow = false;
            this.gridSGGroup.ShowUsageButton = true;
            this.gridSGGroup.ShowViewButton = true;
            this.gridSGGroup.Size = new System.Drawing.Size(324, 128);
            this.gridSGGroup.TabIndex = 9;
            this.gridSGGroup.TagSaveColumn = "";
            this.gridSGGroup.VisualFilter = null;
            this.gridSGGroup.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.gridSGGroup_RowCheckStateChanged);
            // 
            // txtStartTagNumber
            // 
            this.txtStartTagNumber.AllowNegative = false;
            this.txtStartTagNumber.AllowNewline = true;
            this.txtStartTagNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtStartTagNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtStartTagNumber.FloatCount = 4;
            this.txtStartTagNumber.IsCurency = false;
            this.txtStartTagNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartTagNumber.LabelText = "Start tag number";
            this.txtStartTagNumber.LabelVisable = true;
            this.txtStartTagNumber.Location = new System.Drawing.Point(9, 88);
            this.txtStartTagNumber.Name = "txtStartTagNumber";
            this.txtStartTagNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStartTagNumber.Size = new System.Drawing.Size(55, 21);
            this.txtStartTagNumber.TabIndex = 10;
            this.txtStartTagNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtStartTagNumber.Value = "";
            // 
            // frmStockNumbering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(635, 409);
            this.Name = "frmStockNumbering";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
