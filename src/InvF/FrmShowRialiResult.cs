/*
 * Displays a DataTable supplied by the caller in a grid that has a total row, using
 * InvVoucherHeader only to pick and order the visible columns. The two-argument constructor builds
 * the layout and marks a fixed field list visible on a header built over the base form's middle
 * layer. It then binds dt to the grid through SetDataMDGrid. The parameterless constructor leaves
 * the grid empty.
 */
using BaseF2;
using BaseOperationClass;
using InvVoucher = BaseOperationClass.InvVoucher;
using DataApp;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace InvF
{
  public class FrmShowRialiResult : frmBase
  {
    private IContainer components;
    private CustomControls.CustomGrid customGrid1;

    /// <summary>
    /// Builds the layout only, and the grid gets no data source.
    /// </summary>
    public FrmShowRialiResult()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows the rows of dt in the grid; dt is passed as given.
    /// </summary>
    public FrmShowRialiResult(TData AData, DataTable dt)
        : base(AData)
    {
      InitializeComponent();
      
      // This header is a local used only for its field definitions and the grid binding, and no
      // field keeps it once the constructor returns.
      InvVoucher.InvVoucherHeader _InvVoucherHeader = new InvVoucher.InvVoucherHeader(FData.MiddleLayer);
      string Err = "";
      // Only these twelve fields are made visible, in the order the grid shows them; a field left
      // out of this list stays hidden.
      _InvVoucherHeader.SetMDFieldInfoVisible(new System.Collections.Generic.List<TBaseOperation.FieldInfo>
      {
                _InvVoucherHeader.VoucherNumber,_InvVoucherHeader.VoucherDate, _InvVoucherHeader.VoucherTypeDesc, _InvVoucherHeader.StockDesc, _InvVoucherHeader.Detail .ServiceGoodsDesc, _InvVoucherHeader.Detail .Import , _InvVoucherHeader.Detail .Export , _InvVoucherHeader.Detail .Price , _InvVoucherHeader.RemainQuantity,_InvVoucherHeader.RemainPrice,_InvVoucherHeader.RemainMab , _InvVoucherHeader.Mess
            });
      // Passes null column info, so the grid takes its columns from the visible-field list set
      // above.
      _InvVoucherHeader.SetDataMDGrid(customGrid1, (Types.InfoColumnValue[]) null, ref Err, dt);
    }
    
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    
    private void InitializeComponent()
    {
      this.customGrid1 = new CustomControls.CustomGrid();
      ((ISupportInitialize) this.PanelManagerMain).BeginInit();
      ((ISupportInitialize) this._dtAllReportsInfo).BeginInit();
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
      this.customGrid1.ShowTotalRow = true;
      this.customGrid1.ShowUsageButton = true;
      this.customGrid1.ShowViewButton = true;
      this.customGrid1.Size = new Size(891, 419);
      this.customGrid1.TabIndex = 6;
      this.customGrid1.TagSaveColumn = "";
      this.customGrid1.VisualFilter = null;
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.ClientSize = new Size(891, 419);
      this.Controls.Add(this.customGrid1);
      this.Name = "FrmShowRialiResult";
      this.Text = "نتایج پردازش";
      ((ISupportInitialize) this.PanelManagerMain).EndInit();
      ((ISupportInitialize) this._dtAllReportsInfo).EndInit();
      this.ResumeLayout(false);
    }
  }
}
