/*
 * Lets the user supply a mapped value either as typed text or as a field name with query text, and
 * reports the choice through public fields. The radio handler switches which text boxes are
 * enabled. The OK handler checks the chosen mode's boxes, writes SelectType and that mode's
 * fields, and closes the dialog. The caller reads those fields once the dialog has closed.
 */
using System;
using System.Windows.Forms;

using BaseF2;

using HH4UsvGAGdundYCxuu;

using DataApp;

namespace Main
{
    /// <summary>
    /// Dialog that records how a mapped value is supplied; the caller reads SelectType and the
    /// public fields after it closes.
    /// </summary>
    public class frmAutoVoucherMapValue : frmBase
    {

        /// <summary>
        /// SelectType holds one of these values. btnOk_Click writes Manual or Query, and the TData
        /// constructor writes NoSelect.
        /// </summary>
        public enum eSelectType
        {
            NoSelect,
            Manual,
            Query,
            Field
        }

        #region Declaration

        public eSelectType SelectType = eSelectType.Manual;
        /// <summary>
        /// These start empty. A successful OK fills Manualvalue in Manual mode, and fills
        /// SelectField and Query together in Query mode.
        /// </summary>
        public string Manualvalue = "";
        public string SelectField = "";
        public string Query = "";

        #endregion

        #region SystemCreator


        public frmAutoVoucherMapValue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AData is passed to the base constructor. btnOk_Click shows its validation messages
        /// through FData.MiddleLayer.
        /// </summary>
        public frmAutoVoucherMapValue(TData AData) : base(AData)
        {
            InitializeComponent();
            // Starts as NoSelect, so closing the dialog without OK leaves NoSelect rather than the
            // Manual default of the parameterless constructor.
            SelectType = eSelectType.NoSelect;
        }

        #endregion

        #region FormEvents
        /// <summary>
        /// Only rdoManual is wired, which is enough because unchecking it fires this handler when
        /// rdoQuery becomes checked.
        /// </summary>
        private void rdoManual_CheckedChanged(object sender, EventArgs e)
        {
            // For example, clicking rdoQuery unchecks rdoManual, so the manual box is disabled and
            // the field and query boxes are enabled. Until the first choice all three boxes stay
            // enabled, because this handler has not yet run.
            txtManualValue.Enabled = rdoManual.Checked;
            txtSelectField.Enabled = !rdoManual.Checked;
            txtQuery.Enabled = !rdoManual.Checked;
        }

