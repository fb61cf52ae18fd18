/*
 * Lets a caller set a purchase price and four extra costs, show the form for editing, and read the
 * edited values back from the same properties afterwards. The load handler copies each property
 * into its editor, and the closing handler parses each editor back into its property, so the
 * properties carry data both in and out. Escape closes the form through that same closing path.
 * All controls, their layout and the three event handlers are wired up in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using DataApp;using Types;

namespace AstF
{
    /// <summary>
    /// فرم ورود قیمت خرید و هزینه های جانبی
    /// </summary>
    public class frmAssetCosts : BaseF2.frmBase
    {
        /// <summary>
        /// Set these before showing the form; they are read once on load and overwritten on close.
        /// </summary>
        private decimal _buyPrice;
        /// <summary>
        /// قیمت خرید
        /// </summary>
        public decimal BuyPrice { get => _buyPrice; set => _buyPrice = value; }

        private decimal _transerCost;
        /// <summary>
        /// هزینه حمل
        /// </summary>
        public decimal TranserCost { get => _transerCost; set => _transerCost = value; }

        private decimal _insuranceCost;
        /// <summary>
        /// هزینه بیمه
        /// </summary>
        public decimal InsuranceCost { get => _insuranceCost; set => _insuranceCost = value; }

        private decimal _installCost;
        /// <summary>
        /// هزینه نصب
        /// </summary>
        public decimal InstallCost { get => _installCost; set => _installCost = value; }
        private decimal _otherCost;

        /// <summary>
        /// هزینه های دیگر
        /// </summary>
        public decimal OtherCost { get => _otherCost; set => _otherCost = value; }

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        /// <summary>
        /// The five editors are stacked top to bottom at 24-pixel steps: buy price, transfer,
        /// insurance, installation, others. Their tab order (7 to 11) follows the same order.
        /// </summary>
        private CustomControls.CustomEdit edtOthers;
        private CustomControls.CustomEdit edtInstallation;
        private CustomControls.CustomEdit edtInsurance;
        private CustomControls.CustomEdit edtTranserCost;
        private CustomControls.CustomEdit edtBuyPrice;

        public frmAssetCosts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes AData to the base form's constructor before building the controls. The
        /// parameterless constructor builds the same controls without it.
        /// </summary>
        public frmAssetCosts(TData AData) : base(AData)
        {
            InitializeComponent();
        }

        /// <summary>
        /// در زمان بستن فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void frmAssetCosts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Escape and the window's close button, so whatever is
            // in the boxes is always written back; there is no cancel path that keeps the caller's
            // values.
            decimal mNum;
            // TryParse result is ignored: on empty or unparseable text, or a value beyond decimal
            // range, mNum is set to 0, so the property becomes 0 rather than keeping its old
            // value.
            decimal.TryParse(edtBuyPrice.Text, out mNum);
            BuyPrice = mNum;

            // Convert.ToString on load and decimal.TryParse here both use the current culture, so
            // shown text parses back to the same value. For example, under en-US "1,250.5" parses
            // to 1250.5 because thousands separators are accepted.
            decimal.TryParse(edtTranserCost.Text,out mNum);
            TranserCost = mNum;

            decimal.TryParse(edtInsurance.Text,out mNum);
            InsuranceCost = mNum;

            decimal.TryParse(edtInstallation.Text,out mNum);
            InstallCost = mNum;

            decimal.TryParse(edtOthers.Text,out mNum);
            OtherCost = mNum;
        }

        /// <summary>
        /// در زمان باز شدن فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void frmAssetCosts_Load(object sender, EventArgs e)
        {
            // A zero value opens as an empty box, and an empty box parses back to 0 on close, so
            // zero round-trips. Only the exact text "0" is blanked: a value like 0.00 converts to
            // "0.00" and is shown as is.
            edtBuyPrice.Text = Convert.ToString(BuyPrice) == "0" ? "" : Convert.ToString(BuyPrice);
            // Each box follows the same blank-for-zero rule as the buy price line above.
            edtTranserCost.Text = Convert.ToString(TranserCost) == "0" ? "" : Convert.ToString(TranserCost);
            edtInsurance.Text = Convert.ToString(InsuranceCost) == "0" ? "" : Convert.ToString(InsuranceCost);
            edtInstallation.Text = Convert.ToString(InstallCost) == "0" ? "" : Convert.ToString(InstallCost);
            edtOthers.Text = Convert.ToString(OtherCost) == "0" ? "" : Convert.ToString(OtherCost);
        }

        /// <summary>
        /// فشردن کلید در فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void frmAssetCosts_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only closes the form; saving still happens in the closing handler. This fires
            // only if the form receives key events before the focused editor.
            if (e.KeyCode == Keys.Escape)
            {
                // Close raises FormClosing, which copies the edited text back into the properties
                // before the form goes away.
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists. The base form
        /// always gets its own Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a single captionless dock panel filling the 221x123 client area and puts the
        /// editors in its inner container. The panel's Id and both panel-info entries use the same
        /// GUID, so they must stay equal. The Load, FormClosing and KeyDown handlers are attached
        /// only here, so renaming a handler means updating this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.edtOthers = new CustomControls.CustomEdit();
            this.edtInstallation = new CustomControls.CustomEdit();
            this.edtInsurance = new CustomControls.CustomEdit();
            this.edtTranserCost = new CustomControls.CustomEdit();
            this.edtBuyPrice = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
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
            this.uiPanel0.Id = new System.Guid("3f2a9c1e-7b4d-4e8a-9c61-2d5b8e0f4a17");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a9c1e-7b4d-4e8a-9c61-2d5b8e0f4a17"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(221, 123), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a9c1e-7b4d-4e8a-9c61-2d5b8e0f4a17"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(221, 123);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.edtOthers);
            this.uiPanel0Container.Controls.Add(this.edtInstallation);
            this.uiPanel0Container.Controls.Add(this.edtInsurance);
            this.uiPanel0Container.Controls.Add(this.edtTranserCost);
            this.uiPanel0Container.Controls.Add(this.edtBuyPrice);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(219, 121);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // edtOthers
            // 
            this.edtOthers.AllowNegative = false;
            this.edtOthers.AllowNewline = true;
            this.edtOthers.CanShowBigTextEdit = true;
            this.edtOthers.CanShowCalculate = false;
            this.edtOthers.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtOthers.FloatCount = 4;
            this.edtOthers.IsCurency = true;
            this.edtOthers.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtOthers.LabelText = "هزینه های دیگر";
            this.edtOthers.LabelVisable = true;
            this.edtOthers.Location = new System.Drawing.Point(33, 98);
            this.edtOthers.Name = "edtOthers";
            this.edtOthers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtOthers.Size = new System.Drawing.Size(85, 21);
            this.edtOthers.TabIndex = 11;
            this.edtOthers.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtOthers.Value = "";
            // 
            // edtInstallation
            // 
            this.edtInstallation.AllowNegative = false;
            this.edtInstallation.AllowNewline = true;
            this.edtInstallation.CanShowBigTextEdit = true;
            this.edtInstallation.CanShowCalculate = false;
            this.edtInstallation.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtInstallation.FloatCount = 4;
            this.edtInstallation.IsCurency = true;
            this.edtInstallation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtInstallation.LabelText = "هزینه نصب";
            this.edtInstallation.LabelVisable = true;
            this.edtInstallation.Location = new System.Drawing.Point(33, 74);
            this.edtInstallation.Name = "edtInstallation";
            this.edtInstallation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtInstallation.Size = new System.Drawing.Size(85, 21);
            this.edtInstallation.TabIndex = 10;
            this.edtInstallation.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtInstallation.Value = "";
            // 
            // edtInsurance
            // 
            this.edtInsurance.AllowNegative = false;
            this.edtInsurance.AllowNewline = true;
            this.edtInsurance.CanShowBigTextEdit = true;
            this.edtInsurance.CanShowCalculate = false;
            this.edtInsurance.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtInsurance.FloatCount = 4;
            this.edtInsurance.IsCurency = true;
            this.edtInsurance.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtInsurance.LabelText = "هزینه بیمه";
            this.edtInsurance.LabelVisable = true;
            this.edtInsurance.Location = new System.Drawing.Point(33, 50);
            this.edtInsurance.Name = "edtInsurance";
            this.edtInsurance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtInsurance.Size = new System.Drawing.Size(85, 21);
            this.edtInsurance.TabIndex = 9;
            this.edtInsurance.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtInsurance.Value = "";
            // 
            // edtTranserCost
            // 
            this.edtTranserCost.AllowNegative = false;
            this.edtTranserCost.AllowNewline = true;
            this.edtTranserCost.CanShowBigTextEdit = true;
            this.edtTranserCost.CanShowCalculate = false;
            this.edtTranserCost.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtTranserCost.FloatCount = 4;
            this.edtTranserCost.IsCurency = true;
            this.edtTranserCost.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtTranserCost.LabelText = "هزینه حمل";
            this.edtTranserCost.LabelVisable = true;
            this.edtTranserCost.Location = new System.Drawing.Point(33, 26);
            this.edtTranserCost.Name = "edtTranserCost";
            this.edtTranserCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtTranserCost.Size = new System.Drawing.Size(85, 21);
            this.edtTranserCost.TabIndex = 8;
            this.edtTranserCost.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtTranserCost.Value = "";
            // 
            // edtBuyPrice
            // 
            this.edtBuyPrice.AllowNegative = false;
            this.edtBuyPrice.AllowNewline = true;
            this.edtBuyPrice.CanShowBigTextEdit = true;
            this.edtBuyPrice.CanShowCalculate = false;
            this.edtBuyPrice.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edtBuyPrice.FloatCount = 4;
            this.edtBuyPrice.IsCurency = true;
            this.edtBuyPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtBuyPrice.LabelText = "قیمت خرید";
            this.edtBuyPrice.LabelVisable = true;
            this.edtBuyPrice.Location = new System.Drawing.Point(33, 2);
            this.edtBuyPrice.Name = "edtBuyPrice";
            this.edtBuyPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtBuyPrice.Size = new System.Drawing.Size(85, 21);
            this.edtBuyPrice.TabIndex = 7;
            this.edtBuyPrice.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtBuyPrice.Value = "";
            // 
            // frmAssetCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(221, 123);
            this.Controls.Add(this.uiPanel0);
            this.MaximizeBox = false;
            this.Name = "frmAssetCosts";
            this.Text = "قیمت خرید و هزینه های جانبی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAssetCosts_FormClosing);
            this.Load += new System.EventHandler(this.frmAssetCosts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAssetCosts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
