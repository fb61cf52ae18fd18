/*
 * Shows the lines of one stock count in a grid and lets the user edit, delete, print and audit
 * them for one counting round (1, 2 or 3, held in _NumberingType). ShowStockCountDetail turns the
 * filter radio buttons and the tab into query arguments and either rebinds the whole grid or,
 * after an edit, patches only the current row. A row change calls CheckColumn to choose the
 * editable columns. A validated cell calls Execution, which saves through the main detail object
 * and then runs a narrowed reload. Two InvStockCountDetail objects are shared: the main one backs
 * the grid, deletes, printing and the log form, and the second serves only the narrowed reloads.
 */
namespace InvF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Inv;
    using CustomControls;
    using DataApp;
    using Janus.Windows.Common;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Types;
    using VisualStyle = Janus.Windows.UI.VisualStyle;
    using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

    /// <summary>
    /// The constructor must create both detail objects before the first ShowStockCountDetail call,
    /// because every handler reads column metadata (GridFieldName, Caption, Width) from
    /// _objStockCountDetail.
    /// </summary>
    public class frmStockCountDetail : frmBase
    {
        /// <summary>
        /// The active counting round, expected to be 1, 2 or 3. It selects which Quantity,
        /// RemainQuantity and DetID columns are edited, saved and deleted. It is also the key
        /// suffix for the saved column layout and the report variant passed to FrmPrintReport.
        /// </summary>
        private int _NumberingType;
        /// <summary>
        /// This header id is sent with every query, save and delete, so all work on this form stays
        /// within one stock count.
        /// </summary>
        private int _StockCountHeaderId;
        /// <summary>
        /// Passed through unchanged to each ShowStockCountDetail query.
        /// </summary>
        private bool _IsStockMode;
        /// <summary>
        /// The main detail object. The grid is bound through it, its Operations list collects the
        /// delete batch, it is handed to the log form, and its type name chooses the report.
        /// </summary>
        private InvStockCountDetail _objStockCountDetail;
        /// <summary>
        /// Used only for execution-mode reloads, so a narrowed query does not replace the main
        /// object's grid binding.
        /// </summary>
        private InvStockCountDetail _objStockCountDetailNornevel;
        private int _StockId;
        private string _VoucherDate;
        /// <summary>
        /// Owns the command manager and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private UIPanel uiPanel0;
        private UIPanelInnerContainer uiPanel0Container;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private UICommandManager uiCommandManager1;
        private UIRebar MainTopRebar;
        private UIRebar MainLeftRebar;
        private UIRebar MainRightRebar;
        private UIRebar MainBottomRebar;
        private UICommandBar MainCommandBar;
        private UICommand MainEditCommand;
        private UICommand cmdDelete;
        private UICommand MainPrintCommand;
        private CustomRadioButton rdbSettlement;
        private CustomRadioButton rdbInventory1;
        private CustomRadioButton rdbInventory2;
        private CustomRadioButton rbdError1;
        private CustomRadioButton rbdError2;
        private CustomRadioButton rbdX;
        private CustomRadioButton rbdError3;
        private CustomGrid gridCustomMain;
        private Panel panel1;
        private UICommand MainShowLogCommand;
        private CustomCheckBox chkFilter;
        private Label lblTitle;
        private UITab uiTab1;
        private UITabPage uiTabPage1;
        private UITabPage uiTabPage2;
        private UIButton btnShowSaleOrder;

        /// <summary>
        /// Builds only the controls; both detail objects stay null and the ids stay 0.
        /// </summary>
        public frmStockCountDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The ids and flags are stored before the first load at the end of the constructor, which
        /// reads them all.
        /// </summary>
        public frmStockCountDetail(DataApp.TData AData, int NumberingType, int StockCountHeaderId, string stockdesc, bool IsStockMode, int StockId, string VoucherDate) : base(AData)
        {
            this.InitializeComponent();
            this._NumberingType = NumberingType;
            this._StockCountHeaderId = StockCountHeaderId;
            this._StockId = StockId;
            this._VoucherDate = VoucherDate;
            this._IsStockMode = IsStockMode;
            this._objStockCountDetail = new InvStockCountDetail(base.FData.MiddleLayer);
            this._objStockCountDetailNornevel = new InvStockCountDetail(base.FData.MiddleLayer);
            this._objStockCountDetailNornevel.IsUpdateGrid = false;
            this._objStockCountDetail.IsUpdateGrid = false;
            // Attached in code after _objStockCountDetail exists, because the handler reads
            // ServiceGoodsID and the column metadata from that object.
            this.gridCustomMain.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.gridCustomMain_CurrentRowChanged);
            // First full load: not in execution mode, no goods or tag narrowing, and the saved
            // column layout is used.
            this.ShowStockCountDetail(false, 0, 0, false);
            // This label text, prefix and numbering type included, is also returned as the
            // stockdesc report parameter.
            this.lblTitle.Text = "کد انبار: " + this._NumberingType.ToString() + "   عنوان: " + stockdesc;
        }

        private void btnShowSaleOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the editable columns whenever the current row changes. Only the quantity column
        /// of the active counting round can be edited, and the remaining-quantity column is added
        /// only for the single goods id checked here. The description column is always editable.
        /// </summary>
        private void CheckColumn(int serviceGoodsId)
        {
            // Clearing first keeps columns from the previously current row from piling up, since
            // this runs on every row change.
            this.gridCustomMain.EditableColumn.Clear();
            // Any _NumberingType outside 1 to 3 matches no branch, which leaves only the
            // description column editable.
            if (this._NumberingType == 1)
            {
                // The editor's field name, caption and width come from the detail object's
                // metadata for the round, so the edit box lines up with the displayed column.
                EditableColumnItem item = new EditableColumnItem(this._objStockCountDetail.QuantityNo1.GridFieldName, this._objStockCountDetail.QuantityNo1.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                    Width = this._objStockCountDetail.QuantityNo1.Width
                };
                this.gridCustomMain.EditableColumn.Add(item);
                // Rows whose goods id differs from this constant get only the quantity column. For
                // example, a round-1 row with goods id 5 can edit QuantityNo1 and the description,
                // but not RemainQuantityNo1.
                if (serviceGoodsId == 0x1a5e4)
                {
                    item = new EditableColumnItem(this._objStockCountDetail.RemainQuantityNo1.GridFieldName, this._objStockCountDetail.RemainQuantityNo1.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                        Width = this._objStockCountDetail.RemainQuantityNo1.Width
                    };
                    this.gridCustomMain.EditableColumn.Add(item);
                }
            }
            else if (this._NumberingType == 2)
            {
                EditableColumnItem item2 = new EditableColumnItem(this._objStockCountDetail.QuantityNo2.GridFieldName, this._objStockCountDetail.QuantityNo2.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                    Width = this._objStockCountDetail.QuantityNo2.Width
                };
                this.gridCustomMain.EditableColumn.Add(item2);
                if (serviceGoodsId == 0x1a5e4)
                {
                    item2 = new EditableColumnItem(this._objStockCountDetail.RemainQuantityNo2.GridFieldName, this._objStockCountDetail.RemainQuantityNo2.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                        Width = this._objStockCountDetail.RemainQuantityNo2.Width
                    };
                    this.gridCustomMain.EditableColumn.Add(item2);
                }
            }
            else if (this._NumberingType == 3)
            {
                EditableColumnItem item3 = new EditableColumnItem(this._objStockCountDetail.QuantityNo3.GridFieldName, this._objStockCountDetail.QuantityNo3.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                    Width = this._objStockCountDetail.QuantityNo3.Width
                };
                this.gridCustomMain.EditableColumn.Add(item3);
                if (serviceGoodsId == 0x1a5e4)
                {
                    item3 = new EditableColumnItem(this._objStockCountDetail.RemainQuantityNo3.GridFieldName, this._objStockCountDetail.RemainQuantityNo3.Caption, EditableColumnItem.eColumnType.NumberTextBox) {
                        Width = this._objStockCountDetail.RemainQuantityNo3.Width
                    };
                    this.gridCustomMain.EditableColumn.Add(item3);
                }
            }
            // Added after the round branches, so the description column is always last in the
            // list.
            EditableColumnItem item4 = new EditableColumnItem(this._objStockCountDetail.DDesc.GridFieldName, this._objStockCountDetail.DDesc.Caption, EditableColumnItem.eColumnType.Text) {
                Width = this._objStockCountDetail.DDesc.Width
            };
            this.gridCustomMain.EditableColumn.Add(item4);
        }

        /// <summary>
        /// Saves the current row's quantities for the active counting round, then refreshes that
        /// row. A null cell is sent as 0; for example, an empty QuantityNo2 is saved as 0M.
        /// </summary>
        private void Execution(bool isMode)
        {
            // With no current row nothing is read or saved.
            DataRow currentRow = this.gridCustomMain.GetCurrentRow(false);
            if (currentRow != null)
            {
                object quantity = null;
                object remainQuantity = null;
                object aber = null;
                object remainAber = null;
                object detectionId = null;
                // Nullable, so on the second tab the tag id is sent as null rather than 0.
                int? stockTagId = null;
                // The second tab identifies rows by detection id, and the first tab by stock tag
                // id. Only one of the two is sent; the other stays null.
                if (this.uiTab1.SelectedIndex == 1)
                {
                    // Taken as the raw cell object, so a DBNull cell is passed to the save as
                    // DBNull.
                    detectionId = currentRow[this._objStockCountDetail.DetectionId.GridFieldName];
                }
                else
                {
                    stockTagId = currentRow[this._objStockCountDetail.StockTagId.GridFieldName].ToInt(0);
                }
                // For a _NumberingType outside 1 to 3, quantity and remainQuantity stay null and
                // the save is still called.
                switch (this._NumberingType)
                {
                    case 1:
                        quantity = (currentRow[this._objStockCountDetail.QuantityNo1.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.QuantityNo1.GridFieldName]);
                        remainQuantity = (currentRow[this._objStockCountDetail.RemainQuantityNo1.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.RemainQuantityNo1.GridFieldName]);
                        // Aber values are read only for round 1. For rounds 2 and 3 they are
                        // passed as null.
                        aber = (currentRow["AberNo1"] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow["AberNo1"]);
                        remainAber = (currentRow["RemainAberNo1"] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow["RemainAberNo1"]);
                        break;

                    // Example: in round 2 a row with QuantityNo2 = 5 and an empty
                    // RemainQuantityNo2 is saved with quantity 5M and remainQuantity 0M, while
                    // aber and remainAber stay null.
                    case 2:
                        quantity = (currentRow[this._objStockCountDetail.QuantityNo2.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.QuantityNo2.GridFieldName]);
                        remainQuantity = (currentRow[this._objStockCountDetail.RemainQuantityNo2.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.RemainQuantityNo2.GridFieldName]);
                        break;

                    case 3:
                        quantity = (currentRow[this._objStockCountDetail.QuantityNo3.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.QuantityNo3.GridFieldName]);
                        remainQuantity = (currentRow[this._objStockCountDetail.RemainQuantityNo3.GridFieldName] == DBNull.Value) ? 0M : Convert.ToDecimal(currentRow[this._objStockCountDetail.RemainQuantityNo3.GridFieldName]);
                        break;

                    default:
                        break;
                }
                // Arguments in order: session, header id, tag id, quantity, round, aber, remain
                // quantity, remain aber, description text and detection id.
                if (!this._objStockCountDetail.MainInsertUpdateStockCountDetail(base.FData.SessionId, this._StockCountHeaderId, stockTagId, quantity, this._NumberingType, aber, remainQuantity, remainAber, currentRow[this._objStockCountDetail.DDesc.GridFieldName].ToString(), detectionId))
                {
                    // On failure no reload follows, so the grid keeps the values the user typed.
                    base.FData.MiddleLayer.ShowFormatedMess_Stop();
                }
                else
                {
                    // The refresh key follows the same tab rule as the save: it uses the detection
                    // id on the second tab and 0 otherwise.
                    this.ShowStockCountDetail(isMode, Convert.ToInt32(currentRow[this._objStockCountDetail.ServiceGoodsID.GridFieldName]), (this.uiTab1.SelectedIndex == 1) ? currentRow[this._objStockCountDetail.DetectionId.GridFieldName].ToInt(0) : 0, false);
                }
            }
        }

        /// <summary>
        /// The checkbox state is passed to the query as a flag, so any change calls for a full
        /// reload.
        /// </summary>
        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowStockCountDetail(false, 0, 0, false);
        }

        private void frmStockCountDetail_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridCustomMain_CurrentRowChanged(DataRow Target)
        {
            // Rows with a null or DBNull goods id skip CheckColumn and keep the editable columns
            // of the previous row.
            if ((Target != null) && ((Target[this._objStockCountDetail.ServiceGoodsID.GridFieldName] != DBNull.Value) && (Target[this._objStockCountDetail.ServiceGoodsID.GridFieldName] != null)))
            {
                this.CheckColumn(Convert.ToInt32(Target[this._objStockCountDetail.ServiceGoodsID.GridFieldName]));
            }
        }

        /// <summary>
        /// Every validated cell triggers a save and a partial reload right away. Row-level
        /// validation does not save.
        /// </summary>
        private void gridCustomMain_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            // The returned row is discarded here; Execution fetches the current row again itself.
            this.gridCustomMain.GetCurrentRow(false);
            if (e.Type == RowAndCellValidaEventArgs.eType.CellValidated)
            {
                this.Execution(true);
            }
        }

        /// <summary>
        /// The grid's print button follows the same path as the print shortcut.
        /// </summary>
        private void gridCustomMain_CrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            this.PrintReport();
        }

        private void gridCustomMain_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Reset reloads with onlyOldStockTag true, so null is passed in place of the saved
            // column values and the default layout comes back.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                this.ShowStockCountDetail(false, 0, 0, true);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                // The base class saves the layout under the TagSaveColumn key that
                // ShowStockCountDetail set for this round.
                base.FindGridAndSaveColumn(this);
            }
        }

        /// <summary>
        /// Builds and wires the controls. rbdError1 and rdbSettlement start checked, so the first
        /// load queries with filterHasAber = 1 and filterAberNo = 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmStockCountDetail));
            this.groupBox1 = new GroupBox();
            this.rbdX = new CustomRadioButton();
            this.rbdError3 = new CustomRadioButton();
            this.rbdError2 = new CustomRadioButton();
            this.rbdError1 = new CustomRadioButton();
            this.groupBox4 = new GroupBox();
            this.rdbInventory1 = new CustomRadioButton();
            this.rdbInventory2 = new CustomRadioButton();
            this.rdbSettlement = new CustomRadioButton();
            this.uiPanel0 = new UIPanel();
            this.uiPanel0Container = new UIPanelInnerContainer();
            this.gridCustomMain = new CustomGrid();
            this.panel1 = new Panel();
            this.btnShowSaleOrder = new UIButton();
            this.chkFilter = new CustomCheckBox();
            this.uiTab1 = new UITab();
            this.uiTabPage1 = new UITabPage();
            this.uiTabPage2 = new UITabPage();
            this.uiCommandManager1 = new UICommandManager(this.components);
            this.MainBottomRebar = new UIRebar();
            this.MainCommandBar = new UICommandBar();
            this.MainEditCommand = new UICommand("cmdEdit");
            this.cmdDelete = new UICommand("cmdDelete");
            this.MainShowLogCommand = new UICommand("cmdShowLog");
            this.MainPrintCommand = new UICommand("cmdPrint");
            this.MainLeftRebar = new UIRebar();
            this.MainRightRebar = new UIRebar();
            this.MainTopRebar = new UIRebar();
            this.lblTitle = new Label();
            ((ISupportInitialize)this.PanelManagerMain).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.uiPanel0).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.uiTab1).BeginInit();
            this.uiTab1.SuspendLayout();
            ((ISupportInitialize)this.uiCommandManager1).BeginInit();
            ((ISupportInitialize)this.MainBottomRebar).BeginInit();
            ((ISupportInitialize)this.MainCommandBar).BeginInit();
            ((ISupportInitialize)this.MainLeftRebar).BeginInit();
            ((ISupportInitialize)this.MainRightRebar).BeginInit();
            ((ISupportInitialize)this.MainTopRebar).BeginInit();
            this.MainTopRebar.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = Color.FromArgb(0x2a, 0x4a, 0x8b);
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = Color.FromArgb(0xf8, 0xfb, 0xfe);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new Guid("fc54236d-01cb-40bb-8a08-afdb6e5a30dc");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("0286d4cb-7ea3-4326-8a69-b9e068506291"), PanelDockStyle.Fill, new Size(0x385, 0x1c3), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("9a21df39-af3d-4c79-9a00-ef002ac33874"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("3b3cecd8-1bdb-4f95-9c37-8a3351d6f7cf"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.rbdX);
            this.groupBox1.Controls.Add(this.rbdError3);
            this.groupBox1.Controls.Add(this.rbdError2);
            this.groupBox1.Controls.Add(this.rbdError1);
            this.groupBox1.Location = new Point(0x16a, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x108, 0x41);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "قابل اصلاح";
            this.rbdX.Location = new Point(10, 0x27);
            this.rbdX.Name = "rbdX";
            this.rbdX.Size = new Size(0x72, 0x17);
            this.rbdX.TabIndex = 4;
            this.rbdX.Text = "همه";
            this.rbdX.VisualStyle = VisualStyle.Office2007;
            this.rbdX.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.rbdError3.Location = new Point(140, 0x27);
            this.rbdError3.Name = "rbdError3";
            this.rbdError3.Size = new Size(0x72, 0x17);
            this.rbdError3.TabIndex = 3;
            this.rbdError3.Text = "تایید نشده";
            this.rbdError3.VisualStyle = VisualStyle.Office2007;
            this.rbdError3.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.rbdError2.Location = new Point(10, 13);
            this.rbdError2.Name = "rbdError2";
            this.rbdError2.Size = new Size(0x72, 0x17);
            this.rbdError2.TabIndex = 2;
            this.rbdError2.Text = "دارای خطا";
            this.rbdError2.VisualStyle = VisualStyle.Office2007;
            this.rbdError2.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.rbdError1.Checked = true;
            this.rbdError1.Location = new Point(140, 13);
            this.rbdError1.Name = "rbdError1";
            this.rbdError1.Size = new Size(0x72, 0x17);
            this.rbdError1.TabIndex = 1;
            this.rbdError1.TabStop = true;
            this.rbdError1.Text = "بدون خطا";
            this.rbdError1.VisualStyle = VisualStyle.Office2007;
            this.rbdError1.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.rdbInventory1);
            this.groupBox4.Controls.Add(this.rdbInventory2);
            this.groupBox4.Controls.Add(this.rdbSettlement);
            this.groupBox4.Location = new Point(0x278, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x108, 0x41);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "منشأ اختلاف";
            this.rdbInventory1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbInventory1.Location = new Point(9, 0x1a);
            this.rdbInventory1.Name = "rdbInventory1";
            this.rdbInventory1.Size = new Size(0x55, 0x17);
            this.rdbInventory1.TabIndex = 2;
            this.rdbInventory1.Text = "قطعی";
            this.rdbInventory1.VisualStyle = VisualStyle.Office2007;
            this.rdbInventory1.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.rdbInventory2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbInventory2.Location = new Point(0x65, 0x1a);
            this.rdbInventory2.Name = "rdbInventory2";
            this.rdbInventory2.Size = new Size(0x56, 0x17);
            this.rdbInventory2.TabIndex = 1;
            this.rdbInventory2.Text = "تسویه فروش";
            this.rdbInventory2.VisualStyle = VisualStyle.Office2007;
            this.rdbInventory2.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.rdbSettlement.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbSettlement.Checked = true;
            this.rdbSettlement.Location = new Point(0xbf, 0x1a);
            this.rdbSettlement.Name = "rdbSettlement";
            this.rdbSettlement.Size = new Size(0x42, 0x17);
            this.rdbSettlement.TabIndex = 0;
            this.rdbSettlement.TabStop = true;
            this.rdbSettlement.Text = "همه";
            this.rdbSettlement.VisualStyle = VisualStyle.Office2007;
            this.rdbSettlement.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
            this.uiPanel0.CaptionVisible = InheritableBoolean.True;
            this.uiPanel0.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new Point(0, 0x1c);
            this.uiPanel0.Name = "PanelOExDd7rEk";
            this.uiPanel0.Size = new Size(0x385, 0x1c3);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            this.uiPanel0Container.Controls.Add(this.gridCustomMain);
            this.uiPanel0Container.Controls.Add(this.panel1);
            this.uiPanel0Container.Controls.Add(this.uiTab1);
            this.uiPanel0Container.Location = new Point(1, 1);
            this.uiPanel0Container.Name = "PanelODExIJSgEh";
            this.uiPanel0Container.Size = new Size(0x383, 0x1c1);
            this.uiPanel0Container.TabIndex = 0;
            this.gridCustomMain.CustomCultureInfo = null;
            this.gridCustomMain.DataSource = null;
            this.gridCustomMain.Dock = DockStyle.Fill;
            this.gridCustomMain.DoFilterWithCurrentRowChange = false;
            this.gridCustomMain.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridCustomMain.FuncMiladyToShamsi = null;
            this.gridCustomMain.FuncShamsiToMiladi = null;
            this.gridCustomMain.GetDate = null;
            this.gridCustomMain.GetTime = null;
            this.gridCustomMain.GridBackColor = SystemColors.Window;
            this.gridCustomMain.ImageList = null;
            this.gridCustomMain.janusSuperTip = null;
            this.gridCustomMain.KeyFieldName = null;
            this.gridCustomMain.Location = new Point(0, 0x5e);
            this.gridCustomMain.MustSaveColumn = false;
            this.gridCustomMain.MustSaveSort = true;
            this.gridCustomMain.Name = "gridCustomMain";
            this.gridCustomMain.PrintButtonMode = CustomGrid.ePrintButtonMode.DataSource;
            this.gridCustomMain.RightToLeft = RightToLeft.Yes;
            this.gridCustomMain.ShowAddButton = false;
            this.gridCustomMain.ShowCancelButton = false;
            this.gridCustomMain.ShowChartButton = false;
            this.gridCustomMain.ShowColumnHeader = true;
            this.gridCustomMain.ShowColumnSettingButton = true;
            this.gridCustomMain.ShowConfirmButton = false;
            this.gridCustomMain.ShowFilterButton = true;
            this.gridCustomMain.ShowFilterEditor = false;
            this.gridCustomMain.ShowGroupButton = true;
            this.gridCustomMain.ShowPrintButton = true;
            this.gridCustomMain.ShowRefreshButton = false;
            this.gridCustomMain.ShowSaveButton = false;
            this.gridCustomMain.ShowSearchPanel = true;
            this.gridCustomMain.ShowSelectorButton = true;
            this.gridCustomMain.ShowSumPanel = false;
            this.gridCustomMain.ShowToolTip = true;
            this.gridCustomMain.ShowTotalRow = false;
            this.gridCustomMain.ShowUsageButton = true;
            this.gridCustomMain.ShowViewButton = true;
            this.gridCustomMain.Size = new Size(0x383, 0x163);
            this.gridCustomMain.TabIndex = 0;
            this.gridCustomMain.TagSaveColumn = "";
            this.gridCustomMain.VisualFilter = null;
            this.gridCustomMain.RowAndCellValidated += new CustomGrid.OnRowAndCellValidated(this.gridCustomMain_RowAndCellValidated);
            this.gridCustomMain.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(this.gridCustomMain_SelectColumnSettingItem);
            this.gridCustomMain.CrystalButtonClick += new CustomGrid.onCrystalButtonClick(this.gridCustomMain_CrystalButtonClick);
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btnShowSaleOrder);
            this.panel1.Controls.Add(this.chkFilter);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0x16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x383, 0x48);
            this.panel1.TabIndex = 1;
            this.btnShowSaleOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnShowSaleOrder.Image = Properties.Resources.Presentation_16x16;
            this.btnShowSaleOrder.Location = new Point(0x90, 0x29);
            this.btnShowSaleOrder.Name = "btnShowSaleOrder";
            this.btnShowSaleOrder.Size = new Size(0xd4, 0x17);
            this.btnShowSaleOrder.TabIndex = 3;
            this.btnShowSaleOrder.Text = "نمایش سفارش های فروش آزاد نشده";
            this.btnShowSaleOrder.Visible = false;
            this.btnShowSaleOrder.Click += new EventHandler(this.btnShowSaleOrder_Click);
            this.chkFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkFilter.Location = new Point(0x86, 12);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new Size(0xdf, 0x17);
            this.chkFilter.TabIndex = 2;
            this.chkFilter.Text = "واگذاری بر اساس کد ملی";
            this.chkFilter.VisualStyle = VisualStyle.Office2007;
            this.chkFilter.CheckedChanged += new EventHandler(this.chkFilter_CheckedChanged);
            this.uiTab1.BackColor = Color.Transparent;
            this.uiTab1.Dock = DockStyle.Top;
            this.uiTab1.FirstTabOffset = 10;
            this.uiTab1.Location = new Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.RightToLeft = RightToLeft.Yes;
            this.uiTab1.Size = new Size(0x383, 0x16);
            this.uiTab1.TabIndex = 2;
            this.uiTab1.TabPages.AddRange(new UITabPage[] { this.uiTabPage1, this.uiTabPage2 });
            this.uiTab1.VisualStyle = TabVisualStyle.VS2005;
            this.uiTab1.SelectedTabChanged += new TabEventHandler(this.uiTab1_SelectedTabChanged);
            this.uiTabPage1.Location = new Point(1, 0x15);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new Size(0x381, 0);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تجميعي انبار";
            this.uiTabPage2.Location = new Point(1, 0x15);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new Size(0x371, 0);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "شمارش هاي مستقل";
            this.uiCommandManager1.AllowClose = InheritableBoolean.True;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.MainBottomRebar;
            this.uiCommandManager1.CommandBars.AddRange(new UICommandBar[] { this.MainCommandBar });
            this.uiCommandManager1.Commands.AddRange(new UICommand[] { this.MainPrintCommand });
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new Guid("5a6906bb-cdd1-40de-8e90-c4b58ba12f72");
            this.uiCommandManager1.LeftRebar = this.MainLeftRebar;
            this.uiCommandManager1.RightRebar = this.MainRightRebar;
            this.uiCommandManager1.ShowAddRemoveButton = InheritableBoolean.True;
            this.uiCommandManager1.ShowCustomizeButton = InheritableBoolean.True;
            this.uiCommandManager1.TopRebar = this.MainTopRebar;
            this.MainBottomRebar.CommandManager = this.uiCommandManager1;
            this.MainBottomRebar.Dock = DockStyle.Bottom;
            this.MainBottomRebar.Location = new Point(0, 0x18f);
            this.MainBottomRebar.Name = "MainBottomRebar";
            this.MainBottomRebar.Size = new Size(0x335, 0);
            this.MainCommandBar.CommandManager = this.uiCommandManager1;
            this.MainCommandBar.Commands.AddRange(new UICommand[] { this.MainEditCommand, this.cmdDelete, this.MainShowLogCommand });
            this.MainCommandBar.Key = "cbCommands";
            this.MainCommandBar.Location = new Point(0, 0);
            this.MainCommandBar.Name = "cbCommands";
            this.MainCommandBar.RowIndex = 0;
            this.MainCommandBar.Size = new Size(0x4f, 0x1c);
            this.MainCommandBar.Text = "منوی اصلی";
            this.MainCommandBar.CommandClick += new CommandEventHandler(this.MainCommandBar_CommandClick);
            this.MainEditCommand.Image = (Image)manager.GetObject("MainEditCommand.Image");
            this.MainEditCommand.Key = "cmdEdit";
            this.MainEditCommand.Name = "MainEditCommand";
            this.cmdDelete.Image = (Image)manager.GetObject("MainDeleteCommand.Image");
            this.cmdDelete.Key = "cmdDelete";
            this.cmdDelete.Name = "cmdDelete";
            this.MainShowLogCommand.Image = (Image)manager.GetObject("cmdShowLog.Image");
            this.MainShowLogCommand.Key = "cmdShowLog";
            this.MainShowLogCommand.Name = "MainShowLogCommand";
            this.MainShowLogCommand.ToolTipText = "نمايش جزئيات تغيير رکورد";
            this.MainPrintCommand.Key = "cmdPrint";
            this.MainPrintCommand.Name = "MainPrintCommand";
            this.MainLeftRebar.CommandManager = this.uiCommandManager1;
            this.MainLeftRebar.Dock = DockStyle.Left;
            this.MainLeftRebar.Location = new Point(0, 0x1c);
            this.MainLeftRebar.Name = "MainLeftRebar";
            this.MainLeftRebar.Size = new Size(0, 0x173);
            this.MainRightRebar.CommandManager = this.uiCommandManager1;
            this.MainRightRebar.Dock = DockStyle.Right;
            this.MainRightRebar.Location = new Point(0x335, 0x1c);
            this.MainRightRebar.Name = "MainRightRebar";
            this.MainRightRebar.Size = new Size(0, 0x173);
            this.MainTopRebar.CommandBars.AddRange(new UICommandBar[] { this.MainCommandBar });
            this.MainTopRebar.CommandManager = this.uiCommandManager1;
            this.MainTopRebar.Controls.Add(this.lblTitle);
            this.MainTopRebar.Controls.Add(this.MainCommandBar);
            this.MainTopRebar.Dock = DockStyle.Top;
            this.MainTopRebar.Location = new Point(0, 0);
            this.MainTopRebar.Name = "MainTopRebar";
            this.MainTopRebar.Size = new Size(0x385, 0x1c);
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.FromArgb(0x40, 0, 0);
            this.lblTitle.Location = new Point(0xb0, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x23, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "5458555";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x385, 0x1df);
            base.Controls.Add(this.uiPanel0);
            base.Controls.Add(this.MainTopRebar);
            base.Name = "frmStockCountDetail";
            this.Text = "گزارش شمارش هاي درون سامانه";
            base.Load += new EventHandler(this.frmStockCountDetail_Load);
            ((ISupportInitialize)this.PanelManagerMain).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.uiPanel0).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.uiTab1).EndInit();
            this.uiTab1.ResumeLayout(false);
            ((ISupportInitialize)this.uiCommandManager1).EndInit();
            ((ISupportInitialize)this.MainBottomRebar).EndInit();
            ((ISupportInitialize)this.MainCommandBar).EndInit();
            ((ISupportInitialize)this.MainLeftRebar).EndInit();
            ((ISupportInitialize)this.MainRightRebar).EndInit();
            ((ISupportInitialize)this.MainTopRebar).EndInit();
            this.MainTopRebar.ResumeLayout(false);
            this.MainTopRebar.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The report uses the selected rows when there are any, and otherwise a copy of the whole
        /// bound table.
        /// </summary>
        private object LookUpTableColumn_OnGetValue(ReportData ReportData)
        {
            // Checks the grid's selected rows, not its checked rows.
            List<DataRow> selectedDataRow = this.gridCustomMain.GetSelectedDataRow();
            DataTable objectValue = null;
            if ((selectedDataRow == null) || (selectedDataRow.Count < 1))
            {
                // The 'as DataView' cast expects the grid's DataSource to be a DataView. Copy
                // hands the report a separate table rather than the live one behind the grid.
                objectValue = (this.gridCustomMain.DataSource as DataView).Table.Copy();
            }
            else
            {
                // CopyToDataTable builds a new table with the schema of the selected rows and
                // holds only those rows.
                objectValue = selectedDataRow.ToArray().CopyToDataTable<DataRow>();
            }
            return objectValue;
        }

        /// <summary>
        /// Supplies only the stockdesc report parameter, matched case-insensitively, from the title
        /// label. Every other parameter gets null.
        /// </summary>
        private object LookUpTableColumn_OnGetValues(string keyName, string keyValue, string nameField)
        {
            // The ToLower call makes "StockDesc" and "STOCKDESC" match as well.
            if (!(nameField.ToLower() == "stockdesc"))
            {
                return null;
            }
            return this.lblTitle.Text;
        }

        /// <summary>
        /// A temporary object is reused for each row: its Operations are cleared before each row,
        /// and its delete steps are appended to the main object's list. All deletions are then
        /// committed together, so either all of them are saved or the error message is shown.
        /// </summary>
        private void MainCommandBar_CommandClick(object sender, CommandEventArgs e)
        {
            // One scratch object per click, reused for every checked row below.
            InvStockCountDetail objectValue = new InvStockCountDetail(base.FData.MiddleLayer);
            if (e.Command == this.cmdDelete)
            {
                // Only a return value of 1 goes on to delete; any other answer leaves the data
                // untouched.
                if (base.FData.MiddleLayer.MessageCenter.ShowMessage("آیا مطمئن به حذف هستید؟", new string[] { "تایید", "خیر" }) == 1)
                {
                    // Drops operations left from an earlier batch, so the commit below holds only
                    // this click's deletes.
                    this._objStockCountDetail.Operations.Clear();
                    // The empty-selection check uses the selected rows, but deletion walks the
                    // checked rows. Rows with no detail id for the active round are skipped.
                    if (this.gridCustomMain.GetSelectedDataRow().Count == 0)
                    {
                        return;
                    }
                    List<DataRow> checkedRows = new List<DataRow>();
                    // Checked rows are read from the underlying Janus grid. Each GridEXRow wraps a
                    // DataRowView, whose Row is the bound DataRow.
                    foreach (GridEXRow row in this.gridCustomMain.gridMain.GetCheckedRows())
                    {
                        checkedRows.Add((row.DataRow as DataRowView).Row);
                    }
                    foreach (DataRow checkedRow in checkedRows)
                    {
                        // Without this clear, AddTempOperations would append the earlier rows'
                        // delete steps again for every later row.
                        objectValue.Operations.Clear();
                        switch (this._NumberingType)
                        {
                            case 1:
                                if ((checkedRow[this._objStockCountDetail.DetID1.GridFieldName] != DBNull.Value) && (checkedRow[this._objStockCountDetail.DetID1.GridFieldName] != null))
                                {
                                    // DetID1 holds the round-1 detail id. The delete targets that
                                    // id within the current header.
                                    objectValue.StockCountDetailId.Value = checkedRow[this._objStockCountDetail.DetID1.GridFieldName];
                                    objectValue.StockCountHeaderId.Value = this._StockCountHeaderId;
                                    objectValue.MainDeleteTemp(base.FData.SessionId);
                                    // Only round 1 also removes the detection record, and only on
                                    // the second tab.
                                    if (this.uiTab1.SelectedIndex == 1)
                                    {
                                        objectValue.DeleteDetection();
                                    }
                                    this._objStockCountDetail.AddTempOperations(objectValue.Operations);
                                }
                                break;

                            case 2:
                                // A row with no round-2 detail id has nothing to delete and is
                                // skipped.
                                if ((checkedRow[this._objStockCountDetail.DetID2.GridFieldName] == DBNull.Value) || (checkedRow[this._objStockCountDetail.DetID2.GridFieldName] == null))
                                {
                                    break;
                                }
                                objectValue.StockCountDetailId.Value = checkedRow[this._objStockCountDetail.DetID2.GridFieldName];
                                objectValue.StockCountHeaderId.Value = this._StockCountHeaderId;
                                objectValue.MainDeleteTemp(base.FData.SessionId);
                                this._objStockCountDetail.AddTempOperations(objectValue.Operations);
                                break;

                            case 3:
                                // A row with no round-3 detail id is skipped in the same way.
                                if ((checkedRow[this._objStockCountDetail.DetID3.GridFieldName] == DBNull.Value) || (checkedRow[this._objStockCountDetail.DetID3.GridFieldName] == null))
                                {
                                    break;
                                }
                                objectValue.StockCountDetailId.Value = checkedRow[this._objStockCountDetail.DetID3.GridFieldName];
                                objectValue.StockCountHeaderId.Value = this._StockCountHeaderId;
                                objectValue.MainDeleteTemp(base.FData.SessionId);
                                this._objStockCountDetail.AddTempOperations(objectValue.Operations);
                                break;
                        }
                    }
                    // Nothing is committed when no selected row had a detail id.
                    if (this._objStockCountDetail.Operations.Count != 0)
                    {
                        // The single Commit sends every queued row's delete steps together.
                        if (!this._objStockCountDetail.Commit())
                        {
                            base.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت اطلاعات", null);
                        }
                        else
                        {
                            // A full reload afterwards removes the deleted counts from the grid.
                            this.ShowStockCountDetail(false, 0, 0, false);
                        }
                    }
                }
            }
            else if (e.Command == this.MainShowLogCommand)
            {
                // The log form gets the main detail object, the same one that backs the grid.
                frmShowLog form = new frmShowLog(base.FData, this._objStockCountDetail, false);
                // The MDI parent is set before Show, so the form opens inside the same MDI
                // container.
                this.ShowForm(form);
                form.Show();
            }
        }

        /// <summary>
        /// Printing needs a current row, even though the report data comes from the selected rows
        /// or the whole table.
        /// </summary>
        private void PrintReport()
        {
            if (this.gridCustomMain.GetCurrentRow(false) == null)
            {
                return;
            }
            // The form id is set before the report dialog is built, so the report looks up its
            // layouts under id 157. The numbering type chooses the report variant.
            base.FData.GetFormInfo().FormId = 157;
            // The report is chosen by the detail object's type name and the numbering type. The
            // last two arguments are 0 and no preset rows.
            FrmPrintReport report = new FrmPrintReport(base.FData, this._objStockCountDetail.GetType().ToString(), this._NumberingType.ToString(), 0, (List<DataRow>)null);
            // The two handlers supply the report's data table and its parameter values while the
            // dialog runs.
            report.GetFormDataTable += new FrmPrintReport.TGetFormDataTable(this.LookUpTableColumn_OnGetValue);
            report.GetCrystalParamVal += new FrmPrintReport.TGetCrystalParameterValue(this.LookUpTableColumn_OnGetValues);
            report.ShowDialog();
        }

        /// <summary>
        /// The base class's print shortcut uses the same report path as the grid button.
        /// </summary>
        protected override void OnPrintshortcut(object Sender)
        {
            this.PrintReport();
        }

        /// <summary>
        /// Both the unchecking and the checking radio button raise this event, so only the one that
        /// became checked triggers a reload.
        /// </summary>
        private void rdbParam_CheckedChanged(object sender, EventArgs e)
        {
            // The cast expects each sender to be a CustomRadioButton, as every control wired to
            // this handler is.
            if ((sender as CustomRadioButton).Checked)
            {
                this.ShowStockCountDetail(false, 0, 0, false);
            }
        }

        /// <summary>
        /// The log form is opened as an MDI child alongside this form.
        /// </summary>
        private void ShowForm(Form f)
        {
            // Both the MDI parent and the parent control are taken from this form's own placement.
            f.MdiParent = this.ParentForm;
            f.Parent = this.Parent;
            f.BringToFront();
        }

        /// <summary>
        /// Runs a full reload when isExecutionMode is false, or a reload narrowed to one goods item
        /// or detection that patches the current row when it is true. With onlyOldStockTag true the
        /// saved column values are left out.
        /// </summary>
        private void ShowStockCountDetail(bool isExecutionMode, int serviceGoodsId, int tagDetailId, bool onlyOldStockTag)
        {
            // The value 1 for each filter means "all". The source filter maps 2 to sale settlement
            // and 3 to final; the error filter maps 2 to with error, 3 to unconfirmed and 4 to
            // all.
            int filterAberNo = 1;
            int filterHasAber = 1;
            // Example: with rdbInventory1 and rbdX checked, the query gets filterAberNo = 3 and
            // filterHasAber = 4. Each group has one checked button, so the order of the checks
            // does not matter.
            if (this.rdbInventory2.Checked)
            {
                filterAberNo = 2;
            }
            else if (this.rdbInventory1.Checked)
            {
                filterAberNo = 3;
            }
            if (this.rbdError2.Checked)
            {
                filterHasAber = 2;
            }
            else if (this.rbdError3.Checked)
            {
                filterHasAber = 3;
            }
            else if (this.rbdX.Checked)
            {
                filterHasAber = 4;
            }
            // A new method info on each call, so narrowing filters from an earlier edit never
            // carry into a later reload.
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
            // On the first tab the refresh is narrowed to the edited goods item, and on the second
            // tab to the edited detection.
            if (isExecutionMode)
            {
                if (this.uiTab1.SelectedIndex == 0)
                {
                    // First-tab edits pass the serviceGoodsId sent by Execution.
                    methodInfo.Filters.AddManualFilters("@ServiceGoodsId", serviceGoodsId, FilterInfo.eOperationType.Equal);
                }
                else
                {
                    // Second-tab edits pass the detection id, which Execution reads from the row.
                    methodInfo.Filters.AddManualFilters("@tagdetailId", tagDetailId, FilterInfo.eOperationType.Equal);
                }
            }
            // The saved column layout is stored per numbering type, so each counting round keeps
            // its own column settings.
            this.gridCustomMain.TagSaveColumn = "frmStockCountDetail" + this._NumberingType.ToString();
            // Execution-mode reloads go through the second detail object so the main object, which
            // backs the grid, printing and the change-log form, keeps its own state.
            InvStockCountDetail detail = isExecutionMode ? this._objStockCountDetailNornevel : this._objStockCountDetail;
            // Passing null instead of the saved column values makes the query fall back to the
            // default column layout; this is what the column-setting Reset action relies on. The
            // grid is only rebound when not in execution mode.
            DataTable table = detail.ShowStockCountDetail(base.FData.SessionId, methodInfo, this._NumberingType, this._StockCountHeaderId, filterAberNo, filterHasAber, onlyOldStockTag ? null : this._arrInfoColumnValue, false, this.gridCustomMain, !isExecutionMode, this.chkFilter.Checked, this._IsStockMode, this.uiTab1.SelectedIndex == 1, false);
            // With a null result the column renames are skipped.
            if (table != null)
            {
                // These renames and removals must match the column names the query returns; a
                // renamed or missing source column throws here.
                table.Columns["FirstTagNewCode"].ColumnName = "شماره حواله توليد";
                table.Columns["SecondTagNewCode"].ColumnName = "برچسب حواله لينک شده";
                table.Columns.Remove(table.Columns["ParentServiceGoodsId"]);
                table.Columns.Remove(table.Columns["ParentQuantity"]);
            }
            // In execution mode only the edited row is refreshed in place from the first row of
            // the filtered result instead of rebinding the whole grid, so the current row and
            // scroll position stay put. This assumes the query returned at least one row. With the
            // sale-settlement source selected the refresh is skipped.
            if (isExecutionMode && !this.rdbInventory2.Checked)
            {
                DataRow currentRow = this.gridCustomMain.GetCurrentRow(false);
                currentRow[this._objStockCountDetail.StockTagNewCode.GridFieldName] = table.Rows[0]["TagNewCode"];
                currentRow["SecondDetectionTagCode"] = table.Rows[0]["SecondDetectionTagCode"];
                currentRow[this._objStockCountDetail.QuantityNo1.GridFieldName] = table.Rows[0][this._objStockCountDetail.QuantityNo1.GridFieldName];
                currentRow[this._objStockCountDetail.QuantityNo2.GridFieldName] = table.Rows[0][this._objStockCountDetail.QuantityNo2.GridFieldName];
                currentRow[this._objStockCountDetail.QuantityNo3.GridFieldName] = table.Rows[0][this._objStockCountDetail.QuantityNo3.GridFieldName];
                currentRow[this._objStockCountDetail.RemainQuantityNo1.GridFieldName] = table.Rows[0][this._objStockCountDetail.RemainQuantityNo1.GridFieldName];
                currentRow[this._objStockCountDetail.RemainQuantityNo2.GridFieldName] = table.Rows[0][this._objStockCountDetail.RemainQuantityNo2.GridFieldName];
                currentRow[this._objStockCountDetail.RemainQuantityNo3.GridFieldName] = table.Rows[0][this._objStockCountDetail.RemainQuantityNo3.GridFieldName];
                currentRow[this._objStockCountDetail.RemainEzafat.GridFieldName] = table.Rows[0][this._objStockCountDetail.RemainEzafat.GridFieldName];
                currentRow[this._objStockCountDetail.Kosorat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Kosorat.GridFieldName];
                currentRow[this._objStockCountDetail.RemainKosorat.GridFieldName] = table.Rows[0][this._objStockCountDetail.RemainKosorat.GridFieldName];
                // The round's DetID is copied back so that a later delete of this row reads the
                // detail id the server now holds for this round.
                switch (this._NumberingType)
                {
                    case 1:
                        currentRow[this._objStockCountDetail.DetID1.GridFieldName] = table.Rows[0][this._objStockCountDetail.DetID1.GridFieldName];
                        currentRow[this._objStockCountDetail.Ezafat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Ezafat.GridFieldName];
                        // Kosorat is also copied at line 784; each case repeats it next to its own
                        // DetID and Ezafat columns.
                        currentRow[this._objStockCountDetail.Kosorat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Kosorat.GridFieldName];
                        break;

                    case 2:
                        currentRow[this._objStockCountDetail.DetID2.GridFieldName] = table.Rows[0][this._objStockCountDetail.DetID2.GridFieldName];
                        currentRow[this._objStockCountDetail.Ezafat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Ezafat.GridFieldName];
                        currentRow[this._objStockCountDetail.Kosorat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Kosorat.GridFieldName];
                        break;

                    case 3:
                        currentRow[this._objStockCountDetail.DetID3.GridFieldName] = table.Rows[0][this._objStockCountDetail.DetID3.GridFieldName];
                        currentRow[this._objStockCountDetail.Ezafat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Ezafat.GridFieldName];
                        currentRow[this._objStockCountDetail.Kosorat.GridFieldName] = table.Rows[0][this._objStockCountDetail.Kosorat.GridFieldName];
                        break;

                    default:
                        break;
                }
            }
            // The grid selector is reset only after a full reload, so an inline edit keeps the
            // user's selection.
            if (!isExecutionMode)
            {
                this.gridCustomMain.btnShowSelector_Click();
            }
        }

        /// <summary>
        /// Every tab switch reloads, because the query takes the selected tab as its second-tab
        /// flag.
        /// </summary>
        private void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // The second tab only offers the "with error" and "all" filters, so the other two
            // error options are disabled there and rbdError2 is selected for it.
            this.rbdError1.Enabled = this.uiTab1.SelectedIndex == 0;
            this.rbdError3.Enabled = this.uiTab1.SelectedIndex == 0;
            if (this.uiTab1.SelectedIndex == 1)
            {
                // The handler is detached while rbdError2 is forced on so the programmatic check
                // does not trigger a reload; line 825 then reloads exactly once. Without the
                // detach, this tab switch would query twice.
                this.rbdError2.CheckedChanged -= new EventHandler(this.rdbParam_CheckedChanged);
                this.rbdError2.Checked = true;
                this.rbdError2.CheckedChanged += new EventHandler(this.rdbParam_CheckedChanged);
                this.ShowStockCountDetail(false, 0, 0, false);
            }
            else if (this._objStockCountDetail != null)
            {
                // The null check skips the reload when the form was built with the parameterless
                // constructor.
                this.ShowStockCountDetail(false, 0, 0, false);
            }
        }
    }
}
