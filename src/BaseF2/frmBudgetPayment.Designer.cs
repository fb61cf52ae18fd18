namespace BaseF2
{
    partial class frmBudgetPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBudgetPayment));
            this.menuStringGrid1 = new CustomControls.MenuStringGrid();
            this.stringGridEX1 = new CustomControls.StringGridEX();
            this.uiTextBoxVoucherMab = new CustomControls.CustomEdit();
            this.uiTextBoxSumMab = new CustomControls.CustomEdit();
            this.uiTextBoxSumMandeh = new CustomControls.CustomEdit();
            this.uiPanelFooter = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelFooterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiCheckBoxShowLeaf = new CustomControls.CustomCheckBox();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.SearchBoxPlace = new CustomControls.SearchBox();
            this.SearchBoxItem = new CustomControls.SearchBox();
            this.SearchBoxItemCode = new CustomControls.SearchBox();
            this.splitterError = new System.Windows.Forms.Splitter();
            this.ErrorGrid = new CustomControls.CustomGrid();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiButtonSaveChange = new Janus.Windows.UI.CommandBars.UICommand("uiButtonSaveChange");
            this.uiButtonConfirm = new Janus.Windows.UI.CommandBars.UICommand("uiButtonConfirm");
            this.uiCommandHidden = new Janus.Windows.UI.CommandBars.UICommand("uiCommandHidden");
            this.uiButtonShowLog = new Janus.Windows.UI.CommandBars.UICommand("uiButtonShowLog");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFooter)).BeginInit();
            this.uiPanelFooter.SuspendLayout();
            this.uiPanelFooterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 2;
            this.uiPanelFooter.Id = new System.Guid("3f2b6a10-5c4d-4e8f-9a71-0b2c3d4e5f60");
            this.PanelManagerMain.Panels.Add(this.uiPanelFooter);
            this.uiPanelMain.Id = new System.Guid("8d1e2f30-4a5b-4c6d-8e7f-901a2b3c4d5e");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2b6a10-5c4d-4e8f-9a71-0b2c3d4e5f60"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1070, 88), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8d1e2f30-4a5b-4c6d-8e7f-901a2b3c4d5e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1070, 638), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2b6a10-5c4d-4e8f-9a71-0b2c3d4e5f60"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8d1e2f30-4a5b-4c6d-8e7f-901a2b3c4d5e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // menuStringGrid1
            // 
            this.menuStringGrid1.Name = "menuStringGrid1";
            this.menuStringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid1.Size = new System.Drawing.Size(224, 276);
            this.menuStringGrid1.StringGrid = this.stringGridEX1;
            // 
            // stringGridEX1
            // 
            this.stringGridEX1.AllowChangeData = true;
            this.stringGridEX1.AllowNewRecord = false;
            this.stringGridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEX1.DoNotAddAnyRow = false;
            this.stringGridEX1.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEX1.FuncMiladyToShamsi = null;
            this.stringGridEX1.FuncShamsiToMiladi = null;
            this.stringGridEX1.GetDate = null;
            this.stringGridEX1.GetTime = null;
            this.stringGridEX1.Location = new System.Drawing.Point(0, 0);
            this.stringGridEX1.MenuStringGrid = this.menuStringGrid1;
            this.stringGridEX1.Name = "stringGridEX1";
            this.stringGridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEX1.ShowToolBar = false;
            this.stringGridEX1.ShowViewButton = false;
            this.stringGridEX1.Size = new System.Drawing.Size(1068, 636);
            this.stringGridEX1.TabIndex = 6;
            this.stringGridEX1.VisableSelector = true;
            this.stringGridEX1.RowChanged += new System.EventHandler(this.stringGridEX1_RowChanged);
            this.stringGridEX1.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.stringGridEX1_DarwCustomCellStyle);
            // 
            // uiTextBoxVoucherMab
            // 
            this.uiTextBoxVoucherMab.AllowNegative = false;
            this.uiTextBoxVoucherMab.AllowNewline = true;
            this.uiTextBoxVoucherMab.CanShowBigTextEdit = true;
            this.uiTextBoxVoucherMab.CanShowCalculate = false;
            this.uiTextBoxVoucherMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.uiTextBoxVoucherMab.FloatCount = 4;
            this.uiTextBoxVoucherMab.IsCurency = true;
            this.uiTextBoxVoucherMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uiTextBoxVoucherMab.LabelText = "Voucher amount";
            this.uiTextBoxVoucherMab.LabelVisable = true;
            this.uiTextBoxVoucherMab.Location = new System.Drawing.Point(10, 8);
            this.uiTextBoxVoucherMab.Name = "uiTextBoxVoucherMab";
            this.uiTextBoxVoucherMab.ReadOnly = true;
            this.uiTextBoxVoucherMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTextBoxVoucherMab.Size = new System.Drawing.Size(90, 21);
            this.uiTextBoxVoucherMab.TabIndex = 16;
            this.uiTextBoxVoucherMab.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.uiTextBoxVoucherMab.Value = "";
            // 
            // uiTextBoxSumMab
            // 
            this.uiTextBoxSumMab.AllowNegative = false;
            this.uiTextBoxSumMab.AllowNewline = true;
            this.uiTextBoxSumMab.CanShowBigTextEdit = true;
            this.uiTextBoxSumMab.CanShowCalculate = false;
            this.uiTextBoxSumMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.uiTextBoxSumMab.FloatCount = 4;
            this.uiTextBoxSumMab.IsCurency = true;
            this.uiTextBoxSumMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uiTextBoxSumMab.LabelText = "Allocated sum";
            this.uiTextBoxSumMab.LabelVisable = true;
            this.uiTextBoxSumMab.Location = new System.Drawing.Point(10, 33);
            this.uiTextBoxSumMab.Name = "uiTextBoxSumMab";
            this.uiTextBoxSumMab.ReadOnly = true;
            this.uiTextBoxSumMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTextBoxSumMab.Size = new System.Drawing.Size(90, 21);
            this.uiTextBoxSumMab.TabIndex = 17;
            this.uiTextBoxSumMab.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.uiTextBoxSumMab.Value = "";
            // 
            // uiTextBoxSumMandeh
            // 
            this.uiTextBoxSumMandeh.AllowNegative = false;
            this.uiTextBoxSumMandeh.AllowNewline = true;
            this.uiTextBoxSumMandeh.CanShowBigTextEdit = true;
            this.uiTextBoxSumMandeh.CanShowCalculate = false;
            this.uiTextBoxSumMandeh.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.uiTextBoxSumMandeh.FloatCount = 4;
            this.uiTextBoxSumMandeh.IsCurency = true;
            this.uiTextBoxSumMandeh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uiTextBoxSumMandeh.LabelText = "Remaining";
            this.uiTextBoxSumMandeh.LabelVisable = true;
            this.uiTextBoxSumMandeh.Location = new System.Drawing.Point(10, 57);
            this.uiTextBoxSumMandeh.Name = "uiTextBoxSumMandeh";
            this.uiTextBoxSumMandeh.ReadOnly = true;
            this.uiTextBoxSumMandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTextBoxSumMandeh.Size = new System.Drawing.Size(90, 21);
            this.uiTextBoxSumMandeh.TabIndex = 18;
            this.uiTextBoxSumMandeh.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.uiTextBoxSumMandeh.Value = "";
            // 
            // uiPanelFooter
            // 
            this.uiPanelFooter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelFooter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelFooter.InnerContainer = this.uiPanelFooterContainer;
            this.uiPanelFooter.Location = new System.Drawing.Point(0, 666);
            this.uiPanelFooter.Name = "uiPanelFooter";
            this.uiPanelFooter.Size = new System.Drawing.Size(1070, 88);
            this.uiPanelFooter.TabIndex = 4;
            this.uiPanelFooter.Text = "Totals";
            // 
            // uiPanelFooterContainer
            // 
            this.uiPanelFooterContainer.Controls.Add(this.uiCheckBoxShowLeaf);
            this.uiPanelFooterContainer.Controls.Add(this.uiTextBoxSumMandeh);
            this.uiPanelFooterContainer.Controls.Add(this.uiTextBoxSumMab);
            this.uiPanelFooterContainer.Controls.Add(this.uiTextBoxVoucherMab);
            this.uiPanelFooterContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanelFooterContainer.Location = new System.Drawing.Point(1, 3);
            this.uiPanelFooterContainer.Name = "uiPanelFooterContainer";
            this.uiPanelFooterContainer.Size = new System.Drawing.Size(1068, 84);
            this.uiPanelFooterContainer.TabIndex = 0;
            // 
            // uiCheckBoxShowLeaf
            // 
            this.uiCheckBoxShowLeaf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCheckBoxShowLeaf.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBoxShowLeaf.Location = new System.Drawing.Point(916, 8);
            this.uiCheckBoxShowLeaf.Name = "uiCheckBoxShowLeaf";
            this.uiCheckBoxShowLeaf.Size = new System.Drawing.Size(132, 23);
            this.uiCheckBoxShowLeaf.TabIndex = 19;
            this.uiCheckBoxShowLeaf.Text = "Tree view";
            this.uiCheckBoxShowLeaf.CheckedChanged += new System.EventHandler(this.uiCheckBoxShowLeaf_CheckedChanged);
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 28);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(1070, 638);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "Budget items";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.SearchBoxPlace);
            this.uiPanelMainContainer.Controls.Add(this.SearchBoxItem);
            this.uiPanelMainContainer.Controls.Add(this.SearchBoxItemCode);
            this.uiPanelMainContainer.Controls.Add(this.stringGridEX1);
            this.uiPanelMainContainer.Controls.Add(this.splitterError);
            this.uiPanelMainContainer.Controls.Add(this.ErrorGrid);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(1068, 636);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // SearchBoxPlace
            // 
            this.SearchBoxPlace.AllowChangeHeight = false;
            this.SearchBoxPlace.AllowOnlineSearch = true;
            this.SearchBoxPlace.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxPlace.ColorScheme = null;
            this.SearchBoxPlace.Desc1FieldName = null;
            this.SearchBoxPlace.Desc1Value = "";
            this.SearchBoxPlace.Desc1With = 90;
            this.SearchBoxPlace.Desc2FieldName = null;
            this.SearchBoxPlace.Desc2Value = "";
            this.SearchBoxPlace.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPlace.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.treeMode;
            this.SearchBoxPlace.InfoColumnValue = null;
            this.SearchBoxPlace.KeyFieldName = null;
            this.SearchBoxPlace.KeyValue = null;
            this.SearchBoxPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBoxPlace.LabelText = "Place";
            this.SearchBoxPlace.LabelVisable = false;
            this.SearchBoxPlace.Location = new System.Drawing.Point(861, 133);
            this.SearchBoxPlace.MethodGetData = null;
            this.SearchBoxPlace.MultiSelect = false;
            this.SearchBoxPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchBoxPlace.Name = "SearchBoxPlace";
            this.SearchBoxPlace.NewRecordClass = null;
            this.SearchBoxPlace.ReadOnly = false;
            this.SearchBoxPlace.ReOpenDataTable = true;
            this.SearchBoxPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxPlace.SaveGridInfo = null;
            this.SearchBoxPlace.ShowDesc2 = false;
            this.SearchBoxPlace.ShowOpenFormButton = false;
            this.SearchBoxPlace.Size = new System.Drawing.Size(110, 21);
            this.SearchBoxPlace.SpecifySelectedRow = true;
            this.SearchBoxPlace.TabIndex = 20;
            this.SearchBoxPlace.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBoxPlace.TreeModeOption = treeModeOptionClass1;
            this.SearchBoxPlace.Visible = false;
            this.SearchBoxPlace.VisualStyleManager = null;
            // 
            // SearchBoxItem
            // 
            this.SearchBoxItem.AllowChangeHeight = false;
            this.SearchBoxItem.AllowOnlineSearch = true;
            this.SearchBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxItem.ColorScheme = null;
            this.SearchBoxItem.Desc1FieldName = null;
            this.SearchBoxItem.Desc1Value = "";
            this.SearchBoxItem.Desc1With = 34;
            this.SearchBoxItem.Desc2FieldName = null;
            this.SearchBoxItem.Desc2Value = "";
            this.SearchBoxItem.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxItem.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxItem.GridShowMode = CustomControls.SearchBox.eGridShowMode.menuSelect;
            this.SearchBoxItem.InfoColumnValue = null;
            this.SearchBoxItem.KeyFieldName = null;
            this.SearchBoxItem.KeyValue = null;
            this.SearchBoxItem.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBoxItem.LabelText = "Item";
            this.SearchBoxItem.LabelVisable = false;
            this.SearchBoxItem.Location = new System.Drawing.Point(653, 133);
            this.SearchBoxItem.MethodGetData = null;
            this.SearchBoxItem.MultiSelect = true;
            this.SearchBoxItem.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchBoxItem.Name = "SearchBoxItem";
            this.SearchBoxItem.NewRecordClass = null;
            this.SearchBoxItem.ReadOnly = false;
            this.SearchBoxItem.ReOpenDataTable = true;
            this.SearchBoxItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxItem.SaveGridInfo = null;
            this.SearchBoxItem.ShowDesc2 = false;
            this.SearchBoxItem.ShowOpenFormButton = false;
            this.SearchBoxItem.Size = new System.Drawing.Size(54, 21);
            this.SearchBoxItem.SpecifySelectedRow = true;
            this.SearchBoxItem.TabIndex = 19;
            this.SearchBoxItem.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SearchBoxItem.TreeModeOption = treeModeOptionClass2;
            this.SearchBoxItem.Visible = false;
            this.SearchBoxItem.VisualStyleManager = null;
            this.SearchBoxItem.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBoxItem_Selected);
            this.SearchBoxItem.Showing += new CustomControls.SearchBox.OnShowing(this.SearchBoxItem_Showing);
            this.SearchBoxItem.Cleared += new CustomControls.SearchBox.OnCleared(this.SearchBoxItem_Cleared);
            // 
            // SearchBoxItemCode
            // 
            this.SearchBoxItemCode.AllowChangeHeight = false;
            this.SearchBoxItemCode.AllowOnlineSearch = true;
            this.SearchBoxItemCode.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxItemCode.ColorScheme = null;
            this.SearchBoxItemCode.Desc1FieldName = null;
            this.SearchBoxItemCode.Desc1Value = "";
            this.SearchBoxItemCode.Desc1With = 34;
            this.SearchBoxItemCode.Desc2FieldName = null;
            this.SearchBoxItemCode.Desc2Value = "";
            this.SearchBoxItemCode.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxItemCode.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxItemCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.treeMode;
            this.SearchBoxItemCode.InfoColumnValue = null;
            this.SearchBoxItemCode.KeyFieldName = null;
            this.SearchBoxItemCode.KeyValue = null;
            this.SearchBoxItemCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBoxItemCode.LabelText = "Item code";
            this.SearchBoxItemCode.LabelVisable = false;
            this.SearchBoxItemCode.Location = new System.Drawing.Point(447, 133);
            this.SearchBoxItemCode.MethodGetData = null;
            this.SearchBoxItemCode.MultiSelect = false;
            this.SearchBoxItemCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchBoxItemCode.Name = "SearchBoxItemCode";
            this.SearchBoxItemCode.NewRecordClass = null;
            this.SearchBoxItemCode.ReadOnly = false;
            this.SearchBoxItemCode.ReOpenDataTable = true;
            this.SearchBoxItemCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxItemCode.SaveGridInfo = null;
            this.SearchBoxItemCode.ShowDesc2 = false;
            this.SearchBoxItemCode.ShowOpenFormButton = false;
            this.SearchBoxItemCode.Size = new System.Drawing.Size(54, 21);
            this.SearchBoxItemCode.SpecifySelectedRow = true;
            this.SearchBoxItemCode.TabIndex = 18;
            this.SearchBoxItemCode.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SearchBoxItemCode.TreeModeOption = treeModeOptionClass3;
            this.SearchBoxItemCode.Visible = false;
            this.SearchBoxItemCode.VisualStyleManager = null;
            this.SearchBoxItemCode.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBoxItemCode_Selected);
            this.SearchBoxItemCode.Showing += new CustomControls.SearchBox.OnShowing(this.SearchBoxItemCode_Showing);
            this.SearchBoxItemCode.Enter += new System.EventHandler(this.SearchBoxItemCode_Enter);
            // 
            // splitterError
            // 
            this.splitterError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterError.Location = new System.Drawing.Point(0, 561);
            this.splitterError.Name = "splitterError";
            this.splitterError.Size = new System.Drawing.Size(1068, 4);
            this.splitterError.TabIndex = 17;
            this.splitterError.TabStop = false;
            this.splitterError.Visible = false;
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.BackColor = System.Drawing.Color.Transparent;
            this.ErrorGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorGrid.CustomCultureInfo = null;
            this.ErrorGrid.DataSource = null;
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ErrorGrid.DoFilterWithCurrentRowChange = false;
            this.ErrorGrid.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ErrorGrid.FuncMiladyToShamsi = null;
            this.ErrorGrid.FuncShamsiToMiladi = null;
            this.ErrorGrid.GetDate = null;
            this.ErrorGrid.GetTime = null;
            this.ErrorGrid.GridBackColor = System.Drawing.Color.MintCream;
            this.ErrorGrid.ImageList = null;
            this.ErrorGrid.janusSuperTip = null;
            this.ErrorGrid.KeyFieldName = null;
            this.ErrorGrid.Location = new System.Drawing.Point(0, 565);
            this.ErrorGrid.MustSaveColumn = false;
            this.ErrorGrid.MustSaveSort = true;
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.ErrorGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorGrid.ShowAddButton = false;
            this.ErrorGrid.ShowCancelButton = false;
            this.ErrorGrid.ShowChartButton = false;
            this.ErrorGrid.ShowColumnHeader = true;
            this.ErrorGrid.ShowColumnSettingButton = false;
            this.ErrorGrid.ShowConfirmButton = false;
            this.ErrorGrid.ShowFilterButton = true;
            this.ErrorGrid.ShowFilterEditor = false;
            this.ErrorGrid.ShowGroupButton = true;
            this.ErrorGrid.ShowPrintButton = true;
            this.ErrorGrid.ShowRefreshButton = false;
            this.ErrorGrid.ShowSaveButton = false;
            this.ErrorGrid.ShowSearchPanel = true;
            this.ErrorGrid.ShowSelectorButton = true;
            this.ErrorGrid.ShowSumPanel = false;
            this.ErrorGrid.ShowToolBarPanel = false;
            this.ErrorGrid.ShowTotalRow = false;
            this.ErrorGrid.ShowUsageButton = false;
            this.ErrorGrid.ShowViewButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(1068, 71);
            this.ErrorGrid.TabIndex = 16;
            this.ErrorGrid.TagSaveColumn = "";
            this.ErrorGrid.Visible = false;
            this.ErrorGrid.VisualFilter = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("c47a9b21-6e3d-4f15-a2b8-5d9e0f1a2b3c");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 754);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(1070, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiButtonSaveChange,
            this.uiButtonConfirm,
            this.uiCommandHidden,
            this.uiButtonShowLog});
            this.uiCommandBar1.Key = "uiCommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(71, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // uiButtonSaveChange
            // 
            this.uiButtonSaveChange.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.uiButtonSaveChange.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSaveChange.Image")));
            this.uiButtonSaveChange.Key = "uiButtonSaveChange";
            this.uiButtonSaveChange.Name = "uiButtonSaveChange";
            this.uiButtonSaveChange.ToolTipText = "Save changes";
            // 
            // uiButtonConfirm
            // 
            this.uiButtonConfirm.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonConfirm.Image")));
            this.uiButtonConfirm.Key = "uiButtonConfirm";
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.ToolTipText = "Confirm";
            // 
            // uiCommandHidden
            // 
            this.uiCommandHidden.Image = ((System.Drawing.Image)(resources.GetObject("uiCommandHidden.Image")));
            this.uiCommandHidden.Key = "uiCommandHidden";
            this.uiCommandHidden.Name = "uiCommandHidden";
            this.uiCommandHidden.ToolTipText = "Command";
            this.uiCommandHidden.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // uiButtonShowLog
            // 
            this.uiButtonShowLog.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonShowLog.Image")));
            this.uiButtonShowLog.Key = "uiButtonShowLog";
            this.uiButtonShowLog.Name = "uiButtonShowLog";
            this.uiButtonShowLog.ToolTipText = "Show log";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 726);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(1070, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 726);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(1070, 28);
            // 
            // frmBudgetPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 754);
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.uiPanelFooter);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmBudgetPayment";
            this.Text = "Budget payment";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFooter)).EndInit();
            this.uiPanelFooter.ResumeLayout(false);
            this.uiPanelFooterContainer.ResumeLayout(false);
            this.uiPanelFooterContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            this.uiPanelMainContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.MenuStringGrid menuStringGrid1;
        private CustomControls.CustomEdit uiTextBoxVoucherMab;
        private CustomControls.CustomEdit uiTextBoxSumMab;
        private CustomControls.CustomEdit uiTextBoxSumMandeh;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFooter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFooterContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        protected CustomControls.CustomGrid ErrorGrid;
        private CustomControls.StringGridEX stringGridEX1;
        protected System.Windows.Forms.Splitter splitterError;
        private CustomControls.SearchBox SearchBoxItemCode;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand uiButtonSaveChange;
        private Janus.Windows.UI.CommandBars.UICommand uiButtonConfirm;
        private Janus.Windows.UI.CommandBars.UICommand uiCommandHidden;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand uiButtonShowLog;
        private CustomControls.SearchBox SearchBoxItem;
        private CustomControls.SearchBox SearchBoxPlace;
        private CustomControls.CustomCheckBox uiCheckBoxShowLeaf;
    }
}
