namespace CustomControls
{
    partial class FrmFilterComboBox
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
            Janus.Windows.GridEX.GridEXLayout grid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFilterComboBox));
            this.grid = new CustomControls.FrmFilterComboBox.GridFrmFilterComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid.AlternatingColors = true;
            this.grid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            grid_DesignTimeLayout.LayoutString = resources.GetString("grid_DesignTimeLayout.LayoutString");
            this.grid.DesignTimeLayout = grid_DesignTimeLayout;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grid.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.grid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid.GroupByBoxVisible = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(280, 120);
            this.grid.TabIndex = 0;
            this.grid.TextBox = null;
            this.grid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid.PressEscapeKey += new System.EventHandler(this.grid_PressEscapeKey);
            // 
            // FrmFilterComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(280, 120);
            this.Controls.Add(this.grid);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFilterComboBox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "FrmFilterComboBox";
            this.Deactivate += new System.EventHandler(this.FrmFilterComboBox_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFilterComboBox_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFilterComboBox_FormClosed);
            this.Load += new System.EventHandler(this.FrmFilterComboBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FrmFilterComboBox.GridFrmFilterComboBox grid;
    }
}
