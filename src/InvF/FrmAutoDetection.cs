/*
 * Appends numbered copies of one row to the DataTable bound to a grid. The constructor stores the
 * grid and the source row index and shows that row's DetailTitle. In btnOk_Click, the copy count
 * and a starting number are parsed: the starting number is the whole title or, in partial mode, a
 * slice of it. It then adds that many rows carrying successive numbers in DetailTitle, refreshes
 * the grid and closes with OK. chkPartial_CheckedChanged enables the slice fields only while
 * partial mode is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using CustomControls;

namespace InvF
{
    public class FrmAutoDetection : frmBase
    {
        /// <summary>
        /// Grid whose bound DataTable receives the new rows; set by the data constructor and read
        /// when OK is pressed.
        /// </summary>
        protected StringGridEX _StringGrid;
        /// <summary>
        /// Zero-based index into the bound table of the row every copy is taken from.
        /// </summary>
        protected Int32 _StartRow;
        private Int32 _FormId;
        private Int32 _DetTableId;
        private IContainer components;

        private Janus.Windows.UI.Dock.UIPanel uiPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelContainer;
        private Janus.Windows.EditControls.UIButton btnOk;
        private CustomEdit txtCount;
        private Janus.Windows.EditControls.UICheckBox chkPartial;
        private CustomEdit txtCharCount;
        private CustomEdit txtText;
        private CustomEdit txtStartChar;

        /// <summary>
        /// Builds the controls only; the grid and source row are supplied by the other constructor.
        /// </summary>
        public FrmAutoDetection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// StartRow is the source line. Each copy duplicates its listed columns and renumbers only
        /// DetailTitle.
        /// </summary>
        public FrmAutoDetection(TData AData, StringGridEX sg, Int32 StartRow, Int32 FormId, Int32 DetTableId)
            : base(AData)
        {
            InitializeComponent();
            _StringGrid = sg;
            _StartRow = StartRow;
            _FormId = FormId;
            _DetTableId = DetTableId;
            // The grid's DataSource must be a DataTable with a DetailTitle column, and StartRow
            // must index an existing row.
            txtText.Text = (sg.stringGrid.DataSource as DataTable).Rows[_StartRow]["DetailTitle"].ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Number of copies to add.
            Int32 i;

            try
            {
                // An empty or non-integer count shows a message and returns before the table is
                // touched.
                i = Convert.ToInt32(txtCount.Text);
            }
            catch
            {
                MessageCenter.ShowMessage("Error ...", false);
                return;
            }

            // Base number; the copies count upward from it.
            Int64 l;

            try
            {
                // Whole-title mode needs the entire title to parse as a number.
                if (!chkPartial.Checked)
                {
                    l = Convert.ToInt64(txtText.Text);
                }
                else
                {
                    // In partial mode the chosen slice must fit an Int32, even though the
                    // whole-title mode accepts an Int64.
                    l = Convert.ToInt32(txtText.Text.Substring(Convert.ToInt32(txtStartChar.Text) - 1, Convert.ToInt32(txtCharCount.Text)));
                }
            }
            catch
            {
                // A parse failure or an out-of-range Substring in partial mode lands here, and
                // nothing is added.
                if (!chkPartial.Checked)
                {
                    MessageCenter.ShowMessage("Error .. 111", false);
                }
                else
                {
                    MessageCenter.ShowMessage("Error .. ppp", false);
                }
                return;
            }

            // Both stay empty in whole-title mode, so the padding width becomes the full title
            // length.
            String NoName = "";
            String EndName = "";
            DataTable dt;

            if (chkPartial.Checked)
            {
                // These substrings are outside the try, but the same start and count already
                // passed the Substring on line 75, so they stay in range. A start of 1 gives an
                // empty prefix.
                NoName = txtText.Text.Substring(0, Convert.ToInt32(txtStartChar.Text) - 1);
                Int32 EndIndex = Convert.ToInt32(txtStartChar.Text) - 1 + Convert.ToInt32(txtCharCount.Text);
                // With title "AB0012XY", start 3 and count 4: the prefix is "AB", EndIndex is 6,
                // and EnCount is 8 - 7 + 1 = 2, so the suffix is "XY".
                Int32 EnCount = txtText.Text.Length - (Convert.ToInt32(txtStartChar.Text) + Convert.ToInt32(txtCharCount.Text)) + 1;
                // EnCount equals Length minus EndIndex, so the suffix always runs to the end of
                // the title.
                EndName = txtText.Text.Substring(EndIndex, EnCount);
            }

            dt = _StringGrid.stringGrid.DataSource as DataTable;
            // A count of zero or less adds no rows, but the dialog still closes with OK.
            for (Int32 CounterX = 0; CounterX < i; CounterX++)
            {
                // NewRow takes the table's schema, and every column copied below must exist in it
                // or the indexer throws.
                System.Data.DataRow dr = dt.NewRow();
                dr["Header"] = dt.Rows[_StartRow]["Header"];
                dr["Fid"] = dt.Rows[_StartRow]["Fid"];
                dr["UnitQty"] = dt.Rows[_StartRow]["UnitQty"];
                dr["Qty1"] = dt.Rows[_StartRow]["Qty1"];
                dr["Qty2"] = dt.Rows[_StartRow]["Qty2"];
                dr["Qty3"] = dt.Rows[_StartRow]["Qty3"];
                dr["Price"] = dt.Rows[_StartRow]["Price"];
                dr["ItemPrice"] = dt.Rows[_StartRow]["ItemPrice"];
                dr["CurrentPrice"] = dt.Rows[_StartRow]["CurrentPrice"];
                dr["ItemTax"] = dt.Rows[_StartRow]["ItemTax"];
                dr["TAddedValue"] = dt.Rows[_StartRow]["TAddedValue"];
                dr["TDiscountPercentage"] = dt.Rows[_StartRow]["TDiscountPercentage"];
                dr["TDiscountValue"] = dt.Rows[_StartRow]["TDiscountValue"];
                dr["TRequiredValue"] = dt.Rows[_StartRow]["TRequiredValue"];
                dr["TPercentageRate"] = dt.Rows[_StartRow]["TPercentageRate"];
                dr["TPercentageValue"] = dt.Rows[_StartRow]["TPercentageValue"];
                dr["Remarks"] = dt.Rows[_StartRow]["Remarks"];
                dr["QtyRole"] = dt.Rows[_StartRow]["QtyRole"];
                dr["DetailTitle"] = dt.Rows[_StartRow]["DetailTitle"];

                // This overwrites the copied title. Copies are numbered from l + 1 upward. The
                // number keeps the width of the part it replaces, so "AB0012XY" yields "AB0013XY",
                // "AB0014XY" and so on.
                dr["DetailTitle"] = NoName + (l + CounterX + 1).ToString().PadLeft(txtText.Text.Length - NoName.Length - EndName.Length, '0') + EndName;

                // Rows go to the end of the table, not next to the source row. PadLeft never
                // truncates, so with "AB99XY", start 3 and count 2, the first copy is "AB100XY".
                dt.Rows.Add(dr);
            }
            // Rows are added directly to the bound table, so the grid is refreshed to show them
            // before the dialog closes.
            _StringGrid.Refresh();
            // OK tells the caller that rows were added.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The start and count fields are read only in partial mode, so they are enabled only while
        /// it is checked.
        /// </summary>
        private void chkPartial_CheckedChanged(object sender, EventArgs e)
        {
            txtCharCount.Enabled = chkPartial.Checked;
            txtStartChar.Enabled = chkPartial.Checked;
        }

        /// <summary>
        /// Releases the designer container's components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txtText is read-only, so the title always comes from the source row.
        /// The start and count fields begin disabled to match the unchecked partial box.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkPartial = new Janus.Windows.EditControls.UICheckBox();
            this.txtCharCount = new CustomControls.CustomEdit();
            this.txtText = new CustomControls.CustomEdit();
            this.txtStartChar = new CustomControls.CustomEdit();
            this.btnOk = new Janus.Windows.EditControls.UIButton();
            this.txtCount = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel)).BeginInit();
            this.uiPanel.SuspendLayout();
            this.uiPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanel
            // 
            this.uiPanel.Id = new System.Guid("e0c39ec2-d967-4b17-b7f3-bd833b40dd96");
            this.PanelManagerMain.Panels.Add(this.uiPanel);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e0c39ec2-d967-4b17-b7f3-bd833b40dd96"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(388, 124), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e0c39ec2-d967-4b17-b7f3-bd833b40dd96"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.uiPanel.InnerContainer = this.uiPanelContainer;
            this.uiPanel.Location = new System.Drawing.Point(0, 0);
            this.uiPanel.Name = "uiPanel";
            this.uiPanel.Size = new System.Drawing.Size(388, 124);
            this.uiPanel.TabIndex = 4;
            this.uiPanel.Text = "ايجاد تسلسل الاسماء";
            // 
            // uiPanelContainer
            // 
            this.uiPanelContainer.Controls.Add(this.chkPartial);
            this.uiPanelContainer.Controls.Add(this.txtCharCount);
            this.uiPanelContainer.Controls.Add(this.txtText);
            this.uiPanelContainer.Controls.Add(this.txtStartChar);
            this.uiPanelContainer.Controls.Add(this.btnOk);
            this.uiPanelContainer.Controls.Add(this.txtCount);
            this.uiPanelContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelContainer.Name = "uiPanelContainer";
            this.uiPanelContainer.Size = new System.Drawing.Size(386, 122);
            this.uiPanelContainer.TabIndex = 0;
            // 
            // chkPartial
            // 
            this.chkPartial.BackColor = System.Drawing.Color.Transparent;
            this.chkPartial.Location = new System.Drawing.Point(255, 36);
            this.chkPartial.Name = "chkPartial";
            this.chkPartial.Size = new System.Drawing.Size(118, 23);
            this.chkPartial.TabIndex = 7;
            this.chkPartial.Text = "تعديل اسم البود جزء منه";
            this.chkPartial.CheckedChanged += new System.EventHandler(this.chkPartial_CheckedChanged);
            // 
            // txtCharCount
            // 
            this.txtCharCount.AllowNegative = false;
            this.txtCharCount.AllowNewline = true;
            this.txtCharCount.DesignMode = CustomControls.Common.eDesignMode.Int;
            this.txtCharCount.Enabled = false;
            this.txtCharCount.FloatCount = 4;
            this.txtCharCount.IsCurency = false;
            this.txtCharCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCharCount.LabelText = "عدد الحروف :";
            this.txtCharCount.LabelVisable = true;
            this.txtCharCount.Location = new System.Drawing.Point(12, 38);
            this.txtCharCount.Name = "txtCharCount";
            this.txtCharCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCharCount.Size = new System.Drawing.Size(59, 21);
            this.txtCharCount.TabIndex = 6;
            this.txtCharCount.TextType = CustomControls.CustomEdit.eTextType.CustomInt2;
            this.txtCharCount.Value = "";
            // 
            // txtText
            // 
            this.txtText.AllowNegative = false;
            this.txtText.AllowNewline = true;
            this.txtText.DesignMode = CustomControls.Common.eDesignMode.Int;
            this.txtText.FloatCount = 4;
            this.txtText.ForeColor = System.Drawing.Color.Maroon;
            this.txtText.IsCurency = false;
            this.txtText.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtText.LabelText = "النص :";
            this.txtText.LabelVisable = true;
            this.txtText.Location = new System.Drawing.Point(12, 11);
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText.Size = new System.Drawing.Size(170, 21);
            this.txtText.TabIndex = 5;
            this.txtText.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtText.Value = "";
            // 
            // txtStartChar
            // 
            this.txtStartChar.AllowNegative = false;
            this.txtStartChar.AllowNewline = true;
            this.txtStartChar.DesignMode = CustomControls.Common.eDesignMode.Int;
            this.txtStartChar.Enabled = false;
            this.txtStartChar.FloatCount = 4;
            this.txtStartChar.IsCurency = false;
            this.txtStartChar.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartChar.LabelText = "من عدد الحروف ابتدأ من اليمين:";
            this.txtStartChar.LabelVisable = true;
            this.txtStartChar.Location = new System.Drawing.Point(125, 38);
            this.txtStartChar.Name = "txtStartChar";
            this.txtStartChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStartChar.Size = new System.Drawing.Size(57, 21);
            this.txtStartChar.TabIndex = 4;
            this.txtStartChar.TextType = CustomControls.CustomEdit.eTextType.CustomInt2;
            this.txtStartChar.Value = "";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Image = global::InvF.Properties.Resources.cmdInfoSave_Image;
            this.btnOk.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnOk.Location = new System.Drawing.Point(12, 88);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "موافق";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtCount
            // 
            this.txtCount.AllowNegative = false;
            this.txtCount.AllowNewline = true;
            this.txtCount.DesignMode = CustomControls.Common.eDesignMode.Int;
            this.txtCount.FloatCount = 4;
            this.txtCount.IsCurency = false;
            this.txtCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCount.LabelText = "عدد ثانية :";
            this.txtCount.LabelVisable = true;
            this.txtCount.Location = new System.Drawing.Point(255, 11);
            this.txtCount.Name = "txtCount";
            this.txtCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCount.Size = new System.Drawing.Size(55, 21);
            this.txtCount.TabIndex = 0;
            this.txtCount.TextType = CustomControls.CustomEdit.eTextType.CustomInt2;
            this.txtCount.Value = "";
            // 
            // FrmAutoDetection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(388, 124);
            this.Controls.Add(this.uiPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoDetection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel)).EndInit();
            this.uiPanel.ResumeLayout(false);
            this.uiPanelContainer.ResumeLayout(false);
            this.uiPanelContainer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
