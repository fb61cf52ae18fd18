namespace CustomControls
{
    partial class FrmStringGridRow
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.stringGridEX1 = new CustomControls.StringGridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRowCount = new CustomControls.CustomEdit();
            this.rbEdit = new Janus.Windows.EditControls.UIRadioButton();
            this.rbInsert = new Janus.Windows.EditControls.UIRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0Container.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // officeFormAdorner1
            // 
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.uiPanel0.Id = new System.Guid("554d5351-265a-4152-bde7-50373927a253");
            this.uiPanelManager1.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("554d5351-265a-4152-bde7-50373927a253"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(608, 406), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("554d5351-265a-4152-bde7-50373927a253"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(3, 3);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(608, 406);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.stringGridEX1);
            this.uiPanel0Container.Controls.Add(this.panel1);
            this.uiPanel0Container.Controls.Add(this.panel2);
            this.uiPanel0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel0Container.Location = new System.Drawing.Point(3, 3);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(608, 406);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // stringGridEX1
            // 
            this.stringGridEX1.AllowChangeData = true;
            this.stringGridEX1.AllowNewRecord = false;
            this.stringGridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEX1.DoNotAddAnyRow = false;
            this.stringGridEX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEX1.FuncMiladyToShamsi = null;
            this.stringGridEX1.FuncShamsiToMiladi = null;
            this.stringGridEX1.GetDate = null;
            this.stringGridEX1.GetTime = null;
            this.stringGridEX1.Location = new System.Drawing.Point(0, 30);
            this.stringGridEX1.MenuStringGrid = null;
            this.stringGridEX1.Name = "stringGridEX1";
            this.stringGridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEX1.ShowOkButton = false;
            this.stringGridEX1.ShowToolBar = true;
            this.stringGridEX1.ShowViewButton = false;
            this.stringGridEX1.Size = new System.Drawing.Size(608, 328);
            this.stringGridEX1.TabIndex = 2;
            this.stringGridEX1.VisableSelector = true;
            this.stringGridEX1.RowChanged += new System.EventHandler(this.stringGridEX1_RowChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtRowCount);
            this.panel1.Controls.Add(this.rbEdit);
            this.panel1.Controls.Add(this.rbInsert);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 30);
            this.panel1.TabIndex = 1;
            // 
            // txtRowCount
            // 
            this.txtRowCount.AllowNegative = false;
            this.txtRowCount.AllowNewline = true;
            this.txtRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRowCount.CanShowBigTextEdit = true;
            this.txtRowCount.CanShowCalculate = false;
            this.txtRowCount.DesignMode = Common.eDesignMode.None;
            this.txtRowCount.FloatCount = 4;
            this.txtRowCount.Formul = "";
            this.txtRowCount.IsCurency = true;
            this.txtRowCount.LabelPosition = Common.eLabelPosition.Right;
            this.txtRowCount.LabelText = "تعداد ردیف";
            this.txtRowCount.LabelVisable = true;
            this.txtRowCount.Location = new System.Drawing.Point(300, 4);
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRowCount.Size = new System.Drawing.Size(79, 21);
            this.txtRowCount.TabIndex = 4;
            this.txtRowCount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtRowCount.Value = "";
            // 
            // rbEdit
            // 
            this.rbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbEdit.BackColor = System.Drawing.Color.Transparent;
            this.rbEdit.Location = new System.Drawing.Point(460, 3);
            this.rbEdit.Name = "rbEdit";
            this.rbEdit.Size = new System.Drawing.Size(52, 23);
            this.rbEdit.TabIndex = 3;
            this.rbEdit.Text = "ویرایش";
            this.rbEdit.CheckedChanged += new System.EventHandler(this.rbInsert_CheckedChanged);
            // 
            // rbInsert
            // 
            this.rbInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbInsert.BackColor = System.Drawing.Color.Transparent;
            this.rbInsert.Location = new System.Drawing.Point(547, 3);
            this.rbInsert.Name = "rbInsert";
            this.rbInsert.Size = new System.Drawing.Size(52, 23);
            this.rbInsert.TabIndex = 2;
            this.rbInsert.Text = "درج";
            this.rbInsert.CheckedChanged += new System.EventHandler(this.rbInsert_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.uiButton1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 358);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(608, 48);
            this.panel2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(448, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "در ستون مقدار جدید برای مقادیر تاریخ ، میتوانید از عبارات -n ویا +n استفاده نمائید. n =  تعداد روز";
            // 
            // uiButton1
            // 
            this.uiButton1.Image = global::CustomControls.Properties.Resources.Yes;
            this.uiButton1.Location = new System.Drawing.Point(9, 17);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(75, 23);
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Text = "درج";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(398, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "در ستون مقدار جدید برای مقادیر عددی ، میتوانید از عبارات n+1 ویا n-1 استفاده نمائید";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(242, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(361, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "برای کپی مقدار فعلی در ردیفهای جدید ، ستون مقدار جدید را خالی وارد نمائید";
            // 
            // FrmStringGridRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 412);
            this.Controls.Add(this.uiPanel0Container);
            this.Controls.Add(this.uiPanel0);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmStringGridRow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات ردیف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStringGridRow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStringGridRow_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0Container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private StringGridEX stringGridEX1;
        private System.Windows.Forms.Panel panel1;
        private CustomEdit txtRowCount;
        private Janus.Windows.EditControls.UIRadioButton rbEdit;
        private Janus.Windows.EditControls.UIRadioButton rbInsert;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
