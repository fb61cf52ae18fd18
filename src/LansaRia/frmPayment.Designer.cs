namespace LansaRia
{
    partial class frmPayment
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayment));
            this.pnlGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.DetailGrid = new CustomControls.CustomGrid();
            this.MainGrid = new CustomControls.CustomGrid();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            this.cmdOther = new Janus.Windows.UI.CommandBars.UICommand("cmdOther");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rbFactor = new CustomControls.CustomRadioButton();
            this.rbContract = new CustomControls.CustomRadioButton();
            this.rbRelatedDocs = new CustomControls.CustomRadioButton();
            this.rbTotal = new CustomControls.CustomRadioButton();
            this.rbRemain = new CustomControls.CustomRadioButton();
            this.pnlHeader = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlHeaderContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkRaasCheck = new CustomControls.CustomCheckBox();
            this.txtReferDate = new CustomControls.CustomMaskEdit();
            this.chkShowDetail = new CustomControls.CustomCheckBox();
            this.txtRemainMab = new CustomControls.CustomEdit();
            this.txtMab = new CustomControls.CustomEdit();
            this.txtPaymentDate = new CustomControls.CustomMaskEdit();
            this.lblTafsili = new System.Windows.Forms.Label();
            this.pnlRaasCheck = new System.Windows.Forms.Panel();
            this.txtJarimeMab = new CustomControls.CustomEdit();
            this.txtPercent = new CustomControls.CustomEdit();
            this.txtDayDirkard = new CustomControls.CustomEdit();
            this.txtCheckRasDate = new CustomControls.CustomMaskEdit();
            this.txtTopDay = new CustomControls.CustomEdit();
            this.txtTopDate = new CustomControls.CustomMaskEdit();
            this.btnCalcRaas = new Janus.Windows.EditControls.UIButton();
            this.rbRaasMode2 = new CustomControls.CustomRadioButton();
            this.rbRaasMode1 = new CustomControls.CustomRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            this.pnlGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderContainer.SuspendLayout();
            this.pnlRaasCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlHeader.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(797, 124), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(797, 471), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlGrid
            // 
            this.pnlGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlGrid.InnerContainer = this.pnlGridContainer;
            this.pnlGrid.Location = new System.Drawing.Point(0, 152);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(797, 471);
            this.pnlGrid.TabIndex = 4;
            this.pnlGrid.Text = "Grid";
            // 
            // pnlGridContainer
            // 
            this.pnlGridContainer.Controls.Add(this.DetailGrid);
            this.pnlGridContainer.Controls.Add(this.MainGrid);
            this.pnlGridContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlGridContainer.Name = "pnlGridContainer";
            this.pnlGridContainer.Size = new System.Drawing.Size(795, 469);
            this.pnlGridContainer.TabIndex = 0;
            // 
            // DetailGrid
            // 
            this.DetailGrid.CustomCultureInfo = null;
            this.DetailGrid.DataSource = null;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DetailGrid.DoFilterWithCurrentRowChange = false;
            this.DetailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailGrid.FuncMiladyToShamsi = null;
            this.DetailGrid.FuncShamsiToMiladi = null;
            this.DetailGrid.GetDate = null;
            this.DetailGrid.GetTime = null;
            this.DetailGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.ImageList = null;
            this.DetailGrid.janusSuperTip = null;
            this.DetailGrid.KeyFieldName = null;
            this.DetailGrid.Location = new System.Drawing.Point(0, 366);
            this.DetailGrid.MustSaveColumn = false;
            this.DetailGrid.MustSaveSort = true;
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailGrid.ShowAddButton = false;
            this.DetailGrid.ShowCancelButton = false;
            this.DetailGrid.ShowChartButton = false;
            this.DetailGrid.ShowColumnHeader = true;
            this.DetailGrid.ShowColumnSettingButton = true;
            this.DetailGrid.ShowConfirmButton = false;
            this.DetailGrid.ShowFilterButton = true;
            this.DetailGrid.ShowFilterEditor = false;
            this.DetailGrid.ShowGroupButton = true;
            this.DetailGrid.ShowPrintButton = true;
            this.DetailGrid.ShowRefreshButton = false;
            this.DetailGrid.ShowSaveButton = false;
            this.DetailGrid.ShowSearchPanel = true;
            this.DetailGrid.ShowSelectorButton = true;
            this.DetailGrid.ShowSumPanel = false;
            this.DetailGrid.ShowToolBarPanel = false;
            this.DetailGrid.ShowToolTip = true;
            this.DetailGrid.ShowTotalRow = false;
            this.DetailGrid.ShowUsageButton = true;
            this.DetailGrid.ShowViewButton = true;
            this.DetailGrid.Size = new System.Drawing.Size(795, 103);
            this.DetailGrid.TabIndex = 2;
            this.DetailGrid.TagSaveColumn = "";
            this.DetailGrid.Visible = false;
            this.DetailGrid.VisualFilter = null;
            this.DetailGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.DetailGrid_CellDoubleClick);
            // 
            // MainGrid
            // 
            this.MainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new System.Drawing.Point(0, 0);
            this.MainGrid.MustSaveColumn = true;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainGrid.ShowAddButton = false;
            this.MainGrid.ShowCancelButton = false;
            this.MainGrid.ShowChartButton = false;
            this.MainGrid.ShowColumnHeader = true;
            this.MainGrid.ShowColumnSettingButton = true;
            this.MainGrid.ShowConfirmButton = false;
            this.MainGrid.ShowFilterButton = true;
            this.MainGrid.ShowFilterEditor = false;
            this.MainGrid.ShowGroupButton = true;
            this.MainGrid.ShowPrintButton = true;
            this.MainGrid.ShowRefreshButton = false;
            this.MainGrid.ShowSaveButton = false;
            this.MainGrid.ShowSearchPanel = true;
            this.MainGrid.ShowSelectorButton = true;
            this.MainGrid.ShowSumPanel = true;
            this.MainGrid.ShowToolTip = true;
            this.MainGrid.ShowTotalRow = true;
            this.MainGrid.ShowUsageButton = true;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(795, 366);
            this.MainGrid.TabIndex = 1;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.PrintBottonClick += new System.EventHandler(this.MainGrid_PrintBottonClick);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.MainGrid_RowCheckStateChanged);
            this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItem);
            this.MainGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.MainGrid_CrystalButtonClick);
            // 
            // commandManager
            // 
            this.commandManager.AllowMerge = false;
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOther});
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("00000000-0000-0000-0000-000000000007");
            this.commandManager.LeftRebar = this.LeftRebar1;
            this.commandManager.RightRebar = this.RightRebar1;
            this.commandManager.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.commandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 427);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(693, 0);
            // 
            // commandBar
            // 
            this.commandBar.CommandManager = this.commandManager;
            this.commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave,
            this.cmdDelete});
            this.commandBar.Key = "CommandBar1";
            this.commandBar.Location = new System.Drawing.Point(0, 0);
            this.commandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.commandBar.Name = "commandBar";
            this.commandBar.RowIndex = 0;
            this.commandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandBar.Size = new System.Drawing.Size(48, 28);
            this.commandBar.Text = "CommandBar1";
            this.commandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.commandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBar_CommandClick);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.ToolTipText = "ثبت";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.Key = "cmdDelete";
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ToolTipText = "حذف پرداخت";
            // 
            // cmdOther
            // 
            this.cmdOther.Key = "cmdOther";
            this.cmdOther.Name = "cmdOther";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.commandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 399);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.commandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(693, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 399);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.rbFactor);
            this.TopRebar1.Controls.Add(this.rbContract);
            this.TopRebar1.Controls.Add(this.commandBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(797, 28);
            // 
            // rbFactor
            // 
            this.rbFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFactor.BackColor = System.Drawing.Color.Transparent;
            this.rbFactor.Location = new System.Drawing.Point(563, 3);
            this.rbFactor.Name = "rbFactor";
            this.rbFactor.Size = new System.Drawing.Size(121, 18);
            this.rbFactor.TabIndex = 5;
            this.rbFactor.Text = "بر اساس فاکتور";
            this.rbFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbFactor.CheckedChanged += new System.EventHandler(this.rbContract_CheckedChanged);
            // 
            // rbContract
            // 
            this.rbContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbContract.BackColor = System.Drawing.Color.Transparent;
            this.rbContract.Checked = true;
            this.rbContract.Location = new System.Drawing.Point(672, 3);
            this.rbContract.Name = "rbContract";
            this.rbContract.Size = new System.Drawing.Size(121, 18);
            this.rbContract.TabIndex = 4;
            this.rbContract.TabStop = true;
            this.rbContract.Text = "بر اساس قرارداد";
            this.rbContract.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbContract.CheckedChanged += new System.EventHandler(this.rbContract_CheckedChanged);
            // 
            // rbRelatedDocs
            // 
            this.rbRelatedDocs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRelatedDocs.BackColor = System.Drawing.Color.Transparent;
            this.rbRelatedDocs.Checked = true;
            this.rbRelatedDocs.Location = new System.Drawing.Point(421, 3);
            this.rbRelatedDocs.Name = "rbRelatedDocs";
            this.rbRelatedDocs.Size = new System.Drawing.Size(127, 18);
            this.rbRelatedDocs.TabIndex = 3;
            this.rbRelatedDocs.TabStop = true;
            this.rbRelatedDocs.Text = "اسناد مرتبط با قرارداد";
            this.rbRelatedDocs.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbRelatedDocs.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbTotal
            // 
            this.rbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTotal.BackColor = System.Drawing.Color.Transparent;
            this.rbTotal.Location = new System.Drawing.Point(554, 2);
            this.rbTotal.Name = "rbTotal";
            this.rbTotal.Size = new System.Drawing.Size(129, 18);
            this.rbTotal.TabIndex = 2;
            this.rbTotal.Text = "مبلغ کل قرارداد";
            this.rbTotal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbTotal.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbRemain
            // 
            this.rbRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRemain.BackColor = System.Drawing.Color.Transparent;
            this.rbRemain.Location = new System.Drawing.Point(710, 2);
            this.rbRemain.Name = "rbRemain";
            this.rbRemain.Size = new System.Drawing.Size(82, 18);
            this.rbRemain.TabIndex = 1;
            this.rbRemain.Text = "مانده قرارداد";
            this.rbRemain.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbRemain.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // pnlHeader
            // 
            this.pnlHeader.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlHeader.InnerContainer = this.pnlHeaderContainer;
            this.pnlHeader.Location = new System.Drawing.Point(0, 28);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(797, 124);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.Text = "Header";
            // 
            // pnlHeaderContainer
            // 
            this.pnlHeaderContainer.Controls.Add(this.chkRaasCheck);
            this.pnlHeaderContainer.Controls.Add(this.txtReferDate);
            this.pnlHeaderContainer.Controls.Add(this.chkShowDetail);
            this.pnlHeaderContainer.Controls.Add(this.txtRemainMab);
            this.pnlHeaderContainer.Controls.Add(this.txtMab);
            this.pnlHeaderContainer.Controls.Add(this.rbRemain);
            this.pnlHeaderContainer.Controls.Add(this.rbRelatedDocs);
            this.pnlHeaderContainer.Controls.Add(this.txtPaymentDate);
            this.pnlHeaderContainer.Controls.Add(this.rbTotal);
            this.pnlHeaderContainer.Controls.Add(this.lblTafsili);
            this.pnlHeaderContainer.Controls.Add(this.pnlRaasCheck);
            this.pnlHeaderContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlHeaderContainer.Name = "pnlHeaderContainer";
            this.pnlHeaderContainer.Size = new System.Drawing.Size(795, 118);
            this.pnlHeaderContainer.TabIndex = 0;
            // 
            // chkRaasCheck
            // 
            this.chkRaasCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRaasCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkRaasCheck.Location = new System.Drawing.Point(731, 69);
            this.chkRaasCheck.Name = "chkRaasCheck";
            this.chkRaasCheck.Size = new System.Drawing.Size(62, 23);
            this.chkRaasCheck.TabIndex = 10;
            this.chkRaasCheck.Text = "راس گیری";
            this.chkRaasCheck.CheckedChanged += new System.EventHandler(this.chkRaasCheck_CheckedChanged);
            // 
            // txtReferDate
            // 
            this.txtReferDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.txtReferDate.FuncMiladyToShamsi = null;
            this.txtReferDate.FuncShamsiToMiladi = null;
            this.txtReferDate.GetDate = null;
            this.txtReferDate.GetTime = null;
            this.txtReferDate.HourLenght = 2;
            this.txtReferDate.LabelText = "تاریخ مرجع";
            this.txtReferDate.LabelVisable = true;
            this.txtReferDate.LinkMaskEdit = null;
            this.txtReferDate.Location = new System.Drawing.Point(4, 49);
            this.txtReferDate.Mask = "0000/00/00";
            this.txtReferDate.Name = "txtReferDate";
            this.txtReferDate.ShowMonthButton = false;
            this.txtReferDate.Size = new System.Drawing.Size(95, 21);
            this.txtReferDate.TabIndex = 9;
            this.txtReferDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // chkShowDetail
            // 
            this.chkShowDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowDetail.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDetail.Location = new System.Drawing.Point(694, 43);
            this.chkShowDetail.Name = "chkShowDetail";
            this.chkShowDetail.Size = new System.Drawing.Size(98, 23);
            this.chkShowDetail.TabIndex = 8;
            this.chkShowDetail.Text = "نمایش جزئیات";
            this.chkShowDetail.CheckedChanged += new System.EventHandler(this.chkShowDetail_CheckedChanged);
            // 
            // txtRemainMab
            // 
            this.txtRemainMab.AllowNegative = false;
            this.txtRemainMab.AllowNewline = true;
            this.txtRemainMab.CanShowBigTextEdit = true;
            this.txtRemainMab.CanShowCalculate = false;
            this.txtRemainMab.FloatCount = 4;
            this.txtRemainMab.Formul = "";
            this.txtRemainMab.IsCurency = true;
            this.txtRemainMab.LabelText = "مانده";
            this.txtRemainMab.LabelVisable = true;
            this.txtRemainMab.Location = new System.Drawing.Point(4, 72);
            this.txtRemainMab.Name = "txtRemainMab";
            this.txtRemainMab.ReadOnly = true;
            this.txtRemainMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemainMab.Size = new System.Drawing.Size(95, 21);
            this.txtRemainMab.TabIndex = 7;
            this.txtRemainMab.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.txtRemainMab.Value = "";
            // 
            // txtMab
            // 
            this.txtMab.AllowNegative = false;
            this.txtMab.AllowNewline = true;
            this.txtMab.CanShowBigTextEdit = true;
            this.txtMab.CanShowCalculate = false;
            this.txtMab.FloatCount = 4;
            this.txtMab.Formul = "";
            this.txtMab.IsCurency = true;
            this.txtMab.LabelText = "مبلغ کل";
            this.txtMab.LabelVisable = true;
            this.txtMab.Location = new System.Drawing.Point(4, 26);
            this.txtMab.Name = "txtMab";
            this.txtMab.ReadOnly = true;
            this.txtMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMab.Size = new System.Drawing.Size(95, 21);
            this.txtMab.TabIndex = 6;
            this.txtMab.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.txtMab.Value = "";
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.txtPaymentDate.FuncMiladyToShamsi = null;
            this.txtPaymentDate.FuncShamsiToMiladi = null;
            this.txtPaymentDate.GetDate = null;
            this.txtPaymentDate.GetTime = null;
            this.txtPaymentDate.HourLenght = 2;
            this.txtPaymentDate.LabelText = "تاریخ پرداخت";
            this.txtPaymentDate.LabelVisable = true;
            this.txtPaymentDate.LinkMaskEdit = null;
            this.txtPaymentDate.Location = new System.Drawing.Point(4, 3);
            this.txtPaymentDate.Mask = "0000/00/00";
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.ShowMonthButton = false;
            this.txtPaymentDate.Size = new System.Drawing.Size(95, 21);
            this.txtPaymentDate.TabIndex = 5;
            this.txtPaymentDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // lblTafsili
            // 
            this.lblTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTafsili.AutoSize = true;
            this.lblTafsili.BackColor = System.Drawing.Color.Transparent;
            this.lblTafsili.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTafsili.ForeColor = System.Drawing.Color.Red;
            this.lblTafsili.Location = new System.Drawing.Point(421, 24);
            this.lblTafsili.Name = "lblTafsili";
            this.lblTafsili.Size = new System.Drawing.Size(38, 14);
            this.lblTafsili.TabIndex = 0;
            this.lblTafsili.Text = "تفصیل";
            this.lblTafsili.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlRaasCheck
            // 
            this.pnlRaasCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRaasCheck.BackColor = System.Drawing.Color.Transparent;
            this.pnlRaasCheck.Controls.Add(this.txtJarimeMab);
            this.pnlRaasCheck.Controls.Add(this.txtPercent);
            this.pnlRaasCheck.Controls.Add(this.txtDayDirkard);
            this.pnlRaasCheck.Controls.Add(this.txtCheckRasDate);
            this.pnlRaasCheck.Controls.Add(this.txtTopDay);
            this.pnlRaasCheck.Controls.Add(this.txtTopDate);
            this.pnlRaasCheck.Controls.Add(this.btnCalcRaas);
            this.pnlRaasCheck.Controls.Add(this.rbRaasMode2);
            this.pnlRaasCheck.Controls.Add(this.rbRaasMode1);
            this.pnlRaasCheck.Location = new System.Drawing.Point(60, 67);
            this.pnlRaasCheck.Name = "pnlRaasCheck";
            this.pnlRaasCheck.Size = new System.Drawing.Size(623, 51);
            this.pnlRaasCheck.TabIndex = 11;
            this.pnlRaasCheck.Visible = false;
            // 
            // txtJarimeMab
            // 
            this.txtJarimeMab.AllowNegative = false;
            this.txtJarimeMab.AllowNewline = true;
            this.txtJarimeMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJarimeMab.CanShowBigTextEdit = true;
            this.txtJarimeMab.CanShowCalculate = false;
            this.txtJarimeMab.FloatCount = 4;
            this.txtJarimeMab.Formul = "";
            this.txtJarimeMab.IsCurency = true;
            this.txtJarimeMab.LabelText = "مبلغ جریمه";
            this.txtJarimeMab.LabelVisable = true;
            this.txtJarimeMab.Location = new System.Drawing.Point(-8, 27);
            this.txtJarimeMab.Name = "txtJarimeMab";
            this.txtJarimeMab.ReadOnly = true;
            this.txtJarimeMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtJarimeMab.Size = new System.Drawing.Size(95, 21);
            this.txtJarimeMab.TabIndex = 12;
            this.txtJarimeMab.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtJarimeMab.Value = "";
            this.txtJarimeMab.Visible = false;
            // 
            // txtPercent
            // 
            this.txtPercent.AllowNegative = false;
            this.txtPercent.AllowNewline = true;
            this.txtPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPercent.CanShowBigTextEdit = true;
            this.txtPercent.CanShowCalculate = false;
            this.txtPercent.FloatCount = 4;
            this.txtPercent.Formul = "";
            this.txtPercent.IsCurency = false;
            this.txtPercent.LabelText = "درصد جریمه";
            this.txtPercent.LabelVisable = true;
            this.txtPercent.Location = new System.Drawing.Point(150, 27);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(35, 21);
            this.txtPercent.TabIndex = 11;
            this.txtPercent.Text = "0";
            this.txtPercent.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.txtPercent.Value = "0";
            this.txtPercent.Visible = false;
            this.txtPercent.TextChanged += new System.EventHandler(this.CalcJarimeMab);
            // 
            // txtDayDirkard
            // 
            this.txtDayDirkard.AllowNegative = false;
            this.txtDayDirkard.AllowNewline = true;
            this.txtDayDirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDayDirkard.CanShowBigTextEdit = true;
            this.txtDayDirkard.CanShowCalculate = false;
            this.txtDayDirkard.FloatCount = 4;
            this.txtDayDirkard.Formul = "";
            this.txtDayDirkard.IsCurency = false;
            this.txtDayDirkard.LabelText = "روز تاخیر";
            this.txtDayDirkard.LabelVisable = true;
            this.txtDayDirkard.Location = new System.Drawing.Point(249, 27);
            this.txtDayDirkard.Name = "txtDayDirkard";
            this.txtDayDirkard.ReadOnly = true;
            this.txtDayDirkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDayDirkard.Size = new System.Drawing.Size(35, 21);
            this.txtDayDirkard.TabIndex = 10;
            this.txtDayDirkard.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtDayDirkard.Value = "";
            this.txtDayDirkard.Visible = false;
            // 
            // txtCheckRasDate
            // 
            this.txtCheckRasDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckRasDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.txtCheckRasDate.FuncMiladyToShamsi = null;
            this.txtCheckRasDate.FuncShamsiToMiladi = null;
            this.txtCheckRasDate.GetDate = null;
            this.txtCheckRasDate.GetTime = null;
            this.txtCheckRasDate.HourLenght = 2;
            this.txtCheckRasDate.LabelText = "تاریخ راس چک";
            this.txtCheckRasDate.LabelVisable = true;
            this.txtCheckRasDate.LinkMaskEdit = null;
            this.txtCheckRasDate.Location = new System.Drawing.Point(335, 27);
            this.txtCheckRasDate.Mask = "0000/00/00";
            this.txtCheckRasDate.Name = "txtCheckRasDate";
            this.txtCheckRasDate.ReadOnly = true;
            this.txtCheckRasDate.ShowMonthButton = false;
            this.txtCheckRasDate.Size = new System.Drawing.Size(75, 21);
            this.txtCheckRasDate.TabIndex = 9;
            this.txtCheckRasDate.Visible = false;
            this.txtCheckRasDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // txtTopDay
            // 
            this.txtTopDay.AllowNegative = false;
            this.txtTopDay.AllowNewline = true;
            this.txtTopDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTopDay.CanShowBigTextEdit = true;
            this.txtTopDay.CanShowCalculate = false;
            this.txtTopDay.FloatCount = 4;
            this.txtTopDay.Formul = "";
            this.txtTopDay.IsCurency = false;
            this.txtTopDay.LabelText = "روز تسویه";
            this.txtTopDay.LabelVisable = true;
            this.txtTopDay.Location = new System.Drawing.Point(249, 2);
            this.txtTopDay.Name = "txtTopDay";
            this.txtTopDay.ReadOnly = true;
            this.txtTopDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTopDay.Size = new System.Drawing.Size(35, 21);
            this.txtTopDay.TabIndex = 8;
            this.txtTopDay.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtTopDay.Value = "";
            // 
            // txtTopDate
            // 
            this.txtTopDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTopDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.txtTopDate.FuncMiladyToShamsi = null;
            this.txtTopDate.FuncShamsiToMiladi = null;
            this.txtTopDate.GetDate = null;
            this.txtTopDate.GetTime = null;
            this.txtTopDate.HourLenght = 2;
            this.txtTopDate.LabelText = "تاریخ راس";
            this.txtTopDate.LabelVisable = true;
            this.txtTopDate.LinkMaskEdit = null;
            this.txtTopDate.Location = new System.Drawing.Point(335, 2);
            this.txtTopDate.Mask = "0000/00/00";
            this.txtTopDate.Name = "txtTopDate";
            this.txtTopDate.ReadOnly = true;
            this.txtTopDate.ShowMonthButton = false;
            this.txtTopDate.Size = new System.Drawing.Size(75, 21);
            this.txtTopDate.TabIndex = 7;
            this.txtTopDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // btnCalcRaas
            // 
            this.btnCalcRaas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcRaas.Image = global::LansaRia.Properties.Resources.Apply;
            this.btnCalcRaas.Location = new System.Drawing.Point(462, 3);
            this.btnCalcRaas.Name = "btnCalcRaas";
            this.btnCalcRaas.Size = new System.Drawing.Size(23, 19);
            this.btnCalcRaas.TabIndex = 2;
            this.btnCalcRaas.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCalcRaas.Click += new System.EventHandler(this.btnCalcRaas_Click);
            // 
            // rbRaasMode2
            // 
            this.rbRaasMode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRaasMode2.Location = new System.Drawing.Point(487, 3);
            this.rbRaasMode2.Name = "rbRaasMode2";
            this.rbRaasMode2.Size = new System.Drawing.Size(71, 16);
            this.rbRaasMode2.TabIndex = 1;
            this.rbRaasMode2.Text = "ماهانه";
            // 
            // rbRaasMode1
            // 
            this.rbRaasMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRaasMode1.Checked = true;
            this.rbRaasMode1.Location = new System.Drawing.Point(557, 3);
            this.rbRaasMode1.Name = "rbRaasMode1";
            this.rbRaasMode1.Size = new System.Drawing.Size(62, 16);
            this.rbRaasMode1.TabIndex = 0;
            this.rbRaasMode1.TabStop = true;
            this.rbRaasMode1.Text = "روزانه";
            // 
            // frmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 623);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmPayment";
            this.Text = "پرداخت";
            this.Load += new System.EventHandler(this.frmPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeaderContainer.ResumeLayout(false);
            this.pnlHeaderContainer.PerformLayout();
            this.pnlRaasCheck.ResumeLayout(false);
            this.pnlRaasCheck.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel pnlGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlGridContainer;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdOther;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.Dock.UIPanel pnlHeader;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlHeaderContainer;
        private System.Windows.Forms.Label lblTafsili;
        protected CustomControls.CustomGrid MainGrid;
        private CustomControls.CustomMaskEdit txtPaymentDate;
        private CustomControls.CustomEdit txtMab;
        private CustomControls.CustomRadioButton rbRemain;
        private CustomControls.CustomRadioButton rbTotal;
        private CustomControls.CustomRadioButton rbRelatedDocs;
        private CustomControls.CustomRadioButton rbFactor;
        private CustomControls.CustomRadioButton rbContract;
        private CustomControls.CustomEdit txtRemainMab;
        private CustomControls.CustomCheckBox chkShowDetail;
        private CustomControls.CustomGrid DetailGrid;
        private CustomControls.CustomMaskEdit txtReferDate;
        private CustomControls.CustomCheckBox chkRaasCheck;
        private System.Windows.Forms.Panel pnlRaasCheck;
        private CustomControls.CustomRadioButton rbRaasMode2;
        private CustomControls.CustomRadioButton rbRaasMode1;
        private Janus.Windows.EditControls.UIButton btnCalcRaas;
        protected CustomControls.CustomEdit txtTopDay;
        protected CustomControls.CustomMaskEdit txtTopDate;
        protected CustomControls.CustomEdit txtJarimeMab;
        protected CustomControls.CustomEdit txtPercent;
        protected CustomControls.CustomEdit txtDayDirkard;
        protected CustomControls.CustomMaskEdit txtCheckRasDate;
    }
}
