/*
 * Shows one customer's report in a grid and mirrors the current row's detail, cancel and voucher
 * text into three text boxes below it. The constructor builds the controls, creates the CrmReport
 * over the middle layer and stores the customer id. On Load the form fetches the report for the
 * session and customer and binds the report's MainTable to the grid. After that, each row change
 * reads three named columns from the new row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using BaseOperationClass.Crm;
using Janus.Windows.GridEX.EditControls;
using Types;
using DataApp;

namespace CrmF
{
    /// <summary>
    /// Read-only report of one customer's entries. The three text boxes mirror fields of the
    /// selected grid row.
    /// </summary>
    public class frmCrmReportSetup : frmBase
    {
        /// <summary>
        /// Fetches the rows into MainTable and also supplies the column descriptors whose
        /// GridFieldName values are read on row change.
        /// </summary>
        private CrmReport Crm_ReportF80;
        /// <summary>
        /// Passed with the session id to ShowReportSetup when the form loads.
        /// </summary>
        protected Int32 _CustomerId;
        private IContainer components;
        private UIPanel pnlRegion;
        private UIPanelInnerContainer uiPanel0_Container;
        private CustomEdit txtCancelDesc;
        private CustomEdit txtDetailDesc;
        private CustomEdit txtVoucherTextZoom;
        private UIPanel pnlList;
        private UIPanelInnerContainer uiPanel1_Container;
        private CustomGrid MainGrid;

        
        /// <summary>
        /// The report object needs the middle layer from FData, so it is created after base(AData)
        /// has run.
        /// </summary>
        public frmCrmReportSetup(TData AData, Int32 CustomerId)
            : base(AData)
        {
            InitializeComponent();
            Crm_ReportF80 = new CrmReport (FData.MiddleLayer);
            _CustomerId = CustomerId;
        }

        #region frm spacific method

        private void frmCrmEstablishmentHeader_Load(object sender, EventArgs e)
        {
            // A null result means the report could not be fetched. The grid then stays unbound and
            // only an error is shown.
            if(Crm_ReportF80.ShowReportSetup(FData.SessionId, _CustomerId )== null)
            {
               FData.MiddleLayer.MessageCenter.ShowMessageError("مشکل برقراری ارتباط", null);
               return;
            }
            string error = "";
            // Binds MainTable, which the call above fills, so this must run after it.
            Crm_ReportF80.SetDataMDGrid(MainGrid, _arrInfoColumnValue, ref error, Crm_ReportF80.MainTable);
        }

        private void MainGrid_CurrentRowChanged(DataRow currentRow)
        {
            // Null arrives when no row is current. The text boxes then keep the values of the last
            // row shown.
            if (currentRow == null)
            {
                return;
            }

            
            // The column names come from descriptors on the same report object that filled
            // MainTable, so the row is expected to carry all three.
            txtDetailDesc.Text = currentRow[Crm_ReportF80.Detail.DetailDesc.GridFieldName].ToStringDBNULL();
            txtCancelDesc.Text = currentRow[Crm_ReportF80.Detail.CancelDesc.GridFieldName].ToStringDBNULL();
            txtVoucherTextZoom.Text = currentRow[Crm_ReportF80.VoucherDesc.GridFieldName].ToStringDBNULL();
        }

        
        #endregion



        #region PanelSpecific

        /// <summary>
        /// Releases the designer component container, if any, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Guid given to each AddDockPanelInfo call matches the Id set on one panel. This docks
        /// pnlRegion, which holds the text boxes, at the bottom with a height of 125, and puts
        /// pnlList beside it. The Load and CurrentRowChanged handlers are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRegion = new UIPanel();
            this.uiPanel0_Container = new UIPanelInnerContainer();
            this.txtCancelDesc = new CustomControls.CustomEdit();
            this.txtDetailDesc = new CustomControls.CustomEdit();
            this.txtVoucherTextZoom = new CustomControls.CustomEdit();
            this.pnlList = new UIPanel();
            this.uiPanel1_Container = new UIPanelInnerContainer();
            this.MainGrid = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRegion)).BeginInit();
            this.pnlRegion.SuspendLayout();
            this.uiPanel0_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlList)).BeginInit();
            this.pnlList.SuspendLayout();
            this.uiPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlRegion.Id = new System.Guid("fbc369df-1fa6-4f03-9c56-63a4c3ab8a1f");
            this.PanelManagerMain.Panels.Add(this.pnlRegion);
            this.pnlList.Id = new System.Guid("ab4839c3-eef3-46fc-ada4-0e2b10df84ad");
            this.PanelManagerMain.Panels.Add(this.pnlList);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fbc369df-1fa6-4f03-9c56-63a4c3ab8a1f"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(911, 125), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ab4839c3-eef3-46fc-ada4-0e2b10df84ad"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(911, 345), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ab4839c3-eef3-46fc-ada4-0e2b10df84ad"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fbc369df-1fa6-4f03-9c56-63a4c3ab8a1f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlRegion
            // 
            this.pnlRegion.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRegion.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ControlAreaFixedWithBorder;
            this.pnlRegion.InnerContainer = this.uiPanel0_Container;
            this.pnlRegion.Location = new System.Drawing.Point(0, 345);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new System.Drawing.Size(911, 125);
            this.pnlRegion.TabIndex = 4;
            this.pnlRegion.Text = "پانل ناحیه موضوع تماس";
            // 
            // uiPanel0_Container
            // 
            this.uiPanel0_Container.Controls.Add(this.txtCancelDesc);
            this.uiPanel0_Container.Controls.Add(this.txtDetailDesc);
            this.uiPanel0_Container.Controls.Add(this.txtVoucherTextZoom);
            this.uiPanel0_Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel0_Container.Name = "uiPanel0_Container";
            this.uiPanel0_Container.Size = new System.Drawing.Size(909, 119);
            this.uiPanel0_Container.TabIndex = 0;
            // 
            // txtCancelDesc
            // 
            this.txtCancelDesc.AllowNegative = false;
            this.txtCancelDesc.AllowNewline = true;
            this.txtCancelDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtCancelDesc.CanShowBigTextEdit = true;
            this.txtCancelDesc.CanShowCalculate = false;
            this.txtCancelDesc.DesignMode = CustomControls.Common.eDesignMode.Main;
            this.txtCancelDesc.FloatCount = 4;
            this.txtCancelDesc.IsCurency = false;
            this.txtCancelDesc.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.txtCancelDesc.LabelText = "علت لغو";
            this.txtCancelDesc.LabelVisable = true;
            this.txtCancelDesc.Location = new System.Drawing.Point(3, 49);
            this.txtCancelDesc.Multiline = true;
            this.txtCancelDesc.Name = "txtCancelDesc";
            this.txtCancelDesc.RightToLeft = RightToLeft.Yes;
            this.txtCancelDesc.Size = new System.Drawing.Size(847, 45);
            this.txtCancelDesc.TabIndex = 3;
            this.txtCancelDesc.TextType = CustomControls.CustomEdit.eTextType.All;
            this.txtCancelDesc.Value = "";
            // 
            // txtDetailDesc
            // 
            this.txtDetailDesc.AllowNegative = false;
            this.txtDetailDesc.AllowNewline = true;
            this.txtDetailDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtDetailDesc.CanShowBigTextEdit = true;
            this.txtDetailDesc.CanShowCalculate = false;
            this.txtDetailDesc.DesignMode = CustomControls.Common.eDesignMode.Main;
            this.txtDetailDesc.FloatCount = 4;
            this.txtDetailDesc.IsCurency = false;
            this.txtDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.txtDetailDesc.LabelText = "شرح تماس";
            this.txtDetailDesc.LabelVisable = true;
            this.txtDetailDesc.Location = new System.Drawing.Point(3, 97);
            this.txtDetailDesc.Name = "txtDetailDesc";
            this.txtDetailDesc.RightToLeft = RightToLeft.Yes;
            this.txtDetailDesc.Size = new System.Drawing.Size(847, 21);
            this.txtDetailDesc.TabIndex = 2;
            this.txtDetailDesc.TextType = CustomControls.CustomEdit.eTextType.All;
            this.txtDetailDesc.Value = "";
            // 
            // txtVoucherTextZoom
            // 
            this.txtVoucherTextZoom.AllowNegative = false;
            this.txtVoucherTextZoom.AllowNewline = true;
            this.txtVoucherTextZoom.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtVoucherTextZoom.CanShowBigTextEdit = true;
            this.txtVoucherTextZoom.CanShowCalculate = false;
            this.txtVoucherTextZoom.DesignMode = CustomControls.Common.eDesignMode.Main;
            this.txtVoucherTextZoom.FloatCount = 4;
            this.txtVoucherTextZoom.IsCurency = false;
            this.txtVoucherTextZoom.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.txtVoucherTextZoom.LabelText = "متن رسید";
            this.txtVoucherTextZoom.LabelVisable = true;
            this.txtVoucherTextZoom.Location = new System.Drawing.Point(3, 1);
            this.txtVoucherTextZoom.Multiline = true;
            this.txtVoucherTextZoom.Name = "txtVoucherTextZoom";
            this.txtVoucherTextZoom.RightToLeft = RightToLeft.Yes;
            this.txtVoucherTextZoom.Size = new System.Drawing.Size(847, 45);
            this.txtVoucherTextZoom.TabIndex = 0;
            this.txtVoucherTextZoom.TextType = CustomControls.CustomEdit.eTextType.All;
            this.txtVoucherTextZoom.Value = "";
            // 
            // pnlList
            // 
            this.pnlList.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlList.InnerContainer = this.uiPanel1_Container;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(911, 345);
            this.pnlList.TabIndex = 4;
            this.pnlList.Text = "پانل لیست";
            // 
            // uiPanel1_Container
            // 
            this.uiPanel1_Container.Controls.Add(this.MainGrid);
            this.uiPanel1_Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1_Container.Name = "uiPanel1_Container";
            this.uiPanel1_Container.Size = new System.Drawing.Size(909, 343);
            this.uiPanel1_Container.TabIndex = 0;
            // 
            // MainGrid
            // 
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = DockStyle.Fill;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new Font("Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new System.Drawing.Point(0, 0);
            this.MainGrid.MustSaveColumn = false;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.DirectPrint;
            this.MainGrid.RightToLeft = RightToLeft.Yes;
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
            this.MainGrid.ShowSumPanel = false;
            this.MainGrid.ShowTotalRow = false;
            this.MainGrid.ShowUsageButton = false;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(909, 343);
            this.MainGrid.TabIndex = 0;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // frmCrmReportSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 470);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlRegion);
            this.Name = "مهمانی";
            this.Text = "گزارش";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmCrmEstablishmentHeader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRegion)).EndInit();
            this.pnlRegion.ResumeLayout(false);
            this.uiPanel0_Container.ResumeLayout(false);
            this.uiPanel0_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlList)).EndInit();
            this.pnlList.ResumeLayout(false);
            this.uiPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
