namespace BelmeTra
{
    partial class frmProductAnalys
    {
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager;
        private Janus.Windows.UI.Dock.UIPanel pnlChart;
        private System.Windows.Forms.Panel pnlTree;
        private System.Windows.Forms.Panel pnlFormulaEdit;
        private Janus.Windows.EditControls.UIComboBox cmbPartSupplyType;
        private CustomControls.CustomEdit txtSearch;
        private CustomControls.CustomEdit txtFormulaCode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ToolStripMenuItem I0VlfVZXOj;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveParts;
        private Janus.Windows.UI.CommandBars.UICommand Vc0lK6cukU;
        private Janus.Windows.UI.CommandBars.UICommand kfgTzM1lve;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdCopyFormula;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _HidePnlServiceProg = new Janus.Windows.UI.Dock.UIPanelGroup();
            _HidePnlProfProduction = new Janus.Windows.UI.Dock.UIPanelGroup();
            _HidePnlProdSubSG = new Janus.Windows.UI.Dock.UIPanelGroup();
            _HideFormulaTask = new Janus.Windows.UI.Dock.UIPanelGroup();
            pnlServiceProg = new Janus.Windows.UI.Dock.UIPanel();
            pnlProdSubSG = new Janus.Windows.UI.Dock.UIPanel();
            pnlProdForm = new Janus.Windows.UI.Dock.UIPanel();
            BlnHideProdFormProcess = new Janus.Windows.UI.Dock.UIPanel();
            pnlProdProcess = new Janus.Windows.UI.Dock.UIPanel();
            pnlChart = new Janus.Windows.UI.Dock.UIPanel();
            UiPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            UiPanelInnerContainer2 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            UiPanelInnerContainer3 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            UiPanelInnerContainer4 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            UiPanel6 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            uiPanelManager = new Janus.Windows.UI.Dock.UIPanelManager();
            dgTitr = new CustomControls.CustomGrid();
            dgFormula = new CustomControls.CustomGrid();
            partsGrid = new CustomControls.CustomGrid();
            goodsGrid = new CustomControls.CustomGrid();
            CmdBtnAdd = new Janus.Windows.EditControls.UIButton();
            CmdBtnDel = new Janus.Windows.EditControls.UIButton();
            btnSearch = new Janus.Windows.EditControls.UIButton();
            chkDefault = new CustomControls.CustomCheckBox();
            txtFormulaDesc = new CustomControls.CustomEdit();
            txtFormulaCode = new CustomControls.CustomEdit();
            txtEffectDate = new CustomControls.CustomMaskEdit();
            txtExpireDate = new CustomControls.CustomMaskEdit();
            txtPercent = new CustomControls.CustomEdit();
            txtGoodsUnit = new CustomControls.SearchBox();
            txtServiceGoodDesc = new CustomControls.CustomEdit();
            InterNalLabel3 = new CustomControls.InterNalLabel();
            InterNalLabel4 = new CustomControls.InterNalLabel();
            CustomEdit = new CustomControls.InterNalLabel();
            txtFormulaDescription = new CustomControls.CustomEdit();
            txtFormulaFee = new CustomControls.CustomEdit();
            cmbFormulaAddType = new CustomControls.CustomComboBox();
            txtCoef = new CustomControls.CustomEdit();
            txtUnit = new CustomControls.SearchBox();
            txtSize = new CustomControls.CustomEdit();
            txtPurSize = new CustomControls.CustomEdit();
            txtPertPercent = new CustomControls.CustomEdit();
            txtLeadTime = new CustomControls.CustomEdit();
            cmbSupplyType = new CustomControls.CustomComboBox();
            cmbPartSupplyType = new Janus.Windows.EditControls.UIComboBox();
            txtDescription = new CustomControls.CustomEdit();
            txtSearch = new CustomControls.CustomEdit();
            cmbType = new CustomControls.CustomCheckedComboBox();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            MnuDelSubSG = new System.Windows.Forms.ToolStripMenuItem();
            MnuDelFormula = new System.Windows.Forms.ToolStripMenuItem();
            I0VlfVZXOj = new System.Windows.Forms.ToolStripMenuItem();
            lblState = new System.Windows.Forms.Label();
            lblMode = new System.Windows.Forms.Label();
            lblProduct = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            pnlTree = new System.Windows.Forms.Panel();
            pnlFormulaEdit = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            treeChart = new System.Windows.Forms.TreeView();
            uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(components);
            UiCommandBar4 = new Janus.Windows.UI.CommandBars.UICommandBar();
            UiCommandManager1_Toolbar_Formula = new Janus.Windows.UI.CommandBars.UIRebar();
            UiCommandManager1_Toolbar_ProductFormula = new Janus.Windows.UI.CommandBars.UIRebar();
            UiCommandManager1_Toolbar_SubSGooods = new Janus.Windows.UI.CommandBars.UIRebar();
            UiCommandManager1_Toolbar_ServicePrograming = new Janus.Windows.UI.CommandBars.UIRebar();
            CmdFormulaAdd = new Janus.Windows.UI.CommandBars.UICommand("Command7", "جدید");
            cmdCancel = new Janus.Windows.UI.CommandBars.UICommand("Command8", "انصراف");
            CmdSaveFormula = new Janus.Windows.UI.CommandBars.UICommand("Command9", "ذخیره");
            CmdEditFormula = new Janus.Windows.UI.CommandBars.UICommand("Command10", "ویرایش");
            cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1", "حذف");
            cmdCopyFormula = new Janus.Windows.UI.CommandBars.UICommand("uiCommand2", "کپی فرمول");
            CmdTreeMode = new Janus.Windows.UI.CommandBars.UICommand("uiCommand4", "باز و بسته کردن");
            CmdBtnDef = new Janus.Windows.UI.CommandBars.UICommand("CmdBtnDef");
            CmdPlanFormula = new Janus.Windows.UI.CommandBars.UICommand("CmdPlanFormula");
            CmdPlanCalc = new Janus.Windows.UI.CommandBars.UICommand("CmdPlanCalc");
            Command0 = new Janus.Windows.UI.CommandBars.UICommand("Command0");
            CmdEditSubSG = new Janus.Windows.UI.CommandBars.UICommand("CmdEditSubSG");
            CmdPlanCount = new Janus.Windows.UI.CommandBars.UICommand("CmdPlanCount");
            CmdTableMode = new Janus.Windows.UI.CommandBars.UICommand("CmdTableMode");
            CmdEditFormula1 = new Janus.Windows.UI.CommandBars.UICommand("CmdEditFormula1");
            Command1 = new Janus.Windows.UI.CommandBars.UICommand("Command1");
            cmdSaveParts = new Janus.Windows.UI.CommandBars.UICommand("gDxlLlMRHm");
            Vc0lK6cukU = new Janus.Windows.UI.CommandBars.UICommand("Vc0lK6cukU");
            kfgTzM1lve = new Janus.Windows.UI.CommandBars.UICommand("kfgTzM1lve");
            SuspendLayout();

