namespace CustomControls
{
    partial class FrmCalculate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.calc1 = new CustomControls.Calc();
            this.SuspendLayout();
            // 
            // calc1
            // 
            this.calc1.Format = "#,0.########;#,0.########-";
            this.calc1.Location = new System.Drawing.Point(0, 0);
            this.calc1.Name = "calc1";
            this.calc1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.calc1.ShowValue = "0";
            this.calc1.Size = new System.Drawing.Size(214, 146);
            this.calc1.TabIndex = 0;
            this.calc1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calc1_KeyDown);
            // 
            // FrmCalculate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 145);
            this.Controls.Add(this.calc1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCalculate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "FrmCalculate";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCalculate_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private Calc calc1;
    }
}