        /// <summary>
        /// Each failed check shows a message and returns without closing, so the dialog stays open
        /// with what the user typed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Neither radio button is checked at first, so OK is refused until a choice is made.
            if (!rdoManual.Checked && !rdoQuery.Checked)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6048));
                return;
            }
            if (rdoManual.Checked)
            {
                // Whitespace-only text passes this check; only an exactly empty string is
                // rejected.
                if (txtManualValue.Text == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6096));
                    return;
                }
                SelectType = eSelectType.Manual;
                Manualvalue = txtManualValue.Text;
                // Only the fields for the chosen mode are written; the other mode's fields keep
                // their prior values.
                Close();
            }
            else
            {
                // The earlier guard means this branch is reached only when rdoQuery is checked.
                if (rdoQuery.Checked)
                {
                    // Field name is checked before the query, so with both empty only the field
                    // message shows.
                    if (txtSelectField.Text == "")
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6150));
                        return;
                    }
                    if (txtQuery.Text == "")
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6204));
                        return;
                    }
                    // All three values are set before Close, so the caller sees a consistent Query
                    // result.
                    SelectType = eSelectType.Query;
                    SelectField = txtSelectField.Text;
                    Query = txtQuery.Text;
                    Close();
                }
            }
        }

        #endregion

        #region WindowsFormDesigner generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds the docked panel that hosts every control and wires btnOk.Click and
        /// rdoManual.CheckedChanged. Both constructors call it before touching SelectType.
        /// </summary>
        private void InitializeComponent()
        {
            uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            btnOk = new Janus.Windows.EditControls.UIButton();
            lblQuery = new Label();
            lblField = new Label();
            txtSelectField = new TextBox();
            txtQuery = new TextBox();
            txtManualValue = new TextBox();
            rdoQuery = new RadioButton();
            rdoManual = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiPanelMain).BeginInit();
            uiPanelMain.SuspendLayout();
            uiPanelMainContainer.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            uiPanelMain.Id = new System.Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6250));
            PanelManagerMain.Panels.Add(uiPanelMain);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6326)), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(438, 224), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6402)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Office2007SidePane;
            uiPanelMain.InnerContainer = uiPanelMainContainer;
            uiPanelMain.Location = new System.Drawing.Point(0, 0);
            uiPanelMain.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6478);
            uiPanelMain.Size = new System.Drawing.Size(438, 224);
            uiPanelMain.TabIndex = 4;
            uiPanelMain.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6498);
            // 
            // uiPanelMainContainer
            // 
            uiPanelMainContainer.Controls.Add(btnOk);
            uiPanelMainContainer.Controls.Add(lblQuery);
            uiPanelMainContainer.Controls.Add(lblField);
            uiPanelMainContainer.Controls.Add(txtSelectField);
            uiPanelMainContainer.Controls.Add(txtQuery);
            uiPanelMainContainer.Controls.Add(txtManualValue);
            uiPanelMainContainer.Controls.Add(rdoQuery);
            uiPanelMainContainer.Controls.Add(rdoManual);
            uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            uiPanelMainContainer.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6516);
            uiPanelMainContainer.Size = new System.Drawing.Size(436, 222);
            uiPanelMainContainer.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(344, 158);
            btnOk.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6554);
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 7;
            btnOk.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6576);
            btnOk.Click += btnOk_Click;
            // 
            // lblQuery
            // 
            lblQuery.AutoSize = true;
            lblQuery.BackColor = System.Drawing.Color.Transparent;
            lblQuery.Location = new System.Drawing.Point(307, 89);
            lblQuery.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6590);
            lblQuery.Size = new System.Drawing.Size(35, 13);
            lblQuery.TabIndex = 6;
            lblQuery.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6606);
            // 
            // lblField
            // 
            lblField.AutoSize = true;
            lblField.BackColor = System.Drawing.Color.Transparent;
            lblField.Location = new System.Drawing.Point(191, 63);
            lblField.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6620);
            lblField.Size = new System.Drawing.Size(29, 13);
            lblField.TabIndex = 5;
            lblField.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6636);
            // 
            // txtSelectField
            // 
            txtSelectField.Location = new System.Drawing.Point(11, 59);
            txtSelectField.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6650);
            txtSelectField.RightToLeft = RightToLeft.No;
            txtSelectField.Size = new System.Drawing.Size(174, 21);
            txtSelectField.TabIndex = 4;
            // 
            // txtQuery
            // 
            txtQuery.Location = new System.Drawing.Point(11, 86);
            txtQuery.Multiline = true;
            txtQuery.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6682);
            txtQuery.RightToLeft = RightToLeft.No;
            txtQuery.ScrollBars = ScrollBars.Both;
            txtQuery.Size = new System.Drawing.Size(290, 101);
            txtQuery.TabIndex = 3;
            // 
            // txtManualValue
            // 
            txtManualValue.Location = new System.Drawing.Point(11, 20);
            txtManualValue.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6702);
            txtManualValue.RightToLeft = RightToLeft.No;
            txtManualValue.Size = new System.Drawing.Size(314, 21);
            txtManualValue.TabIndex = 2;
            // 
            // rdoQuery
            // 
            rdoQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rdoQuery.AutoSize = true;
            rdoQuery.BackColor = System.Drawing.Color.Transparent;
            rdoQuery.Location = new System.Drawing.Point(296, 59);
            rdoQuery.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6734);
            rdoQuery.Size = new System.Drawing.Size(111, 17);
            rdoQuery.TabIndex = 1;
            rdoQuery.TabStop = true;
            rdoQuery.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6752);
            rdoQuery.UseVisualStyleBackColor = false;
            // 
            // rdoManual
            // 
            rdoManual.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rdoManual.AutoSize = true;
            rdoManual.BackColor = System.Drawing.Color.Transparent;
            rdoManual.Location = new System.Drawing.Point(332, 20);
            rdoManual.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6796);
            rdoManual.Size = new System.Drawing.Size(75, 17);
            rdoManual.TabIndex = 0;
            rdoManual.TabStop = true;
            rdoManual.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6816);
            rdoManual.UseVisualStyleBackColor = false;
            rdoManual.CheckedChanged += rdoManual_CheckedChanged;
            // 
            // frmAutoVoucherMapValue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            ClientSize = new System.Drawing.Size(438, 224);
            Controls.Add(uiPanelMain);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6842);
            ShowInTaskbar = false;
            Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(6890);
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiPanelMain).EndInit();
            uiPanelMain.ResumeLayout(false);
            uiPanelMainContainer.ResumeLayout(false);
            uiPanelMainContainer.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// components is disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Label lblField;
        private TextBox txtSelectField;
        private TextBox txtQuery;
        private TextBox txtManualValue;
        private RadioButton rdoQuery;
        private RadioButton rdoManual;
        private Label lblQuery;
        private Janus.Windows.EditControls.UIButton btnOk;
        #endregion
    }
}
