namespace CustomControls
{
    partial class FormMdiToolBarControl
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
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnStatr = new Janus.Windows.UI.CommandBars.UICommand("Command0");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.btnShowDesktop = new Janus.Windows.UI.CommandBars.UICommand("Command2");
            this.btnShowYear = new Janus.Windows.UI.CommandBars.UICommand("Command3");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this._btnStart = new Janus.Windows.UI.CommandBars.UICommand("Command0");
            this._btnShowDesktop = new Janus.Windows.UI.CommandBars.UICommand("Command2");
            this._btnChangeYear = new Janus.Windows.UI.CommandBars.UICommand("Command3");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this._btnShowError2 = new Janus.Windows.UI.CommandBars.UICommand("_btnShowError");
            this.btnShowMess = new Janus.Windows.UI.CommandBars.UICommand("_btnShowError");
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            this.BottomRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this._btnStart,
            this._btnShowError2,
            this._btnShowDesktop,
            this._btnChangeYear});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("ad8f1da1-e1a1-4393-a978-d8715a76b4f9");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowQuickCustomizeMenu = false;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Controls.Add(this.uiCommandBar1);
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, -2);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(502, 28);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnStatr,
            this.Separator1,
            this.btnShowMess,
            this.btnShowDesktop,
            this.btnShowYear,
            this.Separator2});
            this.uiCommandBar1.DockStyle = Janus.Windows.UI.CommandBars.BarsDockStyle.Bottom;
            this.uiCommandBar1.FullRow = true;
            this.uiCommandBar1.Key = "CommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar1.Size = new System.Drawing.Size(502, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            this.uiCommandBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiCommandBar1_MouseDown);
            // 
            // btnStatr
            // 
            this.btnStatr.Key = "Command0";
            this.btnStatr.Name = "btnStatr";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // btnShowDesktop
            // 
            this.btnShowDesktop.Key = "Command2";
            this.btnShowDesktop.Name = "btnShowDesktop";
            // 
            // btnShowYear
            // 
            this.btnShowYear.Key = "Command3";
            this.btnShowYear.Name = "btnShowYear";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // _btnStart
            // 
            this._btnStart.Key = "Command0";
            this._btnStart.Name = "_btnStart";
            this._btnStart.Text = "شروع";
            this._btnStart.ToolTipText = "شروع";
            // 
            // _btnShowDesktop
            // 
            this._btnShowDesktop.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this._btnShowDesktop.Key = "Command2";
            this._btnShowDesktop.Name = "_btnShowDesktop";
            this._btnShowDesktop.ToolTipText = "نمایش میز کار";
            // 
            // _btnChangeYear
            // 
            this._btnChangeYear.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Text;
            this._btnChangeYear.Key = "Command3";
            this._btnChangeYear.Name = "_btnChangeYear";
            this._btnChangeYear.ToolTipText = "تغییر سال مالی";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(502, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(502, 0);
            // 
            // _btnShowError2
            // 
            this._btnShowError2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this._btnShowError2.Key = "_btnShowError";
            this._btnShowError2.Name = "_btnShowError2";
            this._btnShowError2.ToolTipText = "نمایش پیغام های سیستم";
            // 
            // btnShowMess
            // 
            this.btnShowMess.Key = "_btnShowError";
            this.btnShowMess.Name = "btnShowMess";
            this.btnShowMess.Tag = "0";
            // 
            // FormMdiToolBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BottomRebar1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FormMdiToolBarControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(502, 26);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            this.BottomRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand _btnStart;
        private Janus.Windows.UI.CommandBars.UICommand _btnShowDesktop;
        private Janus.Windows.UI.CommandBars.UICommand _btnChangeYear;
        public Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UICommand btnStatr;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand btnShowDesktop;
        private Janus.Windows.UI.CommandBars.UICommand btnShowYear;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand btnShowMess;
        private Janus.Windows.UI.CommandBars.UICommand _btnShowError2;
    }
}
