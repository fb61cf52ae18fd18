/*
 * A Windows Forms dialog loads the detail rows of one check issuance into a grid, lets the user
 * edit the front-side texts (payee, check description, voucher description, national code) or the
 * back-side text, and prints the chosen rows through PrintCheckEngin. The data constructor fills
 * the text boxes from the first row, and moving the grid's current row replaces them with the last
 * saved edits for that row. Edits to the front-side boxes set _Changed, which a successful
 * SaveData clears. Printing the front side and closing the form both save pending edits first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using BaseOperationClass;
using DataApp;
using Types;
using CustomControls.PrintCheck;


namespace LansaRia
{
    public class frmTrhPrintCheck : frmBase
    {
        /// <summary>
        /// Supplies the detail query and the grid column names used by the constructor, DoPrint and
        /// SaveData; only the data constructor assigns it.
        /// </summary>
        private BaseOperationClass.TrhVoucher.TrhCheckIssuanceHeader _cls;
        private BaseOperationClass.Trh.TrhPrintChequeChage _clsTrhPrintChequeChage;
        /// <summary>
        /// Set by Changed, which is wired to the TextChanged of the four front-side boxes only, so
        /// back-side text never counts as an edit; cleared after each programmatic load and each
        /// successful save.
        /// </summary>
        private bool _Changed = false;

        /// <summary>
        /// Builds the controls only: no data is loaded and neither business object is created.
        /// </summary>
        public frmTrhPrintCheck()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the handler it calls enables and focuses
            // controls created there.
            InitializeFormControl();
        }

        public frmTrhPrintCheck(TData AData, int CheckIssuanceHeaderId)
            : base(AData)
        {
            InitializeComponent();

            InitializeFormControl();
            _cls = new BaseOperationClass.TrhVoucher.TrhCheckIssuanceHeader(FData.MiddleLayer);
            _clsTrhPrintChequeChage = new BaseOperationClass.Trh.TrhPrintChequeChage(FData.MiddleLayer);

            // A null table means the query failed; an empty table is still bound to the grid
            // below.
            DataTable dt = _cls.ShowDetailForPrint(FData.SessionId, CheckIssuanceHeaderId);
            if (dt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("بروز خطا در بازیابی", null);
                return;
            }

            String result = "";

            if (dt.Rows.Count > 0)
            {
                txtPayTafsiliDesc.Text = dt.Rows[0][_cls.TafsiliDesc.GridFieldName] == System.DBNull.Value ? "" : dt.Rows[0][_cls.TafsiliDesc.GridFieldName].ToString();
                txtDescription.Text = dt.Rows[0][_cls.Description.GridFieldName] == System.DBNull.Value ? "" : dt.Rows[0][_cls.Description.GridFieldName].ToString();
                txtSanadDesc.Text = dt.Rows[0][_cls.VoucherDesc.GridFieldName] == System.DBNull.Value ? "" : dt.Rows[0][_cls.VoucherDesc.GridFieldName].ToString();
                txtPayTafsiliNationalCode.Text = dt.Rows[0]["PayTafsiliNationalCode"].ToStringDBNULL();

                // Assigning Text above raises TextChanged and so Changed, so the flag is reset to
                // mark the loaded values as unedited.
                _Changed = false;
            }

            _cls.SetDataMDGrid(gheckDetail, _arrInfoColumnValue, ref result, dt);
            gheckDetail.btnShowSelector_Click();
        }

        /// <summary>Puts the text boxes in the state of the side checked at start: the front's editable, the back's not.</summary>
        private void InitializeFormControl()
        {
            rbFrontCheck_CheckedChanged(rbFrontCheck, EventArgs.Empty);
        }

        private void gheckDetail_CrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            DoPrint();
        }

        /// <summary>
        /// Saves pending front-side edits, collects the rows to print, builds one PrintItem per row
        /// and opens a preview.
        /// </summary>
        protected void DoPrint()
        {
            // Only front-side values are persisted, so edits made while the back side is chosen
            // are not saved here.
            if (rbFrontCheck.Checked && _Changed)
            {
                SaveData();
            }

            var selected = gheckDetail.GetSelectedDataRow();
            // With no selection, the grid's current row is printed alone; with neither, nothing
            // happens.
            if (selected == null || selected.Count <= 0)
            {
                var diCurrentRow = gheckDetail.GetCurrentRow();
                if (diCurrentRow == null)
                    return;

                if (selected == null)
                    selected = new List<DataRow>();

                selected.Add(diCurrentRow);
            }

            // Only the first row's template is checked and used, so every row prints with that
            // row's layout.
            if (selected[0]["ImageFile"] == System.DBNull.Value || selected[0]["ImageFile"] == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("الگوی چاپ چک موجود نیست");
                return;
            }

            PrintCheckEngin printCheckEngin = new PrintCheckEngin((byte[]) selected[0]["ImageFile"]);

            foreach (var i in selected)
            {
                PrintItem printItem = new PrintItem();
                printItem.CheckDate = i[_cls.Detail.MaturityDate.GridFieldName].ToString();
                printItem.DateStr = i["Date"].ToString();
                // The trimmed amount text is wrapped with fixed prefix and suffix words, so
                // surrounding spaces from the column never reach the check.
                printItem.AmountStr = "مبلغ " + i["AmountStr"].ToString().Trim() + " ریال";
                // The header boxes are shared by all rows, so every printed check carries the same
                // payee, descriptions and national code; only the date, amount, number and row
                // description vary per row.
                printItem.InPayMent = txtPayTafsiliDesc.Text;
                // The price is converted to decimal and formatted with the shared number format
                // helper, so a non-numeric cell throws here.
                printItem.CheckAmount = Convert.ToDecimal(i[_cls.Detail.DocPrice.GridFieldName]).ToString(CommonTask.GetNumberFormat(true, 4));
                printItem.CheckDesc = txtSanadDesc.Text;
                printItem.CheckNo = i[_cls.Detail.DocNum.GridFieldName].ToString();
                printItem.Desc = txtDescription.Text;
                printItem.RowDesc = i[_cls.Detail.DetailXDesc.GridFieldName].ToString();
                printItem.PrintFrontCheck = rbFrontCheck.Checked;
                printItem.BackCheckWritting = txtEditBackCheckWritting.Text;
                printItem.NationalCode = txtPayTafsiliNationalCode.Text;

                printCheckEngin.PrintItems.Add(printItem);
            }

            // Preview reports failure by returning an exception rather than throwing it; null
            // means success.
            Exception preview = printCheckEngin.Preview(false);
            if (preview != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(preview.Message);
            }
        }

        /// <summary>
        /// Writes the header texts against the grid's current row, not against the selected rows
        /// that DoPrint prints.
        /// </summary>
        private void SaveData()
        {
            _clsTrhPrintChequeChage.CheckIssuanceDetailID.Value = gheckDetail.GetCurrentRow()[_cls.Detail.CheckIssuanceDetailID.GridFieldName];
            _clsTrhPrintChequeChage.FrontPersonDesc.Value = txtPayTafsiliDesc.Text;
            _clsTrhPrintChequeChage.Descriptions.Value = txtDescription.Text;
            _clsTrhPrintChequeChage.VoucherDesc.Value = txtSanadDesc.Text;
            _clsTrhPrintChequeChage.NationalCode.Value = txtPayTafsiliNationalCode.Text;

            // A zero result is treated as failure; _Changed then stays true, so closing the form
            // offers to save again.
            if (_clsTrhPrintChequeChage.MainInsert(FData.SessionId) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت اطلاعات", null);
                return;
            }

            _Changed = false;
        }

        protected override void OnPrintshortcut(object Sender)
        {
            DoPrint();
        }

        /// <summary>
        /// Only rbFrontCheck is wired to this handler; the back branch runs when rbFrontCheck's
        /// checked state changes while rbBackCheck is checked.
        /// </summary>
        private void rbFrontCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFrontCheck.Checked)
            {
                txtDescription.Enabled = true;
                txtPayTafsiliDesc.Enabled = true;
                txtSanadDesc.Enabled = true;
                txtEditBackCheckWritting.Enabled = false;
                txtPayTafsiliDesc.Focus();
            }
            else if (rbBackCheck.Checked)
            {
                txtDescription.Enabled = false;
                txtPayTafsiliDesc.Enabled = false;
                txtSanadDesc.Enabled = false;
                txtEditBackCheckWritting.Enabled = true;
                txtEditBackCheckWritting.Focus();
            }
        }

        /// <summary>
        /// Loads the last saved edits for the new current row; if none exist, the texts from the
        /// previous row stay in the boxes.
        /// </summary>
        private void gheckDetail_CurrentRowChanged(DataRow currentRow)
        {
            if (currentRow != null)
            {
                // The cast requires the detail id column to hold a non-null int.
                _clsTrhPrintChequeChage.ShowLastPrintChequeChage(FData.SessionId,(int)currentRow[_clsTrhPrintChequeChage.CheckIssuanceDetailID.GridFieldName]);
                if (_clsTrhPrintChequeChage.MainTable != null && _clsTrhPrintChequeChage.MainTable.Rows.Count>0)
                {
                    txtPayTafsiliDesc.Text = _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.FrontPersonDesc.GridFieldName] == System.DBNull.Value ? "" : _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.FrontPersonDesc.GridFieldName].ToString();
                    txtDescription.Text = _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.Descriptions.GridFieldName] == System.DBNull.Value ? "" : _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.Descriptions.GridFieldName].ToString();
                    txtSanadDesc.Text = _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.VoucherDesc.GridFieldName] == System.DBNull.Value ? "" : _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.VoucherDesc.GridFieldName].ToString();
                    txtPayTafsiliNationalCode.Text = _clsTrhPrintChequeChage.MainTable.Rows[0][_clsTrhPrintChequeChage.NationalCode.GridFieldName].ToStringDBNULL();

                    // Cleared for the same reason as in the constructor: the assignments above
                    // fire Changed.
                    _Changed = false;
                }
            }
        }

        private void Changed(object sender, EventArgs e)
        {
            _Changed = true;
        }

        /// <summary>
        /// Offers to save unsaved front-side edits; the close goes ahead whatever the answer, and
        /// also goes ahead when the save fails, because e.Cancel is never set.
        /// </summary>
        private void frmTrhPrintCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Changed && FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا تغییرات ذخیره شود؟"))
            {
                SaveData();
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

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
            this.gheckDetail = new CustomControls.CustomGrid();
            this.PanelTop = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelInnerContainer2 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rbFrontCheck = new CustomControls.CustomRadioButton();
            this.rbBackCheck = new CustomControls.CustomRadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtEditBackCheckWritting = new CustomControls.CustomEdit();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtPayTafsiliNationalCode = new CustomControls.CustomEdit();
            this.txtSanadDesc = new CustomControls.CustomEdit();
            this.txtPayTafsiliDesc = new CustomControls.CustomEdit();
            this.txtDescription = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            this.uiPanelInnerContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // PanelTop
            // 
            this.PanelTop.Id = new System.Guid("ff518070-0593-443a-bee3-aec53ed449d2");
            this.PanelManagerMain.Panels.Add(this.PanelTop);
            // 
            // PanelManagerMain.BeginPanelInfo
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ff518070-0593-443a-bee3-aec53ed449d2"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(576, 308), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("33fd6bd7-4339-41af-8972-a09b74ac38f5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // gheckDetail
            // 
            this.gheckDetail.CustomCultureInfo = null;
            this.gheckDetail.DataSource = null;
            this.gheckDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gheckDetail.DoFilterWithCurrentRowChange = false;
            this.gheckDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gheckDetail.FuncMiladyToShamsi = null;
            this.gheckDetail.FuncShamsiToMiladi = null;
            this.gheckDetail.GetDate = null;
            this.gheckDetail.GetTime = null;
            this.gheckDetail.GridBackColor = System.Drawing.SystemColors.Window;
            this.gheckDetail.ImageList = null;
            this.gheckDetail.janusSuperTip = null;
            this.gheckDetail.KeyFieldName = null;
            this.gheckDetail.Location = new System.Drawing.Point(0, 308);
            this.gheckDetail.MustSaveColumn = false;
            this.gheckDetail.MustSaveSort = true;
            this.gheckDetail.Name = "gheckDetail";
            this.gheckDetail.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Customize;
            this.gheckDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gheckDetail.ShowAddButton = false;
            this.gheckDetail.ShowCancelButton = false;
            this.gheckDetail.ShowChartButton = false;
            this.gheckDetail.ShowColumnHeader = true;
            this.gheckDetail.ShowColumnSettingButton = true;
            this.gheckDetail.ShowConfirmButton = false;
            this.gheckDetail.ShowFilterButton = true;
            this.gheckDetail.ShowFilterEditor = false;
            this.gheckDetail.ShowGroupButton = true;
            this.gheckDetail.ShowPrintButton = true;
            this.gheckDetail.ShowRefreshButton = false;
            this.gheckDetail.ShowSaveButton = false;
            this.gheckDetail.ShowSearchPanel = true;
            this.gheckDetail.ShowSelectorButton = true;
            this.gheckDetail.ShowSumPanel = false;
            this.gheckDetail.ShowToolTip = true;
            this.gheckDetail.ShowTotalRow = false;
            this.gheckDetail.ShowUsageButton = true;
            this.gheckDetail.ShowViewButton = true;
            this.gheckDetail.Size = new System.Drawing.Size(576, 218);
            this.gheckDetail.TabIndex = 4;
            this.gheckDetail.TagSaveColumn = "";
            this.gheckDetail.VisualFilter = null;
            this.gheckDetail.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.gheckDetail_CurrentRowChanged);
            this.gheckDetail.CrystalButtonClick += new CustomGrid.onCrystalButtonClick(gheckDetail_CrystalButtonClick);
            // 
            // PanelTop
            // 
            this.PanelTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelTop.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.PanelTop.InnerContainer = this.uiPanelInnerContainer2;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(576, 308);
            this.PanelTop.TabIndex = 4;
            this.PanelTop.Text = "نحوه چاپ";
            // 
            // uiPanelInnerContainer2
            // 
            this.uiPanelInnerContainer2.Controls.Add(this.rbFrontCheck);
            this.uiPanelInnerContainer2.Controls.Add(this.rbBackCheck);
            this.uiPanelInnerContainer2.Controls.Add(this.uiGroupBox4);
            this.uiPanelInnerContainer2.Controls.Add(this.uiGroupBox2);
            this.uiPanelInnerContainer2.Location = new System.Drawing.Point(1, 1);
            this.uiPanelInnerContainer2.Name = "uiPanelInnerContainer2";
            this.uiPanelInnerContainer2.Size = new System.Drawing.Size(574, 302);
            this.uiPanelInnerContainer2.TabIndex = 0;
            // 
            // rbFrontCheck
            // 
            this.rbFrontCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFrontCheck.AutoSize = true;
            this.rbFrontCheck.BackColor = System.Drawing.Color.Transparent;
            this.rbFrontCheck.Checked = true;
            this.rbFrontCheck.Location = new System.Drawing.Point(482, 2);
            this.rbFrontCheck.Name = "rbFrontCheck";
            this.rbFrontCheck.Size = new System.Drawing.Size(83, 18);
            this.rbFrontCheck.TabIndex = 7;
            this.rbFrontCheck.TabStop = true;
            this.rbFrontCheck.Text = "چاپ وجه رو چک";
            this.rbFrontCheck.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.rbFrontCheck.CheckedChanged += new System.EventHandler(this.rbFrontCheck_CheckedChanged);
            // 
            // rbBackCheck
            // 
            this.rbBackCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBackCheck.AutoSize = true;
            this.rbBackCheck.BackColor = System.Drawing.Color.Transparent;
            this.rbBackCheck.Location = new System.Drawing.Point(476, 222);
            this.rbBackCheck.Name = "rbBackCheck";
            this.rbBackCheck.Size = new System.Drawing.Size(89, 18);
            this.rbBackCheck.TabIndex = 8;
            this.rbBackCheck.Text = "چاپ پشت چک";
            this.rbBackCheck.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.txtEditBackCheckWritting);
            this.uiGroupBox4.Location = new System.Drawing.Point(6, 240);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(562, 58);
            this.uiGroupBox4.TabIndex = 6;
            // 
            // txtEditBackCheckWritting
            // 
            this.txtEditBackCheckWritting.AllowNegative = false;
            this.txtEditBackCheckWritting.AllowNewline = true;
            this.txtEditBackCheckWritting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEditBackCheckWritting.CanShowBigTextEdit = true;
            this.txtEditBackCheckWritting.CanShowCalculate = false;
            this.txtEditBackCheckWritting.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEditBackCheckWritting.Enabled = false;
            this.txtEditBackCheckWritting.FloatCount = 4;
            this.txtEditBackCheckWritting.Formul = "";
            this.txtEditBackCheckWritting.IsCurency = false;
            this.txtEditBackCheckWritting.LabelPosition = CustomControls.Common.eLabelPosition.AboveText;
            this.txtEditBackCheckWritting.LabelText = "شرح پشت چک";
            this.txtEditBackCheckWritting.LabelVisable = true;
            this.txtEditBackCheckWritting.Location = new System.Drawing.Point(8, 11);
            this.txtEditBackCheckWritting.Multiline = true;
            this.txtEditBackCheckWritting.Name = "txtEditBackCheckWritting";
            this.txtEditBackCheckWritting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditBackCheckWritting.Size = new System.Drawing.Size(483, 42);
            this.txtEditBackCheckWritting.TabIndex = 0;
            this.txtEditBackCheckWritting.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtEditBackCheckWritting.Value = "";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.txtPayTafsiliNationalCode);
            this.uiGroupBox2.Controls.Add(this.txtSanadDesc);
            this.uiGroupBox2.Controls.Add(this.txtPayTafsiliDesc);
            this.uiGroupBox2.Controls.Add(this.txtDescription);
            this.uiGroupBox2.Location = new System.Drawing.Point(6, 14);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(562, 206);
            this.uiGroupBox2.TabIndex = 4;
            // 
            // txtPayTafsiliNationalCode
            // 
            this.txtPayTafsiliNationalCode.AllowNegative = false;
            this.txtPayTafsiliNationalCode.AllowNewline = true;
            this.txtPayTafsiliNationalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayTafsiliNationalCode.CanShowBigTextEdit = true;
            this.txtPayTafsiliNationalCode.CanShowCalculate = true;
            this.txtPayTafsiliNationalCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPayTafsiliNationalCode.FloatCount = 4;
            this.txtPayTafsiliNationalCode.Formul = "";
            this.txtPayTafsiliNationalCode.IsCurency = false;
            this.txtPayTafsiliNationalCode.LabelPosition = CustomControls.Common.eLabelPosition.AboveText;
            this.txtPayTafsiliNationalCode.LabelText = "کد ملی  طرف حساب";
            this.txtPayTafsiliNationalCode.LabelVisable = true;
            this.txtPayTafsiliNationalCode.Location = new System.Drawing.Point(8, 69);
            this.txtPayTafsiliNationalCode.Multiline = true;
            this.txtPayTafsiliNationalCode.Name = "txtPayTafsiliNationalCode";
            this.txtPayTafsiliNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayTafsiliNationalCode.Size = new System.Drawing.Size(472, 24);
            this.txtPayTafsiliNationalCode.TabIndex = 4;
            this.txtPayTafsiliNationalCode.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtPayTafsiliNationalCode.Value = "";
            this.txtPayTafsiliNationalCode.TextChanged += new System.EventHandler(this.Changed);
            // 
            // txtSanadDesc
            // 
            this.txtSanadDesc.AllowNegative = false;
            this.txtSanadDesc.AllowNewline = true;
            this.txtSanadDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSanadDesc.CanShowBigTextEdit = true;
            this.txtSanadDesc.CanShowCalculate = false;
            this.txtSanadDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSanadDesc.FloatCount = 4;
            this.txtSanadDesc.Formul = "";
            this.txtSanadDesc.IsCurency = false;
            this.txtSanadDesc.LabelPosition = CustomControls.Common.eLabelPosition.AboveText;
            this.txtSanadDesc.LabelText = "شرح سند";
            this.txtSanadDesc.LabelVisable = true;
            this.txtSanadDesc.Location = new System.Drawing.Point(8, 150);
            this.txtSanadDesc.Multiline = true;
            this.txtSanadDesc.Name = "txtSanadDesc";
            this.txtSanadDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSanadDesc.Size = new System.Drawing.Size(472, 52);
            this.txtSanadDesc.TabIndex = 3;
            this.txtSanadDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtSanadDesc.Value = "";
            this.txtSanadDesc.TextChanged += new System.EventHandler(this.Changed);
            // 
            // txtPayTafsiliDesc
            // 
            this.txtPayTafsiliDesc.AllowNegative = false;
            this.txtPayTafsiliDesc.AllowNewline = true;
            this.txtPayTafsiliDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayTafsiliDesc.CanShowBigTextEdit = true;
            this.txtPayTafsiliDesc.CanShowCalculate = false;
            this.txtPayTafsiliDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPayTafsiliDesc.FloatCount = 4;
            this.txtPayTafsiliDesc.Formul = "";
            this.txtPayTafsiliDesc.IsCurency = false;
            this.txtPayTafsiliDesc.LabelPosition = CustomControls.Common.eLabelPosition.AboveText;
            this.txtPayTafsiliDesc.LabelText = "در وجه";
            this.txtPayTafsiliDesc.LabelVisable = true;
            this.txtPayTafsiliDesc.Location = new System.Drawing.Point(8, 11);
            this.txtPayTafsiliDesc.Multiline = true;
            this.txtPayTafsiliDesc.Name = "txtPayTafsiliDesc";
            this.txtPayTafsiliDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayTafsiliDesc.Size = new System.Drawing.Size(472, 55);
            this.txtPayTafsiliDesc.TabIndex = 0;
            this.txtPayTafsiliDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPayTafsiliDesc.Value = "";
            this.txtPayTafsiliDesc.TextChanged += new System.EventHandler(this.Changed);
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNegative = false;
            this.txtDescription.AllowNewline = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CanShowBigTextEdit = true;
            this.txtDescription.CanShowCalculate = false;
            this.txtDescription.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtDescription.FloatCount = 4;
            this.txtDescription.Formul = "";
            this.txtDescription.IsCurency = false;
            this.txtDescription.LabelPosition = CustomControls.Common.eLabelPosition.AboveText;
            this.txtDescription.LabelText = "شرح چک";
            this.txtDescription.LabelVisable = true;
            this.txtDescription.Location = new System.Drawing.Point(8, 95);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(472, 52);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtDescription.Value = "";
            this.txtDescription.TextChanged += new System.EventHandler(this.Changed);
            // 
            // frmTrhPrintCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 526);
            this.Controls.Add(this.gheckDetail);
            this.Controls.Add(this.PanelTop);
            this.Name = "frmTrhPrintCheck";
            this.Text = "چاپ چک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrhPrintCheck_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.uiPanelInnerContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private CustomControls.CustomGrid gheckDetail;
        private Janus.Windows.UI.Dock.UIPanel PanelTop;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelInnerContainer2;
        private CustomControls.CustomEdit txtSanadDesc;
        private CustomControls.CustomEdit txtEditBackCheckWritting;
        private CustomControls.CustomEdit txtDescription;
        private CustomControls.CustomRadioButton rbBackCheck;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private CustomControls.CustomEdit txtPayTafsiliDesc;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private CustomControls.CustomRadioButton rbFrontCheck;
        private CustomControls.CustomEdit txtPayTafsiliNationalCode;
    }
}