            foreach (var command in new[] { CmdFormulaAdd, cmdCancel, CmdSaveFormula, CmdEditFormula, cmdDelete, cmdCopyFormula, CmdTreeMode })
                command.Name = command.Key;
            uiCommandManager.Commands.AddRange(new[] { new Janus.Windows.UI.CommandBars.UICommand("cmdColumnChooser"), new Janus.Windows.UI.CommandBars.UICommand("cmdWeekColumnChooser"),
                new Janus.Windows.UI.CommandBars.UICommand("cmdPurchasingColumnChooser") });
            uiCommandManager.Commands.AddRange(new[] { CmdFormulaAdd, CmdEditFormula, CmdSaveFormula, cmdCancel, cmdDelete, cmdCopyFormula, CmdTreeMode });
            // The save of the formula with its parts as the parts' editors changed them: on till a part is changed, off after the save.
            cmdSaveParts.Text = "ذخیره اجزا";
            cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdSaveParts.Click += btnUpdate_Click;
            UiCommandBar4.Commands.AddRange(new[] { CmdFormulaAdd, CmdEditFormula, CmdSaveFormula, cmdCancel, cmdDelete, cmdCopyFormula, CmdTreeMode, cmdSaveParts });
            UiCommandBar4.CommandManager = uiCommandManager;
            uiCommandManager.CommandBars.Add(UiCommandBar4);
            uiCommandManager.CommandClick += uiCommandManager_CommandClick;

            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuDelSubSG, MnuDelFormula });

            // The products (right), their formulas with the formula's fields, the formula's parts
            // with the part's fields, and the goods that may be added as parts.
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(pnlFormulaEdit, 1, 0);
            tableLayoutPanel1.Controls.Add(panel3, 0, 1);
            tableLayoutPanel1.Controls.Add(panel4, 1, 1);
            foreach (var panel in new[] { panel1, pnlFormulaEdit, panel3, panel4 })
                panel.Dock = System.Windows.Forms.DockStyle.Fill;

            cmbType.Dock = System.Windows.Forms.DockStyle.Top;
            cmbType.DropDownDisplayMember = "SGTypeDesc";
            cmbType.DropDownValueMember = "ServiceGoodsTypeCode";
            dgTitr.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Controls.Add(dgTitr);
            panel1.Controls.Add(cmbType);

            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Height = 60;
            txtFormulaCode.SetBounds(310, 4, 80, 22);
            txtFormulaDesc.SetBounds(100, 4, 200, 22);
            chkDefault.SetBounds(10, 4, 80, 22);
            chkDefault.Text = "پیش فرض";
            txtEffectDate.SetBounds(310, 30, 80, 22);
            txtExpireDate.SetBounds(220, 30, 80, 22);
            txtPercent.SetBounds(150, 30, 60, 22);
            lblMode.SetBounds(90, 30, 55, 22);
            lblState.SetBounds(10, 30, 80, 22);
            panel2.Controls.AddRange(new System.Windows.Forms.Control[] { txtFormulaCode, txtFormulaDesc, chkDefault, txtEffectDate, txtExpireDate, txtPercent, lblMode, lblState });
            lblProduct.Dock = System.Windows.Forms.DockStyle.Top;
            dgFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFormulaEdit.Controls.Add(dgFormula);
            pnlFormulaEdit.Controls.Add(panel2);
            pnlFormulaEdit.Controls.Add(lblProduct);

            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Height = 60;
            txtSize.SetBounds(310, 4, 80, 22);
            txtPertPercent.SetBounds(220, 4, 80, 22);
            txtPurSize.SetBounds(130, 4, 80, 22);
            txtLeadTime.SetBounds(40, 4, 80, 22);
            txtUnit.SetBounds(230, 30, 160, 22);
            cmbSupplyType.SetBounds(100, 30, 120, 22);
            panel5.Controls.AddRange(new System.Windows.Forms.Control[] { txtSize, txtPertPercent, txtPurSize, txtLeadTime, txtUnit, cmbSupplyType });
            partsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Controls.Add(partsGrid);
            panel3.Controls.Add(panel5);

            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Height = 30;
            CmdBtnAdd.SetBounds(310, 4, 80, 22);
            CmdBtnAdd.Text = "افزودن";
            CmdBtnAdd.Click += btnAddPart_Click;
            CmdBtnDel.SetBounds(220, 4, 80, 22);
            CmdBtnDel.Text = "حذف";
            CmdBtnDel.Click += btnRemovePart_Click;
            txtSearch.SetBounds(10, 4, 200, 22);
            panel6.Controls.AddRange(new System.Windows.Forms.Control[] { CmdBtnAdd, CmdBtnDel, txtSearch });
            goodsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            goodsGrid.gridMain.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            partsGrid.gridMain.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            panel4.Controls.Add(goodsGrid);
            panel4.Controls.Add(panel6);

            treeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTree.Controls.Add(treeChart);
            pnlChart.Controls.Add(pnlTree);
            // The chart tree's panel, beside the others, its tree under its caption; a product's double click selects it.
            pnlTree.BringToFront();
            pnlChart.Name = "Panel1";
            pnlChart.Text = "درخت محصول";
            pnlChart.Dock = System.Windows.Forms.DockStyle.Left;
            pnlChart.Width = 220;
            uiPanelManager.Panels.Add(pnlChart);
            uiPanelManager.SelectedPanelChanged += uiPanelManager_SelectedPanelChanged;
            dgTitr.CellDoubleClick += gridProducts_CellDoubleClick;

            // The goods search's tree, the parts' field editors and the grids' column settings.
            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSize.TextChanged += txtSize_TextChanged;
            txtSize.KeyDown += txtNumber_KeyDown;
            txtLeadTime.TextChanged += txtProductionTime_TextChanged;
            txtPertPercent.TextChanged += txtPertValue_TextChanged;
            cmbSupplyType.TextChanged += cbSupplyType_TextChanged;
            cmbSupplyType.SelectedValueChanged += cmbSupplyType_SelectedValueChanged;
            txtUnit.Selected += unitSearch_OutputDataSelected;
            partsGrid.CurrentRowChanged += ShowSupplyType;
            partsGrid.RowChanging += chartGrid_RowChanging;
            goodsGrid.RowChanging += familyGrid_RowChanging;
            goodsGrid.RowChanging += familyGrid_RowChanged;
            contextMenuStrip1.Opened += gridContextMenu_Opened;
            partsGrid.SelectColumnSettingItem += chartGrid_SelectColumnSettingClicked;
            dgTitr.SelectColumnSettingItem += productGrid_SelectColumnSettingClicked;
            dgFormula.SelectColumnSettingItem += formulaGrid_SelectColumnSettingClicked;
            goodsGrid.SelectColumnSettingItem += familyGrid_SelectColumnSettingClicked;

            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(pnlChart);
            uiCommandManager.ContainerControl = this;
            dgTitr.CurrentRowChanged += RefreshPercentUseTbl;
            goodsGrid.CurrentRowChanged += SetGoodsUnit;
            Load += frmProductAnalys_Load;
            Name = "frmProductAnalys";
            Text = "فرمول محصولات";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ResumeLayout(false);
        }
    }
}
