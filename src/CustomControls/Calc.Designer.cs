namespace CustomControls
{
    partial class Calc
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnEqual = new NoFocusButton();
            this.BtnAdd = new NoFocusButton();
            this.btnDecimal = new NoFocusButton();
            this.btn000 = new NoFocusButton();
            this.btn0 = new NoFocusButton();
            this.btnMinus = new NoFocusButton();
            this.btn3 = new NoFocusButton();
            this.btn2 = new NoFocusButton();
            this.btn1 = new NoFocusButton();
            this.btnBackSpace = new NoFocusButton();
            this.btnMult = new NoFocusButton();
            this.btn6 = new NoFocusButton();
            this.btn5 = new NoFocusButton();
            this.btn4 = new NoFocusButton();
            this.btnClear = new NoFocusButton();
            this.btnDevied = new NoFocusButton();
            this.btn9 = new NoFocusButton();
            this.btn8 = new NoFocusButton();
            this.pnlShow = new System.Windows.Forms.Panel();
            this.btn7 = new NoFocusButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.AllowPanelDrag = false;
            this.uiPanelManager1.AllowPanelDrop = false;
            this.uiPanelManager1.AllowPanelResize = false;
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.SplitterSize = 0;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.pnlMain.Id = new System.Guid("e84aa508-b08f-4fbf-bdf3-df61e87675c7");
            this.uiPanelManager1.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("e84aa508-b08f-4fbf-bdf3-df61e87675c7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(208, 140), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("e84aa508-b08f-4fbf-bdf3-df61e87675c7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(3, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(208, 140);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "Panel 0";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.btnEqual);
            this.pnlMainContainer.Controls.Add(this.BtnAdd);
            this.pnlMainContainer.Controls.Add(this.btnDecimal);
            this.pnlMainContainer.Controls.Add(this.btn000);
            this.pnlMainContainer.Controls.Add(this.btn0);
            this.pnlMainContainer.Controls.Add(this.btnMinus);
            this.pnlMainContainer.Controls.Add(this.btn3);
            this.pnlMainContainer.Controls.Add(this.btn2);
            this.pnlMainContainer.Controls.Add(this.btn1);
            this.pnlMainContainer.Controls.Add(this.btnBackSpace);
            this.pnlMainContainer.Controls.Add(this.btnMult);
            this.pnlMainContainer.Controls.Add(this.btn6);
            this.pnlMainContainer.Controls.Add(this.btn5);
            this.pnlMainContainer.Controls.Add(this.btn4);
            this.pnlMainContainer.Controls.Add(this.btnClear);
            this.pnlMainContainer.Controls.Add(this.btnDevied);
            this.pnlMainContainer.Controls.Add(this.btn9);
            this.pnlMainContainer.Controls.Add(this.btn8);
            this.pnlMainContainer.Controls.Add(this.pnlShow);
            this.pnlMainContainer.Controls.Add(this.btn7);
            this.pnlMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(208, 140);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // btnEqual
            // 
            this.btnEqual.BackColor = System.Drawing.Color.Transparent;
            this.btnEqual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEqual.ForeColor = System.Drawing.Color.Gray;
            this.btnEqual.Location = new System.Drawing.Point(169, 86);
            this.btnEqual.Name = "btnEqual";
            this.btnEqual.Size = new System.Drawing.Size(35, 52);
            this.btnEqual.TabIndex = 40;
            this.btnEqual.Text = "=";
            this.btnEqual.UseVisualStyleBackColor = false;
            this.btnEqual.Click += new System.EventHandler(this.btnClick);
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAdd.ForeColor = System.Drawing.Color.Gray;
            this.BtnAdd.Location = new System.Drawing.Point(132, 113);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(35, 25);
            this.BtnAdd.TabIndex = 39;
            this.BtnAdd.Text = "+";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.Click += new System.EventHandler(this.btnClick);
            // 
            // btnDecimal
            // 
            this.btnDecimal.BackColor = System.Drawing.Color.Transparent;
            this.btnDecimal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDecimal.ForeColor = System.Drawing.Color.Gray;
            this.btnDecimal.Location = new System.Drawing.Point(78, 113);
            this.btnDecimal.Name = "btnDecimal";
            this.btnDecimal.Size = new System.Drawing.Size(35, 25);
            this.btnDecimal.TabIndex = 38;
            this.btnDecimal.Text = ".";
            this.btnDecimal.UseVisualStyleBackColor = false;
            this.btnDecimal.Click += new System.EventHandler(this.btnClick);
            // 
            // btn000
            // 
            this.btn000.BackColor = System.Drawing.Color.Transparent;
            this.btn000.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn000.ForeColor = System.Drawing.Color.Gray;
            this.btn000.Location = new System.Drawing.Point(41, 113);
            this.btn000.Name = "btn000";
            this.btn000.Size = new System.Drawing.Size(35, 25);
            this.btn000.TabIndex = 37;
            this.btn000.Text = "000";
            this.btn000.UseVisualStyleBackColor = false;
            this.btn000.Click += new System.EventHandler(this.btnClick);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn0.ForeColor = System.Drawing.Color.Gray;
            this.btn0.Location = new System.Drawing.Point(4, 113);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(35, 25);
            this.btn0.TabIndex = 36;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.btnClick);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinus.ForeColor = System.Drawing.Color.Gray;
            this.btnMinus.Location = new System.Drawing.Point(132, 86);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(35, 25);
            this.btnMinus.TabIndex = 34;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.Click += new System.EventHandler(this.btnClick);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.ForeColor = System.Drawing.Color.Gray;
            this.btn3.Location = new System.Drawing.Point(78, 86);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(35, 25);
            this.btn3.TabIndex = 33;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btnClick);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.ForeColor = System.Drawing.Color.Gray;
            this.btn2.Location = new System.Drawing.Point(41, 86);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(35, 25);
            this.btn2.TabIndex = 32;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.btnClick);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.ForeColor = System.Drawing.Color.Gray;
            this.btn1.Location = new System.Drawing.Point(4, 86);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(35, 25);
            this.btn1.TabIndex = 31;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btnClick);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.BackColor = System.Drawing.Color.Transparent;
            this.btnBackSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackSpace.ForeColor = System.Drawing.Color.Gray;
            this.btnBackSpace.Location = new System.Drawing.Point(169, 59);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(35, 25);
            this.btnBackSpace.TabIndex = 30;
            this.btnBackSpace.Text = "BS";
            this.btnBackSpace.UseVisualStyleBackColor = false;
            this.btnBackSpace.Click += new System.EventHandler(this.btnClick);
            // 
            // btnMult
            // 
            this.btnMult.BackColor = System.Drawing.Color.Transparent;
            this.btnMult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMult.ForeColor = System.Drawing.Color.Gray;
            this.btnMult.Location = new System.Drawing.Point(132, 59);
            this.btnMult.Name = "btnMult";
            this.btnMult.Size = new System.Drawing.Size(35, 25);
            this.btnMult.TabIndex = 29;
            this.btnMult.Text = "*";
            this.btnMult.UseVisualStyleBackColor = false;
            this.btnMult.Click += new System.EventHandler(this.btnClick);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn6.ForeColor = System.Drawing.Color.Gray;
            this.btn6.Location = new System.Drawing.Point(78, 59);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(35, 25);
            this.btn6.TabIndex = 28;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new System.EventHandler(this.btnClick);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Transparent;
            this.btn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5.ForeColor = System.Drawing.Color.Gray;
            this.btn5.Location = new System.Drawing.Point(41, 59);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(35, 25);
            this.btn5.TabIndex = 27;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.btnClick);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4.ForeColor = System.Drawing.Color.Gray;
            this.btn4.Location = new System.Drawing.Point(4, 59);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(35, 25);
            this.btn4.TabIndex = 26;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.btnClick);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.Gray;
            this.btnClear.Location = new System.Drawing.Point(169, 32);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(35, 25);
            this.btnClear.TabIndex = 25;
            this.btnClear.Text = "C";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClick);
            // 
            // btnDevied
            // 
            this.btnDevied.BackColor = System.Drawing.Color.Transparent;
            this.btnDevied.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDevied.ForeColor = System.Drawing.Color.Gray;
            this.btnDevied.Location = new System.Drawing.Point(132, 32);
            this.btnDevied.Name = "btnDevied";
            this.btnDevied.Size = new System.Drawing.Size(35, 25);
            this.btnDevied.TabIndex = 24;
            this.btnDevied.Text = "/";
            this.btnDevied.UseVisualStyleBackColor = false;
            this.btnDevied.Click += new System.EventHandler(this.btnClick);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn9.ForeColor = System.Drawing.Color.Gray;
            this.btn9.Location = new System.Drawing.Point(78, 32);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(35, 25);
            this.btn9.TabIndex = 23;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new System.EventHandler(this.btnClick);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn8.ForeColor = System.Drawing.Color.Gray;
            this.btn8.Location = new System.Drawing.Point(41, 32);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(35, 25);
            this.btn8.TabIndex = 22;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new System.EventHandler(this.btnClick);
            // 
            // pnlShow
            // 
            this.pnlShow.BackColor = System.Drawing.Color.White;
            this.pnlShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShow.Location = new System.Drawing.Point(2, 4);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Size = new System.Drawing.Size(202, 25);
            this.pnlShow.TabIndex = 21;
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn7.ForeColor = System.Drawing.Color.Gray;
            this.btn7.Location = new System.Drawing.Point(4, 32);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(35, 25);
            this.btn7.TabIndex = 0;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new System.EventHandler(this.btnClick);
            // 
            // Calc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "Calc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(214, 146);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private NoFocusButton btn7;
        private NoFocusButton btnEqual;
        private NoFocusButton BtnAdd;
        private NoFocusButton btnDecimal;
        private NoFocusButton btn000;
        private NoFocusButton btn0;
        private NoFocusButton btnMinus;
        private NoFocusButton btn3;
        private NoFocusButton btn2;
        private NoFocusButton btn1;
        private NoFocusButton btnBackSpace;
        private NoFocusButton btnMult;
        private NoFocusButton btn6;
        private NoFocusButton btn5;
        private NoFocusButton btn4;
        private NoFocusButton btnClear;
        private NoFocusButton btnDevied;
        private NoFocusButton btn9;
        private NoFocusButton btn8;
        private System.Windows.Forms.Panel pnlShow;
    }
}
