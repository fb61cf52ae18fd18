/*
 * Shows a form with one right-to-left grid for the change records of a given voucher header,
 * entity and table. The data-bound constructor fetches the records through a SysVoucherControl,
 * then has that control lay out the grid columns. The grid's column-settings menu later resets
 * that layout through the same control or saves it through the base form.
 */
namespace BaseF2
{
    using BaseOperationClass;
    using BaseOperationClass.System;
    using CustomControls;
    using DataApp;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Types;

    public class frmShowChange : frmBase
    {
        /// <summary>
        /// Created only by the data-bound constructor, so the parameterless constructor leaves it
        /// null when the settings handler runs.
        /// </summary>
        private SysVoucherControl sysVoucherControl;
        private IContainer components;
        protected CustomGrid MainGrid;

        public frmShowChange()
        {
            this.InitializeComponent();
        }

        public frmShowChange(TData AData, int VoucherHeaderId, int EntityId, int TableId) : base(AData)
        {
            this._MinimumLoadForm = true;
            this.InitializeComponent();
            this.sysVoucherControl = new SysVoucherControl(this.FData.MiddleLayer);
            DataTable table = this.sysVoucherControl.ShowForThisVoucher(this.FData.SessionId, VoucherHeaderId, EntityId, TableId);
            // A null result only shows an error, and setup still goes on to the grid.
            if (table == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در فراخوانی اطلاعات", null);
            }
            string columNameHasTotal = "";
            this.sysVoucherControl.SetDataGrid1(this.MainGrid, this._arrInfoColumnValue, ref columNameHasTotal, null);
        }

        private void _CheckBoxEdit_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            string columNameHasTotal;
            // Reset rebuilds the columns with no saved column info, Save stores the current
            // layout, and other actions do nothing.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ResetAllColumnView)
            {
                columNameHasTotal = "";
                this.sysVoucherControl.SetDataGrid1(this.MainGrid, null, ref columNameHasTotal, null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumnView)
            {
                base.FindGridAndSaveColumn(this.MainGrid);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.MainGrid = new CustomGrid();
            this.PanelManagerMain.BeginInit();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.MainGrid.BorderStyle = BorderStyle.FixedSingle;
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = DockStyle.Fill;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new Point(0, 0);
            this.MainGrid.MustSaveColumn = true;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.None;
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
            this.MainGrid.Size = new Size(0x369, 0x1c0);
            this.MainGrid.TabIndex = 4;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(this._CheckBoxEdit_SelectColumnSettingItem);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x369, 0x1c0);
            base.Controls.Add(this.MainGrid);
            base.Name = "frmShowChange";
            this.Text = "مشاهده سابقه تغییرات";
            this.PanelManagerMain.EndInit();
            base.ResumeLayout(false);
        }
    }
}
