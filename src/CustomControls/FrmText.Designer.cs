using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    partial class FrmText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomEdit edtMain;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHint = new System.Windows.Forms.Panel();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.edtMain = new CustomControls.CustomEdit();
            this.pnlHide.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHint
            // 
            this.pnlHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlHint.Location = new System.Drawing.Point(1, 1);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(58, 21);
            this.pnlHint.TabIndex = 2;
            this.pnlHint.Visible = false;
            this.pnlHint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHint_Paint);
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.pnlHint);
            this.pnlHide.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHide.Location = new System.Drawing.Point(0, 0);
            this.pnlHide.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(292, 22);
            this.pnlHide.TabIndex = 3;
            // 
            // edtMain
            // 
            this.edtMain.AllowNegative = false;
            this.edtMain.AllowNewline = true;
            this.edtMain.BackColor = System.Drawing.Color.Ivory;
            this.edtMain.CanShowBigTextEdit = true;
            this.edtMain.CanShowCalculate = false;
            this.edtMain.DesignMode = Common.eDesignMode.None;
            this.edtMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtMain.FloatCount = 4;
            this.edtMain.Formul = "";
            this.edtMain.IsCurency = false;
            this.edtMain.LabelPosition = Common.eLabelPosition.Right;
            this.edtMain.LabelText = "***";
            this.edtMain.LabelVisable = false;
            this.edtMain.Location = new System.Drawing.Point(0, 22);
            this.edtMain.Multiline = true;
            this.edtMain.Name = "edtMain";
            this.edtMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtMain.Size = new System.Drawing.Size(292, 120);
            this.edtMain.TabIndex = 0;
            this.edtMain.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtMain.Value = "";
            // 
            // FrmText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(292, 142);
            this.Controls.Add(this.edtMain);
            this.Controls.Add(this.pnlHide);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmText";
            this.ShowInTaskbar = false;
            this.Text = "FrmText";
            this.pnlHide.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.Panel pnlHide;
    }
}
