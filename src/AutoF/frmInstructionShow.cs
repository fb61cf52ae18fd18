/*
 * Shows the current session user's instructions in one grid, which is filled when the form loads.
 * Either constructor runs Init_Lang, which builds the controls, creates the AutoInstruction helper
 * and the gray style for inactive rows. The Load event then calls SetData, which queries through
 * that helper with page 5 or 6, depending on the start flag, and fills the grid. Double-clicking a
 * row that is not yet approved opens frmInstRecognizance and copies back any acceptance date.
 * Column-setting actions rebuild or save the grid's columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.StatusBar;
using BaseF2;
using CustomControls;
using DataApp;
using BaseOperationClass.Auto;

namespace AutoF
{
    public class frmInstructionShow : frmBase
    {
        /// <summary>
        /// Sets the page value that SetData passes to RepInstruction: true gives 5, false gives 6.
        /// The one-argument constructor leaves it false.
        /// </summary>
        protected bool _IsForStart;

        private AutoInstruction _LIObjInstruction;

        /// <summary>
        /// Every inactive row in FormattingRow shares this one style instance.
        /// </summary>
        protected GridEXFormatStyle _DisableformatStyle;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomGrid gridInstruction;

        public frmInstructionShow(DataApp.TData AData, bool IsForStart) : base(AData)
        {
            Init_Lang(AData);
            _IsForStart = IsForStart;
        }

        public frmInstructionShow(DataApp.TData AData) : base(AData)
        {
            Init_Lang(AData);
        }

        /// <summary>
        /// Both constructors go through here, so the controls, helper and style exist before Load
        /// fires SetData.
        /// </summary>
        private void Init_Lang(DataApp.TData a)
        {
            InitializeComponent();

            _LIObjInstruction = new AutoInstruction(FData.MiddleLayer);
            _LIObjInstruction.InstructionDesc.Visible = false;
            _DisableformatStyle = new GridEXFormatStyle();
            _DisableformatStyle.BackColor = System.Drawing.Color.LightGray;
        }

        #region private
        private void frmInstructionShow_Load(object sender, EventArgs e)
        {
            SetData();
        }

        private void SetData()
        {

            int? page;
            page = null;
            if (_IsForStart)
                page = 5;
            else
                page = 6;

            var userId = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
            // The returned dataset is only tested for null. A null result shows an error and
            // leaves the grid unfilled.
            var ds = _LIObjInstruction.RepInstruction(FData.SessionId, null, userId, page, _ShowVoucherPlaceInfo);
            if (ds == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("فاکتوری یافت نشد.", null);
                return;
            }
            string pstrErrorMessage = ""; // message that comes from SetDataGrid1Column
            _LIObjInstruction.SetDataGrid1(gridInstruction, _arrInfoColumnValue, ref pstrErrorMessage);
        }

        private void gridInstruction_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            string pstrErrorMessage = ""; // message that comes from SetDataGrid1Column

            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ChangeColumn)
            {
                if (_LIObjInstruction == null)
                    return;

                // Rebuilds the grid columns without the column info array and shows any message
                // that SetDataGrid1 returns.
                _LIObjInstruction.SetDataGrid1(gridInstruction, null, ref pstrErrorMessage);
                if (String.Compare(pstrErrorMessage, "") != 0)
                    FData.MiddleLayer.MessageCenter.ShowMessage(pstrErrorMessage);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(gridInstruction);
            }
        }

        private void gridInstruction_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            var curRow = gridInstruction.GetCurrentRow();
            // A row whose approval result already reads approved does not open the dialog.
            if (curRow["نتیجه تایید"].ToString() == "تایید شده")
                return;


            var frm = new frmInstRecognizance(FData,curRow);
            frm.ShowDialog();

            // A non-empty acceptance date from the dialog is written into the current row, so the
            // grid shows it without a reload.
            if ( frm._AcceptanceDate != "")
            {
                curRow[_LIObjInstruction.AcceptanceDate.GridFieldName] = frm._AcceptanceDate;
            }

        }

        private void gridInstruction_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (Convert.ToBoolean((e.Row.DataRow as DataRowView).Row["فعال است"])==false)
            {
                e.Row.RowStyle = _DisableformatStyle;
                // This changes the shared style object, so all inactive rows get white text.
                e.Row.RowStyle.ForeColor = System.Drawing.Color.White;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridInstruction = new CustomControls.CustomGrid();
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
            this.uiPanel0.Id = new System.Guid("3f2a6c1e-8b4d-4e7a-9c05-1d2e3f4a5b6c");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c05-1d2e3f4a5b6c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(888, 601), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c05-1d2e3f4a5b6c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(888, 601);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.gridInstruction);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(886, 599);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // gridInstruction
            // 
            this.gridInstruction.CustomCultureInfo = null;
            this.gridInstruction.DataSource = null;
            this.gridInstruction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstruction.DoFilterWithCurrentRowChange = false;
            this.gridInstruction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridInstruction.FuncMiladyToShamsi = null;
            this.gridInstruction.FuncShamsiToMiladi = null;
            this.gridInstruction.GetDate = null;
            this.gridInstruction.GetTime = null;
            this.gridInstruction.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridInstruction.ImageList = null;
            this.gridInstruction.janusSuperTip = null;
            this.gridInstruction.KeyFieldName = null;
            this.gridInstruction.Location = new System.Drawing.Point(0, 0);
            this.gridInstruction.MustSaveColumn = false;
            this.gridInstruction.MustSaveSort = true;
            this.gridInstruction.Name = "gridInstruction";
            this.gridInstruction.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridInstruction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridInstruction.ShowAddButton = false;
            this.gridInstruction.ShowCancelButton = false;
            this.gridInstruction.ShowChartButton = false;
            this.gridInstruction.ShowColumnHeader = true;
            this.gridInstruction.ShowColumnSettingButton = true;
            this.gridInstruction.ShowConfirmButton = false;
            this.gridInstruction.ShowFilterButton = true;
            this.gridInstruction.ShowFilterEditor = false;
            this.gridInstruction.ShowGroupButton = true;
            this.gridInstruction.ShowPrintButton = true;
            this.gridInstruction.ShowRefreshButton = false;
            this.gridInstruction.ShowSaveButton = false;
            this.gridInstruction.ShowSearchPanel = true;
            this.gridInstruction.ShowSelectorButton = true;
            this.gridInstruction.ShowSumPanel = false;
            this.gridInstruction.ShowToolTip = true;
            this.gridInstruction.ShowTotalRow = false;
            this.gridInstruction.ShowUsageButton = false;
            this.gridInstruction.ShowViewButton = true;
            this.gridInstruction.Size = new System.Drawing.Size(886, 599);
            this.gridInstruction.TabIndex = 0;
            this.gridInstruction.TagSaveColumn = "";
            this.gridInstruction.VisualFilter = null;
            this.gridInstruction.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridInstruction_CellDoubleClick);
            this.gridInstruction.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridInstruction_FormattingRow);
            this.gridInstruction.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridInstruction_SelectColumnSettingItem);
            // 
            // frmInstructionShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 601);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmInstructionShow";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmInstructionShow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
