using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Types;

namespace BelmeTra
{
    public partial class frmVoucherTypeProperty
    {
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
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherTypeProperty));
            this.pnlMainForm = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlPanelInnerContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uitabAccMode = new Janus.Windows.UI.Tab.UITabPage();
            this.uiSystemSelect = new CustomControls.CustomCheckedComboBox();
            this.grdAccMode = new CustomControls.CustomGrid();
            this.uitabVoucherType = new Janus.Windows.UI.Tab.UITabPage();
            this.btnMultiToRigth = new Janus.Windows.EditControls.UIButton();
            this.btnOneToRight = new Janus.Windows.EditControls.UIButton();
            this.btnMultiToLeft = new Janus.Windows.EditControls.UIButton();
            this.btnOneToLeft = new Janus.Windows.EditControls.UIButton();
            this.grdVoucherType = new CustomControls.CustomGrid();
            this.grdListVoucher = new CustomControls.CustomGrid();
            this.uiTabDetection = new Janus.Windows.UI.Tab.UITabPage();
            this.grdListDetection = new CustomControls.CustomGrid();
            this.grdDetection = new CustomControls.CustomGrid();
            this.uiTabGaranty = new Janus.Windows.UI.Tab.UITabPage();
            this.UITabConsumeCScenter = new Janus.Windows.UI.Tab.UITabPage();
            this.uitabQuality = new Janus.Windows.UI.Tab.UITabPage();
            this.grdQuality = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainForm)).BeginInit();
            this.pnlMainForm.SuspendLayout();
            this.pnlPanelInnerContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uitabAccMode.SuspendLayout();
            this.uitabVoucherType.SuspendLayout();
            this.uiTabDetection.SuspendLayout();
            this.uitabQuality.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMainForm.Id = new System.Guid("31d4adda-5fe5-4426-8ce6-86ed8ddd951e");
            this.PanelManagerMain.Panels.Add(this.pnlMainForm);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("31d4adda-5fe5-4426-8ce6-86ed8ddd951e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(696, 445), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4c95f676-54d0-4396-ae34-7cfd840068df"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlMainForm
            // 
            this.pnlMainForm.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMainForm.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlMainForm.InnerContainer = this.pnlPanelInnerContainer;
            this.pnlMainForm.Location = new System.Drawing.Point(0, 0);
            this.pnlMainForm.Name = "pnlMainForm";
            this.pnlMainForm.Size = new System.Drawing.Size(696, 445);
            this.pnlMainForm.TabIndex = 4;
            this.pnlMainForm.Text = "Form";
            // 
            // pnlPanelInnerContainer
            // 
            this.pnlPanelInnerContainer.Controls.Add(this.uiTab1);
            this.pnlPanelInnerContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlPanelInnerContainer.Name = "pnlPanelInnerContainer";
            this.pnlPanelInnerContainer.Size = new System.Drawing.Size(694, 443);
            this.pnlPanelInnerContainer.TabIndex = 0;
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(694, 443);
            this.uiTab1.TabIndex = 0;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uitabAccMode,
            this.uitabVoucherType,
            this.uiTabDetection,
            this.uiTabGaranty,
            this.UITabConsumeCScenter,
            this.uitabQuality});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
            this.uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // uitabAccMode
            // 
            this.uitabAccMode.Controls.Add(this.uiSystemSelect);
            this.uitabAccMode.Controls.Add(this.grdAccMode);
            this.uitabAccMode.Location = new System.Drawing.Point(1, 21);
            this.uitabAccMode.Name = "uitabAccMode";
            this.uitabAccMode.Size = new System.Drawing.Size(692, 421);
            this.uitabAccMode.TabStop = true;
            this.uitabAccMode.Text = "نحوه دریافت";
            // 
            // uiSystemSelect
            // 
            this.uiSystemSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiSystemSelect.ButtonCancelText = "لغوكليه";
            this.uiSystemSelect.ButtonOKText = "تائيد همه";
            this.uiSystemSelect.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            layout.LayoutString = resources.GetString("layout.LayoutString");
            this.uiSystemSelect.DesignTimeLayout = layout;
            this.uiSystemSelect.DropDownDisplayMember = "SysSystemDesc";
            this.uiSystemSelect.DropDownValueMember = "SysSystemID";
            this.uiSystemSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uiSystemSelect.Location = new System.Drawing.Point(210, 3);
            this.uiSystemSelect.Name = "uiSystemSelect";
            this.uiSystemSelect.SaveSettings = false;
            this.uiSystemSelect.Size = new System.Drawing.Size(472, 20);
            this.uiSystemSelect.TabIndex = 33;
            this.uiSystemSelect.ValuesDataMember = null;
            this.uiSystemSelect.CheckedValuesChanged += new System.EventHandler(this.uiSystemSelect_CheckedValuesChanged);
            // 
            // grdAccMode
            // 
            this.grdAccMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdAccMode.CustomCultureInfo = null;
            this.grdAccMode.DataSource = null;
            this.grdAccMode.DoFilterWithCurrentRowChange = false;
            this.grdAccMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdAccMode.FuncMiladyToShamsi = null;
            this.grdAccMode.FuncShamsiToMiladi = null;
            this.grdAccMode.GetDate = null;
            this.grdAccMode.GetTime = null;
            this.grdAccMode.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdAccMode.ImageList = null;
            this.grdAccMode.janusSuperTip = null;
            this.grdAccMode.KeyFieldName = null;
            this.grdAccMode.Location = new System.Drawing.Point(0, 30);
            this.grdAccMode.MustSaveColumn = false;
            this.grdAccMode.MustSaveSort = true;
            this.grdAccMode.Name = "grdAccMode";
            this.grdAccMode.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdAccMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdAccMode.ShowAddButton = false;
            this.grdAccMode.ShowCancelButton = false;
            this.grdAccMode.ShowChartButton = false;
            this.grdAccMode.ShowColumnHeader = true;
            this.grdAccMode.ShowColumnSettingButton = false;
            this.grdAccMode.ShowConfirmButton = false;
            this.grdAccMode.ShowFilterButton = true;
            this.grdAccMode.ShowFilterEditor = false;
            this.grdAccMode.ShowGroupButton = true;
            this.grdAccMode.ShowPrintButton = true;
            this.grdAccMode.ShowRefreshButton = false;
            this.grdAccMode.ShowSaveButton = false;
            this.grdAccMode.ShowSearchPanel = true;
            this.grdAccMode.ShowSelectorButton = true;
            this.grdAccMode.ShowSumPanel = false;
            this.grdAccMode.ShowTotalRow = false;
            this.grdAccMode.ShowUsageButton = true;
            this.grdAccMode.ShowViewButton = true;
            this.grdAccMode.Size = new System.Drawing.Size(692, 389);
            this.grdAccMode.TabIndex = 0;
            this.grdAccMode.TagSaveColumn = "";
            this.grdAccMode.VisualFilter = null;
            this.grdAccMode.SaveBottonClick += new System.EventHandler(this.grdAccMode_SaveBottonClick);
            this.grdAccMode.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.grdAccMode_RowAndCellValidated);
            this.grdAccMode.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.grdAccMode_CellMouseDown);
            // 
            // uitabVoucherType
            // 
            this.uitabVoucherType.Controls.Add(this.btnMultiToRigth);
            this.uitabVoucherType.Controls.Add(this.btnOneToRight);
            this.uitabVoucherType.Controls.Add(this.btnMultiToLeft);
            this.uitabVoucherType.Controls.Add(this.btnOneToLeft);
            this.uitabVoucherType.Controls.Add(this.grdVoucherType);
            this.uitabVoucherType.Controls.Add(this.grdListVoucher);
            this.uitabVoucherType.Location = new System.Drawing.Point(1, 21);
            this.uitabVoucherType.Name = "uitabVoucherType";
            this.uitabVoucherType.Size = new System.Drawing.Size(692, 421);
            this.uitabVoucherType.TabStop = true;
            this.uitabVoucherType.Text = "بررسي قيمت";
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultiToRigth.Image = global::BelmeTra.Properties.Resources.prevprevtrack;
            this.btnMultiToRigth.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnMultiToRigth.Location = new System.Drawing.Point(359, 95);
            this.btnMultiToRigth.Name = "btnMultiToRigth";
            this.btnMultiToRigth.Size = new System.Drawing.Size(23, 23);
            this.btnMultiToRigth.TabIndex = 7;
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnOneToRight
            // 
            this.btnOneToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOneToRight.Image = global::BelmeTra.Properties.Resources.nexttrack;
            this.btnOneToRight.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnOneToRight.Location = new System.Drawing.Point(359, 66);
            this.btnOneToRight.Name = "btnOneToRight";
            this.btnOneToRight.Size = new System.Drawing.Size(23, 23);
            this.btnOneToRight.TabIndex = 6;
            this.btnOneToRight.Click += new System.EventHandler(this.btnOneToRight_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultiToLeft.Image = global::BelmeTra.Properties.Resources.nextnexttrackl;
            this.btnMultiToLeft.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnMultiToLeft.Location = new System.Drawing.Point(359, 37);
            this.btnMultiToLeft.Name = "btnMultiToLeft";
            this.btnMultiToLeft.Size = new System.Drawing.Size(23, 23);
            this.btnMultiToLeft.TabIndex = 5;
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOneToLeft.Image = global::BelmeTra.Properties.Resources.prevtrack;
            this.btnOneToLeft.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnOneToLeft.Location = new System.Drawing.Point(359, 8);
            this.btnOneToLeft.Name = "btnOneToLeft";
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 22);
            this.btnOneToLeft.TabIndex = 4;
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // grdVoucherType
            // 
            this.grdVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdVoucherType.CustomCultureInfo = null;
            this.grdVoucherType.DataSource = null;
            this.grdVoucherType.DoFilterWithCurrentRowChange = false;
            this.grdVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdVoucherType.FuncMiladyToShamsi = null;
            this.grdVoucherType.FuncShamsiToMiladi = null;
            this.grdVoucherType.GetDate = null;
            this.grdVoucherType.GetTime = null;
            this.grdVoucherType.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdVoucherType.ImageList = null;
            this.grdVoucherType.janusSuperTip = null;
            this.grdVoucherType.KeyFieldName = null;
            this.grdVoucherType.Location = new System.Drawing.Point(2, 2);
            this.grdVoucherType.MustSaveColumn = false;
            this.grdVoucherType.MustSaveSort = true;
            this.grdVoucherType.Name = "grdVoucherType";
            this.grdVoucherType.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdVoucherType.ShowAddButton = false;
            this.grdVoucherType.ShowCancelButton = false;
            this.grdVoucherType.ShowChartButton = false;
            this.grdVoucherType.ShowColumnHeader = true;
            this.grdVoucherType.ShowColumnSettingButton = false;
            this.grdVoucherType.ShowConfirmButton = false;
            this.grdVoucherType.ShowFilterButton = true;
            this.grdVoucherType.ShowFilterEditor = false;
            this.grdVoucherType.ShowGroupButton = true;
            this.grdVoucherType.ShowPrintButton = true;
            this.grdVoucherType.ShowRefreshButton = false;
            this.grdVoucherType.ShowSaveButton = false;
            this.grdVoucherType.ShowSearchPanel = true;
            this.grdVoucherType.ShowSelectorButton = true;
            this.grdVoucherType.ShowSumPanel = false;
            this.grdVoucherType.ShowToolBarPanel = false;
            this.grdVoucherType.ShowTotalRow = false;
            this.grdVoucherType.ShowUsageButton = true;
            this.grdVoucherType.ShowViewButton = true;
            this.grdVoucherType.Size = new System.Drawing.Size(352, 418);
            this.grdVoucherType.TabIndex = 1;
            this.grdVoucherType.TagSaveColumn = "";
            this.grdVoucherType.VisualFilter = null;
            this.grdVoucherType.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.grdVoucherType_RowAndCellValidated);
            // 
            // grdListVoucher
            // 
            this.grdListVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdListVoucher.CustomCultureInfo = null;
            this.grdListVoucher.DataSource = null;
            this.grdListVoucher.DoFilterWithCurrentRowChange = false;
            this.grdListVoucher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdListVoucher.FuncMiladyToShamsi = null;
            this.grdListVoucher.FuncShamsiToMiladi = null;
            this.grdListVoucher.GetDate = null;
            this.grdListVoucher.GetTime = null;
            this.grdListVoucher.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdListVoucher.ImageList = null;
            this.grdListVoucher.janusSuperTip = null;
            this.grdListVoucher.KeyFieldName = null;
            this.grdListVoucher.Location = new System.Drawing.Point(388, 2);
            this.grdListVoucher.MustSaveColumn = false;
            this.grdListVoucher.MustSaveSort = true;
            this.grdListVoucher.Name = "grdListVoucher";
            this.grdListVoucher.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdListVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdListVoucher.ShowAddButton = false;
            this.grdListVoucher.ShowCancelButton = false;
            this.grdListVoucher.ShowChartButton = false;
            this.grdListVoucher.ShowColumnHeader = true;
            this.grdListVoucher.ShowColumnSettingButton = false;
            this.grdListVoucher.ShowConfirmButton = false;
            this.grdListVoucher.ShowFilterButton = true;
            this.grdListVoucher.ShowFilterEditor = false;
            this.grdListVoucher.ShowGroupButton = true;
            this.grdListVoucher.ShowPrintButton = true;
            this.grdListVoucher.ShowRefreshButton = false;
            this.grdListVoucher.ShowSaveButton = false;
            this.grdListVoucher.ShowSearchPanel = true;
            this.grdListVoucher.ShowSelectorButton = true;
            this.grdListVoucher.ShowSumPanel = false;
            this.grdListVoucher.ShowToolBarPanel = false;
            this.grdListVoucher.ShowTotalRow = false;
            this.grdListVoucher.ShowUsageButton = true;
            this.grdListVoucher.ShowViewButton = true;
            this.grdListVoucher.Size = new System.Drawing.Size(302, 418);
            this.grdListVoucher.TabIndex = 0;
            this.grdListVoucher.TagSaveColumn = "";
            this.grdListVoucher.VisualFilter = null;
            // 
            // uiTabDetection
            // 
            this.uiTabDetection.Controls.Add(this.grdListDetection);
            this.uiTabDetection.Controls.Add(this.grdDetection);
            this.uiTabDetection.Location = new System.Drawing.Point(1, 21);
            this.uiTabDetection.Name = "uiTabDetection";
            this.uiTabDetection.Size = new System.Drawing.Size(692, 421);
            this.uiTabDetection.TabStop = true;
            this.uiTabDetection.Text = "نحوه آشکار سازی";
            // 
            // grdListDetection
            // 
            this.grdListDetection.CustomCultureInfo = null;
            this.grdListDetection.DataSource = null;
            this.grdListDetection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListDetection.DoFilterWithCurrentRowChange = false;
            this.grdListDetection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdListDetection.FuncMiladyToShamsi = null;
            this.grdListDetection.FuncShamsiToMiladi = null;
            this.grdListDetection.GetDate = null;
            this.grdListDetection.GetTime = null;
            this.grdListDetection.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdListDetection.ImageList = null;
            this.grdListDetection.janusSuperTip = null;
            this.grdListDetection.KeyFieldName = null;
            this.grdListDetection.Location = new System.Drawing.Point(0, 182);
            this.grdListDetection.MustSaveColumn = false;
            this.grdListDetection.MustSaveSort = true;
            this.grdListDetection.Name = "grdListDetection";
            this.grdListDetection.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdListDetection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdListDetection.ShowAddButton = false;
            this.grdListDetection.ShowCancelButton = false;
            this.grdListDetection.ShowChartButton = false;
            this.grdListDetection.ShowColumnHeader = true;
            this.grdListDetection.ShowColumnSettingButton = false;
            this.grdListDetection.ShowConfirmButton = false;
            this.grdListDetection.ShowFilterButton = true;
            this.grdListDetection.ShowFilterEditor = false;
            this.grdListDetection.ShowGroupButton = true;
            this.grdListDetection.ShowPrintButton = true;
            this.grdListDetection.ShowRefreshButton = false;
            this.grdListDetection.ShowSaveButton = false;
            this.grdListDetection.ShowSearchPanel = true;
            this.grdListDetection.ShowSelectorButton = true;
            this.grdListDetection.ShowSumPanel = false;
            this.grdListDetection.ShowToolBarPanel = false;
            this.grdListDetection.ShowTotalRow = false;
            this.grdListDetection.ShowUsageButton = true;
            this.grdListDetection.ShowViewButton = true;
            this.grdListDetection.Size = new System.Drawing.Size(692, 239);
            this.grdListDetection.TabIndex = 6;
            this.grdListDetection.TagSaveColumn = "";
            this.grdListDetection.VisualFilter = null;
            this.grdListDetection.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.grdListDetection_RowAndCellValidated);
            // 
            // grdDetection
            // 
            this.grdDetection.CustomCultureInfo = null;
            this.grdDetection.DataSource = null;
            this.grdDetection.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdDetection.DoFilterWithCurrentRowChange = false;
            this.grdDetection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDetection.FuncMiladyToShamsi = null;
            this.grdDetection.FuncShamsiToMiladi = null;
            this.grdDetection.GetDate = null;
            this.grdDetection.GetTime = null;
            this.grdDetection.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdDetection.ImageList = null;
            this.grdDetection.janusSuperTip = null;
            this.grdDetection.KeyFieldName = null;
            this.grdDetection.Location = new System.Drawing.Point(0, 0);
            this.grdDetection.MustSaveColumn = false;
            this.grdDetection.MustSaveSort = true;
            this.grdDetection.Name = "grdDetection";
            this.grdDetection.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdDetection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdDetection.ShowAddButton = false;
            this.grdDetection.ShowCancelButton = false;
            this.grdDetection.ShowChartButton = false;
            this.grdDetection.ShowColumnHeader = true;
            this.grdDetection.ShowColumnSettingButton = false;
            this.grdDetection.ShowConfirmButton = false;
            this.grdDetection.ShowFilterButton = true;
            this.grdDetection.ShowFilterEditor = false;
            this.grdDetection.ShowGroupButton = true;
            this.grdDetection.ShowPrintButton = true;
            this.grdDetection.ShowRefreshButton = false;
            this.grdDetection.ShowSaveButton = false;
            this.grdDetection.ShowSearchPanel = true;
            this.grdDetection.ShowSelectorButton = true;
            this.grdDetection.ShowSumPanel = false;
            this.grdDetection.ShowToolBarPanel = false;
            this.grdDetection.ShowTotalRow = false;
            this.grdDetection.ShowUsageButton = true;
            this.grdDetection.ShowViewButton = true;
            this.grdDetection.Size = new System.Drawing.Size(692, 182);
            this.grdDetection.TabIndex = 5;
            this.grdDetection.TagSaveColumn = "";
            this.grdDetection.VisualFilter = null;
            this.grdDetection.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdDetection_CurrentRowChanged);
            // 
            // uiTabGaranty
            // 
            this.uiTabGaranty.Location = new System.Drawing.Point(1, 21);
            this.uiTabGaranty.Name = "uiTabGaranty";
            this.uiTabGaranty.Size = new System.Drawing.Size(692, 421);
            this.uiTabGaranty.TabStop = true;
            this.uiTabGaranty.Text = "گارانتي";
            // 
            // UITabConsumeCScenter
            // 
            this.UITabConsumeCScenter.Location = new System.Drawing.Point(1, 21);
            this.UITabConsumeCScenter.Name = "UITabConsumeCScenter";
            this.UITabConsumeCScenter.Size = new System.Drawing.Size(676, 405);
            this.UITabConsumeCScenter.TabStop = true;
            this.UITabConsumeCScenter.Text = "مصرف کنندگان مرکزی";
            // 
            // uitabQuality
            // 
            this.uitabQuality.Controls.Add(this.grdQuality);
            this.uitabQuality.Location = new System.Drawing.Point(1, 21);
            this.uitabQuality.Name = "uitabQuality";
            this.uitabQuality.Size = new System.Drawing.Size(676, 405);
            this.uitabQuality.TabStop = true;
            this.uitabQuality.Text = "کنترل کیفی";
            // 
            // grdQuality
            // 
            this.grdQuality.CustomCultureInfo = null;
            this.grdQuality.DataSource = null;
            this.grdQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuality.DoFilterWithCurrentRowChange = false;
            this.grdQuality.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdQuality.FuncMiladyToShamsi = null;
            this.grdQuality.FuncShamsiToMiladi = null;
            this.grdQuality.GetDate = null;
            this.grdQuality.GetTime = null;
            this.grdQuality.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdQuality.ImageList = null;
            this.grdQuality.janusSuperTip = null;
            this.grdQuality.KeyFieldName = null;
            this.grdQuality.Location = new System.Drawing.Point(0, 0);
            this.grdQuality.MustSaveColumn = false;
            this.grdQuality.MustSaveSort = true;
            this.grdQuality.Name = "grdQuality";
            this.grdQuality.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SummaryPrint;
            this.grdQuality.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdQuality.ShowAddButton = false;
            this.grdQuality.ShowCancelButton = false;
            this.grdQuality.ShowChartButton = false;
            this.grdQuality.ShowColumnHeader = true;
            this.grdQuality.ShowColumnSettingButton = true;
            this.grdQuality.ShowConfirmButton = false;
            this.grdQuality.ShowFilterButton = true;
            this.grdQuality.ShowFilterEditor = false;
            this.grdQuality.ShowGroupButton = true;
            this.grdQuality.ShowPrintButton = true;
            this.grdQuality.ShowRefreshButton = false;
            this.grdQuality.ShowSaveButton = true;
            this.grdQuality.ShowSearchPanel = true;
            this.grdQuality.ShowSelectorButton = true;
            this.grdQuality.ShowSumPanel = false;
            this.grdQuality.ShowTotalRow = false;
            this.grdQuality.ShowUsageButton = true;
            this.grdQuality.ShowViewButton = true;
            this.grdQuality.Size = new System.Drawing.Size(676, 405);
            this.grdQuality.TabIndex = 1;
            this.grdQuality.TagSaveColumn = "";
            this.grdQuality.VisualFilter = null;
            this.grdQuality.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.grdQuality_CellMouseDown);
            // 
            // frmVoucherTypeProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 445);
            this.Controls.Add(this.pnlMainForm);
            this.Name = "frmVoucherTypeProperty";
            this.Text = "تخصیص نوع سند";
            this.Load += new System.EventHandler(this.frmVoucherTypeProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainForm)).EndInit();
            this.pnlMainForm.ResumeLayout(false);
            this.pnlPanelInnerContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uitabAccMode.ResumeLayout(false);
            this.uitabAccMode.PerformLayout();
            this.uitabVoucherType.ResumeLayout(false);
            this.uiTabDetection.ResumeLayout(false);
            this.uitabQuality.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
