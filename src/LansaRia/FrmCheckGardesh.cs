/*
 * Shows one document's header rows in a read-only grid, with the document number and date in
 * read-only boxes above it. The data constructor fills the two boxes, runs a header report
 * filtered on TrhDocumentHeaderID equal to the given id, and binds the result to the grid.
 * Double-clicking a row opens the document that row points to. The column-setting menu either
 * rebinds the default columns or saves the current layout. Both grid handlers use the header
 * object that only the data constructor creates.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using DataApp;
using Janus.Windows.UI.Dock;
using WelreVel;
using Types;

#endregion
namespace LansaRia
{
    public class FrmCheckGardesh : frmBase
    {
        /// <summary>
        /// Created only in the data constructor and used again when the default columns are
        /// rebound.
        /// </summary>
        private BaseOperationClass.TrhVoucher.TrhDocumentHeader _ObjTrh;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel UIPanelBottom;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelBottomContainer;
        private CustomControls.CustomMaskEdit txtDocDate;
        private CustomControls.CustomEdit txtDocNum;
        private CustomControls.CustomGrid g1;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmCheckGardesh()
        {
            COPjn1fSSqiJJZfYq9.vvkmqWT7Z6pH6KeIWs.BUrfAiWzfq10O();
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmCheckGardesh(DataApp.TData AData, int ChequeId, string DocNum, string DocDate)
            : base(AData)
        {
            COPjn1fSSqiJJZfYq9.vvkmqWT7Z6pH6KeIWs.BUrfAiWzfq10O();
            InitializeComponent();
            _MinimumLoadForm = true;

            txtDocNum.Text = DocNum;
            txtDocDate.Text = DocDate;

            _ObjTrh = new BaseOperationClass.TrhVoucher.TrhDocumentHeader(FData.MiddleLayer);

            BaseOperationClass.TBaseOperation.TMethodInfo info = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Limits the report to rows whose TrhDocumentHeaderID equals ChequeId.
            info.Filters.AddManualFilters("TrhDocumentHeaderID=", ChequeId, Types.FilterInfo.eOperationType.Equal);
            _ObjTrh.TrhReportMDDocument(FData.SessionId, info, _ShowVoucherPlaceInfo);
            // Passed by ref to SetDataGrid1 and not read afterward.
            string VouId = "";
            _ObjTrh.SetDataGrid1(g1, _arrInfoColumnValue, ref VouId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void g1_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            string VouId = "";
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SelectedDefault)
            {
                // Rebinds with null column values, where the constructor passes
                // _arrInfoColumnValue.
                _ObjTrh.SetDataGrid1(g1, null, ref VouId, null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SelectedCurrent)
            {
                FindGridAndSaveColumn(g1);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void g1_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow r = g1.GetCurrentRow(false);
            if (r == null)
            {
                return;
            }
            var DocumentID = r["TrhDocumentHeaderID"];
            // Stops silently when the row has no usable id: null, DBNull, or a value of zero or
            // below, such as 0.
            if (DocumentID == DBNull.Value || DocumentID == null || Convert.ToInt32(DocumentID) <= 0)
                return;

            // Passes the row id and the row's Option value, both converted to int, so Option must
            // hold a value Convert.ToInt32 accepts.
            FData.CreateForm("", "", "", Convert.ToInt32(DocumentID), false, null, Convert.ToInt32(r["Option"]), null, true, false, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel 38 pixels high holding the two read-only boxes, lets the grid fill
        /// the rest, and connects the two grid handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.UIPanelBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtDocDate = new CustomControls.CustomMaskEdit();
            this.txtDocNum = new CustomControls.CustomEdit();
            this.g1 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelBottom)).BeginInit();
            this.UIPanelBottom.SuspendLayout();
            this.UIPanelBottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.UIPanelBottom.Id = new System.Guid("8341e2c7-41c6-495c-b470-a93ba954322b");
            this.PanelManagerMain.Panels.Add(this.UIPanelBottom);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2c59652d-f4b6-407a-8adc-0ecfa3968fc2"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(835, 38), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4b5ac42d-6b32-489f-b8db-a5bdd06d97d9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.UIPanelBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanelBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.UIPanelBottom.InnerContainer = this.UIPanelBottomContainer;
            this.UIPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.UIPanelBottom.Name = "UIPanelBottom";
            this.UIPanelBottom.Size = new System.Drawing.Size(835, 38);
            this.UIPanelBottom.TabIndex = 4;
            this.UIPanelBottom.Text = "UIPanelBottom";
            // 
            // UIPanelBottomContainer
            // 
            this.UIPanelBottomContainer.Controls.Add(this.txtDocDate);
            this.UIPanelBottomContainer.Controls.Add(this.txtDocNum);
            this.UIPanelBottomContainer.Location = new System.Drawing.Point(1, 1);
            this.UIPanelBottomContainer.Name = "UIPanelBottomContainer";
            this.UIPanelBottomContainer.Size = new System.Drawing.Size(833, 32);
            this.UIPanelBottomContainer.TabIndex = 0;
            // 
            // txtDocDate
            // 
            this.txtDocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtDocDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtDocDate.CalendarType = CustomControls.Common.eCalendarType.Normal;
            this.txtDocDate.FuncMiladyToShamsi = null;
            this.txtDocDate.FuncShamsiToMiladi = null;
            this.txtDocDate.GetDate = null;
            this.txtDocDate.GetTime = null;
            this.txtDocDate.HourLenght = 2;
            this.txtDocDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDocDate.LabelText = "تاریخ:";
            this.txtDocDate.LabelVisable = false;
            this.txtDocDate.LinkMaskEdit = null;
            this.txtDocDate.Location = new System.Drawing.Point(398, 6);
            this.txtDocDate.Mask = "0000/00/00";
            this.txtDocDate.Name = "txtDocDate";
            this.txtDocDate.ReadOnly = true;
            this.txtDocDate.ShowMonthButton = false;
            this.txtDocDate.Size = new System.Drawing.Size(100, 21);
            this.txtDocDate.TabIndex = 2;
            this.txtDocDate.TextType = CustomControls.CustomMaskEdit.eTextType.ShamsiDate;
            this.txtDocDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.OfficeXP;
            // 
            // txtDocNum
            // 
            this.txtDocNum.AllowNegative = false;
            this.txtDocNum.AllowNewline = true;
            this.txtDocNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNum.CanShowBigTextEdit = true;
            this.txtDocNum.CanShowCalculate = false;
            this.txtDocNum.DesignMode = CustomControls.Common.eDesignMode.English;
            this.txtDocNum.FloatCount = 4;
            this.txtDocNum.Formul = "";
            this.txtDocNum.IsCurency = false;
            this.txtDocNum.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDocNum.LabelText = "شماره:";
            this.txtDocNum.LabelVisable = true;
            this.txtDocNum.Location = new System.Drawing.Point(581, 6);
            this.txtDocNum.Name = "txtDocNum";
            this.txtDocNum.ReadOnly = true;
            this.txtDocNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocNum.Size = new System.Drawing.Size(166, 21);
            this.txtDocNum.TabIndex = 0;
            this.txtDocNum.TextType = CustomControls.CustomEdit.eTextType.TextInt;
            this.txtDocNum.Value = "";
            // 
            // g1
            // 
            this.g1.CustomCultureInfo = null;
            this.g1.DataSource = null;
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.DoFilterWithCurrentRowChange = false;
            this.g1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.FuncMiladyToShamsi = null;
            this.g1.FuncShamsiToMiladi = null;
            this.g1.GetDate = null;
            this.g1.GetTime = null;
            this.g1.GridBackColor = System.Drawing.SystemColors.Window;
            this.g1.ImageList = null;
            this.g1.janusSuperTip = null;
            this.g1.KeyFieldName = null;
            this.g1.Location = new System.Drawing.Point(0, 38);
            this.g1.MustSaveColumn = false;
            this.g1.MustSaveSort = true;
            this.g1.Name = "g1";
            this.g1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.g1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.g1.ShowAddButton = false;
            this.g1.ShowCancelButton = false;
            this.g1.ShowChartButton = false;
            this.g1.ShowColumnHeader = true;
            this.g1.ShowColumnSettingButton = true;
            this.g1.ShowConfirmButton = false;
            this.g1.ShowFilterButton = true;
            this.g1.ShowFilterEditor = false;
            this.g1.ShowGroupButton = true;
            this.g1.ShowPrintButton = true;
            this.g1.ShowRefreshButton = false;
            this.g1.ShowSaveButton = false;
            this.g1.ShowSearchPanel = true;
            this.g1.ShowSelectorButton = true;
            this.g1.ShowSumPanel = false;
            this.g1.ShowToolTip = true;
            this.g1.ShowTotalRow = false;
            this.g1.ShowUsageButton = false;
            this.g1.ShowViewButton = true;
            this.g1.Size = new System.Drawing.Size(835, 313);
            this.g1.TabIndex = 5;
            this.g1.TagSaveColumn = "";
            this.g1.VisualFilter = null;
            this.g1.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.g1_CellDoubleClick);
            this.g1.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.g1_SelectColumnSettingItem);
            // 
            // FrmCheckGardesh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(835, 351);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.UIPanelBottom);
            this.Name = "FrmCheckGardesh";
            this.Text = "چک گردش = چک ضمانت نامه استفاده  شده در قراردادها";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelBottom)).EndInit();
            this.UIPanelBottom.ResumeLayout(false);
            this.UIPanelBottomContainer.ResumeLayout(false);
            this.UIPanelBottomContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
