/*
 * Shows, in a grid that fills the form, the rows that ShowModifiedVouchers loads for one voucher
 * detail id and a modified-mode flag. The three-argument constructor builds the layout and creates
 * an InvVoucherHeader on the base form's middle layer. It then loads that header for the current
 * session and binds it to the grid with the form's column info. The parameterless constructor only
 * builds the layout and loads nothing.
 */
using BaseF2;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass;
using InvVoucher = BaseOperationClass.InvVoucher;
using DataApp;

namespace InvF
{
  /// <summary>
  /// Lists the vouchers whose prices changed for one voucher line, in a grid filled once at
  /// construction.
  /// </summary>
  public class FrmShowModifiedVoucherPrice : frmBase
  {
    private InvVoucher.InvVoucherHeader invVoucherHeader1;
    private IContainer components;
    private CustomControls.CustomGrid customGrid1;

    /// <summary>
    /// Builds the layout only, so invVoucherHeader1 stays null and the grid gets no data.
    /// </summary>
    public FrmShowModifiedVoucherPrice()
      => this.InitializeComponent();

    public FrmShowModifiedVoucherPrice(
      TData AData,
      int VoucherDetailId,
      bool ModifiedMode)
      : base(AData)
    {
      this.InitializeComponent();
      // Created here, after InitializeComponent, because the header needs FData, which the base
      // constructor sets from AData.
      this.invVoucherHeader1 = new InvVoucher.InvVoucherHeader(this.FData.MiddleLayer);
      string Err = "";
      // Data must be loaded before SetDataGrid1 binds it to the grid.
      this.invVoucherHeader1.ShowModifiedVouchers(this.FData.SessionId, VoucherDetailId, ModifiedMode);
      this.invVoucherHeader1.SetDataGrid1(this.customGrid1, this._arrInfoColumnValue, ref Err, (object) null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.customGrid1 = new CustomControls.CustomGrid();
      ((ISupportInitialize) this._dtAllReportsInfo).BeginInit();
      ((ISupportInitialize) this.PanelManagerMain).BeginInit();
      this.SuspendLayout();
      this.PanelManagerMain.PanelPadding.Bottom = 0;
      this.PanelManagerMain.PanelPadding.Left = 0;
      this.PanelManagerMain.PanelPadding.Right = 0;
      this.PanelManagerMain.PanelPadding.Top = 0;
      this.customGrid1.CustomCultureInfo = null;
      this.customGrid1.DataSource = null;
      this.customGrid1.Dock = DockStyle.Fill;
      this.customGrid1.DoFilterWithCurrentRowChange = false;
      this.customGrid1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
      this.customGrid1.FuncMiladyToShamsi = null;
      this.customGrid1.FuncShamsiToMiladi = null;
      this.customGrid1.GetDate = null;
      this.customGrid1.GetTime = null;
      this.customGrid1.GridBackColor = SystemColors.Window;
      this.customGrid1.ImageList = null;
      this.customGrid1.janusSuperTip = null;
      this.customGrid1.KeyFieldName = null;
      this.customGrid1.Location = new Point(0, 0);
      this.customGrid1.MustSaveColumn = false;
      this.customGrid1.MustSaveSort = true;
      this.customGrid1.Name = "customGrid1";
      this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.OnCommand;
      this.customGrid1.RightToLeft = RightToLeft.Yes;
      this.customGrid1.ShowAddButton = false;
      this.customGrid1.ShowCancelButton = false;
      this.customGrid1.ShowChartButton = false;
      this.customGrid1.ShowColumnHeader = true;
      this.customGrid1.ShowColumnSettingButton = true;
      this.customGrid1.ShowConfirmButton = false;
      this.customGrid1.ShowFilterButton = true;
      this.customGrid1.ShowFilterEditor = false;
      this.customGrid1.ShowGroupButton = true;
      this.customGrid1.ShowPrintButton = true;
      this.customGrid1.ShowRefreshButton = false;
      this.customGrid1.ShowSaveButton = false;
      this.customGrid1.ShowSearchPanel = true;
      this.customGrid1.ShowSelectorButton = true;
      this.customGrid1.ShowSumPanel = false;
      this.customGrid1.ShowToolBarPanel = true;
      this.customGrid1.ShowTotalRow = false;
      this.customGrid1.ShowUsageButton = false;
      this.customGrid1.ShowViewButton = true;
      this.customGrid1.Size = new Size(768, 440);
      this.customGrid1.TabIndex = 4;
      this.customGrid1.TagSaveColumn = "";
      this.customGrid1.VisualFilter = null;
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.ClientSize = new Size(768, 440);
      this.Controls.Add(this.customGrid1);
      this.Name = nameof (FrmShowModifiedVoucherPrice);
      this.Text = "مشاهده سندهای تغییر یافته قیمت";
      ((ISupportInitialize) this._dtAllReportsInfo).EndInit();
      ((ISupportInitialize) this.PanelManagerMain).EndInit();
      this.ResumeLayout(false);
    }
  }
}
